/*
 * Drives the Single SMS tab: Fill sets number, sender, message type and text, BtnSend sends
 * through Stub, and each test checks the dialog texts in ui.Seen and the rows in Stub.Outbox. A
 * row reads number, sender, type code, part count, schedule, Wap link and message; Text is "0",
 * Unicode "3" and Wap Push "5". Other tests cover scheduling, number rejection and saving and
 * deleting a sender.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    [Collection("ui")]
    public class SingleSmsTests
    {
        // A Wap Push link longer than the 113-character first part.
        public const string LongLink = "http://example.com/offer?campaign=winter-sale-2026&source=sms&customer=0123456789&discount=25-percent-off-everything-today";

        /// <summary>
        /// Answers go to any dialog that picking the type opens; a null message leaves txtMsg alone
        /// for types whose text is entered elsewhere.
        /// </summary>
        static void Fill(Ui ui, string number, string sender, string type, string message, params System.Action<Form>[] answers)
        {
            ui.Get<TextBox>("txtMobileNo").Text = number;
            ui.Get<ComboBox>("ddSender").Text = sender;
            ui.Pick("cbMsgtype", type, answers);
            if (message != null) ui.Get<TextBox>("txtMsg").Text = message;
        }

        [Fact]
        public void TextSendLandsInTheOutboxWithItsCountAndSender()
        {
            Stub.Reset();
            using (var ui = new Ui())
            {
                Fill(ui, "+971501234567", "INFO", "Text", new string('s', 170));
                Assert.Equal("170 : 2 SMS Message(s)", ui.Get<Label>("messageCount").Text);
                ui.Click("BtnSend", Ui.Ok);

                Assert.Equal("Message Sent Successfully!!!", ui.Seen.Single());
                // 170 characters make two parts; "now" marks an unscheduled send and the empty
                // field is the unused Wap link.
                Assert.Equal(new[] { "+971501234567", "INFO", "0", "2", "now", "", new string('s', 170) }, Stub.Outbox().Single());
                Assert.Equal("", ui.Get<TextBox>("txtMobileNo").Text);
                Assert.False(ui.Get<TextBox>("txtMsg").Enabled);

                // With AllowTagLine "2" the tag line is appended to the Wap Push text, giving
                // "Sale -Demo"; Skip(2) drops number and sender.
                Utilities.AllowTagLine = "2";
                Utilities.TagLine = " -Demo";
                Fill(ui, "+971501234567", "INFO", "Wap Push", null);
                ui.Get<TextBox>("txtSnglWap").Text = LongLink;
                ui.Get<TextBox>("txtMsg").Text = "Sale";
                // A MaxLength of 0 lifts the TextBox length limit for Wap Push.
                Assert.Equal(0, ui.Get<TextBox>("txtMsg").MaxLength);
                ui.Click("BtnSend", Ui.Ok);
                Assert.Equal(new[] { "5", "2", "now", LongLink, "Sale -Demo" }, Stub.Outbox().Last().Skip(2));
            }
        }

        [Fact]
        public void ScheduledUnicodeSendCarriesTheZoneAndDecodedText()
        {
            Stub.Reset();
            using (var ui = new Ui())
            {
                // Ui.Unicode fills the converter dialog; six characters become 24 hex digits, one
                // part.
                Fill(ui, "971501234567", "DEMOHEAD", "Unicode", null, Ui.Unicode("\u041F\u0440\u0438\u0432\u0435\u0442"));
                Assert.Equal("24 : 1 SMS Message(s)", ui.Get<Label>("messageCount").Text);
                ui.Get<CheckBox>("chkSchedule").Checked = true;
                Assert.True(ui.Get<ComboBox>("ddGMT").Enabled);
                // This first send has no zone picked and only shows "Please Select GMT.", so the
                // outbox ends with a single row.
                ui.Click("BtnSend", Ui.Ok);
                ui.Pick("ddGMT", "GMT +04:00 Dubai");
                ui.Click("BtnSend", Ui.Ok);

                Assert.Equal(new[] { "Unicode Message", "Please Select GMT.", "Message Scheduled Successfully!!!" }, ui.Seen);
                string[] sent = Stub.Outbox().Single();
                Assert.Equal(new[] { "971501234567", "DEMOHEAD", "3", "1" }, sent.Take(4));
                Assert.StartsWith("GMT +04:00 ", sent[4]);
                // The row carries the decoded characters, not the hex counted in the label.
                Assert.Equal("\u041F\u0440\u0438\u0432\u0435\u0442", sent[6]);
            }
        }

        [Fact]
        public void InvalidNumberAnswers1706()
        {
            Stub.Reset();
            using (var ui = new Ui())
            {
                // The five-digit number is refused before anything reaches the outbox.
                Fill(ui, "12345", "INFO", "Flash", "Hello");
                ui.Click("BtnSend", Ui.Ok);

                Assert.Equal("1706 : Can Not Send Message Invalid Contact Number", ui.Seen.Single());
                Assert.Empty(Stub.Outbox());
            }
        }

        [Fact]
        public void SaveThenDeleteOfASenderChangesTheList()
        {
            Stub.Reset("2");
            using (var ui = new Ui())
            {
                // The hyphen fails sender validation, as in UtilitiesTests, so only the second
                // save succeeds.
                ui.Get<ComboBox>("ddSender").Text = "Bad-Sender";
                ui.Click("BtnSavePic", Ui.Ok);
                ui.Get<ComboBox>("ddSender").Text = "NewSender";
                ui.Click("BtnSavePic", Ui.Ok);
                var single = ui.Get<ComboBox>("ddSender");
                Assert.Contains("NewSender", single.Items.Cast<object>().Select(single.GetItemText));

                ui.Tab("Group SMS");
                var group = ui.Get<ComboBox>("ddGrpSender");
                // Selects by display text because the Group tab rebuilt its list, which now
                // includes the sender saved from Single SMS.
                group.SelectedIndex = group.Items.Cast<object>().Select(group.GetItemText).ToList().IndexOf("NewSender");
                ui.Click("BtnGrpDelPic", Ui.Ok);
                Assert.Equal("--- Select ---|MyShop|Offers", string.Join("|", group.Items.Cast<object>().Select(group.GetItemText)));
                Assert.Equal(new[] { "Please Enter Valid Sender.", "Sender Saved Successfully!!!", "Sender Deleted Successfully!!!" }, ui.Seen);
            }
        }
    }
}
