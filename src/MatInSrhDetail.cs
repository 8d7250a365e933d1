/*
 * Shows the detail rows for one part code and lets the user cancel one row or every row for that
 * part. The constructor fills the read-only part code and name boxes, Load runs srh, and srh
 * rebuilds listBcs from the stored procedure's result table. Both delete handlers call a procedure
 * through SqlHelper. When its status column is not "0" they show its message in Msg1; otherwise
 * they rerun srh so the list matches the database. The >> button opens MatInSrhDetailBCS for the
 * selected row's value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace SELLETOR
{
    public class MatInSrhDetail : Form
    {
        private System.Windows.Forms.ListView listBcs;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnSrh;
        private System.Windows.Forms.Label Msg1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnDEL_ALL;
        private System.Windows.Forms.Button btnDEL;
        private System.Windows.Forms.ColumnHeader columnHeader6;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox partcd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox partnm;
        private System.Windows.Forms.Button btnSubForm;

        public string SUJUNO;
        public string CHECK;
        public string ODNO;
        public string PONO;
        public string inDate;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBcs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btnSrh = new System.Windows.Forms.Button();
            this.Msg1 = new System.Windows.Forms.Label();
            this.btnDEL_ALL = new System.Windows.Forms.Button();
            this.btnDEL = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.partcd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.partnm = new System.Windows.Forms.TextBox();
            this.btnSubForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // listBcs
            //
            this.listBcs.Columns.Add(this.columnHeader1);
            this.listBcs.Columns.Add(this.columnHeader2);
            this.listBcs.Columns.Add(this.columnHeader3);
            this.listBcs.Columns.Add(this.columnHeader5);
            this.listBcs.Columns.Add(this.columnHeader4);
            this.listBcs.Columns.Add(this.columnHeader6);
            this.listBcs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listBcs.FullRowSelect = true;
            this.listBcs.Location = new System.Drawing.Point(1, 64);
            this.listBcs.Name = "listBcs";
            this.listBcs.Size = new System.Drawing.Size(232, 157);
            this.listBcs.TabIndex = 33;
            this.listBcs.View = System.Windows.Forms.View.Details;
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "ColumnHeader";
            this.columnHeader1.Width = 0;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "SEQ";
		    this.columnHeader2.TextAlign = HorizontalAlignment.Center;
		columnHeader2.Width = 38;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "거래처";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
        columnHeader3.Width = 100;
            //
            // columnHeader5
            //
            this.columnHeader5.Text = "LOT ";
		this.columnHeader5.TextAlign = HorizontalAlignment.Center;
            this.columnHeader5.Width = 45;
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "입고수";
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
	    this.columnHeader4.Width = 45;
            //
            // columnHeader6
            //
            this.columnHeader6.Text = "BCS";
            this.columnHeader6.Width = 122;
            //
            // btnSrh
            //
            this.btnSrh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSrh.Location = new System.Drawing.Point(82, 3);
            this.btnSrh.Name = "btnSrh";
            this.btnSrh.Size = new System.Drawing.Size(39, 20);
            this.btnSrh.TabIndex = 35;
            this.btnSrh.Text = "조회";
            this.btnSrh.Click += new System.EventHandler(this.btnSrh_Click);
            //
            // Msg1
            //
            this.Msg1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Msg1.Location = new System.Drawing.Point(3, 226);
            this.Msg1.Name = "Msg1";
            this.Msg1.Size = new System.Drawing.Size(228, 13);
            //
            // btnDEL_ALL
            //
            this.btnDEL_ALL.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDEL_ALL.Location = new System.Drawing.Point(3, 3);
            this.btnDEL_ALL.Name = "btnDEL_ALL";
            this.btnDEL_ALL.Size = new System.Drawing.Size(73, 20);
            this.btnDEL_ALL.TabIndex = 35;
            this.btnDEL_ALL.Text = "전체삭제";
            this.btnDEL_ALL.Click += new System.EventHandler(this.btnDEL_ALL_Click);
            //
            // btnDEL
            //
            this.btnDEL.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDEL.Location = new System.Drawing.Point(127, 3);
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Size = new System.Drawing.Size(44, 20);
            this.btnDEL.TabIndex = 35;
            this.btnDEL.Text = "삭제";
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(6, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.Text = "품번";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // partcd
            //
            this.partcd.BackColor = System.Drawing.Color.LightGray;
            this.partcd.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.partcd.Location = new System.Drawing.Point(61, 25);
            this.partcd.Name = "partcd";
            this.partcd.ReadOnly = true;
            this.partcd.Size = new System.Drawing.Size(160, 19);
            this.partcd.TabIndex = 37;

            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.Text = "품명";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // partnm
            //
            this.partnm.BackColor = System.Drawing.Color.LightGray;
            this.partnm.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.partnm.Location = new System.Drawing.Point(61, 45);
            this.partnm.Name = "partnm";
            this.partnm.ReadOnly = true;
            this.partnm.Size = new System.Drawing.Size(160, 19);
            this.partnm.TabIndex = 40;

            //
            // btnSubForm
            //
            this.btnSubForm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSubForm.Location = new System.Drawing.Point(197, 3);
            this.btnSubForm.Name = "btnSubForm";
            this.btnSubForm.Size = new System.Drawing.Size(36, 20);
            this.btnSubForm.TabIndex = 46;
            this.btnSubForm.Text = ">>";
            this.btnSubForm.Click += new System.EventHandler(this.btnSubForm_Click);

            //
            // MatInSrhDetail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(234, 244);
            this.Controls.Add(this.btnSubForm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.partnm);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.partcd);
            this.Controls.Add(this.btnDEL);
            this.Controls.Add(this.btnDEL_ALL);
            this.Controls.Add(this.btnSrh);
            this.Controls.Add(this.listBcs);
            this.Controls.Add(this.Msg1);
            this.Name = "MatInSrhDetail";
            this.Text = "입고내역-상세";
            this.Load += new System.EventHandler(this.MatInSrhDetail_Load);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MatInSrhDetail(string PARTCD, string PARTNM)
        {
            InitializeComponent();

            // 초기화
            partcd.Text = PARTCD;
            partnm.Text = PARTNM;

        }
        private void MatInSrhDetail_Load(object sender, System.EventArgs e)
        {
            srh();
        }
        private void btnSubForm_Click(object sender, System.EventArgs e)
        {
            // Nothing happens when no row is selected. Index 5 lines up with the T_MIGOIN_BCS
            // sub-item, which srh adds sixth after the blank item text.
            if (listBcs.SelectedIndices.Count > 0)
            {
                string bcs = ModuleSet.getSelValue(listBcs, 5);
                MatInSrhDetailBCS frm = new MatInSrhDetailBCS(bcs);
                // ShowDialog blocks until the child closes. A form shown modally is not disposed
                // on close, so it is disposed here.
                frm.ShowDialog();
                frm.Dispose();
            }
        }
        public void  srh()
        {
            string sql = " EXEC [NEW_SP_MOBILE_MIGOIN_S02] @IPADDR, @PARTCD ";

            // The helper returns null on any failure; the list is then left empty.
            DataTable dt = SqlHelper.ExecuteDataTableSP(sql,
                new SqlParameter("@IPADDR", "'"),
                new SqlParameter("@PARTCD", this.partcd.Text));

            // Clearing before the null check means a failed query, which returns null, or an empty
            // result leaves the list empty rather than showing stale rows.
            listBcs.Items.Clear();

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ListViewItem lstitem = new ListViewItem();

                    // The item text fills the first column, whose width is 0, so it stays blank.
                    // The sub-items follow the visible headers in order: SEQ, the name column,
                    // LOT, the quantity column, BCS.
                    lstitem.Text = "";
                    lstitem.SubItems.Add(dr["SEQ"].ToString());
                    lstitem.SubItems.Add(dr["VAN01_SNAME"].ToString());
                    lstitem.SubItems.Add(dr["T_MIGOIN_LOTNO"].ToString());
                    lstitem.SubItems.Add(dr["INQTY"].ToString());
                    lstitem.SubItems.Add(dr["T_MIGOIN_BCS"].ToString());

                    listBcs.Items.Add(lstitem);


                }
            }
        }
        private void btnSrh_Click(object sender, System.EventArgs e)
        {
            srh();
        }

        private void btnDEL_ALL_Click(object sender, System.EventArgs e)
        {
            // The call is keyed by the part code in the form, not by a selected row, and MVT and
            // the plant go with it.
            string MVT = "101";
            string sql = " EXEC  NEW_SP_MIGO_CANCEL_ALL_U11  ";
            sql += " @IPADD, @PARTCD, @MVT, @PLNT ";

            try
            {
                DataTable dt = SqlHelper.ExecuteDataTableSP(sql,
                    new SqlParameter("@IPADD", ""),
                    new SqlParameter("@PARTCD", partcd.Text),
                    new SqlParameter("@MVT", MVT),
                    new SqlParameter("@PLNT", Login.Plant ?? ""));

                // Row 0 is read as a message in column 0 and a status in column 1. Any trimmed
                // status other than "0" is shown and stops the refresh; a status of " 0 " trims to
                // "0" and falls through to srh.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][1].ToString().Trim() != "0")
                    {
                        Msg1.Text = dt.Rows[0][0].ToString().Trim();
                        return;
                    }
                }
            }
            catch (System.Exception err)
            {
                // Any exception from the call or from reading its result is shown in full, and srh
                // is skipped, so the list keeps its old rows.
                Msg1.Text = err.ToString();
                return;
            }
            // Reached only when the result has no rows or its status is "0".
            srh();
        }

        private void btnDEL_Click(object sender, System.EventArgs e)
        {
            string MVT = "101";
            string sql;

            // Uses the selected row's value at index 5, the T_MIGOIN_BCS sub-item filled by srh.
            string bcs = ModuleSet.getSelValue(listBcs, 5);

            sql = " EXEC  NEW_SP_MIGO_CANCEL_U11  ";
            sql += " @I_BCS ,";
            sql += " @MVT, @PLNT ";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@I_BCS", bcs.Trim()),
                new SqlParameter("@MVT", MVT),
                new SqlParameter("@PLNT", Login.Plant ?? "")
            };

            try
            {
                // The result is handled the same way as in the delete-all handler: a non-"0"
                // status shows the message and skips the refresh.
                DataTable dt = SqlHelper.ExecuteDataTableSP(sql, parameters);

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][1].ToString().Trim() != "0")
                    {
                        Msg1.Text = dt.Rows[0][0].ToString().Trim();
                        return;
                    }
                }
            }
            catch (System.Exception err)
            {
                Msg1.Text = err.ToString();
                return;
            }
            srh();
        }
    }
}
