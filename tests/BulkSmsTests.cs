/*
 * Drives the Bulk SMS tab through the Ui harness and checks what reached the Stub outbox or which
 * boxes were shown. The tests cover number files that are filtered and counted, part counts that
 * follow the message in the box, personalised files that are previewed and filled per row, and bad
 * input that is refused. Each test starts from Open, which resets the Stub state and the shared
 * Utilities settings, so a changed tag line does not carry into the next test. Boxes are answered
 * in the order they are passed to Click, Pick and Browse, and a missing or extra answer fails the
 * test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    [Collection("ui")]
    public class BulkSmsTests
    {
        /// <summary>
        /// Resets the Stub before building the window, so the outbox is empty and the Utilities
        /// settings are back to their defaults when the Bulk SMS tab opens with sender INFO.
        /// </summary>
        static Ui Open()
        {
            Stub.Reset();
            var ui = new Ui();
            ui.Tab("Bulk SMS");
            ui.Get<ComboBox>("ddBulkSender").Text = "INFO";
            return ui;
        }

        /// <summary>
        /// Files go in the temp folder under fixed names, so a later call with the same name
        /// overwrites the earlier content.
        /// </summary>
        static string Write(string name, string content)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Browses the file and answers FileFilterStatus with the given button.</summary>
        static void Browse(Ui ui, string path, string filterButton = "btnContinue", params Action<Form>[] more)
        {
            // The answers run in order: the file dialog is answered with the path, then the
            // filter-status form, then any boxes that follow, such as the refusal of a bad
            // personalised file.
            ui.Click("btnBrowse", new[] { ui.OpenFile(path), Ui.Press(filterButton) }.Concat(more).ToArray());
        }

        /// <summary>
        /// Reads the four count labels of the File Filter Status form while it is still open, in
        /// the order total, valid, invalid, repeated.
        /// </summary>
        static string Counts(Form form)
        {
            return string.Join(", ", new[] { "lblTotal", "lblValid", "lblInvalid", "lblRepeated" }.Select(n => Ui.In<Label>(form, n).Text));
        }

        [Fact]
        public void PlainUploadIsFilteredAndScheduledToEveryKeptNumber()
        {
            using (var ui = Open())
            {
                // Six lines: two good numbers, a short invalid one, a repeat of the first, a blank
                // line, and one without a plus. The blank line is not counted, which gives 5
                // records, 3 valid, 1 invalid and 1 repeated.
                string numbers = Write("numbers.csv", "+971501111111\n+971502222222\n12345\n+971501111111\n\n971503333333\n");
                ui.Pick("ddBulkMsgType", "Text");
                // Cancelling the filter form leaves no file chosen.
                Browse(ui, numbers, "btnCancel");
                Assert.Equal("", ui.Get<TextBox>("txtupload").Text);

                string counts = null;
                // The counts are read inside the answer, before Continue closes the form.
                ui.Click("btnBrowse", ui.OpenFile(numbers), form => { counts = Counts(form); Ui.Press("btnContinue")(form); });
                Assert.Equal("Total Records : 5, Valid Numbers : 3, Invalid Numbers : 1, Repeated Numbers : 1", counts);
                ui.Get<TextBox>("txtBulkMsg").Text = "Hello bulk";
                ui.Get<CheckBox>("chkBulkSchedule").Checked = true;
                ui.Pick("ddBulkGMT", "GMT +00:00 London");
                ui.Click("BtnBulksmsSend", Ui.Ok);

                Assert.Equal("Message Scheduled Successfully!!!", ui.Seen.Last());
                // Only the three kept numbers go out, in file order, and the number without a plus
                // is sent as it stands.
                Assert.Equal(new[] { "+971501111111", "+971502222222", "971503333333" }, Stub.Outbox().Select(m => m[0]));
                // Sender INFO, type 0 for Text and one part each.
                Assert.All(Stub.Outbox(), m => Assert.Equal(new[] { "INFO", "0", "1" }, m.Skip(1).Take(3)));
                // The schedule field begins with the chosen zone's label; the rest of it is not
                // checked.
                Assert.All(Stub.Outbox(), m => Assert.StartsWith("GMT +00:00 ", m[4]));
                Assert.Equal("", ui.Get<TextBox>("txtupload").Text);
            }
        }

        [Fact]
        public void PartCountSentIsTheOneOfTheMessageInTheBox()
        {
            using (var ui = Open())
            {
                string numbers = Write("two.txt", "+971501111111\n+971502222222\n");
                ui.Pick("ddBulkMsgType", "Flash");
                Browse(ui, numbers);
                // Flash text of 320 characters shows as 3 parts, but the box is then cut to one
                // short word, so 1 part is sent.
                ui.Get<TextBox>("txtBulkMsg").Text = new string('b', 320);
                Assert.Equal("320 : 3 SMS Message(s)", ui.Get<Label>("lblBulkMsgCnt").Text);
                ui.Get<TextBox>("txtBulkMsg").Text = "short";
                ui.Click("BtnBulksmsSend", Ui.Ok);

                ui.Get<ComboBox>("ddBulkSender").Text = "INFO";
                ui.Pick("ddBulkMsgType", "Wap Push");
                Assert.True(ui.Get<TextBox>("txtWap").Visible);
                ui.Get<TextBox>("txtWap").Text = "https://example.com/sale";
                Browse(ui, numbers);
                ui.Get<TextBox>("txtBulkMsg").Text = new string('w', 100);
                // Once a link is set, the count covers more than the 100 typed characters and
                // comes to 2 parts.
                Assert.Equal("116 : 2 SMS Message(s)", ui.Get<Label>("lblBulkMsgCnt").Text);
                ui.Click("BtnBulksmsSend", Ui.Ok);
                Assert.Equal("https://example.com/sale", Stub.Outbox().Last()[5]);

                // Tag line mode 2 with a tag line; Open resets both for the next test.
                Utilities.AllowTagLine = "2";
                Utilities.TagLine = " -Demo";
                ui.Get<ComboBox>("ddBulkSender").Text = "INFO";
                ui.Pick("ddBulkMsgType", "Wap Push");
                ui.Get<TextBox>("txtWap").Text = SingleSmsTests.LongLink;
                Browse(ui, numbers);
                ui.Get<TextBox>("txtBulkMsg").Text = "Sale";
                // With this long link the box's MaxLength is 0, yet the text set in code is still
                // sent.
                Assert.Equal(0, ui.Get<TextBox>("txtBulkMsg").MaxLength);
                ui.Click("BtnBulksmsSend", Ui.Ok);

                // Six records: two from the Flash send with 1 part each, then two for each Wap
                // Push send, one per number, with 2 parts each, even for the four-letter message.
                Assert.Equal(new[] { "1", "1", "2", "2", "2", "2" }, Stub.Outbox().Select(m => m[3]));
                // Type 1 is Flash and 5 is Wap Push, the same values as the Utilities constants.
                Assert.Equal(new[] { "1", "1", "5", "5", "5", "5" }, Stub.Outbox().Select(m => m[2]));
                // The last record carries the long link and the text with the tag line appended.
                Assert.Equal(new[] { SingleSmsTests.LongLink, "Sale -Demo" }, Stub.Outbox().Last().Skip(5));
            }
        }

        [Fact]
        public void PersonalisedTextIsPreviewedAndSentFilledAndCancelSendsNothing()
        {
            using (var ui = Open())
            {
                string file = Write("people.csv", "Number,Name,City\n+971501111111,Ali,Dubai\n+971502222222,Sara,Doha\n");
                ui.Get<CheckBox>("chkPersonalise").Checked = true;
                ui.Pick("ddBulkMsgType", "Text");
                Browse(ui, file);
                var tags = ui.Get<ListBox>("ListTag");
                // The tags are the header columns after the first, which holds the numbers.
                Assert.Equal(new[] { "Name", "City" }, tags.Items.Cast<object>().Select(tags.GetItemText));
                ui.Get<TextBox>("txtBulkMsg").Text = "Hi [Name] from [City]";
                // Pressing Cancel on the first form the send raises, the preview, sends nothing.
                ui.Click("BtnBulksmsSend", Ui.Press("btnCancel"));
                Assert.Empty(Stub.Outbox());

                ui.Get<ComboBox>("ddBulkSender").Text = "INFO";
                ui.Get<CheckBox>("chkPersonalise").Checked = true;
                ui.Pick("ddBulkMsgType", "Text");
                Browse(ui, file);
                ui.Get<TextBox>("txtBulkMsg").Text = "Hi [Name] from [City]";
                string[] preview = null;
                ui.Click("BtnBulksmsSend", form =>
                {
                    // Each preview row is read as the number and its filled message before Send is
                    // pressed; the success box is then closed.
                    preview = Ui.In<DataGridView>(form, "dgvPreview").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ": " + r.Cells[1].Value).ToArray();
                    Ui.Press("btnSend")(form);
                }, Ui.Ok);

                Assert.Equal(new[] { "+971501111111: Hi Ali from Dubai", "+971502222222: Hi Sara from Doha" }, preview);
                // Two Preview forms appear, one for each try, and a single success box; entries
                // titled with the company name or File Filter Status are left out.
                Assert.Equal(new[] { "Preview", "Preview", "Message Sent Successfully!!!" }, ui.Seen.Where(t => t != Utilities.CompanyName && t != "File Filter Status"));
                Assert.Equal(new[] { "Hi Ali from Dubai", "Hi Sara from Doha" }, Stub.Outbox().Select(m => m[6]));
            }
        }

        [Fact]
        public void PersonalisedUnicodeReadsATabFileAndWapPushTakesEachRowsLink()
        {
            using (var ui = Open())
            {
                ui.Get<CheckBox>("chkPersonalise").Checked = true;
                // Picking Unicode raises one box, which is closed here.
                ui.Pick("ddBulkMsgType", "Unicode", Ui.Ok);
                // Markup characters in a value or a header reach the message as they were typed.
                Browse(ui, Write("people.txt", "Number\tName\n+971501111111\tAli & Co\n"));
                // Switching to Unicode Flash opens the converter, and text with a [Name] tag is
                // converted and set as the message.
                ui.Pick("ddBulkMsgType", "Unicode Flash", Ui.Unicode("\u0645\u0631\u062D\u0628\u0627 [Name]", true));
                ui.Click("BtnBulksmsSend", Ui.Press("btnSend"), Ui.Ok);

                ui.Get<ComboBox>("ddBulkSender").Text = "INFO";
                ui.Get<CheckBox>("chkPersonalise").Checked = true;
                ui.Pick("ddBulkMsgType", "Wap Push");
                // With personalisation on, the link box stays hidden, because each row supplies
                // its own link.
                Assert.False(ui.Get<TextBox>("txtWap").Visible);
                // The second column holds the link, and a tag may contain a space; one link
                // carries an ampersand and one value carries angle brackets.
                Browse(ui, Write("links.csv", "Number,URL,First Name\n+971501111111,http://a.example/1?a=1&b=2,Ali\n+971502222222,http://a.example/2,<Sara>\n"));
                ui.Get<TextBox>("txtBulkMsg").Text = "Offer for [First Name]";
                ui.Click("BtnBulksmsSend", Ui.Press("btnSend"), Ui.Ok);

                // For each record the test checks number, type, link and text. The Unicode Flash
                // record has type 4, no link and the tab file's value as written. Each Wap Push
                // record has type 5 and its own row's link unchanged.
                Assert.Equal(new[] {
                    "+971501111111\t4\t\t\u0645\u0631\u062D\u0628\u0627 Ali & Co",
                    "+971501111111\t5\thttp://a.example/1?a=1&b=2\tOffer for Ali",
                    "+971502222222\t5\thttp://a.example/2\tOffer for <Sara>" },
                    Stub.Outbox().Select(m => string.Join("\t", m[0], m[2], m[5], m[6])));
            }
        }

        [Fact]
        public void SendChecksTheFormAndABadPersonalisedFileIsRefused()
        {
            using (var ui = Open())
            {
                string numbers = Write("one.txt", "+971501111111\n");
                // Each click below meets one check, and its box is closed; the expected messages
                // are listed in order at the end.
                ui.Click("BtnBulksmsSend", Ui.Ok);
                ui.Click("btnBrowse", Ui.Ok);
                ui.Pick("ddBulkMsgType", "Text");
                ui.Click("BtnBulksmsSend", Ui.Ok);
                Browse(ui, numbers);
                ui.Get<ComboBox>("ddBulkSender").Text = "";
                ui.Click("BtnBulksmsSend", Ui.Ok);
                // Nineteen characters with spaces fit neither sender form: too long for the
                // letters-and-spaces form, and not all digits.
                ui.Get<ComboBox>("ddBulkSender").Text = "Far Too Long Sender";
                ui.Click("BtnBulksmsSend", Ui.Ok);
                ui.Get<ComboBox>("ddBulkSender").Text = "INFO";
                ui.Click("BtnBulksmsSend", Ui.Ok);
                ui.Get<TextBox>("txtBulkMsg").Text = "Hi";
                ui.Get<CheckBox>("chkBulkSchedule").Checked = true;
                ui.Click("BtnBulksmsSend", Ui.Ok);
                // Reset puts the type list back to its placeholder, clears the file and unchecks
                // scheduling.
                ui.Click("btnBulkReset");
                Assert.Equal("--- Select ---", ui.Get<ComboBox>("ddBulkMsgType").SelectedItem);
                Assert.Equal("", ui.Get<TextBox>("txtupload").Text);
                Assert.False(ui.Get<CheckBox>("chkBulkSchedule").Checked);

                ui.Get<CheckBox>("chkPersonalise").Checked = true;
                ui.Pick("ddBulkMsgType", "Text");
                // The header has two columns and the row has three, so the column check fails; the
                // filter form is continued and the refusal box is closed.
                Browse(ui, Write("bad.csv", "Number,Name\n+971501111111,Ali,Extra\n"), "btnContinue", Ui.Ok);

                Assert.Equal(new[] {
                    "Please Select Message Type.", "Please First Select Message Type!!!", "Please Upload a csv file to Send Bulksms.",
                    "Please Enter Sender.", "Please Enter Valid Sender.", "Please Enter Message.", "Please Select GMT.",
                    "Personalize File Is Not Well Formatted Please Check!!!" },
                    ui.Seen.Where(t => t != Utilities.CompanyName && t != "File Filter Status"));
                Assert.Equal("", ui.Get<TextBox>("txtupload").Text);
                Assert.Empty(Stub.Outbox());
            }
        }
    }
}
