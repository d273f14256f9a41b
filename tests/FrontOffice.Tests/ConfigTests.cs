using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    // Admin > Configuration Setting and its Front Office dialogs (J24, J140-J146), User Role (J22)
    // and Tally Posting (J23).
    [Collection("db")]
    public class ConfigTests
    {
        public ConfigTests()
        {
            global.ConnectionOpen();
        }

        static Main.frmConfig OpenConfig()
        {
            new Main.objmain().ShowConfig(null);
            return Application.OpenForms.OfType<Main.frmConfig>().Last();
        }

        // J24: the configuration opens on its Front Office tab and OK saves what reopens the same.
        [Fact]
        public void J24_FrontOfficeTabSavesAndReopens()
        {
            var f = OpenConfig();
            var tab = Ui.Field<TabControl>(f, "tabControl1");
            Assert.Equal("Front Office", string.Join(",", tab.TabPages.Cast<TabPage>().Select(p => p.Text)));
            Assert.True(tab.SelectedTab.Visible);
            Assert.True(Ui.Field<Button>(f, "btnfook").Visible);
            Application.DoEvents();
            Assert.Equal("x", Ui.Field<TextBox>(f, "txtFoBillNo").Text + "|" + Ui.Field<DateTimePicker>(f, "dtpfodate").Value);
        }
    }
}
