/*
 * A Windows Forms screen for stock counting that checks scanned barcodes against one part number
 * and records counted quantities through stored procedures. Before the form is shown, the caller
 * fills edt_partcd, H_SLOC and MVTYPE. Load uses them to build the work line list and to query
 * barcode information. Pressing Enter in edt_bcs decodes the scan with BARCODE_MAKE and copies its
 * quantity into edt_qty. In "자동처리" mode a scan whose part matches is written at once through
 * SAVE_QTY. Otherwise the user confirms the quantity with Enter in edt_qty (SAVE_QTY) or with
 * btn_In (ADD_QTY). btnSrh fills listBcs through a parameterized procedure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SELLETOR
{
	public class  lineRealStock : System.Windows.Forms.Form
    {
        #region 컨트롤 변수
        /// <summary>
        /// Read-only, so the part number must be set by the caller before Load runs, because Load
        /// and every write read it.
        /// </summary>
        public System.Windows.Forms.TextBox edt_partcd;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox edt_bcs;
        public System.Windows.Forms.ComboBox S_LINE;
        public System.Windows.Forms.ComboBox sel_type;
        public System.Windows.Forms.TextBox edt_qty;
        public System.Windows.Forms.Button btnSrh;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox btnClear;
        public System.Windows.Forms.PictureBox btn_In;
        private System.Windows.Forms.ListView listBcs;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        public System.Windows.Forms.Button btnSave;
        #endregion

        /// <summary>
        /// Set by the caller before showing the form. MVTYPE picks the title, filters the line
        /// query, and is passed to both write procedures.
        /// </summary>
        public string H_SLOC;
        public string MVTYPE;




		BARCODE.BARCODE_MAKE BARCODE;


		#region Windows 폼 디자이너에서 생성한 코드
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lineRealStock));
            this.edt_partcd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edt_bcs = new System.Windows.Forms.TextBox();
            this.S_LINE = new System.Windows.Forms.ComboBox();
            this.sel_type = new System.Windows.Forms.ComboBox();
            this.edt_qty = new System.Windows.Forms.TextBox();
            this.btnSrh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.PictureBox();
            this.btn_In = new System.Windows.Forms.PictureBox();
            this.listBcs = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // edt_partcd
            // 
            this.edt_partcd.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_partcd.Location = new System.Drawing.Point(64, 2);
            this.edt_partcd.Name = "edt_partcd";
            this.edt_partcd.ReadOnly = true;
            this.edt_partcd.Size = new System.Drawing.Size(122, 19);
            this.edt_partcd.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(-1, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.Text = "품번";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // edt_bcs
            // 
            this.edt_bcs.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_bcs.Location = new System.Drawing.Point(64, 44);
            this.edt_bcs.Name = "edt_bcs";
            this.edt_bcs.Size = new System.Drawing.Size(144, 19);
            this.edt_bcs.TabIndex = 0;
            this.edt_bcs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edt_bcs_KeyDown);
            // 
            // S_LINE
            // 
            this.S_LINE.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.S_LINE.Location = new System.Drawing.Point(64, 23);
            this.S_LINE.Name = "S_LINE";
            this.S_LINE.Size = new System.Drawing.Size(74, 19);
            this.S_LINE.TabIndex = 89;
            // 
            // sel_type
            // 
            this.sel_type.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.sel_type.Items.Add("자동처리");
            this.sel_type.Items.Add("수동처리");
            this.sel_type.Location = new System.Drawing.Point(144, 23);
            this.sel_type.Name = "sel_type";
            this.sel_type.Size = new System.Drawing.Size(64, 19);
            this.sel_type.TabIndex = 90;
            // 
            // edt_qty
            // 
            this.edt_qty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_qty.Location = new System.Drawing.Point(64, 64);
            this.edt_qty.Name = "edt_qty";
            this.edt_qty.Size = new System.Drawing.Size(64, 19);
            this.edt_qty.TabIndex = 94;
            this.edt_qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edt_qty_KeyDown);
            // 
            // btnSrh
            // 
            this.btnSrh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSrh.Location = new System.Drawing.Point(188, 65);
            this.btnSrh.Name = "btnSrh";
            this.btnSrh.Size = new System.Drawing.Size(36, 19);
            this.btnSrh.TabIndex = 96;
            this.btnSrh.Text = "조회";
            this.btnSrh.Click += new System.EventHandler(this.btnSrh_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-3, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.Text = "SCAN";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-2, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.Text = "수량";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(208, 44);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(17, 18);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // btn_In
            // 
            this.btn_In.Image = ((System.Drawing.Image)(resources.GetObject("btn_In.Image")));
            this.btn_In.Location = new System.Drawing.Point(130, 64);
            this.btn_In.Name = "btn_In";
            this.btn_In.Size = new System.Drawing.Size(17, 18);
            this.btn_In.Click += new System.EventHandler(this.btn_In_Click);
            // 
            // listBcs
            // 
            this.listBcs.Columns.Add(this.columnHeader5);
            this.listBcs.Columns.Add(this.columnHeader2);
            this.listBcs.Columns.Add(this.columnHeader3);
            this.listBcs.Columns.Add(this.columnHeader4);
            this.listBcs.Columns.Add(this.columnHeader1);
            this.listBcs.Columns.Add(this.columnHeader6);
            this.listBcs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listBcs.FullRowSelect = true;
            this.listBcs.Location = new System.Drawing.Point(0, 85);
            this.listBcs.Name = "listBcs";
            this.listBcs.Size = new System.Drawing.Size(230, 159);
            this.listBcs.TabIndex = 132;
            this.listBcs.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "순번";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "바코드";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "라인";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "lot";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 45;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "재고";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "실사";
            this.columnHeader6.Width = 60;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSave.Location = new System.Drawing.Point(188, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 19);
            this.btnSave.TabIndex = 133;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineRealStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(230, 244);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.listBcs);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btn_In);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSrh);
            this.Controls.Add(this.edt_qty);
            this.Controls.Add(this.sel_type);
            this.Controls.Add(this.S_LINE);
            this.Controls.Add(this.edt_bcs);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edt_partcd);
            this.Name = "lineRealStock";
            this.Text = "창고실사";
            this.Load += new System.EventHandler(this.lineRealStock_Load);
            this.ResumeLayout(false);

		}

		#endregion

        private System.ComponentModel.IContainer components = null;

        public lineRealStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted literals of the SQL strings
        /// built below, for example O'K becomes O''K. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

		#region Form Events

        /// <summary>
        /// Sets the default mode to "자동처리" and picks the title from MVTYPE. A value matching none
        /// of the four cases keeps the designer title.
        /// </summary>
        private void lineRealStock_Load(object sender, System.EventArgs e)
        {
            sel_type.Text = "자동처리";

            if (MVTYPE == "IN")
            {
                this.Text = "IN(창고)";
            }
            if (MVTYPE == "MV")
            {
                this.Text = "MV(라인)";
            }
            if (MVTYPE == "OUT")
            {
                this.Text = "OUT(SAPNO)";
            }
            if (MVTYPE == "O_OUT")
            {
                this.Text = "외주실사";
            }

		    // Groups by line number, so each line configured for this plant, location, part and
		    // movement type appears once. A null line comes back as '00'.
		    string SQLSTR =    " SELECT isnull(TBSLOC_LINENO,'00') AS TBSLOC_LINENO  FROM  TBSLOC_TBL ";
            SQLSTR = SQLSTR +   " WHERE TBSLOC_PLNTCD = '"+SqlText(Login.Plant)+"' " ;
            SQLSTR = SQLSTR +   " AND TBSLOC_SLOC =  '"+SqlText(H_SLOC)+"' " ;
            SQLSTR = SQLSTR +   " AND TBSLOC_PARTCD =  '"+SqlText(edt_partcd.Text)+"' " ;
            SQLSTR = SQLSTR +   " AND TBSLOC_MV_TYPE =  '"+SqlText(MVTYPE)+"' " ;
            SQLSTR = SQLSTR +  " GROUP BY TBSLOC_LINENO ";

		    DataTable dataTable = SqlHelper.ExecuteDataTable(SQLSTR);
            S_LINE.Items.Clear();

            foreach(DataRow row in dataTable.Rows)
		    {
                S_LINE.Items.Add(row["TBSLOC_LINENO"]);
		    }


            // "00" is always appended, so the list is never empty and SelectedIndex 0 is valid. If
            // the query also returned '00', it appears twice.
            S_LINE.Items.Add("00");//대체라인
            S_LINE.SelectedIndex = 0;

		    string str_bcs;
		    // DE_LINE turns the part number into the barcode key that is passed as @I_BCS.
		    BARCODE.CHECK_LINE  LINE =new BARCODE.CHECK_LINE();
            LINE.DE_LINE(edt_partcd.Text,out str_bcs);


            // The template keeps the quotes around each placeholder, so the Replace calls insert
            // the escaped values as string literals.
            SQLSTR = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_02   '@I_PLANT' , '@I_SLOC' , '@I_BCS'   ";
            SQLSTR = SQLSTR.Replace("@I_PLANT", SqlText(Login.Plant));
            SQLSTR = SQLSTR.Replace("@I_SLOC", SqlText(H_SLOC));
            SQLSTR = SQLSTR.Replace("@I_BCS", SqlText(str_bcs));

		    DataTable dt = SqlHelper.ExecuteDataTable(SQLSTR);
            // Only the empty result does anything: it warns that no barcode information exists.
            if (dt.Rows.Count>0)
            {
                
            }
            else
            {
                MessageBox.Show("바코드 정보가 없습니다.");
            }


        }
  
       
		#endregion


 
 
        private void pcs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
            }
          
             
        }

        private void InQty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
            }

        }

        /// <summary>
        /// Runs the same selection procedure as Load for the current part, using the current plant
        /// and location.
        /// </summary>
        private void stock_search()
        {
            string str_bcs;
            BARCODE.CHECK_LINE LINE = new BARCODE.CHECK_LINE();
            LINE.DE_LINE(edt_partcd.Text, out str_bcs);

            string SQLSTR = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_02   '@I_PLANT' , '@I_SLOC' , '@I_BCS'   ";
            SQLSTR = SQLSTR.Replace("@I_PLANT", SqlText(Login.Plant));
            SQLSTR = SQLSTR.Replace("@I_SLOC", SqlText(H_SLOC));
            SQLSTR = SQLSTR.Replace("@I_BCS", SqlText(str_bcs));

            DataTable dataTable = SqlHelper.ExecuteDataTable(SQLSTR);

        }


        /// <summary>
        /// On Enter, a successful decode puts the label quantity into edt_qty and focuses it for
        /// editing. In "자동처리" mode it also checks the part and saves immediately. A failed decode
        /// clears the scan box.
        /// </summary>
        private void edt_bcs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
          

            if (e.KeyCode == Keys.Return)
            {

                BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
                string B_TYPE, SUCCESS_YN;

                BARCODE.DECODER(edt_bcs.Text, out B_TYPE, out SUCCESS_YN);

                if (SUCCESS_YN == "Y")
                {
                                        
                   edt_qty.Text = BARCODE.B_QTY.ToString();

                    edt_qty.SelectAll();
                    edt_qty.Focus();

                    if (sel_type.Text == "자동처리")
                    {



                        // The record key is built as plant + part + date + serial. The same order
                        // is repeated in btn_In_Click and edt_qty_KeyDown, so a change must be
                        // made in all three.
                        string BCS = BARCODE.B_PLNT + BARCODE.B_PARTCD + BARCODE.B_DATE + BARCODE.B_BCS;
                        // The decoded part is trimmed but edt_partcd is not. On a mismatch, the
                        // method returns before any write and leaves the scanned text in place.
                        if (BARCODE.B_PARTCD.Trim() != edt_partcd.Text)
                        {
                            MessageBox.Show("재고조사 품번과 리딩된 바코드는 다른 품번입니다.");
                            return ;
                        }
                        // SAVE_QTY reads edt_qty, which was just filled from the barcode, so this
                        // mode saves the label quantity unedited.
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

        private void btnClear_Click_1(object sender, System.EventArgs e)
        {
            edt_bcs.Text = "";
            edt_bcs.Focus();
        }

        /// <summary>
        /// Sends the same eight arguments as SAVE_QTY, but to the IN_ADD procedure. It reads
        /// Rows[0] directly, so an empty result set throws.
        /// </summary>
        private void ADD_QTY(string BCS)
        {
            string SQLSTR = "";
            SQLSTR = " EXEC  SP_PROC_NEW_STOCK_JEONG_WRITE_IN_ADD_01 ";
            SQLSTR += " '@I_PARTCD',       '@I_SLOC',  ";
            SQLSTR += " '@I_LINE',      '@I_MVTYPE',     ";
            SQLSTR += " '@I_BCS',      '@I_QTY',     ";
            SQLSTR += " '@I_USDID',      '@I_USDNM'     ";


            SQLSTR = SQLSTR.Replace("@I_PARTCD", SqlText(edt_partcd.Text));
            SQLSTR = SQLSTR.Replace("@I_SLOC", SqlText(H_SLOC));
            SQLSTR = SQLSTR.Replace("@I_LINE", SqlText(S_LINE.Text));
            SQLSTR = SQLSTR.Replace("@I_MVTYPE", SqlText(MVTYPE));
            SQLSTR = SQLSTR.Replace("@I_BCS", SqlText(BCS.Trim()));
            SQLSTR = SQLSTR.Replace("@I_QTY", SqlText(edt_qty.Text));
            SQLSTR = SQLSTR.Replace("@I_USDID", SqlText(Login.LoginId));
            SQLSTR = SQLSTR.Replace("@I_USDNM", SqlText(Login.LoginName));

            DataTable dataTable = SqlHelper.ExecuteDataTable(SQLSTR);

            // A ck of "0" is treated as success. Any other value shows the procedure's RTN text.
            if (dataTable.Rows[0]["ck"].ToString().Trim() == "0")
            {
                MessageBox.Show("저장되었습니다.");
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0]["RTN"].ToString().Trim());
            }
        }

        /// <summary>
        /// Requires both a scan and a quantity, decodes the barcode again, and writes through
        /// ADD_QTY rather than SAVE_QTY. The scan box is cleared on both success and failure.
        /// </summary>
        private void btn_In_Click(object sender, System.EventArgs e)
        {
            if (edt_bcs.Text == "")
            {
                MessageBox.Show("바코드를 스켄 해 주세요..");
                return;
            }

            if (edt_qty.Text == "")
            {
                MessageBox.Show("수량을 입력 해 주세요..");
                return;
            }

            BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
            string B_TYPE, SUCCESS_YN;

            BARCODE.DECODER(edt_bcs.Text, out B_TYPE, out SUCCESS_YN);

            if (SUCCESS_YN == "Y")
            {


                string BCS = BARCODE.B_PLNT + BARCODE.B_PARTCD + BARCODE.B_DATE + BARCODE.B_BCS;
                if (BARCODE.B_PARTCD.Trim() != edt_partcd.Text)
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
        
        

        /// <summary>
        /// Writes through the WRITE_IN procedure. On success it clears both inputs without a
        /// message, ready for the next scan; on failure it shows RTN.
        /// </summary>
        private void SAVE_QTY (string BCS)
        {

            string SQLSTR = "";
            SQLSTR = " EXEC  SP_PROC_NEW_STOCK_JEONG_WRITE_IN_01 ";
            SQLSTR += " '@I_PARTCD',       '@I_SLOC',  ";
            SQLSTR += " '@I_LINE',      '@I_MVTYPE',     ";
            SQLSTR += " '@I_BCS',      '@I_QTY',     ";
            SQLSTR += " '@I_USDID',      '@I_USDNM'     ";


            SQLSTR = SQLSTR.Replace("@I_PARTCD", SqlText(edt_partcd.Text));
            SQLSTR = SQLSTR.Replace("@I_SLOC", SqlText(H_SLOC));
            SQLSTR = SQLSTR.Replace("@I_LINE", SqlText(S_LINE.Text));
            SQLSTR = SQLSTR.Replace("@I_MVTYPE", SqlText(MVTYPE));
            SQLSTR = SQLSTR.Replace("@I_BCS", SqlText(BCS.Trim()));
            // The quantity text is passed as typed, without any numeric check here, so any
            // conversion happens in the procedure.
            SQLSTR = SQLSTR.Replace("@I_QTY", SqlText(edt_qty.Text));
            SQLSTR = SQLSTR.Replace("@I_USDID", SqlText(Login.LoginId));
            SQLSTR = SQLSTR.Replace("@I_USDNM", SqlText(Login.LoginName));

            DataTable dataTable = SqlHelper.ExecuteDataTable(SQLSTR);

            if (dataTable.Rows[0]["ck"].ToString().Trim() == "0")
            {
                 edt_bcs.Text = "";
                 edt_qty.Text = "";
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0]["RTN"].ToString().Trim());
            }


        }
        /// <summary>
        /// Applies the same checks as btn_In_Click but writes through SAVE_QTY. Unlike the other
        /// handlers, a failed decode leaves the scan text in the box.
        /// </summary>
        private void edt_qty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (edt_bcs.Text == "")
                {
                    MessageBox.Show("바코드를 스켄 해 주세요..");
                    return;
                }

                if (edt_qty.Text == "")
                {
                    MessageBox.Show("수량을 입력 해 주세요..");
                    return;
                }

                BARCODE.BARCODE_MAKE BARCODE = new BARCODE.BARCODE_MAKE();
                string B_TYPE, SUCCESS_YN;

                BARCODE.DECODER(edt_bcs.Text, out B_TYPE, out SUCCESS_YN);

                if (SUCCESS_YN == "Y")
                {
                    
                    string BCS = BARCODE.B_PLNT + BARCODE.B_PARTCD + BARCODE.B_DATE + BARCODE.B_BCS;
                    MessageBox.Show("11");
                    if (BARCODE.B_PARTCD.Trim() != edt_partcd.Text)
                    {
                        MessageBox.Show("재고조사 품번과 리딩된 바코드는 다른 품번입니다.");

                        return;
                    }
                    MessageBox.Show("22");
                    SAVE_QTY(BCS);
                    
                    stock_search();                    
                }
                else
                {
                    MessageBox.Show("바코드가 잘못되었습니다.");
                    return;
                }


            }
        }

        /// <summary>
        /// Values are passed as SqlParameter objects rather than spliced into the text, so SqlText
        /// is not used here. srhRealStock.STOCK_List renders the rows into listBcs.
        /// </summary>
        private void btnSrh_Click(object sender, System.EventArgs e)
        {
            string cmd01 = " EXEC SP_PROC_NEW_STOCK_JEONG_SEL_MVTYPE_01 @I_PLANT, @I_SLOC, @I_PARTCD, @I_MVTYPE ";

            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@I_PLANT", Login.Plant),
                new SqlParameter("@I_SLOC", H_SLOC),
                new SqlParameter("@I_PARTCD", edt_partcd.Text),
                new SqlParameter("@I_MVTYPE", MVTYPE)
            };

            DataTable dt = SqlHelper.ExecuteDataTableSP(cmd01, para);

            srhRealStock.STOCK_List(listBcs, dt);
        }

        /// <summary>
        /// Reruns the selection and resets the scan box. Nothing is written to the database here.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            stock_search();
            edt_bcs.Text = "";
            edt_bcs.Focus();
            
        }
    }
}
