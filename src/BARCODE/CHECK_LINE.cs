namespace BARCODE
{
    public class CHECK_LINE
    {
        /// <summary>
        /// The part code that the stock procedures take as @I_BCS: the text trimmed and
        /// upper-cased, or null when it is empty.
        /// </summary>
        public void DE_LINE(string text, out string bcs)
        {
            bcs = text == null || text.Trim() == "" ? null : text.Trim().ToUpper();
        }
    }
}
