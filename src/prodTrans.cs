/*
 * Scans a label, decodes it, and lists the location lines that hold that label's incoming stock.
 * It then posts a move of a chosen quantity to a target line through a stored procedure. On load,
 * the source storage location combo is filled for Login.Plant; picking a location fills the work
 * group and target line combos, and picking a group narrows the target lines. Pressing Enter in
 * the scan box decodes the label, replaces the box text with the normalized label key, and fills
 * the source line combo, whose selection sets the quantity. The process button reads the location,
 * line and quantity back out of fixed character positions in the combo texts, so those texts must
 * keep the padded formats the queries build.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SELLETOR
{
    public class prodTrans : System.Windows.Forms.Form
    {
        private string Mode;  // 입력방법

        /// <summary>
        /// Label decoder created in prodTrans_Load and reused by each scan. After DECODER reports
        /// success, its B_ members are read to build the label key, so the form must have loaded
        /// before a scan is handled.
        /// </summary>
        BARCODE.BARCODE_MAKE BARCODE;
        private System.Windows.Forms.TextBox dep_no;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Msg1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox remark1;
        private System.Windows.Forms.ComboBox S_LINE;
        private System.Windows.Forms.ComboBox S_SLOC;
        private System.Windows.Forms.ComboBox T_GROUP;
        private System.Windows.Forms.ComboBox T_LINE;
        private System.Windows.Forms.TextBox remark2;
        private System.Windows.Forms.TextBox remark4;
        private System.Windows.Forms.TextBox remark3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox edt_pqty;
        private System.ComponentModel.IContainer components = null;

        public prodTrans()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Fills the source storage location combo with the SLOC column of every row the procedure
        /// returns for the current plant, replacing any earlier items.
        /// </summary>
        private void prodTrans_Load(object sender, System.EventArgs e)
        {
            this.BARCODE = new BARCODE.BARCODE_MAKE();


            /*유동창고 콤보문*/
            string Sql = " EXEC NEW_SP_SLOC01_S04 @PLNTCD ";

            SqlParameter[] param = { new SqlParameter("@PLNTCD", Login.Plant) };

            DataTable LDt = SqlHelper.ExecuteDataTableSP(Sql, param);

            S_SLOC.Items.Clear();

            foreach (DataRow row in LDt.Rows)
            {
                S_SLOC.Items.Add(row["SLOC"].ToString());
            }
        }

        private void pcs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE sy_MAKEIBSYSTEM = new BARCODE.BARCODE_MAKE();
            }
        }
        private void InQty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE sy_MAKEIBSYSTEM = new BARCODE.BARCODE_MAKE();
            }
        }

        private void dep_no_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string retVal, SUCCESS_YN;
                BARCODE.DECODER(dep_no.Text, out retVal, out SUCCESS_YN);
                if (SUCCESS_YN == "Y")
                {
                    string dep_part_cd = "";
                    dep_part_cd = this.BARCODE.B_PLNT.Trim().ToUpper()
                                + this.BARCODE.B_PARTCD.Trim().ToUpper()
                                + this.BARCODE.B_DATE.Trim().ToUpper()
                                + this.BARCODE.B_BCS.Trim().ToUpper();

                    // Starts with the quantity from the label; selecting a source line below
                    // replaces it with that line's remaining quantity.
                    edt_pqty.Text = this.BARCODE.B_QTY.ToString();

                    string Sql;
                    Sql = "";
                    Sql = " SELECT A.TBSLOC_PARTCD, B.PART_NM, A.TBSLOC_LOT, A.TBSLOC_BAR_RET_QTY, (A.TBSLOC_SLOC + ':' + RIGHT('      '+CONVERT(VARCHAR(6), A.TBSLOC_LINENO),6) + ':' + RIGHT('      '+CONVERT(VARCHAR(12), A.TBSLOC_BAR_RET_QTY),12)) AS SLOC_LINE ";
                    Sql += " FROM TBSLOC_TBL A ";
                    Sql += " LEFT OUTER JOIN PART_TBL B ON B.PART_PLNT = @PLNT AND B.PART_CD = A.TBSLOC_PARTCD ";
                    Sql += " WHERE TBSLOC_BCS =  @I_BCS ";
                    // Only rows with move type IN are offered as sources.
                    Sql += "   AND TBSLOC_MV_TYPE = @TBSLOC_MV_TYPE ";

                    SqlParameter[] param = {
                        new SqlParameter("@I_BCS", dep_part_cd),
                        new SqlParameter("@TBSLOC_MV_TYPE", "IN"),
                        new SqlParameter("@PLNT", Login.Plant)
                    };

                    int i = 0;

                    DataTable dt = SqlHelper.ExecuteDataTableSP(Sql, param);
                    if (dt.Rows.Count > 0)
                    {
                        S_LINE.Items.Clear();

                        // Every row becomes a combo item, but the remark boxes are overwritten on
                        // each pass, so they end up showing the part, name, lot and remaining
                        // quantity of the last row.
                        foreach (DataRow row in dt.Rows)
                        {
                            i = i + 1;
                            S_LINE.Items.Add(row["SLOC_LINE"].ToString());

                            if (i == 1)
                            {
                                edt_pqty.Text = edt_pqty.Text;
                            }

                            dep_no.Text = dep_part_cd;
                            remark1.Text = row["TBSLOC_PARTCD"].ToString();
                            remark2.Text = row["PART_NM"].ToString();
                            remark3.Text = row["TBSLOC_LOT"].ToString();
                            remark4.Text = row["TBSLOC_BAR_RET_QTY"].ToString();
                        }
                    }
                    else
                    {
                        dep_no.Text = dep_part_cd;
                        remark1.Text = "";
                        remark2.Text = "";
                        remark3.Text = "";
                        remark4.Text = "";
                        MessageBox.Show("바코드정보가 없읍니다...!!");
                    }
                    // A single location line is the source; more than one means the worker must
                    // pick which one the transfer comes from.
                    if (i == 1)
                    {
                        // Setting the index raises SelectedValueChanged, which copies this line's
                        // remaining quantity into edt_pqty.
                        S_LINE.SelectedIndex = 0;
                    }
                    if (i > 1)
                    {
                        MessageBox.Show("작업LINE을 선택하세요...!!");
                    }
                }
                else
                {
                    // On a failed decode, the decoder's returned message is shown and the combos
                    // and remark boxes are left as they were.
                    MessageBox.Show(retVal.Trim());
                }
                Mode = "";
            }
        }

        /// <summary>
        /// Takes the text from position 12 onward, which is the padded remaining quantity; for
        /// 'A100:    12:          50' this sets edt_pqty to '50'. Runs both on user selection and
        /// when dep_no_KeyDown selects the only line.
        /// </summary>
        private void S_LINE_SelectedValueChanged(object sender, EventArgs e)
        {
            edt_pqty.Text = S_LINE.Text.Substring(12, S_LINE.Text.Length - 12).Trim();
        }

        /// <summary>
        /// Posts the move. A source line and a target line must both be chosen, and the quantity
        /// must parse as an integer no larger than the source line's remaining quantity. For a
        /// remaining quantity of 50, entering 60 is refused and entering 30 is sent.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (S_LINE.SelectedIndex < 0 || T_LINE.SelectedIndex < 0)
            {
                MessageBox.Show("작업LINE을 선택하세요...!!");
                return;
            }
            int v_qty;
            if (!int.TryParse(edt_pqty.Text, out v_qty))
            {
                MessageBox.Show("이동수량이 잘못되었습니다.");
                return;
            }
            string v_tbsloc_sloc = S_LINE.Text.Substring(0, 4).Trim();
            string v_tbsloc_lino = S_LINE.Text.Substring(5, 6).Trim();
            string v_org_qty = S_LINE.Text.Substring(12, S_LINE.Text.Length - 12).Trim();
           
            // The entered quantity may not exceed the remaining quantity of the selected location
            // line.
            if (v_qty > Convert.ToInt32(v_org_qty))
            {
                MessageBox.Show("바코드수량을 초과했습니다.");   
            }
            else
            {
                string Sql;
                // The target line code is the first six characters of the T_LINE item, the source
                // location and line come from the S_LINE item, and the first four characters of
                // S_SLOC give the storage location. The quantity is sent as the trimmed text of
                // edt_pqty, not as the parsed integer.
                Sql = " EXEC NEW_SP_PROC_TBSLOC_COV_01 @I_BCS, @I_PLNT, @I_LINENO, @TBSLOC_SLOC, @TBSLOC_MV_TYPE, @TBSLOC_MSLOC , @TBSLOC_MLINE, @TBSLOC_MQTY";
                SqlParameter[] param = {
                    new SqlParameter("@I_BCS", dep_no.Text),
                    new SqlParameter("@I_PLNT", Login.Plant),
                    new SqlParameter("@I_LINENO", T_LINE.Text.Substring(0, 6).Trim()),
                    new SqlParameter("@TBSLOC_SLOC", S_SLOC.Text.Substring(0, 4).Trim()),
                    new SqlParameter("@TBSLOC_MV_TYPE", "IN"),
                    new SqlParameter("@TBSLOC_MSLOC", S_LINE.Text.Substring(0, 4).Trim()),
                    new SqlParameter("@TBSLOC_MLINE", S_LINE.Text.Substring(5, 6).Trim()),
                    new SqlParameter("@TBSLOC_MQTY", edt_pqty.Text.Trim())
                };

                DataTable dt = SqlHelper.ExecuteDataTableSP(Sql, param);
                // The procedure reports through its first row: RTN2 equal to '0' means success,
                // otherwise RTN holds the message to show. If no row comes back, nothing is shown.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["RTN2"].ToString() == "0")
                    {
                        MessageBox.Show("처리완료");

                    }
                    else
                    {

                        MessageBox.Show(dt.Rows[0]["RTN"].ToString());
                    }
                }
            }
        }
        
        /// <summary>
        /// Rebuilds both target combos for the chosen storage location. T_GROUP gets each distinct
        /// work group. T_LINE is filled using an empty group code, which matches lines with an
        /// empty group plus the extra '00' entry; a later T_GROUP choice refills it for that group.
        /// </summary>
        private void S_SLOC_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Sql;
            Sql = "";
            Sql = " SELECT LINENO_GP ";
            Sql += " FROM LINENO_TBL ";
            Sql += " WHERE LINENO_PLNT = @PLNTCD AND LINENO_SLOC = @SLOCCD ";
            Sql += " GROUP BY LINENO_GP ";

            SqlParameter[] param = {
                new SqlParameter("@PLNTCD", Login.Plant),
                new SqlParameter("@SLOCCD", S_SLOC.Text.Substring(0, 4).Trim())
            };


            DataTable LDt = SqlHelper.ExecuteDataTableSP(Sql, param);
            T_GROUP.Items.Clear();
            foreach (DataRow rw in LDt.Rows)
            {
                T_GROUP.Items.Add(rw["LINENO_GP"].ToString());
            }

            Sql = "";
            // Each target item is the line code left-padded to 6 characters, a colon and the line
            // name, so button3_Click can take the code from characters 0-5. The UNION adds a
            // six-character '00' item with no name, so a '00' target is offered in every result.
            Sql = " SELECT (RIGHT('      '+CONVERT(VARCHAR(6), LINENO_CD),6) +':'+ LINENO_NM) AS LINENO_CD ";
            Sql += " FROM LINENO_TBL ";
            Sql += " WHERE LINENO_PLNT = @PLNTCD AND LINENO_SLOC = @SLOCCD AND LINENO_GP = @LINEGP  UNION SELECT '00    ' ";
            Sql += " ORDER BY LINENO_CD ";

            SqlParameter[] lparam = {
                new SqlParameter("@PLNTCD", Login.Plant),
                new SqlParameter("@SLOCCD", S_SLOC.Text.Substring(0, 4).Trim()),
                new SqlParameter("@LINEGP", "")
            };


            LDt = SqlHelper.ExecuteDataTableSP(Sql, lparam);
            T_LINE.Items.Clear();
            foreach (DataRow rw in LDt.Rows)
            {
                T_LINE.Items.Add(rw["LINENO_CD"].ToString());
            }

        }

        /// <summary>
        /// Refills T_LINE for the selected work group, using the first three characters of its text
        /// as the group code and the same item format as S_SLOC_SelectedIndexChanged.
        /// </summary>
        private void T_GROUP_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Sql;
            Sql = "";
            Sql = " SELECT (RIGHT('      '+CONVERT(VARCHAR(6), LINENO_CD),6) +':'+ LINENO_NM) AS LINENO_CD ";
            Sql += " FROM LINENO_TBL ";
            Sql += " WHERE LINENO_PLNT = @PLNTCD AND LINENO_SLOC = @SLOCCD AND LINENO_GP = @LINEGP  UNION SELECT '00    ' ";
            Sql += " ORDER BY LINENO_CD ";

            SqlParameter[] param = {
                new SqlParameter("@PLNTCD", Login.Plant),
                new SqlParameter("@SLOCCD", S_SLOC.Text.Substring(0, 4).Trim()),
                new SqlParameter("@LINEGP", T_GROUP.Text.Substring(0, 3).Trim())
            };

           
            
            DataTable LDt = SqlHelper.ExecuteDataTableSP(Sql, param);
            T_LINE.Items.Clear();
            foreach (DataRow rw in LDt.Rows)
            {
                T_LINE.Items.Add(rw["LINENO_CD"].ToString());
            }

        }


        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을
        /// 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dep_no = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Msg1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.remark1 = new System.Windows.Forms.TextBox();
            this.S_LINE = new System.Windows.Forms.ComboBox();
            this.S_SLOC = new System.Windows.Forms.ComboBox();
            this.T_GROUP = new System.Windows.Forms.ComboBox();
            this.T_LINE = new System.Windows.Forms.ComboBox();
            this.remark2 = new System.Windows.Forms.TextBox();
            this.remark4 = new System.Windows.Forms.TextBox();
            this.remark3 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.edt_pqty = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // dep_no
            // 
            this.dep_no.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.dep_no.Location = new System.Drawing.Point(64, 1);
            this.dep_no.Name = "dep_no";
            this.dep_no.Size = new System.Drawing.Size(131, 19);
            this.dep_no.TabIndex = 2;
            this.dep_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dep_no_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-1, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.Text = "SCAN";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-1, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.Text = "LOC";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-1, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.Text = "작업라인";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Msg1
            // 
            this.Msg1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Msg1.Location = new System.Drawing.Point(3, 194);
            this.Msg1.Name = "Msg1";
            this.Msg1.Size = new System.Drawing.Size(188, 14);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button3.Location = new System.Drawing.Point(196, 1);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 18);
            this.button3.TabIndex = 12;
            this.button3.Text = "처리";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-1, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.Text = "작업그룹";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(-1, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.Text = "이동LINE";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // remark1
            // 
            this.remark1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.remark1.Location = new System.Drawing.Point(64, 107);
            this.remark1.Name = "remark1";
            this.remark1.Size = new System.Drawing.Size(160, 19);
            this.remark1.TabIndex = 37;
            // 
            // S_LINE
            // 
            this.S_LINE.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.S_LINE.Location = new System.Drawing.Point(64, 23);
            this.S_LINE.Name = "S_LINE";
            this.S_LINE.Size = new System.Drawing.Size(112, 19);
            this.S_LINE.TabIndex = 89;
            this.S_LINE.SelectedValueChanged += new System.EventHandler(this.S_LINE_SelectedValueChanged);
            // 
            // S_SLOC
            // 
            this.S_SLOC.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.S_SLOC.Location = new System.Drawing.Point(64, 44);
            this.S_SLOC.Name = "S_SLOC";
            this.S_SLOC.Size = new System.Drawing.Size(160, 19);
            this.S_SLOC.TabIndex = 90;
            this.S_SLOC.SelectedIndexChanged += new System.EventHandler(this.S_SLOC_SelectedIndexChanged);
            // 
            // T_GROUP
            // 
            this.T_GROUP.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.T_GROUP.Location = new System.Drawing.Point(64, 65);
            this.T_GROUP.Name = "T_GROUP";
            this.T_GROUP.Size = new System.Drawing.Size(160, 19);
            this.T_GROUP.TabIndex = 91;
            this.T_GROUP.SelectedIndexChanged += new System.EventHandler(this.T_GROUP_SelectedIndexChanged);
            // 
            // T_LINE
            // 
            this.T_LINE.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.T_LINE.Location = new System.Drawing.Point(64, 85);
            this.T_LINE.Name = "T_LINE";
            this.T_LINE.Size = new System.Drawing.Size(160, 19);
            this.T_LINE.TabIndex = 92;
            // 
            // remark2
            // 
            this.remark2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.remark2.Location = new System.Drawing.Point(64, 128);
            this.remark2.Name = "remark2";
            this.remark2.Size = new System.Drawing.Size(160, 19);
            this.remark2.TabIndex = 93;
            // 
            // remark4
            // 
            this.remark4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.remark4.Location = new System.Drawing.Point(64, 170);
            this.remark4.Name = "remark4";
            this.remark4.Size = new System.Drawing.Size(160, 19);
            this.remark4.TabIndex = 95;
            // 
            // remark3
            // 
            this.remark3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.remark3.Location = new System.Drawing.Point(64, 149);
            this.remark3.Name = "remark3";
            this.remark3.Size = new System.Drawing.Size(160, 19);
            this.remark3.TabIndex = 94;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(194, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 18);
            this.button1.TabIndex = 96;
            this.button1.Text = "조회";
            // 
            // edt_pqty
            // 
            this.edt_pqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_pqty.Location = new System.Drawing.Point(179, 23);
            this.edt_pqty.Name = "edt_pqty";
            this.edt_pqty.Size = new System.Drawing.Size(46, 19);
            this.edt_pqty.TabIndex = 103;
            // 
            // prodTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(230, 244);
            this.Controls.Add(this.edt_pqty);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.remark4);
            this.Controls.Add(this.remark3);
            this.Controls.Add(this.remark2);
            this.Controls.Add(this.T_LINE);
            this.Controls.Add(this.T_GROUP);
            this.Controls.Add(this.S_SLOC);
            this.Controls.Add(this.S_LINE);
            this.Controls.Add(this.remark1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.Msg1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dep_no);
            this.Name = "prodTrans";
            this.Text = "이동관리";
            this.Load += new System.EventHandler(this.prodTrans_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
