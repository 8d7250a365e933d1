using System.Windows.Forms;

namespace SELLETOR
{
    public class ModuleSet
    {
        /// <summary>
        /// The text in the given column of the list's selected row, or "" when no row is selected.
        /// </summary>
        public static string getSelValue(ListView list, int column)
        {
            if (list.SelectedIndices.Count == 0)
            {
                return "";
            }
            return list.Items[list.SelectedIndices[0]].SubItems[column].Text;
        }
    }
}
