/*
 * Tests the stock-move screen opened as "prodTrans". A scanned label lists the source location
 * lines that hold its barcode, and choosing a target location, group and line fills the target
 * combo boxes. The process button then moves a quantity between TBSLOC_TBL rows. Scanned types a
 * label, ReadyToMove adds Enter, the target choices and a quantity, and Stock reads the resulting
 * quantities back from the database.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace SELLETOR.Tests
{
    public class MoveTests : Screens
    {
        /// <summary>
        /// Returns the screen with the label typed into dep_no but not yet entered, so each test
        /// decides when the Enter handler runs.
        /// </summary>
        Form Scanned(string label)
        {
            Form f = Open("prodTrans");
            Type(f, "dep_no", label);
            return f;
        }

        [Fact]
        public void OpenFillsTheLocations()
        {
            Assert.Equal(3, Get<ComboBox>(Open("prodTrans"), "S_SLOC").Items.Count);
        }

        [Fact]
        public void ScanListsTheLabelsLocationLines()
        {
            Form f = Scanned("A100020261201000100050P-100");
            // An empty message list means the label was accepted without any prompt or error box.
            Assert.Empty(Messages(() => Enter(f, "dep_no")));
            // A single source line appears: location 1110, line L01 holding 50, in the padded text
            // the screen builds.
            Assert.Equal(new object[] { "1110:   L01:      50" }, new ArrayList(Get<ComboBox>(f, "S_LINE").Items).ToArray());
            // The barcode, part, part name, lot and quantity derived from the label land in dep_no
            // and remark1 to remark4.
            Assert.Equal(("1000P-100202612010001", "P-100", "브라켓", "20261201", "50"), (Get<TextBox>(f, "dep_no").Text,
                Get<TextBox>(f, "remark1").Text, Get<TextBox>(f, "remark2").Text, Get<TextBox>(f, "remark3").Text, Get<TextBox>(f, "remark4").Text));
        }

        [Fact]
        public void ScanTellsOfSeveralLinesNoLineOrABadLabel()
        {
            Form f = Scanned("A100020261202000100100P-200");
            // This label's barcode sits on two lines, so the screen asks for a line and leaves
            // both lines in S_LINE.
            Assert.Equal(new[] { "작업LINE을 선택하세요...!!" }, Messages(() => Enter(f, "dep_no")));
            Assert.Equal(2, Get<ComboBox>(f, "S_LINE").Items.Count);
            // With 9999 in place of 0001 the label is still well formed but has no barcode record,
            // while XYZ fails the format check before any lookup.
            Type(f, "dep_no", "A100020261201999900050P-100");
            Assert.Equal(new[] { "바코드정보가 없읍니다...!!" }, Messages(() => Enter(f, "dep_no")));
            Type(f, "dep_no", "XYZ");
            Assert.Equal(new[] { "바코드 형식이 아닙니다." }, Messages(() => Enter(f, "dep_no")));
        }

        [Fact]
        public void PickingASourceLineMakesItsQuantityTheDefault()
        {
            Form f = Scanned("A100020261202000100100P-200");
            Messages(() => Enter(f, "dep_no"));
            ComboBox lines = Get<ComboBox>(f, "S_LINE");
            // Picking the L02 line, which holds 40, copies 40 into edt_pqty.
            lines.SelectedIndex = lines.Items.IndexOf("1110:   L02:      40");
            Assert.Equal("40", Get<TextBox>(f, "edt_pqty").Text);
        }

        [Fact]
        public void TargetLocationAndGroupFillTheGroupsAndLines()
        {
            Form f = Open("prodTrans");
            // Index 2 is the third of the three locations; choosing it gives two groups and only
            // the placeholder line until a group is picked.
            Get<ComboBox>(f, "S_SLOC").SelectedIndex = 2;
            ComboBox group = Get<ComboBox>(f, "T_GROUP");
            Assert.Equal(2, group.Items.Count);
            Assert.Equal(new object[] { "00    " }, new ArrayList(Get<ComboBox>(f, "T_LINE").Items).ToArray());
            group.SelectedIndex = group.Items.IndexOf("B01");
            // Group B01 puts its line M01 ahead of the placeholder.
            Assert.Equal(new object[] { "   M01:조립1라인", "00    " }, new ArrayList(Get<ComboBox>(f, "T_LINE").Items).ToArray());
        }

        /// <summary>
        /// Prepares a move from the 50-unit L01 line of P-100 to M01 in the third location, with
        /// the given quantity typed but not submitted.
        /// </summary>
        Form ReadyToMove(string qty)
        {
            Form f = Scanned("A100020261201000100050P-100");
            Messages(() => Enter(f, "dep_no"));
            Get<ComboBox>(f, "S_SLOC").SelectedIndex = 2;
            Get<ComboBox>(f, "T_GROUP").SelectedIndex = Get<ComboBox>(f, "T_GROUP").Items.IndexOf("B01");
            Get<ComboBox>(f, "T_LINE").SelectedIndex = 0;
            Type(f, "edt_pqty", qty);
            return f;
        }

        /// <summary>
        /// Returns "none" when no row exists, so a test can tell an untouched target from a zero
        /// quantity.
        /// </summary>
        static string Stock(string sloc, string line)
        {
            System.Data.DataTable r = Query("SELECT TBSLOC_BAR_RET_QTY FROM TBSLOC_TBL WHERE TBSLOC_BCS = '1000P-100202612010001' AND TBSLOC_SLOC = @P0 AND TBSLOC_LINENO = @P1", sloc, line);
            return r.Rows.Count == 0 ? "none" : r.Rows[0][0].ToString();
        }

        [Fact]
        public void ProcessMovesTheQuantityToTheTargetLine()
        {
            Form f = ReadyToMove("20");
            Assert.Equal(new[] { "처리완료" }, Messages(() => Click(f, "button3")));
            // Moving 20 of 50 leaves 50 - 20 = 30 on 1110/L01 and creates 20 on 2000/M01.
            Assert.Equal(("30", "20"), (Stock("1110", "L01"), Stock("2000", "M01")));
        }

        [Fact]
        public void ProcessRefusesMoreThanTheLineHoldsAndMovesThatFailTheProcedure()
        {
            // 60 exceeds the 50 held on L01, so the process is refused before any stock changes.
            Form f = ReadyToMove("60");
            Assert.Equal(new[] { "바코드수량을 초과했습니다." }, Messages(() => Click(f, "button3")));
            Type(f, "edt_pqty", "");
            Assert.Equal(new[] { "이동수량이 잘못되었습니다." }, Messages(() => Click(f, "button3")));
            Type(f, "edt_pqty", "0");
            Assert.Equal(new[] { "이동수량이 잘못되었습니다." }, Messages(() => Click(f, "button3")));
            // Choosing the first location drops the target line, so the line prompt comes back.
            Get<ComboBox>(f, "S_SLOC").SelectedIndex = 0;
            Assert.Equal(new[] { "작업LINE을 선택하세요...!!" }, Messages(() => Click(f, "button3")));
            Get<ComboBox>(f, "T_GROUP").SelectedIndex = 0;
            Get<ComboBox>(f, "T_LINE").SelectedIndex = 0;
            Type(f, "edt_pqty", "10");
            // These choices make the target the same as the source line, which is refused.
            Assert.Equal(new[] { "같은 LINE으로 이동할 수 없습니다." }, Messages(() => Click(f, "button3")));
            // None of the refused attempts changed stock: the source keeps 50 and the target still
            // has no row.
            Assert.Equal(("50", "none"), (Stock("1110", "L01"), Stock("2000", "M01")));
        }
    }
}
