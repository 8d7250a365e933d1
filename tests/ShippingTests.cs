using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SELLETOR.Tests
{
    public class ShippingTests : Screens
    {
        static string[] Row(ListView list, int i)
        {
            ListViewItem item = list.Items[i];
            return new[] { item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text };
        }

        [Fact]
        public void PackingCheckShowsTheOrderAndItsShortLines()
        {
            Form f = Open("MIGOGI_S002", "4500000001");
            // Plant, storage location, order number and the status text for an order that can't
            // yet be posted.
            Assert.Equal(("1000:본사공장", "1210:제품창고", "4500000001", "전기or배치처리불가"), (Get<TextBox>(f, "remark1").Text,
                Get<TextBox>(f, "remark2").Text, Get<TextBox>(f, "dep_no").Text, Get<TextBox>(f, "remark5").Text));
            ListView list = Get<ListView>(f, "listBcs");
            Assert.Equal(1, list.Items.Count);
            Assert.Equal(new[] { "20", "HSG-200", "15", "10" }, Row(list, 0));

            Query("UPDATE ME2N_TBL SET ME2N_PACK_QTY = 15 WHERE ME2N_PO_SEQ = '00020'");
            Assert.Equal("전기or배치처리가능", Get<TextBox>(Open("MIGOGI_S002", "4500000001"), "remark5").Text);
        }

        [Fact]
        public void PackingCheckIsRefusedWhileARegularCountIsOpen()
        {
            // An open regular count for plant 1000 blocks the packing check.
            Query("INSERT INTO STOCKH_TBL VALUES ('1000', 'S2026002', '정규', 'N')");
            // Built without Open so the form is shown inside Messages, where the refusal raised
            // while showing is caught; it is disposed by hand because Dispose doesn't track it.
            var f = (MIGOGI_S002)Program.Screen(new[] { "MIGOGI_S002", "4500000001" });
            Assert.Equal(new[] { "정규재고조사 진행중입니다...시스템처리 불가합니다..!!" }, Messages(f.Show));
            Assert.Equal(0, Get<ListView>(f, "listBcs").Items.Count);
            f.Dispose();
        }

        [Fact]
        public void PostSendsTheOrderToSap2AndShowsTheAnswer()
        {
            Assert.Equal(new[] { "전기or배치처리불가" }, Messages(() => Click(Open("MIGOGI_S002", "4500000001"), "button1")));
            Query("UPDATE ME2N_TBL SET ME2N_PACK_QTY = 15 WHERE ME2N_PO_SEQ = '00020'");
            Form f = Open("MIGOGI_S002", "4500000001");
            Assert.Equal(new[] { "packSap 전송완료: 오더 4500000001, 플랜트 1000" }, Messages(() => Click(f, "button1")));
        }

        [Fact]
        public void BatchIssuesThePackedLinesOnceEveryBoxIsClosed()
        {
            Assert.Equal(new[] { "전기or배치처리불가" }, Messages(() => Click(Open("MIGOGI_S002", "4500000001"), "button2")));
            Query("UPDATE ME2N_TBL SET ME2N_PACK_QTY = 15 WHERE ME2N_PO_SEQ = '00020'");
            Form f = Open("MIGOGI_S002", "4500000001");
            // A box that isn't closed stops the batch before any issue quantity is written.
            Assert.Equal(new[] { "마감되지 않은 BOX가존재합니다.!!" }, Messages(() => Click(f, "button2")));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM ME2N_TBL WHERE ME2N_GI_QTY IS NOT NULL"));

            Query("UPDATE T_PACK_TBL SET T_PACK_BOX_CK = 'Y'");
            Assert.Equal(new[] { "배치처리가 성공했습니다...!!!" }, Messages(() => Click(f, "button2")));
            // Today is read from the database, so it matches the date the batch stores.
            string today = Scalar("SELECT to_char(current_date, 'YYYYMMDD')");
            // Each line is issued its full quantity, 20 and 15, with today's date.
            Assert.Equal("00010:20:" + today + ",00020:15:" + today, Scalar("SELECT string_agg(ME2N_PO_SEQ || ':' || ME2N_GI_QTY || ':' || ME2N_GI_DT, ',' ORDER BY ME2N_PO_SEQ) FROM ME2N_TBL"));
            // Three pack rows get today's date and movement code 351.
            Assert.Equal("3", Scalar("SELECT COUNT(*) FROM T_PACK_TBL WHERE T_PACK_IN_DT = @P0 AND T_PACK_MOVTCD = '351'", today));

            // Running the batch again finds nothing left to issue.
            Assert.Equal(new[] { "처리할 포장내역이 없습니다." }, Messages(() => Click(f, "button2")));
        }

        /// <summary>
        /// Types the pack label without entering it and returns the same form, so calls can be
        /// chained.
        /// </summary>
        Form Load(Form f, string pack)
        {
            Type(f, "pack_no", pack);
            return f;
        }

        [Fact]
        public void LoadingAPackShowsTheOrderAndItsLoadedLines()
        {
            Form f = Load(Open("MIGOGI_S010"), "45000000010001");
            Assert.Empty(Messages(() => Enter(f, "pack_no")));
            Assert.Equal(("1000:본사공장", "1210:제품창고", "4500000001"), (Get<TextBox>(f, "remark1").Text, Get<TextBox>(f, "remark2").Text, Get<TextBox>(f, "pack_no").Text));
            ListView list = Get<ListView>(f, "listBcs");
            Assert.Equal(2, list.Items.Count);
            // Contains is used because the two lines may come in either order.
            Assert.Contains(new[] { "10", "BRK-100", "20", "20" }, new[] { Row(list, 0), Row(list, 1) });
            Assert.Contains(new[] { "20", "HSG-200", "15", "0" }, new[] { Row(list, 0), Row(list, 1) });
            // Loading a pack marks it as loaded.
            Assert.Equal("Y", Scalar("SELECT T_PACK_CAR_CK FROM T_PACK_TBL WHERE T_PACK_ID = '45000000010001'"));
        }

        [Fact]
        public void LoadingListShowsOrderedAndLoadedQuantitiesUnderTheirHeaders()
        {
            Form f = Load(Open("MIGOGI_S010"), "B45000000010002");
            Messages(() => Enter(f, "pack_no"));
            ListView list = Get<ListView>(f, "listBcs");
            var column = new Dictionary<string, int>();
            // Maps header text to column index, so the test doesn't depend on column order.
            foreach (ColumnHeader header in list.Columns) column[header.Text] = list.Columns.IndexOf(header);
            ListViewItem line20 = list.Items.Cast<ListViewItem>().Single(item => item.SubItems[column["순번"]].Text == "20");
            Assert.Equal(("15", "10"), (line20.SubItems[column["오더"]].Text, line20.SubItems[column["상차"]].Text));
        }

        [Fact]
        public void LoadingRefusesALoadedOrOpenPackAndOtherLabels()
        {
            Form f = Load(Open("MIGOGI_S010"), "B45000000010001");
            Messages(() => Enter(f, "pack_no"));
            // Scanning the same pack a second time is refused; the following scans cover an open
            // box, an unknown pack, a part label and a short label.
            Assert.Equal(new[] { "이미 상차된 BOX입니다." }, Messages(() => Enter(Load(f, "B45000000010001"), "pack_no")));
            Assert.Equal(new[] { "마감되지 않은 BOX입니다." }, Messages(() => Enter(Load(f, "45000000010003"), "pack_no")));
            Assert.Equal(new[] { "포장정보가 없습니다." }, Messages(() => Enter(Load(f, "45000000019999"), "pack_no")));
            Assert.Equal(new[] { "포장바코드가 아닙니다.!!" }, Messages(() => Enter(Load(f, "A100020261201000100050P-100"), "pack_no")));
            Assert.Equal(new[] { "바코드 형식이 아닙니다." }, Messages(() => Enter(Load(f, "B123"), "pack_no")));
            Assert.Equal("20", Scalar("SELECT ME2N_CAR_QTY FROM ME2N_TBL WHERE ME2N_PO_SEQ = '00010'"));
        }

        [Fact]
        public void LoadingPostIsRefusedUntilEveryLineIsLoadedInFull()
        {
            Form f = Load(Open("MIGOGI_S010"), "45000000010001");
            Messages(() => Enter(f, "pack_no"));
            // One loaded pack doesn't cover the ordered quantities, so posting is refused.
            Assert.Equal(new[] { "오더수량만큼 상차처리가 완료되지 않았읍니다...!!" }, Messages(() => Click(f, "button1")));

            // Closing every box lets the remaining two packs load, which completes both lines.
            Query("UPDATE T_PACK_TBL SET T_PACK_BOX_CK = 'Y'");
            Messages(() => Enter(Load(f, "45000000010002"), "pack_no"));
            Messages(() => Enter(Load(f, "45000000010003"), "pack_no"));
            Assert.Equal(new[] { "plantOut 전송완료: 오더 4500000001, 플랜트 1000" }, Messages(() => Click(f, "button1")));
        }
    }
}
