/*
 * Tests the stock-count screen "StockReal". Scanning a part label or typing a part code fills the
 * part and count figures from the sample data. The IN and MV buttons then either open a count
 * dialog for the scanned part and location or refuse with a message. Scan opens the screen, picks
 * the location by index and the factory text, and types the input without entering it.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace SELLETOR.Tests
{
    public class StockRealTests : Screens
    {
        /// <summary>
        /// Location index 0 is 1110; index 1 is 1210 and index 2 is 2000.
        /// </summary>
        Form Scan(string text, int sloc = 0, string fact = "인지")
        {
            Form f = Open();
            Get<ComboBox>(f, "SLoc").SelectedIndex = sloc;
            Get<ComboBox>(f, "Fact").Text = fact;
            Type(f, "edt_bcs", text);
            return f;
        }

        [Fact]
        public void OpenFillsThePlantsLocations()
        {
            ComboBox sloc = Get<ComboBox>(Open("StockReal"), "SLoc");
            // The plant's three locations, in this order, with the first selected.
            Assert.Equal(new object[] { "1110:자재창고", "1210:제품창고", "2000:생산라인" }, new ArrayList(sloc.Items).ToArray());
            Assert.Equal(0, sloc.SelectedIndex);
        }

        [Fact]
        public void ScanningAPartLabelCopiesTheSapStockAndShowsTheLabelsFigures()
        {
            Form f = Scan("A100020261201000100050P-100");
            Assert.Empty(Messages(() => Enter(f, "edt_bcs")));
            // Entering the label writes 80 into TLOC_SAP_QTY for 1110 and P-100.
            Assert.Equal("80", Scalar("SELECT TLOC_SAP_QTY FROM TLOC_TBL WHERE TLOC_SLOC = '1110' AND TLOC_PARTCD = 'P-100'"));
            Assert.Equal(("P-100", "브라켓", "1110", "20261201"), (Get<TextBox>(f, "edt_partcd").Text, Get<TextBox>(f, "edt_partnm").Text, Get<TextBox>(f, "edt_sloc").Text, Get<TextBox>(f, "edt_lot").Text));
            // SAP 80, barcode stock 80 (IN), IN count target 80 of which 28 counted.
            Assert.Equal(("80", "80", "0", "80", "28", "52", "0"), (Get<TextBox>(f, "edt_sqty").Text, Get<TextBox>(f, "edt_bqty").Text, Get<TextBox>(f, "edt_sbqty").Text,
                Get<TextBox>(f, "edt_s_inqty").Text, Get<TextBox>(f, "edt_i_inqty").Text, Get<TextBox>(f, "edt_si_inqty").Text, Get<TextBox>(f, "edt_bmvqty").Text));
        }

        [Fact]
        public void ScanChecksLocationFactSapAnswerLabelAndBarcode()
        {
            // An empty factory is refused with the location message, and the input box is cleared.
            Form f = Scan("A100020261201000100050P-100", 0, "");
            Assert.Equal(new[] { "저장창고를 선택하십시요..!!" }, Messages(() => Enter(f, "edt_bcs")));
            Assert.Equal("", Get<TextBox>(f, "edt_bcs").Text);

            f = Scan("A100020261201000100050P-100");
            // Clearing Login.Plant gives the plant message; it is set back to 1000 for the checks
            // and tests that follow.
            Login.Plant = "";
            Assert.Equal(new[] { "PLNT 값이 없습니다." }, Messages(() => Enter(f, "edt_bcs")));
            Login.Plant = "1000";

            // Changing two digits makes the label an unrecognised kind, while serial 9999 keeps a
            // known kind but has no barcode record.
            f = Scan("A100020261299000100050P-100");
            Assert.Equal(new[] { "VALLERIX 바코드 종류가 아닙니다." }, Messages(() => Enter(f, "edt_bcs")));
            f = Scan("A100020261201999900050P-100");
            Assert.Equal(new[] { "바코드 정보가 없습니다." }, Messages(() => Enter(f, "edt_bcs")));
        }

        [Fact]
        public void APartCodeShowsThePartsFiguresAndRefusesAPartWithNoCountLines()
        {
            // The lower-case code is shown as P-200, with 140 in both the stock and IN count
            // target and nothing counted yet.
            Form f = Scan("p-200");
            Assert.Empty(Messages(() => Enter(f, "edt_bcs")));
            Assert.Equal(("P-200", "140", "140", "0"), (Get<TextBox>(f, "edt_partcd").Text, Get<TextBox>(f, "edt_sqty").Text, Get<TextBox>(f, "edt_s_inqty").Text, Get<TextBox>(f, "edt_i_inqty").Text));

            Type(f, "edt_bcs", "P-300");
            // P-300 is refused, and the figures of P-200 stay on the screen.
            Assert.Equal(new[] { "정규 재고 조사로 생성되지 않은 품목입니다.!!." }, Messages(() => Enter(f, "edt_bcs")));
            Assert.Equal("P-200", Get<TextBox>(f, "edt_partcd").Text);
        }

        [Fact]
        public void ClearEmptiesTheScan()
        {
            Form f = Scan("A100020261201000100050P-100");
            Click(f, "btnClear");
            Assert.Equal("", Get<TextBox>(f, "edt_bcs").Text);
        }

        [Fact]
        public void InCountOpensForThePartAndLocation()
        {
            Form f = Scan("A100020261201000100050P-100");
            Messages(() => Enter(f, "edt_bcs"));
            InRealStock opened = null;
            // Keeps the first dialog that is an InRealStock; its fields can be read after Messages
            // has closed it.
            Messages(() => Click(f, "btn_In"), d => opened = opened ?? d as InRealStock);
            Assert.Equal(("P-100", "1110", "IN", "인지"), (opened.edt_partcd.Text, opened.H_SLOC, opened.MVTYPE, opened.FACT));
            Assert.True(opened.IsDisposed);
        }

        [Fact]
        public void InCountIsRefusedWithNoPartAt2000OrForNoCountTarget()
        {
            // With nothing entered there is no part, so IN is refused.
            Form f = Scan("");
            Assert.Equal(new[] { "재고품목을 선택 하세요" }, Messages(() => Click(f, "btn_In")));

            f = Scan("A100020261201000300020P-100", 2);
            Messages(() => Enter(f, "edt_bcs"));
            Assert.Equal(new[] { "2000 창고는 IN 재고를 조사 할수 없습니다." }, Messages(() => Click(f, "btn_In")));

            // P-300 has no count target, so IN asks for one to be created first.
            f = Scan("A100020261203000100025P-300");
            Messages(() => Enter(f, "edt_bcs"));
            Assert.Equal(new[] { "조사 대상 생성을 누르세요" }, Messages(() => Click(f, "btn_In")));
        }

        [Fact]
        public void LineCountOpensWithMoveTypeMvAndIsRefusedAt1110And1210()
        {
            Form f = Scan("A100020261201000300020P-100", 2);
            Messages(() => Enter(f, "edt_bcs"));
            // At line location 2000 this label shows 20 as both line stock and line count target.
            Assert.Equal(("20", "20"), (Get<TextBox>(f, "edt_bmvqty").Text, Get<TextBox>(f, "edt_s_mvqty").Text));
            lineRealStock opened = null;
            Messages(() => Click(f, "btn_mv"), d => opened = opened ?? d as lineRealStock);
            Assert.Equal(("P-100", "2000", "MV"), (opened.edt_partcd.Text, opened.H_SLOC, opened.MVTYPE));
            Assert.True(opened.IsDisposed);

            f = Scan("A100020261201000100050P-100");
            Messages(() => Enter(f, "edt_bcs"));
            // The MV count is refused at 1110 and at 1210.
            Assert.Equal(new[] { "1110 창고는 MV 재고를 조사 할수 없습니다." }, Messages(() => Click(f, "btn_mv")));
            f = Scan("A100020261201000400010P-100", 1);
            Messages(() => Enter(f, "edt_bcs"));
            Assert.Equal(new[] { "1210 창고는 MV 재고를 조사 할수 없습니다." }, Messages(() => Click(f, "btn_mv")));
        }
    }
}
