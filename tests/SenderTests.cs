/*
 * Checks how the sender combo box on each send tab follows the account's sender mode, driving the
 * window through Ui and the service fake through Stub. Each test resets Stub to a mode before
 * opening a Ui, so the window loads against that state. The theory walks the tabs comparing style,
 * listed senders and the save/delete buttons, and the facts cover an emptied saved list and a
 * rejected login.
 */
using System.Linq;
using System.Windows.Forms;
using BulkSmsDesktop.WebMethodsPHP;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    /// <summary>
    /// The shared xUnit "ui" collection keeps these tests from running in parallel with the others
    /// that change Stub and Utilities statics.
    /// </summary>
    [Collection("ui")]
    public class SenderTests
    {
        /// <summary>
        /// Joins each item's display text with "|", e.g. "--- Select ---|INFO|ALERTS", so a whole
        /// list compares in one assertion.
        /// </summary>
        static string Items(ComboBox box)
        {
            return string.Join("|", box.Items.Cast<object>().Select(box.GetItemText));
        }

        /// <summary>
        /// Mode "0" gives a Simple box with only the placeholder, "1" a fixed DropDownList of
        /// header and allowed senders, and "2" an editable DropDown of saved senders with the save
        /// and delete buttons shown.
        /// </summary>
        [Theory]
        [InlineData("0", ComboBoxStyle.Simple, "--- Select ---", false)]
        [InlineData("1", ComboBoxStyle.DropDownList, "--- Select ---|DEMOHEAD|INFO|ALERTS", false)]
        [InlineData("2", ComboBoxStyle.DropDown, "--- Select ---|MyShop|Offers", true)]
        // An account with no header ("0") still lists its allowed senders.
        [InlineData("1", ComboBoxStyle.DropDownList, "--- Select ---|INFO|ALERTS", false, "")]
        public void SenderBoxFollowsTheAccountModeOnLoadAndOnEveryTab(string mode, ComboBoxStyle style, string items, bool buttons, string header = "DEMOHEAD")
        {
            Stub.Reset(mode);
            // The header is stored quoted, as a JSON string value; with "" the list starts
            // straight after the placeholder.
            Stub.SetState("header", "\"" + header + "\"");
            using (var ui = new Ui())
            {
                // The Single SMS box is seen as loaded, then as each tab click rebuilds it.
                string[] tabs = { "Single SMS", "Bulk SMS", "Group SMS", "Single SMS" };
                for (int i = 0; i < tabs.Length; i++)
                {
                    string tab = tabs[i];
                    if (i > 0) ui.Tab(tab);
                    // Control names differ only by this infix: ddSender, ddBulkSender,
                    // ddGrpSender, and likewise Btn…SavePic and Btn…DelPic.
                    string prefix = tab == "Single SMS" ? "" : tab == "Bulk SMS" ? "Bulk" : "Grp";
                    var box = ui.Get<ComboBox>("dd" + prefix + "Sender");
                    Assert.Equal(style, box.DropDownStyle);
                    Assert.Equal(items, Items(box));
                    Assert.Equal(buttons, ui.Get<Button>("Btn" + prefix + "SavePic").Visible);
                    Assert.Equal(buttons, ui.Get<Button>("Btn" + prefix + "DelPic").Visible);
                }
                Assert.Empty(ui.Seen);
            }
        }

        [Fact]
        public void SavedModeWithNoSavedSendersKeepsWorkingAcrossTabs()
        {
            Stub.Reset("2");
            using (var ui = new Ui())
            {
                var service = new RSmsPlus_desktop();
                // Deletes both saved senders through the service itself, so the open window still
                // holds the old list until a tab click.
                service.manageSender("demouser", "demopass", "delete", "2", "MyShop");
                service.manageSender("demouser", "demopass", "delete", "2", "Offers");
                // The bound list is dropped and left empty, then the next tab resets it.
                ui.Tab("Single SMS");
                Assert.Equal("", Items(ui.Get<ComboBox>("ddSender")));
                ui.Tab("Bulk SMS");
                Assert.Empty(ui.Seen);
            }
        }

        [Fact]
        public void WrongCredentialsShowTheServiceErrorForTheSenderList()
        {
            Stub.Reset("2");
            Utilities.EncryptedPwd = "wrong";
            using (var ui = new Ui(Ui.Ok))
            {
                ui.Tab("Group SMS", Ui.Ok);
                // One error shows when the window loads and one on the tab click, each answered by
                // Ui.Ok; only the six-character "Error:" prefix is compared.
                Assert.Equal(new[] { "Error:", "Error:" }, ui.Seen.Select(text => text.Substring(0, 6)));
            }
        }
    }
}
