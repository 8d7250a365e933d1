using System;
using System.Globalization;

namespace BARCODE
{
    /// <summary>
    /// Decodes the plant's labels.
    /// Part label "A": A + plant (4) + date (yyyyMMdd) + serial (4) + quantity (5 digits) + part
    /// code (1 to 15 characters), e.g. A100020261201000100050P-100.
    /// Pack label "B": B + pack number (14 digits), whose first 10 digits are the order number.
    /// </summary>
    public class BARCODE_MAKE
    {
        public string B_TYPE = "";
        public string B_PLNT = "";
        public string B_PARTCD = "";
        public string B_DATE = "";
        public string B_BCS = "";
        public string B_PONO = "";
        public string B_PACNO = "";
        public int B_QTY = 0;

        /// <summary>
        /// ok is "Y" for a label, and first is then its type letter; otherwise ok is "N" and
        /// first is the message to show.
        /// </summary>
        public void DECODER(string text, out string first, out string ok)
        {
            B_TYPE = ""; B_PLNT = ""; B_PARTCD = ""; B_DATE = ""; B_BCS = ""; B_PONO = ""; B_PACNO = "";
            B_QTY = 0;
            string s = text == null ? "" : text.Trim();
            first = "바코드 형식이 아닙니다.";
            ok = "N";

            if (s.Length >= 23 && s.Length <= 37 && s[0] == 'A' && Digits(s.Substring(17, 5)))
            {
                DateTime date;
                if (!DateTime.TryParseExact(s.Substring(5, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    first = "바코드 날짜가 잘못되었습니다.";
                    return;
                }
                B_PLNT = s.Substring(1, 4);
                B_DATE = s.Substring(5, 8);
                B_BCS = s.Substring(13, 4);
                B_QTY = Convert.ToInt32(s.Substring(17, 5));
                B_PARTCD = s.Substring(22);
            }
            else if (s.Length == 15 && s[0] == 'B' && Digits(s.Substring(1)))
            {
                B_PACNO = s.Substring(1);
                B_PONO = B_PACNO.Substring(0, 10);
            }
            else
            {
                return;
            }
            B_TYPE = s.Substring(0, 1);
            first = B_TYPE;
            ok = "Y";
        }

        private static bool Digits(string s)
        {
            foreach (char c in s)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
