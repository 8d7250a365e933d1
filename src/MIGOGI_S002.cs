/*
 * Checks whether a purchase order is fully packed and lets the user post it or run a batch on it.
 * On load, srh stops if a regular stock count is open. Otherwise it fills the plant, storage
 * location and order number fields from the packing table and lists the order lines whose ordered
 * and packed quantities differ. CHECK becomes "YES" only when no such line remains, and both
 * buttons test it first. The post button sends PONO and the login plant by HTTP POST and shows the
 * reply. The batch button updates each packed line and then runs the pack-in procedure with a date
 * from a stored procedure.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SELLETOR
{
    public partial class MIGOGI_S002 : System.Windows.Forms.Form
    {
        public string SUJUNO;
        /// <summary>
        /// Set by srh to "YES" or "NO". It stays null if srh stops at the stock-count check, which
        /// the buttons also treat as not allowed.
        /// </summary>
        public string CHECK;
        /// <summary>
        /// Holds the trimmed PONO when CHECK is "YES" and is empty otherwise.
        /// </summary>
        public string ODNO;
        /// <summary>
        /// Must be set by the caller before the form loads, because srh and button1 read it.
        /// </summary>
        public string PONO;


        public MIGOGI_S002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'B becomes O''B. A null value yields an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void MIGOGI_S002_Load(object sender, EventArgs e)
        {
            srh();
        }

        public void srh()
        {
            // A nonzero count of rows with STOCKH_S_CK '정규' and an E_STS of N or null makes srh
            // show a warning and stop before CHECK is set.
            string sqlstring = " SELECT COUNT(*) AS CNT FROM STOCKH_TBL WHERE STOCKH_S_CK='정규' AND ISNULL(STOCKH_E_STS ,'N')='N' ";
            DataTable dt_2 = SqlHelper.ExecuteDataTable(sqlstring);
            if (dt_2.Rows.Count > 0)
            {
                if (dt_2.Rows[0][0].ToString().Trim() != "0")
                {
                    MessageBox.Show("정규재고조사 진행중입니다...시스템처리 불가합니다..!!");
                    return;
                }
            }

            string c_pono = PONO;
            sqlstring = " SELECT DISTINCT T_PACK_PLNT+':'+PLNT_NM AS PLNT , ";
            sqlstring += " SLOC_CD+':'+SLOC_NM AS SLOC , ";
            sqlstring += " T_PACK_OD_NO ";
            sqlstring += " FROM T_PACK_TBL A (NOLOCK)  ";
            sqlstring += " LEFT JOIN PLNT_TBL B (NOLOCK)  ON A.T_PACK_PLNT=B.PLNT_CD ";
            sqlstring += " LEFT JOIN SLOC_TBL C (NOLOCK)  ON A.T_PACK_PLNT=C.SLOC_PLNT AND A.T_PACK_SLOCCD=C.SLOC_CD ";
            // @PONO is a text token replaced by string substitution, so the quotes written around
            // it stay in the final SQL.
            sqlstring += " WHERE T_PACK_OD_NO='@PONO' ";
            // PONO must be set before the form loads, because Trim is called on it before
            // SqlQuote sees it.
            sqlstring = sqlstring.Replace("@PONO", SqlQuote(c_pono.Trim()));
            DataTable dt = SqlHelper.ExecuteDataTable(sqlstring);
            // Only the first row fills the fields. With no matching row, the fields keep whatever
            // text they already had.
            if (dt.Rows.Count > 0)
            {
                remark1.Text = dt.Rows[0][0].ToString().Trim();
                remark2.Text = dt.Rows[0][1].ToString().Trim();
                dep_no.Text  = dt.Rows[0][2].ToString().Trim();
            }


            sqlstring = " SELECT CONVERT(INT,ME2N_PO_SEQ) AS SEQ,PART_DCD,ME2N_ORDER_QTY,ISNULL(ME2N_PACK_QTY ,0) AS ME2N_PACK_QTY ";
            sqlstring += " FROM ME2N_TBL A (NOLOCK) ";
            sqlstring += " LEFT JOIN V_PART_TBL B  (NOLOCK)  ON   A.ME2N_FROM_PLNT=B.PART_PLNT ";
            sqlstring += " \t\t             AND A.ME2N_PARTCD=B.PART_CD ";
            sqlstring += " WHERE ME2N_PO_NO='@PONO' ";
            // Only lines whose packed quantity, with null counted as 0, differs from the ordered
            // quantity are returned, so an empty result means every line is packed.
            sqlstring += " AND      ME2N_ORDER_QTY <> ISNULL(ME2N_PACK_QTY ,0) ";
            sqlstring = sqlstring.Replace("@PONO", SqlQuote(c_pono.Trim()));

            DataTable dt1 = SqlHelper.ExecuteDataTable(sqlstring);
            if (dt1.Rows.Count > 0)
            {
                CHECK = "NO";
                ODNO = "";
                remark5.Text = "전기or배치처리불가";
            }
            else
            {
                CHECK = "YES";
                ODNO = c_pono.Trim();
                remark5.Text = "전기or배치처리가능";
            }

            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr in dt1.Rows)
                {
          
                    // The first column has width 0, so the text is left blank and SEQ appears
                    // under 순번.
                    ListViewItem item1 = new ListViewItem();
                    item1.Text = "";
                    item1.SubItems.Add(dr["SEQ"].ToString());
                    item1.SubItems.Add(dr["PART_DCD"].ToString());
                    item1.SubItems.Add(dr["ME2N_ORDER_QTY"].ToString());
                    item1.SubItems.Add(dr["ME2N_PACK_QTY"].ToString());
                    listBcs.Items.Add(item1);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Load sets CHECK to YES only when every order line is packed and no regular count is open.
            if (CHECK != "YES")
            {
                MessageBox.Show("전기or배치처리불가");
                return;
            }
            // The order and plant go in the query string and the body is the fixed form value A=1.
            // The server's reply is shown as returned.
            string strenc = SqlHelper.HttpPost(Program.SAP2Url + "packSap?PO_NO=" + PONO + "&PLNT=" + Login.Plant, "A=1");
            System.Windows.Forms.MessageBox.Show(strenc);

        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (CHECK != "YES")
            {
                MessageBox.Show("전기or배치처리불가");
                return;
            }
            string sindt = "";
            string spo = "";
            string splnt = "";

            string sqlstring = " EXEC SP_GDATE_BTN ";
            DataTable dt = SqlHelper.ExecuteDataTable(sqlstring);
            if (dt.Rows.Count > 0)
            {
                // The first 10 characters of the first value are taken as a date with dashes
                // removed, so a yyyy-MM-dd prefix becomes yyyyMMdd. With no row, sindt stays
                // empty.
                sindt = dt.Rows[0][0].ToString().Substring(0, 10).Replace("-", "");
            }


            sqlstring = " SELECT COUNT(*) AS CNT FROM T_PACK_TBL (NOLOCK) ";
            sqlstring += " WHERE T_PACK_OD_NO='@PONO' ";
            sqlstring += " AND      (T_PACK_BOX_CK='N' OR T_PACK_BOX_CK IS NULL)";
            // From here on the order number comes from dep_no.Text, which srh loaded from the
            // packing table, not from PONO.
            sqlstring = sqlstring.Replace("@PONO", SqlQuote(dep_no.Text));

            DataTable dt_2 = SqlHelper.ExecuteDataTable(sqlstring);
            if (dt_2.Rows.Count > 0)
            {
                // Any box of this order whose T_PACK_BOX_CK is N or null stops the batch before
                // anything is updated.
                if (dt_2.Rows[0][0].ToString().Trim() != "0")
                {
                    MessageBox.Show("마감되지 않은 BOX가존재합니다.!!");
                    return;
                }
            }

            sqlstring = " Exec  SP_MOBILE_MIGOGI_UB_BAT_S01 '@PONO' ";
            sqlstring = sqlstring.Replace("@PONO", SqlQuote(dep_no.Text));

            DataTable dt_1 = SqlHelper.ExecuteDataTable(sqlstring);
        

            // Each row from the batch-select procedure is updated with its order, sequence, PKQTY
            // and the date from SP_GDATE_BTN.
            foreach (DataRow drr in dt_1.Rows)
            {
                 sqlstring = " EXEC  SP_MOBILE_MIGOGI_UB_U02  ";
                sqlstring += " '@PONO' ,";
                sqlstring += " '@POSEQ', ";
                sqlstring += " '@SAP_DOC_DT' ,'@SAP_QTY' ";
                sqlstring = sqlstring.Replace("@PONO", SqlQuote(drr["T_PACK_OD_NO"].ToString().Trim()));
                sqlstring = sqlstring.Replace("@POSEQ", SqlQuote(drr["T_PACK_OD_SEQ"].ToString().Trim()));
                sqlstring = sqlstring.Replace("@SAP_DOC_DT", SqlQuote(sindt.Trim()));
                sqlstring = sqlstring.Replace("@SAP_QTY", SqlQuote(drr["PKQTY"].ToString().Trim()));
                SqlHelper.ExecuteDataTable(sqlstring);
           
            }

                spo = dep_no.Text;
                splnt = Login.Plant;

                sqlstring = " EXEC  SP_PROC_PACK_IN_01 '@INDT', '@PO' ,'@PLNT','@I_PACK_MOVTCD','@I_PACK_SAP_DT' ";
                sqlstring = sqlstring.Replace("@INDT", SqlQuote(sindt.Trim()));
                sqlstring = sqlstring.Replace("@PO", SqlQuote(spo.Trim()));
                sqlstring = sqlstring.Replace("@PLNT", SqlQuote(splnt.Trim()));
                // 351 is inserted as a fixed literal without going through SqlQuote.
                sqlstring = sqlstring.Replace("@I_PACK_MOVTCD", "351");
                sqlstring = sqlstring.Replace("@I_PACK_SAP_DT", SqlQuote(sindt.Trim()));

                DataTable dt_3 = SqlHelper.ExecuteDataTable(sqlstring);

                if (dt_3.Rows.Count > 0)
                {
                    // A first column of "1" marks a failure. The second column holds the message
                    // to show, and the success message is then skipped.
                    if (dt_3.Rows[0][0].ToString().Trim() == "1")
                    {
                        System.Windows.Forms.MessageBox.Show(dt_3.Rows[0][1].ToString().Trim());
                        return;
                    }
                }
                
                MessageBox.Show("배치처리가 성공했습니다...!!!");
            
        }
    }
}
