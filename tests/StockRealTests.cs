using System.Windows.Forms;
using Xunit;

namespace SELLETOR.Tests
{
    public class StockRealTests : Screens
    {
        [Fact]
        public void OpenFillsThePlantsLocations()
        {
            Form f = Open();
            ComboBox sloc = Get<ComboBox>(f, "SLoc");
            Assert.Equal(new object[] { "1110:자재창고", "1210:제품창고", "2000:생산라인" }, new System.Collections.ArrayList(sloc.Items).ToArray());
            Assert.Equal(0, sloc.SelectedIndex);
        }
    }
}
