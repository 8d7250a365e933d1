/*
 * Loads the stock-count lines for one part at one storage location through a stored procedure and
 * shows them in the list. Picking a row copies its system and counted quantities into the two
 * boxes. Saving writes the counted box's value for the selected row's barcode and line, then
 * reloads the list. H_SLOC, MVTYPE and edt_partcd must be set before the form loads, because Load
 * runs the search with them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SELLETOR
{
    public partial class srhRealStock : Form
    {
        public string H_SLOC;
        public string MVTYPE;
        private BARCODE.BARCODE_MAKE BARCODE;

        public srhRealStock()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside the '...' literals of the EXEC text,
        /// for example O'K becomes O''K. Null is returned as null, and string.Replace with a null
        /// replacement deletes the placeholder, leaving ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Function명  :  Stock_Search()
        /// <summary>
        /// Stock_Search 
        /// </summary>
        private void STOCK_Search()
        {
            string strSQL = "";

            // Placeholders are filled by plain text replacement, so no placeholder name may be a
            // prefix of another; the names used here don't overlap.
            strSQL = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_MVTYPE_01 '@I_PLANT', '@I_SLOC',  '@I_PARTCD' , '@I_MVTYPE'  ";
            strSQL = strSQL.Replace("@I_PLANT", SqlQuote(Login.Plant));
            strSQL = strSQL.Replace("@I_SLOC", SqlQuote(H_SLOC));
            strSQL = strSQL.Replace("@I_PARTCD", SqlQuote(edt_partcd.Text));
            strSQL = strSQL.Replace("@I_MVTYPE", SqlQuote(MVTYPE));

            DataTable dt = SqlHelper.ExecuteDataTable(strSQL);

            STOCK_List(listBcs, dt);
        }

        /// <summary>
        /// Lists the count lines of SP_PROC_NEW_STOCK_JEONG_SEL_MVTYPE_01 after a zero-width blank column.
        /// lineRealStock's 조회 fills its list here too.
        /// </summary>
        internal static void STOCK_List(ListView listBcs, DataTable dt)
        {
            // Clearing first makes the reload after a save replace the rows instead of appending
            // to them.
            listBcs.Items.Clear();

            foreach (DataRow row in dt.Rows)
            {
                ListViewItem item = new ListViewItem();
                // The blank first cell sits under the zero-width 순번 column, so the data lands at
                // subitem indexes 1 to 5: barcode, line, lot, stock quantity, counted quantity.
                // The selection handler and SAVE_GR read these indexes.
                item.Text = "";
                item.SubItems.Add(row["STOCKLOC_BCS"].ToString());
                item.SubItems.Add(row["STOCKLOC_LINE"].ToString());
                item.SubItems.Add(row["STOCKLOC_LOT"].ToString());
                item.SubItems.Add(row["STOCKLOC_C_QTY"].ToString());
                item.SubItems.Add(row["STOCKLOC_R_QTY"].ToString());
                listBcs.Items.Add(item);
            }
        }
        #endregion

        private void pcs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) // Enter Key
            {
                BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
            }
        }

        private void InQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) // Enter Key
            {
                BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
            }
        }

        private void listBcs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection empties, for example when the
            // list is cleared on reload.
            if (listBcs.SelectedIndices.Count > 0)
            {
                //화물 수량 출력
                int selectIdx = listBcs.SelectedIndices[0];
                edt_s_qty.Text = listBcs.Items[selectIdx].SubItems[4].Text;
                edt_b_qty.Text = listBcs.Items[selectIdx].SubItems[5].Text;
            }
        }

        #region Function명  :  SAVE_GR()
        /// <summary>
        /// SAVE_GR 
        /// </summary>
        private void SAVE_GR()
        {
            string strSQL = "";
            string strBCS = "";
            string strLINE = "";

            // With no row selected nothing is written, but button1_Click still reloads.
            if (listBcs.SelectedIndices.Count == 0)
            {
                return;
            }

            // The selected row's barcode and line pick which count line the procedure updates.
            strBCS = listBcs.Items[listBcs.SelectedIndices[0]].SubItems[1].Text;
            strLINE = listBcs.Items[listBcs.SelectedIndices[0]].SubItems[2].Text;


            strSQL = " EXEC  SP_PROC_NEW_STOCK_JEONG_WRITE_IN_01 ";
            strSQL = strSQL + " '@I_PARTCD',       '@I_SLOC',  ";
            strSQL = strSQL + " '@I_LINE',      '@I_MVTYPE',     ";
            strSQL = strSQL + " '@I_BCS',      '@I_QTY',     ";
            strSQL = strSQL + " '@I_USDID',      '@I_USDNM'     ";
            strSQL = strSQL.Replace("@I_PARTCD", SqlQuote(edt_partcd.Text));
            strSQL = strSQL.Replace("@I_SLOC", SqlQuote(H_SLOC));
            strSQL = strSQL.Replace("@I_LINE", SqlQuote(strLINE));
            strSQL = strSQL.Replace("@I_MVTYPE", SqlQuote(MVTYPE));
            strSQL = strSQL.Replace("@I_BCS", SqlQuote(strBCS));
            // The counted quantity is sent as the box's raw text inside quotes.
            strSQL = strSQL.Replace("@I_QTY", SqlQuote(edt_b_qty.Text));
            strSQL = strSQL.Replace("@I_USDID", SqlQuote(Login.LoginId));
            strSQL = strSQL.Replace("@I_USDNM", SqlQuote(Login.LoginName));

            DataTable dt = SqlHelper.ExecuteDataTable(strSQL);

            // Reads the procedure's first result row: ck "0" means the save succeeded; otherwise
            // RTN carries the message to show.
            if (dt.Rows[0]["ck"].ToString().Trim() == "0")
            {
                MessageBox.Show("저장 완료 하였습니다.");
            }
            else
            {
                MessageBox.Show(dt.Rows[0]["RTN"].ToString().Trim());
            }

        }
        #endregion

        private void srhRealStock_Load(object sender, EventArgs e)
        {
            STOCK_Search();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Reloading after the save shows the stored counted quantity and drops the selection.
            SAVE_GR();
            STOCK_Search();
        }

        private void srhRealStock_KeyUp(object sender, KeyEventArgs e)
        {
        }

    }
}
