/*
 * Shows every goods receipt recorded for one barcode. The constructor puts the barcode into a
 * read-only box, and the Load handler queries the receipts for that barcode, joins each one to its
 * supplier's short name, and fills the list oldest first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SELLETOR
{
    /// <summary>
    /// The goods receipts of one barcode (date, lot, quantity, supplier), opened by the >> button
    /// of MatInSrhDetail.
    /// </summary>
    public class MatInSrhDetailBCS : Form
    {
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox bcs;
        private System.Windows.Forms.ListView listBcs;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;

        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.bcs = new System.Windows.Forms.TextBox();
            this.listBcs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.Text = "BCS";
            //
            // bcs
            //
            this.bcs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bcs.Location = new System.Drawing.Point(45, 4);
            this.bcs.ReadOnly = true;
            this.bcs.Size = new System.Drawing.Size(186, 19);
            //
            // listBcs
            //
            this.listBcs.Columns.Add(this.columnHeader1);
            this.listBcs.Columns.Add(this.columnHeader2);
            this.listBcs.Columns.Add(this.columnHeader3);
            this.listBcs.Columns.Add(this.columnHeader4);
            this.listBcs.Columns.Add(this.columnHeader5);
            this.listBcs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listBcs.FullRowSelect = true;
            this.listBcs.Location = new System.Drawing.Point(1, 28);
            this.listBcs.Size = new System.Drawing.Size(232, 193);
            this.listBcs.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Width = 0;
            this.columnHeader2.Text = "입고일";
            this.columnHeader2.Width = 70;
            this.columnHeader3.Text = "LOT";
            this.columnHeader3.Width = 45;
            this.columnHeader4.Text = "입고수";
            this.columnHeader4.Width = 45;
            this.columnHeader5.Text = "거래처";
            this.columnHeader5.Width = 100;
            //
            // MatInSrhDetailBCS
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(234, 244);
            this.Controls.Add(this.listBcs);
            this.Controls.Add(this.bcs);
            this.Controls.Add(this.label5);
            this.Name = "MatInSrhDetailBCS";
            this.Text = "입고내역-바코드";
            this.Load += new System.EventHandler(this.MatInSrhDetailBCS_Load);
            this.ResumeLayout(false);
        }

        public MatInSrhDetailBCS(string BCS)
        {
            InitializeComponent();

            // Load fires only when the form is first shown, which is after this constructor has
            // run, so the query sees this barcode.
            bcs.Text = BCS;
        }

        private void MatInSrhDetailBCS_Load(object sender, System.EventArgs e)
        {
            string sql = " SELECT T_MIGOIN_DATE, T_MIGOIN_LOTNO, T_MIGOIN_QTY, VAN01_SNAME ";
            // The left join keeps a receipt whose supplier code has no match. Its supplier name
            // then comes back as DBNull, which ToString turns into an empty cell.
            sql += " FROM T_MIGOIN_TBL A LEFT JOIN VAN01_TBL B ON A.T_MIGOIN_VANCD = B.VAN01_CD ";
            sql += " WHERE T_MIGOIN_BCS = @BCS ORDER BY T_MIGOIN_DATE ";

            DataTable dt = SqlHelper.ExecuteDataTableSP(sql, new SqlParameter("@BCS", bcs.Text));

            listBcs.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem lstitem = new ListViewItem();
                // The first column has width 0, so each row's own text is left empty and the four
                // values go in as subitems.
                lstitem.Text = "";
                lstitem.SubItems.Add(dr["T_MIGOIN_DATE"].ToString());
                lstitem.SubItems.Add(dr["T_MIGOIN_LOTNO"].ToString());
                lstitem.SubItems.Add(dr["T_MIGOIN_QTY"].ToString());
                lstitem.SubItems.Add(dr["VAN01_SNAME"].ToString());
                listBcs.Items.Add(lstitem);
            }
        }
    }
}
