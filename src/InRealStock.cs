/*
 * Records stock-count scans for one part at one storage location; H_SLOC, MVTYPE, FACT and the
 * read-only edt_partcd are never assigned here, so they must be set before the form loads. Load
 * builds the work-line list from TBSLOC_TBL and fills the three quantity boxes through a stored
 * procedure. Each scan is decoded by BARCODE_MAKE and checked against edt_partcd. It is then
 * written through SAVE_QTY (Enter in either box) or ADD_QTY (btn_In), and stock_search reruns the
 * totals query. btnSrh opens srhRealStock modally and refreshes the totals when it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SELLETOR
{
    public partial class InRealStock : Form
    {
        /// <summary>
        /// Storage location code placed in every query and write; Load reads it, so it has to be
        /// set before the form is shown.
        /// </summary>
        public string H_SLOC;
        /// <summary>
        /// Sets the window title, filters the TBSLOC_TBL line list and is passed to both write
        /// procedures; a value other than IN, MV, OUT or O_OUT keeps the designer title.
        /// </summary>
        public string MVTYPE;
        public string FACT = "";
        BARCODE.BARCODE_MAKE BARCODE;

        public InRealStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'K
        /// becomes O''K; null stays null. String.Replace with a null replacement removes the
        /// placeholder, so a null field becomes an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void InRealStock_Load(object sender, EventArgs e)
        {

            // Selects the first mode, under which edt_bcs_KeyDown saves as soon as a scan decodes;
            // any other text only fills the quantity and waits for Enter in edt_qty or btn_In.
            sel_type.Text = "자동처리";

            if (MVTYPE == "IN")
            {
                this.Text = "IN(창고)";

            }
            else if (MVTYPE == "MV")
            {
                this.Text = "MV(라인)";
            }
            else if (MVTYPE == "OUT")
            {
                this.Text = "OUT(SAPNO)";
            }
            else if (MVTYPE == "O_OUT")
            {
                this.Text = "외주실사";
            }

            string SQL;
            // isnull turns a null line number into '00', and the GROUP BY lists each line only
            // once.
            SQL = " SELECT isnull(TBSLOC_LINENO,'00') AS TBSLOC_LINENO ";
            SQL = SQL + " FROM  TBSLOC_TBL ";
            SQL = SQL + " WHERE TBSLOC_PLNTCD = '" + SqlText(Login.Plant) + "' ";
            SQL = SQL + " AND TBSLOC_SLOC =  '" + SqlText(H_SLOC) + "' ";
            SQL = SQL + " AND TBSLOC_PARTCD =  '" + SqlText(edt_partcd.Text) + "' ";
            SQL = SQL + " AND TBSLOC_MV_TYPE =  '" + SqlText(MVTYPE) + "' ";

            SQL += " GROUP BY TBSLOC_LINENO ";

            DataTable dt;
            dt = SqlHelper.ExecuteDataTable(SQL);
            S_LINE.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                S_LINE.Items.Add(row["TBSLOC_LINENO"]);

            }
            // "00" is always appended after the query rows, so index 0 picks the first stored
            // line, or "00" when the query returned none.
            S_LINE.Items.Add("00");
            S_LINE.SelectedIndex = 0;

            // DE_LINE turns the part code into the BCS argument of the totals procedure.
            BARCODE.CHECK_LINE chk_line = new BARCODE.CHECK_LINE();
            string BCS;
            chk_line.DE_LINE(edt_partcd.Text, out BCS);

            // Placeholders are swapped by plain text replacement inside quotes, so each value
            // lands in the SQL as a quoted string.
            SQL = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_02  ";
            SQL += " '@I_PLANT' , '@I_SLOC' , '@I_BCS'   ";
            SQL = SQL.Replace("@I_PLANT", SqlText(Login.Plant));
            SQL = SQL.Replace("@I_SLOC", SqlText(H_SLOC));
            SQL = SQL.Replace("@I_BCS", SqlText(BCS));
            DataTable dt1;
            dt1 = SqlHelper.ExecuteDataTable(SQL);
            if (dt1.Rows.Count > 0)
            {
                edt_s_inqty.Text = dt1.Rows[0]["SUM_IN"].ToString().Trim();
                edt_i_inqty.Text = dt1.Rows[0]["R_BAR_IN_QTY"].ToString().Trim();
                // The third box shows SUM_IN minus R_BAR_IN_QTY, e.g. 120 and 45 give 75; an empty
                // or non-numeric column makes Convert.ToDecimal throw.
                edt_si_inqty.Text = Convert.ToString(Convert.ToDecimal(dt1.Rows[0]["SUM_IN"].ToString().Trim()) - Convert.ToDecimal(dt1.Rows[0]["R_BAR_IN_QTY"].ToString().Trim()));
            }
            else
            {
                MessageBox.Show("바코드 정보가 없습니다.");

            }
        }

        private void pcs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE barcode = new BARCODE.BARCODE_MAKE();
            }
        }

        private void InQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE barcode = new BARCODE.BARCODE_MAKE();
            }
        }
        /// <summary>
        /// Same totals query as Load, rerun after every save and after the search dialog closes so
        /// the three boxes match the database.
        /// </summary>
        private void stock_search()
        {
            string SQL;
            BARCODE.CHECK_LINE chk_line = new BARCODE.CHECK_LINE();
            string BCS;
            chk_line.DE_LINE(edt_partcd.Text, out BCS);

            SQL = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_02  ";
            SQL += " '@I_PLANT' , '@I_SLOC' , '@I_BCS'   ";
            SQL = SQL.Replace("@I_PLANT", SqlText(Login.Plant));
            SQL = SQL.Replace("@I_SLOC", SqlText(H_SLOC));
            SQL = SQL.Replace("@I_BCS", SqlText(BCS));
            DataTable dt;
            dt = SqlHelper.ExecuteDataTable(SQL);
            if (dt.Rows.Count > 0)
            {
                edt_s_inqty.Text = dt.Rows[0]["SUM_IN"].ToString().Trim();
                edt_i_inqty.Text = dt.Rows[0]["R_BAR_IN_QTY"].ToString().Trim();
                edt_si_inqty.Text = Convert.ToString(Convert.ToDecimal(dt.Rows[0]["SUM_IN"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["R_BAR_IN_QTY"].ToString().Trim()));
            }
            else
            {
                MessageBox.Show("바코드 정보가 없습니다");
            }
        }

        /// <summary>
        /// On Enter, a decoded scan puts its quantity in edt_qty and focuses it. In automatic mode
        /// the scan is then part-checked, saved and the totals refreshed, and the scan box is
        /// cleared for the next label. Other modes stop at the filled quantity so the user can edit
        /// it.
        /// </summary>
        private void edt_bcs_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE barcode = new BARCODE.BARCODE_MAKE();
                string bcs = edt_bcs.Text;

                barcode.DECODER(bcs, out string B_TYPE, out string SUCCESS_YN);
                if (SUCCESS_YN == "Y")
                {
                    edt_qty.Text = barcode.B_QTY.ToString();
                    edt_qty.SelectAll();
                    edt_qty.Focus();

                    if (sel_type.Text == "자동처리")
                    {
                        string BCS;

                        // Save key is B_PLNT, B_PARTCD, B_DATE and B_BCS joined in that order with
                        // no separator.
                        BCS = barcode.B_PLNT + barcode.B_PARTCD + barcode.B_DATE + barcode.B_BCS;

                        // Only the decoded part is trimmed; edt_partcd is compared as it stands,
                        // so trailing spaces there cause a mismatch. On a mismatch nothing is
                        // saved and the scan text stays.
                        if (barcode.B_PARTCD.Trim() != edt_partcd.Text)
                        {

                            MessageBox.Show("재고조사 품번과 리딩된 바코드는 다른 품번입니다.");
                            return;
                        }

                        // SAVE_QTY clears both boxes only on success; clearing and refocusing here
                        // also empties the scan box after a failed write.
                        SAVE_QTY(BCS);
                        stock_search();
                        edt_bcs.Text = "";
                        edt_bcs.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("바코드가 잘못되었습니다.");
                    edt_bcs.Text = "";
                    edt_bcs.Focus();
                }
            }
        }

        private void btnClear_Click_1(object sender, EventArgs e)
        {
            edt_bcs.Text = "";
            edt_bcs.Focus();
        }

        /// <summary>
        /// Takes the same arguments as SAVE_QTY but calls the ADD_01 procedure. A ck of "0" in the
        /// first row means success and shows a confirmation; otherwise the RTN text is shown and
        /// the fields are left as they are.
        /// </summary>
        private void ADD_QTY(string BCS)
        {
            string SQL = "";
            SQL = " EXEC  NEW_SP_PROC_NEW_STOCK_JEONG_WRITE_IN_ADD_01 ";
            SQL += " '@I_PARTCD',       '@I_SLOC',  ";
            SQL += " '@I_LINE',      '@I_MVTYPE',     ";
            SQL += " '@I_BCS',      '@I_QTY',     ";
            SQL += " '@I_USDID',      '@I_USDNM',     ";
            SQL += " '@FACT' ";
            SQL = SQL.Replace("@I_PARTCD", SqlText(edt_partcd.Text));
            SQL = SQL.Replace("@I_SLOC", SqlText(H_SLOC));
            SQL = SQL.Replace("@I_LINE", SqlText(S_LINE.Text));
            SQL = SQL.Replace("@I_MVTYPE", SqlText(MVTYPE));
            SQL = SQL.Replace("@I_BCS", SqlText(BCS.Trim()));
            SQL = SQL.Replace("@I_QTY", SqlText(edt_qty.Text));
            SQL = SQL.Replace("@I_USDID", SqlText(Login.LoginId));
            SQL = SQL.Replace("@I_USDNM", SqlText(Login.LoginName));
            SQL = SQL.Replace("@FACT", SqlText(FACT));

            DataTable dt;
            dt = SqlHelper.ExecuteDataTable(SQL);

            if (dt.Rows[0]["ck"].ToString().Trim() == "0")
            {
                MessageBox.Show("저장되었습니다.");
            }
            else
            {
                MessageBox.Show(dt.Rows[0]["RTN"].ToString().Trim());
            }
        }

        /// <summary>
        /// Requires both boxes filled, then decodes the scan box text again instead of relying on
        /// an earlier decode. The typed quantity is sent through ADD_QTY, and the scan box is
        /// cleared afterwards whether the write succeeded or not.
        /// </summary>
        private void btn_In_Click(object sender, EventArgs e)
        {
            if (edt_bcs.Text == "")
            {
                MessageBox.Show("바코드를 스켄 해 주세요..");
            }
            else if (edt_qty.Text == "")
            {
                MessageBox.Show("수량을 입력 해 주세요..");
            }
            else
            {

                BARCODE.BARCODE_MAKE barcode = new BARCODE.BARCODE_MAKE();
                string bcs = edt_bcs.Text;

                barcode.DECODER(bcs, out string B_TYPE, out string SUCCESS_YN);
                if (SUCCESS_YN == "Y")
                {
                    string BCS;

                    BCS = barcode.B_PLNT + barcode.B_PARTCD + barcode.B_DATE + barcode.B_BCS;

                    if (barcode.B_PARTCD.Trim()    != edt_partcd.Text)
                    {
                        MessageBox.Show("재고조사 품번과 리딩된 바코드는 다른 품번입니다.");
                        return;
                    }

                    ADD_QTY(BCS);
                    stock_search();
                    edt_bcs.Text = "";
                    edt_bcs.Focus();
                }
                else
                {
                    MessageBox.Show("바코드가 잘못되었습니다.");
                    edt_bcs.Text = "";
                    edt_bcs.Focus();
                }
            }
                
            
        }

        /// <summary>
        /// Writes through the WRITE_IN_01 procedure with the typed or decoded quantity. A ck of "0"
        /// clears the scan and quantity boxes; any other value shows RTN and leaves both boxes
        /// untouched.
        /// </summary>
        private void SAVE_QTY(string BCS)
        {
            string SQL = "";
            SQL = " EXEC  NEW_SP_PROC_NEW_STOCK_JEONG_WRITE_IN_01 ";
            SQL += " '@I_PARTCD',       '@I_SLOC',  ";
            SQL += " '@I_LINE',      '@I_MVTYPE',     ";
            SQL += " '@I_BCS',      '@I_QTY',     ";
            SQL += " '@I_USDID',      '@I_USDNM',     ";
            SQL += " '@FACT' ";
            SQL = SQL.Replace("@I_PARTCD", SqlText(edt_partcd.Text));
            SQL = SQL.Replace("@I_SLOC", SqlText(H_SLOC));
            SQL = SQL.Replace("@I_LINE", SqlText(S_LINE.Text));
            SQL = SQL.Replace("@I_MVTYPE", SqlText(MVTYPE));
            SQL = SQL.Replace("@I_BCS", SqlText(BCS.Trim()));
            SQL = SQL.Replace("@I_QTY", SqlText(edt_qty.Text));
            SQL = SQL.Replace("@I_USDID", SqlText(Login.LoginId));
            SQL = SQL.Replace("@I_USDNM", SqlText(Login.LoginName));

            // Every placeholder is replaced before the call, so each position in the procedure
            // argument list receives a quoted string.
            SQL = SQL.Replace("@FACT", SqlText(FACT));

            DataTable dt;
            dt = SqlHelper.ExecuteDataTable(SQL);

            if (dt.Rows[0]["ck"].ToString().Trim() == "0")
            {
                edt_bcs.Text = "";
                edt_qty.Text = "";
            }
            else
            {
                MessageBox.Show(dt.Rows[0]["RTN"].ToString().Trim());
            }
        }

        /// <summary>
        /// Same checks and decode as btn_In, but saves through SAVE_QTY and does not clear or
        /// refocus the scan box itself. A failed decode only shows a message.
        /// </summary>
        private void edt_qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (edt_bcs.Text == "")
                {
                    MessageBox.Show("바코드를 스켄 해 주세요..");
                }
                else if (edt_qty.Text == "")
                {
                    MessageBox.Show("수량을 입력 해 주세요..");
                }
                else
                {
                    BARCODE.BARCODE_MAKE barcode = new BARCODE.BARCODE_MAKE();
                    string bcs = edt_bcs.Text;

                    barcode.DECODER(bcs, out string B_TYPE, out string SUCCESS_YN);
                    if (SUCCESS_YN == "Y")
                    {
                        string BCS;

                        BCS = barcode.B_PLNT + barcode.B_PARTCD + barcode.B_DATE + barcode.B_BCS;

                        if (barcode.B_PARTCD.Trim() != edt_partcd.Text)
                        {
                            MessageBox.Show("재고조사 품번과 리딩된 바코드는 다른 품번입니다.");
                            return;
                        }

                        SAVE_QTY(BCS);
                        stock_search();
                    }
                    else
                    {
                        MessageBox.Show("바코드가 잘못되었습니다.");
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands location, part, type and the first two totals to srhRealStock, then reruns
        /// stock_search once the dialog closes.
        /// </summary>
        private void btnSrh_Click(object sender, System.EventArgs e)
        {
            srhRealStock srh = new srhRealStock();
            srh.H_SLOC = H_SLOC;
            srh.edt_partcd.Text = edt_partcd.Text;
            srh.MVTYPE = MVTYPE;
            srh.edt_s_qty.Text = edt_s_inqty.Text;
            srh.edt_b_qty.Text = edt_i_inqty.Text;

            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // on close, hence the explicit Dispose.
            srh.ShowDialog();
            srh.Dispose();
            stock_search();
        }      
    }
}
