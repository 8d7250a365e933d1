/*
 * Drives the count dialogs against seeded data and reads the saved counts back from STOCKLOC_TBL.
 * For P-100 on SLOC 1110 the seed holds two IN lines: serial 0001 counted 0 and serial 0002
 * counted 28, which is why the counted figure starts at 28. Each action is checked by the messages
 * it raises.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace SELLETOR.Tests
{
    /// <summary>
    /// The count dialogs, opened with the values StockReal and InRealStock hand them.
    /// </summary>
    public class CountTests : Screens
    {
        const string Label1 = "A100020261201000100050P-100";   // key 1000P-100202612010001, 50
        const string Label3 = "A100020261201000300020P-100";   // key 1000P-100202612010003, 20

        /// <summary>
        /// Opens an IN count for P-100 on SLOC 1110 with FACT 인지, the value the automatic-scan test
        /// later finds stored with the line.
        /// </summary>
        InRealStock InCount()
        {
            var f = new InRealStock();
            f.FACT = "인지";
            f.edt_partcd.Text = "P-100";
            f.H_SLOC = "1110";
            f.MVTYPE = "IN";
            f.Show();
            return f;
        }

        lineRealStock LineCount(string part = "P-100")
        {
            var f = new lineRealStock();
            f.edt_partcd.Text = part;
            f.H_SLOC = "2000";
            f.MVTYPE = "MV";
            Messages(f.Show);
            return f;
        }

        /// <summary>
        /// Gives the counted quantity of the P-100 line dated 20261201 at plant 1000 whose serial
        /// ends in the given two digits. For example, "01" gives key 1000P-100202612010001.
        /// </summary>
        static string Counted(string serial, string type = "IN")
        {
            return Scalar("SELECT STOCKLOC_R_QTY FROM STOCKLOC_TBL WHERE STOCKLOC_MVTYPE = @P0 AND STOCKLOC_BCS = @P1", type, "1000P-1002026120100" + serial);
        }

        [Fact]
        public void InCountOpensWithThePartsLinesAndFigures()
        {
            InRealStock f = InCount();
            // The lines are sorted so the check does not depend on the order in which the dialog
            // adds them.
            var lines = new ArrayList(f.S_LINE.Items);
            lines.Sort();
            Assert.Equal(new object[] { "00", "L01", "L02" }, lines.ToArray());
            Assert.Equal(("80", "28", "52"), (f.edt_s_inqty.Text, f.edt_i_inqty.Text, f.edt_si_inqty.Text));
        }

        [Fact]
        public void InCountAutomaticScanSavesTheLabelsQuantityAndRefreshes()
        {
            InRealStock f = InCount();
            f.edt_bcs.Text = Label1;
            Assert.Empty(Messages(() => Enter(f, "edt_bcs")));
            Assert.Equal("50", Counted("01"));
            Assert.Equal("인지", Scalar("SELECT STOCKLOC_FACT FROM STOCKLOC_TBL WHERE STOCKLOC_BCS = '1000P-100202612010001'"));
            // The 28 already counted plus the label's 50 gives 78, and the scan box is emptied for
            // the next label.
            Assert.Equal(("78", ""), (f.edt_i_inqty.Text, f.edt_bcs.Text));
        }

        [Fact]
        public void InCountRefusesAnotherPartsLabelAndABadLabel()
        {
            InRealStock f = InCount();
            f.edt_bcs.Text = "A100020261202000100100P-200";
            Assert.Equal(new[] { "재고조사 품번과 리딩된 바코드는 다른 품번입니다." }, Messages(() => Enter(f, "edt_bcs")));
            f.edt_bcs.Text = "A1000";
            // DECODER rejects a five-character text, and the dialog reports this with its own
            // message.
            Assert.Equal(new[] { "바코드가 잘못되었습니다." }, Messages(() => Enter(f, "edt_bcs")));
            Assert.Equal("0", Counted("01"));
        }

        [Fact]
        public void InCountManualModeAddsWithTheButtonAndSavesWithEnter()
        {
            InRealStock f = InCount();
            f.sel_type.Text = "수동처리";
            f.edt_bcs.Text = Label1;
            Assert.Empty(Messages(() => Enter(f, "edt_bcs")));
            // In manual mode a scan only copies the label's 50 into the quantity box; nothing is
            // saved yet.
            Assert.Equal(("50", "0"), (f.edt_qty.Text, Counted("01")));

            f.edt_qty.Text = "5";
            Assert.Equal(new[] { "저장되었습니다." }, Messages(() => Click(f, "btn_In")));
            Assert.Equal("5", Counted("01"));
            f.edt_bcs.Text = Label1;
            Messages(() => Click(f, "btn_In"));
            // The button adds to the count: 5, then 5 more, gives 10.
            Assert.Equal("10", Counted("01"));

            f.edt_bcs.Text = Label1;
            f.edt_qty.Text = "7";
            Messages(() => Enter(f, "edt_qty"));
            // Enter in the quantity box replaces the count instead: 10 becomes 7, and the figure
            // becomes 28 + 7 = 35.
            Assert.Equal(("7", "35"), (Counted("01"), f.edt_i_inqty.Text));
        }

        [Fact]
        public void ManualInputRefusesAnEmptyBarcodeOrQuantity()
        {
            InRealStock f = InCount();
            Assert.Equal(new[] { "바코드를 스켄 해 주세요.." }, Messages(() => Click(f, "btn_In")));
            f.edt_bcs.Text = Label1;
            Assert.Equal(new[] { "수량을 입력 해 주세요.." }, Messages(() => Enter(f, "edt_qty")));

            lineRealStock l = LineCount();
            // The line count checks the same two inputs, reached here through the opposite keys:
            // Enter with no barcode, and the button with no quantity.
            Assert.Equal(new[] { "바코드를 스켄 해 주세요.." }, Messages(() => Enter(l, "edt_qty")));
            l.edt_bcs.Text = Label3;
            Assert.Equal(new[] { "수량을 입력 해 주세요.." }, Messages(() => Click(l, "btn_In")));
        }

        [Fact]
        public void WriteProcedureRefusesABadQuantity()
        {
            InRealStock f = InCount();
            f.sel_type.Text = "수동처리";
            f.edt_bcs.Text = Label1;
            f.edt_qty.Text = "-3";
            // A negative quantity is refused, and the line keeps its count of 0.
            Assert.Equal(new[] { "수량이 잘못되었습니다." }, Messages(() => Click(f, "btn_In")));
            Assert.Equal("0", Counted("01"));
        }

        [Fact]
        public void SearchOpensTheCountLinesAndRefreshesWhenItCloses()
        {
            InRealStock f = InCount();
            f.edt_i_inqty.Text = "";
            srhRealStock opened = null;
            // The callback keeps the first srhRealStock raised during the click, so its fields can
            // still be checked after it has closed.
            Messages(() => Click(f, "btnSrh"), d => opened = opened ?? d as srhRealStock);
            Assert.Equal(("P-100", "1110", "IN"), (opened.edt_partcd.Text, opened.H_SLOC, opened.MVTYPE));
            // The figure was blanked before the click, so 28 here shows it was read again after
            // the search dialog closed.
            Assert.Equal("28", f.edt_i_inqty.Text);
            Assert.True(opened.IsDisposed);
        }

        [Fact]
        public void CountLinesShowThePickedLineAndSaveItsEditedCount()
        {
            var f = new srhRealStock();
            f.H_SLOC = "1110";
            f.edt_partcd.Text = "P-100";
            f.MVTYPE = "IN";
            f.Show();
            ListView list = Get<ListView>(f, "listBcs");
            Assert.Equal(2, list.Items.Count);
            list.Items[1].Selected = true;
            // The second line shows 30 and 28, its counted quantity. Saving 29 then rewrites both
            // STOCKLOC_TBL and the row's sixth cell.
            Assert.Equal(("30", "28"), (f.edt_s_qty.Text, f.edt_b_qty.Text));

            f.edt_b_qty.Text = "29";
            Assert.Equal(new[] { "저장 완료 하였습니다." }, Messages(() => Click(f, "button1")));
            Assert.Equal("29", Counted("02"));
            Assert.Equal("29", list.Items[1].SubItems[5].Text);
        }

        [Fact]
        public void LineCountOpensWithThePartsLinesOrSaysItHasNone()
        {
            lineRealStock f = LineCount();
            // Unlike in the IN count, this order is asserted exactly as the dialog adds the lines.
            Assert.Equal(new object[] { "M01", "00" }, new ArrayList(f.S_LINE.Items).ToArray());
            var g = new lineRealStock();
            g.edt_partcd.Text = "P-999";
            g.H_SLOC = "2000";
            g.MVTYPE = "MV";
            // P-999 has no data for MV on SLOC 2000, and this is reported as the dialog opens.
            Assert.Equal(new[] { "바코드 정보가 없습니다." }, Messages(g.Show));
        }

        [Fact]
        public void LineCountAutomaticScanSavesTheLabelsQuantity()
        {
            lineRealStock f = LineCount();
            f.edt_bcs.Text = Label3;
            Assert.Empty(Messages(() => Enter(f, "edt_bcs")));
            // The MV line for serial 0003 takes the label's full 20.
            Assert.Equal("20", Counted("03", "MV"));
            f.edt_bcs.Text = "A100020261202000100100P-200";
            Assert.Equal(new[] { "재고조사 품번과 리딩된 바코드는 다른 품번입니다." }, Messages(() => Enter(f, "edt_bcs")));
        }

        [Fact]
        public void LineCountManualModeAddsWithTheButtonAndSavesWithEnter()
        {
            lineRealStock f = LineCount();
            f.sel_type.Text = "수동처리";
            f.edt_bcs.Text = Label3;
            Messages(() => Enter(f, "edt_bcs"));
            f.edt_qty.Text = "4";
            Assert.Equal(new[] { "저장되었습니다." }, Messages(() => Click(f, "btn_In")));
            Assert.Equal("4", Counted("03", "MV"));

            f.edt_bcs.Text = Label3;
            f.edt_qty.Text = "6";
            Messages(() => Enter(f, "edt_qty"));
            // As in the IN count, Enter replaces the 4 with 6 and clears the scan box.
            Assert.Equal(("6", ""), (Counted("03", "MV"), f.edt_bcs.Text));
        }

        [Fact]
        public void LineCountSearchListsThePartsCountLines()
        {
            lineRealStock f = LineCount();
            Click(f, "btnSrh");
            Click(f, "btnSrh");
            ListView list = Get<ListView>(f, "listBcs");
            var cells = new ArrayList();
            foreach (ListViewItem.ListViewSubItem cell in ((ListViewItem)Assert.Single(list.Items)).SubItems) cells.Add(cell.Text);
            // One row: an empty hidden first cell, the label key, line M01, the label date, then
            // 20 and 0.
            Assert.Equal(new object[] { "", "1000P-100202612010003", "M01", "20261201", "20", "0" }, cells.ToArray());
        }

        [Fact]
        public void LineCountSaveResetsTheScan()
        {
            lineRealStock f = LineCount();
            f.edt_bcs.Text = Label3;
            Click(f, "btnSave");
            // btnSave clears the scan box even though the label was never entered.
            Assert.Equal("", f.edt_bcs.Text);
        }
    }
}
