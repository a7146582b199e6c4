/*
 * Opens the coverage tab and checks that the Stub service answers the same form post the coverage
 * screen makes, once with the right password and once with a wrong one.
 */
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    [Collection("ui")]
    public class CoverageTests
    {
        /// <summary>
        /// Sends the username and password URL-encoded as a form body to CoverageDetails.php, under
        /// the browser path that the Stub points at its own port.
        /// </summary>
        static string Post(string password)
        {
            // The POST that CoverageDetails_Load hands to the WebBrowser.
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(Utilities.WebBrwserUrlPath + "CoverageDetails.php",
                    "username=" + Utilities.URLEncode(Utilities.EncryptedUName) + "&password=" + Utilities.URLEncode(password));
            }
        }

        [Fact]
        public void CoverageScreenOpensAndTheServiceAnswersItsPost()
        {
            Stub.Reset();
            using (var ui = new Ui())
            {
                // Selecting tab index 1 is enough to show the coverage control, and no box may
                // appear.
                ui.Run(() => ui.Get<TabControl>("MainTab").SelectedIndex = 1);
                Assert.True(ui.Get<UserControl>("coverageDetails1").Visible);
                Assert.Empty(ui.Seen);
            }
            Assert.Contains("<td>India</td><td>Airtel</td><td>0.008</td>", Post(Utilities.EncryptedPwd));
            Assert.Contains("Access denied", Post("wrong"));
        }
    }
}
