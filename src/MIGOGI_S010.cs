/*
 * A barcode-scanning form that checks a scanned package against its order and then posts the order
 * over HTTP. Pressing Enter in the barcode box gets an order number and a pack id from the input,
 * fills the two remark boxes from a plant and storage lookup, and runs a stored procedure with the
 * pack id. It then lists the order's lines. The button posts only when every listed line's order
 * quantity text equals its loaded quantity text. SUJUNO links the two steps: the scan handler sets
 * it and the button sends it, so a scan must come first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BARCODE;

namespace SELLETOR
{
	/// <summary>
	/// MIGOGI_S010에 대한 요약 설명입니다.
	/// </summary>
	public class MIGOGI_S010 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox pack_no;
		private System.Windows.Forms.TextBox remark1;
		private System.Windows.Forms.TextBox remark2;
		private System.Windows.Forms.ListView listBcs;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Button button1;
        /// <summary>
        /// Set only by BCS_KeyDown once the stored procedure returns a row, and sent by
        /// button1_Click as PO_NO; until then it is null and adds nothing to the URL.
        /// </summary>
        public String SUJUNO;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MIGOGI_S010()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, the one time the designer
			// container should be released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.label3 = new System.Windows.Forms.Label();
            this.pack_no = new System.Windows.Forms.TextBox();
            this.remark1 = new System.Windows.Forms.TextBox();
            this.remark2 = new System.Windows.Forms.TextBox();
            this.listBcs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(0, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.Text = "포장바코드";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pack_no
            // 
            this.pack_no.Location = new System.Drawing.Point(64, 3);
            this.pack_no.Name = "pack_no";
            this.pack_no.Size = new System.Drawing.Size(164, 23);
            this.pack_no.TabIndex = 0;
            this.pack_no.GotFocus += new System.EventHandler(this.pack_no_GotFocus);
            this.pack_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BCS_KeyDown);
            // 
            // remark1
            // 
            this.remark1.Location = new System.Drawing.Point(0, 29);
            this.remark1.Name = "remark1";
            this.remark1.Size = new System.Drawing.Size(228, 23);
            this.remark1.TabIndex = 29;
            // 
            // remark2
            // 
            this.remark2.Location = new System.Drawing.Point(0, 55);
            this.remark2.Name = "remark2";
            this.remark2.Size = new System.Drawing.Size(179, 23);
            this.remark2.TabIndex = 30;
            // 
            // listBcs
            // 
            this.listBcs.Columns.Add(this.columnHeader1);
            this.listBcs.Columns.Add(this.columnHeader5);
            this.listBcs.Columns.Add(this.columnHeader2);
            this.listBcs.Columns.Add(this.columnHeader3);
            this.listBcs.Columns.Add(this.columnHeader4);
            this.listBcs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listBcs.FullRowSelect = true;
            this.listBcs.Location = new System.Drawing.Point(1, 81);
            this.listBcs.Name = "listBcs";
            this.listBcs.Size = new System.Drawing.Size(227, 160);
            this.listBcs.TabIndex = 33;
            this.listBcs.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ColumnHeader";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "순번";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "제품코드";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 68;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "오더";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "상차";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 50;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(181, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(46, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "전기";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MIGOGI_S010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(230, 244);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBcs);
            this.Controls.Add(this.remark2);
            this.Controls.Add(this.remark1);
            this.Controls.Add(this.pack_no);
            this.Controls.Add(this.label3);
            this.Name = "MIGOGI_S010";
            this.Text = "MIGOGI_S010";
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Only the Return key triggers a scan; every other key falls through with nothing done.
		/// </summary>
		private void BCS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
                BARCODE_MAKE clBC = new BARCODE_MAKE();
                
                string strStatus = "";
                string strPONO = "";
                string strPACKNO = "";

                // A 14-character trimmed input is split directly: for "ABCDEFGHIJ0001" the order
                // number is "ABCDEFGHIJ" (first 10 characters) and the pack id is the whole
                // string. Any other length goes through the decoder.
                if (pack_no.Text.Trim().Length == 14)
                {
                    strStatus = "Y";
                    strPONO = pack_no.Text.Trim().Substring(0 , 10).Trim();
                    strPACKNO = pack_no.Text.Trim();
                }
                else
                {
                    // When the status isn't "Y", the second out value is shown to the user as the
                    // message, so in that case it holds message text rather than an order number.
                    clBC.DECODER(pack_no.Text ,out strPONO,out strStatus);
                    if (strStatus == "Y")
                    {
                        // Only decoded type "B" is accepted; the order number and pack id are then
                        // taken from the decoder's properties rather than its out value.
                        if (clBC.B_TYPE.Trim() != "B")
                        {
                            MessageBox.Show("포장바코드가 아닙니다.!!");
                            return;
                        }
                        else
                        {
                            strPONO = clBC.B_PONO.Trim();
                            strPACKNO = clBC.B_PACNO.Trim();
                        }
                    }
                    else
                    {
                        MessageBox.Show(strPONO.Trim());
                        return;
                    }
                }

                String strQry = "";

                String strQry2 = "";

                strQry = " SELECT DISTINCT MIGOSHIP_PLNT+':'+PLNT_NM AS PLNT , ";
                strQry += " MIGOSHIP_SLOCCD+':'+SLOC_NM AS SLOC , ";
                strQry += " MIGOSHIP_OD_NO ";
                strQry += " FROM MIGOSHIP_TBL A (NOLOCK) ";
                strQry += " LEFT JOIN PLNT_TBL B  (NOLOCK)  ON A.MIGOSHIP_PLNT=B.PLNT_CD ";
                strQry += " LEFT JOIN SLOC_TBL C  (NOLOCK)  ON A.MIGOSHIP_PLNT=C.SLOC_PLNT AND A.MIGOSHIP_SLOCCD=C.SLOC_CD ";
                strQry += " WHERE MIGOSHIP_OD_NO='@PONO' ";
                // The token sits inside quotes in the SQL text, and doubling any single quote
                // keeps the value one string literal.
                strQry = strQry.Replace("@PONO", strPONO.Trim().Replace("'", "''"));

                DataTable dtCHK = SqlHelper.ExecuteDataTable(strQry);

                // With no row the remark boxes keep their earlier text; with a row the barcode box
                // is overwritten with the order number from the lookup.
                if (dtCHK.Rows.Count > 0)
                {
                    remark1.Text = dtCHK.Rows[0][0].ToString().Trim();
                    remark2.Text = dtCHK.Rows[0][1].ToString().Trim();
                    pack_no.Text = dtCHK.Rows[0][2].ToString().Trim();
                }

                strQry2 = " EXEC NEW_SP_PROC_PACK_CAR_ME2N_UP_01 '@PACKID' ";
                strQry2 = strQry2.Replace("@PACKID", strPACKNO.Trim().Replace("'", "''"));
                DataTable dtREC = SqlHelper.ExecuteDataTable(strQry2);
                // The list is cleared before the procedure result is checked, so an empty result
                // leaves it empty and SUJUNO unchanged.
                listBcs.Items.Clear();

                if (dtREC.Rows.Count > 0)
                {
                    // RTN1 of "0" loads the lines silently; any other value shows RTN2 first, then
                    // loads the same lines and selects the last one.
                    if (dtREC.Rows[0]["RTN1"].ToString().Trim() == "0")
                    {
                        // Column order matches the headers after the zero-width first column, so
                        // SubItems 1 to 4 hold sequence, part, order quantity and loaded quantity.
                        strQry = " SELECT CONVERT(INT,ME2N_PO_SEQ) AS SEQ,PART_DCD,ME2N_ORDER_QTY,ME2N_CAR_QTY ";
                        strQry += " FROM ME2N_TBL A (NOLOCK) ";
                        strQry += " LEFT JOIN V_PART_TBL B (NOLOCK)  ON   A.ME2N_FROM_PLNT=B.PART_PLNT ";
                        strQry += " 		             AND A.ME2N_PARTCD=B.PART_CD ";
                        strQry += " WHERE ME2N_PO_NO='@PONO' ";
                        strQry = strQry.Replace("@PONO", strPONO.Trim().Replace("'", "''"));

                        DataTable dtDT = SqlHelper.ExecuteDataTable(strQry);

                        SUJUNO = strPONO.Trim();

                        foreach (DataRow dr in dtDT.Rows)
                        {
                            ListViewItem li = new ListViewItem();
                            li.Text = "";
                            li.SubItems.Add(dr["SEQ"].ToString());
                            li.SubItems.Add(dr["PART_DCD"].ToString());
                            li.SubItems.Add(dr["ME2N_ORDER_QTY"].ToString());
                            li.SubItems.Add(dr["ME2N_CAR_QTY"].ToString());

                            listBcs.Items.Add(li);
                        }
                    }
                    else
                    {
                        MessageBox.Show(dtREC.Rows[0]["RTN2"].ToString());
                        strQry = " SELECT CONVERT(INT,ME2N_PO_SEQ) AS SEQ,PART_DCD,ME2N_ORDER_QTY,ME2N_CAR_QTY ";
                        strQry += " FROM ME2N_TBL A  (NOLOCK) ";
                        strQry += " LEFT JOIN V_PART_TBL B (NOLOCK)  ON   A.ME2N_FROM_PLNT=B.PART_PLNT ";
                        strQry += " 		             AND A.ME2N_PARTCD=B.PART_CD ";
                        strQry += " WHERE ME2N_PO_NO='@PONO' ";
                        strQry = strQry.Replace("@PONO", strPONO.Trim().Replace("'", "''"));

                        DataTable dtDT = SqlHelper.ExecuteDataTable(strQry);

                        SUJUNO = strPONO.Trim();

                        foreach (DataRow dr in dtDT.Rows)
                        {
                            ListViewItem li = new ListViewItem();
                            li.Text = "";
                            li.SubItems.Add(dr["SEQ"].ToString());
                            li.SubItems.Add(dr["PART_DCD"].ToString());
                            li.SubItems.Add(dr["ME2N_ORDER_QTY"].ToString());
                            li.SubItems.Add(dr["ME2N_CAR_QTY"].ToString());

                            listBcs.Items.Add(li);
                        }

                        if (listBcs.Items.Count > 0)
                        {
                            // Selecting and scrolling to the last row keeps the newest line in
                            // view on the small list.
                            listBcs.Items[listBcs.Items.Count - 1].Selected = true;
                            listBcs.EnsureVisible(listBcs.Items.Count - 1);
                        }
                    }
                }
			}
		}

        private void button1_Click(object sender, EventArgs e)
        {
            // cnt is the last item index, so an empty list gives -1.
            int cnt = listBcs.Items.Count - 1;

            // Nothing scanned yet leaves no order to post.
            if (cnt < 0)
            {
                MessageBox.Show("오더수량만큼 상차처리가 완료되지 않았읍니다...!!");
                return;
            }

            for (int i = 0; i <= cnt; i++)
            {
                // SubItems[3] is the order quantity and SubItems[4] the loaded quantity; they are
                // compared as displayed strings, not as numbers.
                if (listBcs.Items[i].SubItems[3].Text != listBcs.Items[i].SubItems[4].Text)
                {
                    MessageBox.Show("오더수량만큼 상차처리가 완료되지 않았읍니다...!!");
                    return;
                }
            }

            // The order number from the last scan and the logged-in plant go in the query string
            // with a fixed body of "A=1"; whatever text comes back is shown as is.
            String strRTN = SqlHelper.HttpPost(Program.SAP2Url + "plantOut?PO_NO=" + SUJUNO + "&PLNT=" + Login.Plant, "A=1");

            MessageBox.Show (strRTN);

        }

        private void pack_no_GotFocus(object sender, EventArgs e)
        {

        }
	}
}
