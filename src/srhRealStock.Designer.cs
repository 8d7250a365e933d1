namespace SELLETOR
{
    partial class srhRealStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.edt_partcd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Msg1 = new System.Windows.Forms.Label();
            this.edt_s_qty = new System.Windows.Forms.TextBox();
            this.edt_b_qty = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.listBcs = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // edt_partcd
            // 
            this.edt_partcd.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.edt_partcd.Location = new System.Drawing.Point(64, 2);
            this.edt_partcd.Name = "edt_partcd";
            this.edt_partcd.ReadOnly = true;
            this.edt_partcd.Size = new System.Drawing.Size(123, 19);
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
            // Msg1
            // 
            this.Msg1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Msg1.Location = new System.Drawing.Point(3, 194);
            this.Msg1.Name = "Msg1";
            this.Msg1.Size = new System.Drawing.Size(188, 14);
            // 
            // edt_s_qty
            // 
            this.edt_s_qty.Location = new System.Drawing.Point(64, 22);
            this.edt_s_qty.Name = "edt_s_qty";
            this.edt_s_qty.Size = new System.Drawing.Size(53, 23);
            this.edt_s_qty.TabIndex = 119;
            // 
            // edt_b_qty
            // 
            this.edt_b_qty.Location = new System.Drawing.Point(163, 22);
            this.edt_b_qty.Name = "edt_b_qty";
            this.edt_b_qty.Size = new System.Drawing.Size(53, 23);
            this.edt_b_qty.TabIndex = 121;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(35, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 12);
            this.label1.Text = "재고";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(123, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.Text = "실사";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(190, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(37, 20);
            this.button1.TabIndex = 126;
            this.button1.Text = "저장";
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.listBcs.Location = new System.Drawing.Point(0, 46);
            this.listBcs.Name = "listBcs";
            this.listBcs.Size = new System.Drawing.Size(230, 198);
            this.listBcs.TabIndex = 131;
            this.listBcs.View = System.Windows.Forms.View.Details;
            this.listBcs.SelectedIndexChanged += new System.EventHandler(this.listBcs_SelectedIndexChanged);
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
            this.columnHeader2.Width = 219;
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
            // srhRealStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(230, 244);
            this.Controls.Add(this.listBcs);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edt_b_qty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edt_s_qty);
            this.Controls.Add(this.Msg1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edt_partcd);
            this.Name = "srhRealStock";
            this.Text = "창고실사";
            this.Load += new System.EventHandler(this.srhRealStock_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.srhRealStock_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TextBox edt_partcd;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label Msg1;
        public System.Windows.Forms.TextBox edt_s_qty;
        public System.Windows.Forms.TextBox edt_b_qty;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListView listBcs;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
    }
}
