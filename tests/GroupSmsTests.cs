/*
 * Drives the Group SMS tab: a group is imported from the address book, the form is filled, and
 * each submit is checked against the Stub outbox or the boxes shown. Fill chains the import,
 * sender, type and message, so each submit in a test starts from a fresh import. The tests cover
 * per-contact sends, part counts, a scheduled Unicode send, the service's error codes, and the
 * order of the form checks, ending with the reset button.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    [Collection("ui")]
    public class GroupSmsTests
    {
        /// <summary>
        /// Unlike the bulk tests, no sender is set here; Fill or the test types it.
        /// </summary>
        static Ui Open()
        {
            Stub.Reset();
            var ui = new Ui();
            ui.Tab("Group SMS");
            return ui;
        }

        static void Fill(Ui ui, int group, string sender, string type, string message)
        {
            // The import link raises the group form, which is answered by picking the group at the
            // index and importing it.
            ui.Link("lnklblImport", Ui.ImportGroup(group));
            ui.Get<ComboBox>("ddGrpSender").Text = sender;
            ui.Pick("ddgrpMsgType", type);
            ui.Get<TextBox>("txtgrpMsg").Text = message;
        }

        [Fact]
        public void TextSubmitSendsOneMessagePerContactAndResets()
        {
            using (var ui = Open())
            {
                Fill(ui, 0, "INFO", "Text", "Hello group");
                Assert.Equal("Friends", ui.Get<TextBox>("txtgrpContName").Text);
                // Eleven characters of Text fit in one part.
                Assert.Equal("11 : 1 SMS Message(s)", ui.Get<Label>("lblgrpmsgcnt").Text);
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                Assert.Equal("Group Message Sent Successfully!!!", ui.Seen.Last());
                Assert.Equal(new[] { "+971501111111", "+971502222222", "+971503333333" }, Stub.Outbox().Select(m => m[0]));
                // When the send is not scheduled, the schedule field reads now and the wap url
                // field is empty.
                Assert.All(Stub.Outbox(), m => Assert.Equal(new[] { "INFO", "0", "1", "now", "", "Hello group" }, m.Skip(1)));
                // After a send the group name is cleared, and the message box is disabled until
                // the next import.
                Assert.Equal("", ui.Get<TextBox>("txtgrpContName").Text);
                Assert.False(ui.Get<TextBox>("txtgrpMsg").Enabled);
            }
        }

        [Fact]
        public void PartCountSentIsTheOneOfTheMessageInTheBox()
        {
            using (var ui = Open())
            {
                // Text of 200 characters shows 2 parts, but only the short text that replaces it
                // is sent, as 1 part.
                Fill(ui, 1, "INFO", "Text", new string('a', 200));
                Assert.Equal("200 : 2 SMS Message(s)", ui.Get<Label>("lblgrpmsgcnt").Text);
                ui.Get<TextBox>("txtgrpMsg").Text = "short";
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                Fill(ui, 1, "INFO", "Flash", new string('f', 320));
                Assert.Equal("320 : 3 SMS Message(s)", ui.Get<Label>("lblgrpmsgcnt").Text);
                ui.Get<TextBox>("txtgrpMsg").Text = "short";
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                Fill(ui, 1, "INFO", "Wap Push", "");
                ui.Get<TextBox>("txtGrpWap").Text = "http://example.com/offer";
                ui.Get<TextBox>("txtgrpMsg").Text = new string('w', 100);
                // The 100 typed characters plus a 24-character http link count as 117 and 2 parts,
                // while the bulk test's 24-character https link counted 116.
                Assert.Equal("117 : 2 SMS Message(s)", ui.Get<Label>("lblgrpmsgcnt").Text);
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                // Tag line mode 2 keeps a Wap Push to its first part; a link longer than that part
                // leaves no room to type, and what is there goes out with the tag line.
                Utilities.AllowTagLine = "2";
                Utilities.TagLine = " -Demo";
                Fill(ui, 1, "INFO", "Wap Push", "");
                ui.Get<TextBox>("txtGrpWap").Text = SingleSmsTests.LongLink;
                ui.Get<TextBox>("txtgrpMsg").Text = "Sale";
                Assert.Equal(0, ui.Get<TextBox>("txtgrpMsg").MaxLength);
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                // Four submits give four records, so group 1 holds a single contact. The parts are
                // 1 for the two short texts and 2 for both Wap Push sends.
                Assert.Equal(new[] { "1", "1", "2", "2" }, Stub.Outbox().Select(m => m[3]));
                // The types are 0 for Text, 1 for Flash and 5 for Wap Push.
                Assert.Equal(new[] { "0", "1", "5", "5" }, Stub.Outbox().Select(m => m[2]));
                Assert.Equal("http://example.com/offer", Stub.Outbox()[2][5]);
                Assert.Equal(new[] { SingleSmsTests.LongLink, "Sale -Demo" }, Stub.Outbox()[3].Skip(5));
            }
        }

        [Fact]
        public void ScheduledUnicodeSubmitCarriesTheZoneDateAndDecodedText()
        {
            using (var ui = Open())
            {
                ui.Link("lnklblImport", Ui.ImportGroup(1));
                ui.Get<ComboBox>("ddGrpSender").Text = "ALERTS";
                ui.Pick("ddgrpMsgType", "Unicode Flash", Ui.Unicode("\u0645\u0631\u062D\u0628\u0627", true));
                // The converter shows the five characters as twenty hex digits, four per
                // character, in a read-only box.
                Assert.Equal("06450631062D06280627", ui.Get<TextBox>("txtgrpMsg").Text);
                Assert.True(ui.Get<TextBox>("txtgrpMsg").ReadOnly);
                ui.Get<CheckBox>("chkGrpSchedule").Checked = true;
                ui.Pick("ddgrpGMT", "GMT +05:30 Mumbai");
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                Assert.Equal("Group Message Scheduled Successfully!!!", ui.Seen.Last());
                string[] sent = Stub.Outbox().Single();
                Assert.Equal(new[] { "ALERTS", "4", "1" }, sent.Skip(1).Take(3));
                Assert.StartsWith("GMT +05:30 ", sent[4]);
                // The text field holds the characters again, not the hex digits.
                Assert.Equal("\u0645\u0631\u062D\u0628\u0627", sent[6]);
            }
        }

        [Fact]
        public void ServiceRepliesShowTheirBoxes()
        {
            using (var ui = Open())
            {
                // Each submit meets one service error, which is shown in a box and closed; nothing
                // reaches the outbox.
                Fill(ui, 0, "UNKNOWN", "Text", "Hi");
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                Fill(ui, 2, "INFO", "Text", "Hi");
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                // SetState writes a credit of 2 into the Stub account, and the next submit is
                // refused for insufficient credit.
                Stub.SetState("credit", "2");
                Fill(ui, 0, "INFO", "Text", "Hi");
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                Fill(ui, 0, "INFO", "Text", "Hi");
                // The password changes after the import and before the submit, and the reply 1702
                // comes in a box worded as a service error.
                Utilities.EncryptedPwd = "wrong";
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                // Titles of the Import Contacts form are dropped, which leaves the four service
                // messages in order.
                Assert.Equal(new[] {
                    "1707 : Can Not Send Message Invalid Sender",
                    "1706 : Can Not Send Message Invalid Contact Number",
                    "1025 : Can Not Send Message Insufficient Credit ",
                    "Message Can Not Be Sent :Service Error :1702" }, ui.Seen.Where(t => t != "Import Contacts"));
                Assert.Empty(Stub.Outbox());
            }
        }

        [Fact]
        public void SubmitChecksTheFormFirst()
        {
            using (var ui = Open())
            {
                // The checks run in this order: contact number, sender, sender validity, type, wap
                // url, url validity, message, then zone. Each click meets the next check.
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                ui.Link("lnklblImport", Ui.ImportGroup(0));
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                ui.Get<ComboBox>("ddGrpSender").Text = "Bad-Sender";
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                ui.Get<ComboBox>("ddGrpSender").Text = "INFO";
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                ui.Pick("ddgrpMsgType", "Wap Push");
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                ui.Get<TextBox>("txtGrpWap").Text = "not a link";
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                // Switching to Text drops the link checks and leaves the empty message to be
                // refused.
                ui.Pick("ddgrpMsgType", "Text");
                ui.Click("btnGrpMsgSubmit", Ui.Ok);
                ui.Get<TextBox>("txtgrpMsg").Text = "Hi";
                ui.Get<CheckBox>("chkGrpSchedule").Checked = true;
                ui.Click("btnGrpMsgSubmit", Ui.Ok);

                Assert.Equal(new[] {
                    "Please Enter Destination Mobile Number.", "Please Enter Sender.", "Please Enter Valid Sender.",
                    "Please Select Message Type.", "Please Enter Wap Push Url", "Please Enter Valid Wap Push Url",
                    "Please Enter Message.", "Please Select GMT." }, ui.Seen.Where(t => t != "Import Contacts"));
                Assert.Empty(Stub.Outbox());

                // Reset clears the group, puts the type list back to its placeholder (which here
                // starts with a space), and unchecks and disables scheduling.
                ui.Click("BtngrpMsgReset");
                Assert.Equal("", ui.Get<TextBox>("txtgrpContName").Text);
                Assert.Equal(" --- Select ---", ui.Get<ComboBox>("ddgrpMsgType").SelectedItem);
                Assert.False(ui.Get<CheckBox>("chkGrpSchedule").Checked);
                Assert.False(ui.Get<ComboBox>("ddgrpGMT").Enabled);
            }
        }
    }
}
