/*
 * Tests the receipt list screen "MatInSrhDetail", opened for part P-100 and its name. It covers
 * listing, searching again after the data changes, cancelling one receipt or all of them together
 * with their stock rows, opening the detail dialog, and a database that can't be reached. Rows
 * flattens a ListView into one string, so each assertion compares a whole list. One test also
 * checks that SqlHelper lets a failed statement's SqlException reach the caller.
 */
using System.Windows.Forms;
using Xunit;

namespace SELLETOR.Tests
{
    public class ReceiptTests : Screens
    {
        /// <summary>
        /// Skips subitem 0, joins the other cells with "|" and the items with ";"; an empty list
        /// gives "".
        /// </summary>
        static string Rows(ListView list)
        {
            var rows = new System.Collections.Generic.List<string>();
            foreach (ListViewItem item in list.Items)
            {
                var cells = new System.Collections.Generic.List<string>();
                for (int i = 1; i < item.SubItems.Count; i++) cells.Add(item.SubItems[i].Text);
                rows.Add(string.Join("|", cells));
            }
            return string.Join(";", rows);
        }

        [Fact]
        public void OpenAndSearchListThePartsReceipts()
        {
            Form f = Open("MatInSrhDetail", "P-100", "브라켓");
            ListView list = Get<ListView>(f, "listBcs");
            // Two receipts, numbered 1 and 2, each with supplier, lot, quantity and barcode.
            Assert.Equal("1|대한부품|20261201|50|1000P-100202612010001;2|한빛산업|20261201|30|1000P-100202612010002", Rows(list));
            // Deleting the first receipt in the database and searching again shows that the list
            // is reread and renumbered from 1.
            Query("DELETE FROM T_MIGOIN_TBL WHERE T_MIGOIN_BCS = '1000P-100202612010001'");
            Click(f, "btnSrh");
            Assert.Equal("1|한빛산업|20261201|30|1000P-100202612010002", Rows(list));
        }

        [Fact]
        public void ADatabaseFailureLeavesTheReceiptsEmpty()
        {
            // Points SqlHelper at port 1 of the local host, so the screen's load query fails.
            SqlHelper.SetConnStr("127.0.0.1,1", "KK", "sa", "");
            Form f = null;
            // DoEvents lets pending work run while the timer in Messages is still there to close
            // any error box.
            Messages(() => { f = Open("MatInSrhDetail", "P-100", "브라켓"); Application.DoEvents(); });
            Assert.True(f.Visible);
            Assert.Empty(Get<ListView>(f, "listBcs").Items);
        }

        [Fact]
        public void AFailedStatementReachesTheCaller()
        {
            Assert.ThrowsAny<System.Data.SqlClient.SqlException>(() => SqlHelper.ExecuteNonQuery("DELETE FROM NO_SUCH_TBL"));
        }

        [Fact]
        public void CancelAllRemovesTheReceiptsAndTheirStockOrSaysThereIsNone()
        {
            Form f = Open("MatInSrhDetail", "P-100", "브라켓");
            Click(f, "btnDEL_ALL");
            Assert.Equal("", Rows(Get<ListView>(f, "listBcs")));
            // Both cancelled barcodes lose their stock rows, while the two other P-100 stock rows
            // stay.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TBSLOC_TBL WHERE TBSLOC_BCS IN ('1000P-100202612010001', '1000P-100202612010002')"));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM TBSLOC_TBL WHERE TBSLOC_PARTCD = 'P-100'"));
            Click(f, "btnDEL_ALL");
            // With nothing left, the message goes to the Msg1 label rather than a message box.
            Assert.Equal("취소할 입고내역이 없습니다.", Get<Label>(f, "Msg1").Text);
        }

        [Fact]
        public void CancelRemovesTheSelectedBarcodesReceiptOrSaysThereIsNone()
        {
            Form f = Open("MatInSrhDetail", "P-100", "브라켓");
            ListView list = Get<ListView>(f, "listBcs");
            // With no item selected, cancelling reports that there is nothing to cancel.
            Click(f, "btnDEL");
            Assert.Equal("취소할 입고내역이 없습니다.", Get<Label>(f, "Msg1").Text);
            list.Items[1].Selected = true;
            Click(f, "btnDEL");
            Assert.Equal("1|대한부품|20261201|50|1000P-100202612010001", Rows(list));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM TBSLOC_TBL WHERE TBSLOC_BCS = '1000P-100202612010002'"));
        }

        [Fact]
        public void DetailOpensTheSelectedBarcodesReceipts()
        {
            Form f = Open("MatInSrhDetail", "P-100", "브라켓");
            Get<ListView>(f, "listBcs").Items[0].Selected = true;
            string shown = null;
            Form detail = null;
            // The callback runs on each timer tick while the dialog is open; ?? keeps the rows
            // read on the first tick.
            Messages(() => Click(f, "btnSubForm"), d => { detail = d; shown = shown ?? Rows(Get<ListView>(d, "listBcs")); });
            Assert.Equal("2026-12-01|20261201|50|대한부품", shown);
            // Messages closed the dialog after reading it, and closing it disposed it.
            Assert.True(detail.IsDisposed);
        }
    }
}
