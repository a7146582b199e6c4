/*
 * Checks the main window as first opened: its title is Utilities.CompanyName, the tabs are Single,
 * Bulk and Group SMS with Single selected, a CoverageDetails control is present and no dialog has
 * appeared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void MainWindowHoldsTheThreeSendSmsTabsAndCoverageDetails()
        {
            Stub.Reset();
            using (var ui = new Ui())
            {
                Assert.Equal(Utilities.CompanyName, ui.Main.Text);
                Assert.Equal(new[] { "Single SMS", "Bulk SMS", "Group SMS" },
                    ui.Get<TabControl>("SendSmsTab").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("Single SMS", ui.Get<TabControl>("SendSmsTab").SelectedTab.Text);
                Assert.IsType<CoverageDetails>(ui.Get<UserControl>("coverageDetails1"));
                Assert.Empty(ui.Seen);
            }
        }
    }
}
