/*
 * Exercises the Unicode converter dialog that opens when Unicode is picked as the Group SMS
 * message type. The callback runs while the dialog is open, copies its labels into locals and ends
 * by entering the final text with Ui.Unicode. The asserts then check those counts, the hex form
 * and the Group SMS message box and counter.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    [Collection("ui")]
    public class UnicodeConverterTests
    {
        [Fact]
        public void ConverterCountsConvertsResetsAndSetsTheMessage()
        {
            Stub.Reset();
            using (var ui = new Ui())
            {
                ui.Tab("Group SMS");
                string chars = null, parts = null, length = null, hex = null, afterReset = null;
                ui.Pick("ddgrpMsgType", "Unicode", form =>
                {
                    // Converting an empty box gives "Please Enter Message.".
                    Ui.In<Button>(form, "convertbtn").PerformClick();
                    // 71 characters become 71 × 4 = 284 hex digits across two parts; the first
                    // eight, 00480069, are H and i.
                    Ui.In<TextBox>(form, "arabicMsgtxtBox").Text = "Hi" + new string('x', 69);
                    Ui.In<Button>(form, "convertbtn").PerformClick();
                    chars = Ui.In<Label>(form, "charIndicator").Text;
                    parts = Ui.In<Label>(form, "MsgIndicator").Text;
                    length = Ui.In<Label>(form, "unicodeLen").Text;
                    hex = Ui.In<RichTextBox>(form, "unicodetxtBox").Text.Substring(0, 8);
                    Ui.In<Button>(form, "resetbtn").PerformClick();
                    afterReset = Ui.In<RichTextBox>(form, "unicodetxtBox").Text + Ui.In<TextBox>(form, "arabicMsgtxtBox").Text;
                    Ui.Unicode("\u0633\u0644\u0627\u0645", true)(form);
                }, Ui.Ok);

                Assert.Equal(new[] { "Unicode Message", "Please Enter Message." }, ui.Seen);
                Assert.Equal("No Of Characters :71", chars);
                Assert.Equal("Message Count : 2", parts);
                Assert.Equal("Unicode Message Length :284", length);
                Assert.Equal("00480069", hex);
                Assert.Equal("", afterReset);
                // Four characters give 16 hex digits in the message box, one part.
                Assert.Equal("0633064406270645", ui.Get<TextBox>("txtgrpMsg").Text);
                Assert.Equal("16 : 1 SMS Message(s)", ui.Get<Label>("lblgrpmsgcnt").Text);
                Assert.True(Utilities.UniArabic);
            }
        }
    }
}
