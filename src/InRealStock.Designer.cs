namespace SELLETOR
{
    partial class InRealStock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InRealStock));
            this.edt_partcd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Msg1 = new System.Windows.Forms.Label();
            this.edt_bcs = new System.Windows.Forms.TextBox();
            this.S_LINE = new System.Windows.Forms.ComboBox();
            this.sel_type = new System.Windows.Forms.ComboBox();
            this.edt_s_inqty = new System.Windows.Forms.TextBox();
            this.edt_qty = new System.Windows.Forms.TextBox();
            this.btnSrh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edt_i_inqty = new System.Windows.Forms.TextBox();
            this.edt_si_inqty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.PictureBox();
            this.btn_In = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // edt_partcd
            // 
            this.edt_partcd.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_partcd.Location = new System.Drawing.Point(64, 2);
            this.edt_partcd.Name = "edt_partcd";
            this.edt_partcd.ReadOnly = true;
            this.edt_partcd.Size = new System.Drawing.Size(162, 19);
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-1, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.Text = "처리방식";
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
            // edt_bcs
            // 
            this.edt_bcs.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_bcs.Location = new System.Drawing.Point(64, 66);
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
            this.S_LINE.Size = new System.Drawing.Size(162, 19);
            this.S_LINE.TabIndex = 89;
            // 
            // sel_type
            // 
            this.sel_type.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.sel_type.Items.Add("자동처리");
            this.sel_type.Items.Add("수동처리");
            this.sel_type.Location = new System.Drawing.Point(64, 44);
            this.sel_type.Name = "sel_type";
            this.sel_type.Size = new System.Drawing.Size(162, 19);
            this.sel_type.TabIndex = 90;
            // 
            // edt_s_inqty
            // 
            this.edt_s_inqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_s_inqty.Location = new System.Drawing.Point(64, 108);
            this.edt_s_inqty.Name = "edt_s_inqty";
            this.edt_s_inqty.Size = new System.Drawing.Size(53, 19);
            this.edt_s_inqty.TabIndex = 95;
            // 
            // edt_qty
            // 
            this.edt_qty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_qty.Location = new System.Drawing.Point(64, 87);
            this.edt_qty.Name = "edt_qty";
            this.edt_qty.Size = new System.Drawing.Size(86, 19);
            this.edt_qty.TabIndex = 94;
            this.edt_qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edt_qty_KeyDown);
            // 
            // btnSrh
            // 
            this.btnSrh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSrh.Location = new System.Drawing.Point(64, 151);
            this.btnSrh.Name = "btnSrh";
            this.btnSrh.Size = new System.Drawing.Size(53, 23);
            this.btnSrh.TabIndex = 96;
            this.btnSrh.Text = "조회";
            this.btnSrh.Click += new System.EventHandler(this.btnSrh_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-2, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.Text = "SCAN";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // edt_i_inqty
            // 
            this.edt_i_inqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_i_inqty.Location = new System.Drawing.Point(119, 108);
            this.edt_i_inqty.Name = "edt_i_inqty";
            this.edt_i_inqty.Size = new System.Drawing.Size(53, 19);
            this.edt_i_inqty.TabIndex = 112;
            // 
            // edt_si_inqty
            // 
            this.edt_si_inqty.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_si_inqty.Location = new System.Drawing.Point(64, 129);
            this.edt_si_inqty.Name = "edt_si_inqty";
            this.edt_si_inqty.Size = new System.Drawing.Size(53, 19);
            this.edt_si_inqty.TabIndex = 113;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-2, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.Text = "수량";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(208, 66);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(17, 18);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // btn_In
            // 
            this.btn_In.Image = ((System.Drawing.Image)(resources.GetObject("btn_In.Image")));
            this.btn_In.Location = new System.Drawing.Point(152, 87);
            this.btn_In.Name = "btn_In";
            this.btn_In.Size = new System.Drawing.Size(17, 18);
            this.btn_In.Click += new System.EventHandler(this.btn_In_Click);
            // 
            // InRealStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(230, 244);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btn_In);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edt_si_inqty);
            this.Controls.Add(this.edt_i_inqty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSrh);
            this.Controls.Add(this.edt_s_inqty);
            this.Controls.Add(this.edt_qty);
            this.Controls.Add(this.sel_type);
            this.Controls.Add(this.S_LINE);
            this.Controls.Add(this.edt_bcs);
            this.Controls.Add(this.Msg1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edt_partcd);
            this.Name = "InRealStock";
            this.Text = "창고실사";
            this.Load += new System.EventHandler(this.InRealStock_Load);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TextBox edt_partcd;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label Msg1;
        public System.Windows.Forms.TextBox edt_bcs;
        public System.Windows.Forms.ComboBox S_LINE;
        public System.Windows.Forms.ComboBox sel_type;
        public System.Windows.Forms.TextBox edt_s_inqty;
        public System.Windows.Forms.TextBox edt_qty;
        public System.Windows.Forms.Button btnSrh;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox edt_i_inqty;
        public System.Windows.Forms.TextBox edt_si_inqty;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox btnClear;
        public System.Windows.Forms.PictureBox btn_In;
    }
}
