/*
 * Checks that DECODER splits a part label and a pack label into their fields, and that it refuses
 * malformed text with ok "N", a message and every field reset. Also checks that DE_LINE trims and
 * upper-cases a part, or gives null for blanks.
 */
using BARCODE;
using Xunit;

namespace SELLETOR.Tests
{
    public class BarcodeTests
    {
        [Fact]
        public void PartAndPackLabelsDecodeIntoTheirFields()
        {
            var b = new BARCODE_MAKE();
            b.DECODER("  A100020261201000100050P-100 ", out string first, out string ok);
            Assert.Equal(("Y", "A"), (ok, first));
            // The fields are concatenated as plant 1000, part P-100, date 20261201 and serial
            // 0001, so one assertion covers all four substrings.
            Assert.Equal("1000P-100202612010001", b.B_PLNT + b.B_PARTCD + b.B_DATE + b.B_BCS);
            Assert.Equal(50, b.B_QTY);

            b.DECODER("B45000000010001", out first, out ok);
            Assert.Equal(("Y", "B"), (ok, first));
            Assert.Equal(("4500000001", "45000000010001"), (b.B_PONO, b.B_PACNO));
            Assert.Equal(("", "", 0), (b.B_PLNT, b.B_PARTCD, b.B_QTY));
        }

        [Theory]
        [InlineData("A100020261341000100050P-100")]   // month 13
        [InlineData("A1000202612010001000X0P-100")]   // quantity not digits
        [InlineData("A100020261201000100050")]        // no part code
        [InlineData("B4500000001")]                   // short pack number
        [InlineData("C100020261201000100050P-100")]   // unknown type
        [InlineData("")]
        public void AnythingElseIsRefusedWithAMessageAndClearsTheFields(string text)
        {
            var b = new BARCODE_MAKE();
            // A good decode fills the fields first, so the assertion shows that a refused input
            // clears them.
            b.DECODER("A100020261201000100050P-100", out _, out _);
            b.DECODER(text, out string first, out string ok);
            Assert.Equal("N", ok);
            Assert.NotEqual("", first);
            Assert.Equal(("", "", "", "", "", 0), (b.B_TYPE, b.B_PLNT, b.B_PARTCD, b.B_DATE, b.B_BCS, b.B_QTY));
        }

        [Fact]
        public void CheckLineGivesTheTrimmedUpperCasePartOrNull()
        {
            var c = new CHECK_LINE();
            c.DE_LINE(" p-100 ", out string part);
            Assert.Equal("P-100", part);
            c.DE_LINE("  ", out part);
            Assert.Null(part);
        }
    }
}
