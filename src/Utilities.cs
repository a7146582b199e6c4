using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using BulkSmsDesktop.WebMethodsPHP;

namespace BulkSmsDesktop
{
    /// <summary>
    /// Values shared by the screens and dialogs, the account settings read from App.config, the
    /// message and file rules, and the calls to the SMS web service.
    /// </summary>
    public static class Utilities
    {
        public static string CompanyName = "BulkSmsDesktop";

        public static string EncryptedUName = Properties.Settings.Default.EncryptedUName;
        public static string EncryptedPwd = Properties.Settings.Default.EncryptedPwd;
        public static string WebBrwserUrlPath = Properties.Settings.Default.WebBrwserUrlPath;
        public static string SenderDetail = Properties.Settings.Default.SenderDetail;
        public static string AllowTagLine = Properties.Settings.Default.AllowTagLine;
        public static string TagLine = Properties.Settings.Default.TagLine;

        public const int textMessage = 0;
        public const int flashMessage = 1;
        public const int unicodeMessage = 3;
        public const int unicodeFlashMessage = 4;
        public const int WapPushMessage = 5;

        public static string PersonaliseFlag = "0";
        public static string MsgFormat = "";
        public static string UnicodeMessage = "";
        public static int UnicodeMessageLength = 0;
        public static int UnicodeMessageCount = 0;
        public static bool UniArabic = false;
        public static string msgCount = "1";
        public static string OutputFolder = null;
        public static string Preview = "";
        public static string ImportContName = "";
        public static string ImportContNo = "";

        public static string URLEncode(string value)
        {
            return HttpUtility.UrlEncode(value);
        }

        /// <summary>
        /// Length of the text in GSM 7-bit characters: the extension characters ^ { } \ [ ] ~ | and
        /// the euro sign take two, every other character one.
        /// </summary>
        public static int charCount(string text)
        {
            int count = 0;
            foreach (char c in text)
            {
                count += "^{}\\[]~|\u20AC".IndexOf(c) >= 0 ? 2 : 1;
            }
            return count;
        }

        /// <summary>
        /// A sender is up to 11 letters, digits and spaces, or a number of up to 16 digits with an
        /// optional leading +.
        /// </summary>
        public static bool validateSender(string sender)
        {
            return Regex.IsMatch(sender, @"^([A-Za-z0-9 ]{1,11}|\+?[0-9]{1,16})$");
        }

        public static int checkTags(string line)
        {
            return line.Split(',').Length - 1;
        }

        public static int CheckTabTags(string line)
        {
            return line.Split('\t').Length - 1;
        }

        public static bool checkPersonliseFile(string path)
        {
            return checkColumns(path, ',', 2);
        }

        public static bool checkTabPersonliseFile(string path)
        {
            return checkColumns(path, '\t', 2);
        }

        public static bool checkWapPersonliseFile(string path)
        {
            return checkColumns(path, ',', 3);
        }

        /// <summary>
        /// A personalised file holds a header and at least one record, and every non-blank line
        /// has as many columns as the header, which has at least minColumns.
        /// </summary>
        private static bool checkColumns(string path, char separator, int minColumns)
        {
            string[] lines = Array.FindAll(File.ReadAllLines(path), l => l.Trim() != "");
            if (lines.Length < 2)
            {
                return false;
            }
            int columns = lines[0].Split(separator).Length;
            return columns >= minColumns && Array.TrueForAll(lines, l => l.Split(separator).Length == columns);
        }

        public static string GetSender()
        {
            return new RSmsPlus_desktop().manageSender(EncryptedUName, EncryptedPwd, "get", SenderDetail, "");
        }

        public static string SendGroupSms(string wap, string reqType, string sender, string numbers, string msg, string msgType, string msgCount, string schedule, string gmt, string date)
        {
            return new RSmsPlus_desktop().sendMessage(reqType, EncryptedUName, EncryptedPwd, numbers, sender, msgType, wap, msg, msgCount, schedule, gmt, date);
        }

        public static string SendBulkMsg(string wap, string personalise, string xml, string sender, string msgType, string msg, string msgCount, string schedule, string gmt, string date, string tags)
        {
            return new RSmsPlus_desktop().sendBulkMessage(personalise, EncryptedUName, EncryptedPwd, wap, xml, sender, msgType, msg, msgCount, schedule, gmt, date, tags);
        }
    }
}
