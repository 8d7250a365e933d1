namespace SELLETOR
{
    partial class MIGOGI_S002
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.dep_no = new System.Windows.Forms.TextBox();
            this.remark1 = new System.Windows.Forms.TextBox();
            this.remark2 = new System.Windows.Forms.TextBox();
            this.listBcs = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.button1 = new System.Windows.Forms.Button();
            this.remark5 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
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
            // dep_no
            // 
            this.dep_no.Location = new System.Drawing.Point(64, 3);
            this.dep_no.Name = "dep_no";
            this.dep_no.Size = new System.Drawing.Size(164, 23);
            this.dep_no.TabIndex = 0;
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
            this.remark2.Size = new System.Drawing.Size(152, 23);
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
            this.listBcs.Location = new System.Drawing.Point(1, 107);
            this.listBcs.Name = "listBcs";
            this.listBcs.Size = new System.Drawing.Size(233, 135);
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
            this.columnHeader2.Width = 71;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "오더";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "포장";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 50;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(152, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(37, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "전기";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // remark5
            // 
            this.remark5.Location = new System.Drawing.Point(47, 80);
            this.remark5.Name = "remark5";
            this.remark5.Size = new System.Drawing.Size(180, 23);
            this.remark5.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(1, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.Text = "MSG";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button2.Location = new System.Drawing.Point(190, 55);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(38, 23);
            this.button2.TabIndex = 40;
            this.button2.Text = "배치";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // MIGOGI_S002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(234, 244);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.remark5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBcs);
            this.Controls.Add(this.remark2);
            this.Controls.Add(this.remark1);
            this.Controls.Add(this.dep_no);
            this.Controls.Add(this.label3);
            this.Name = "MIGOGI_S002";
            this.Text = "포장점검";
            this.Load += new System.EventHandler(this.MIGOGI_S002_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox dep_no;
        private System.Windows.Forms.TextBox remark1;
        private System.Windows.Forms.TextBox remark2;
        private System.Windows.Forms.ListView listBcs;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox remark5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
