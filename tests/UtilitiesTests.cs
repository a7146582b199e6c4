/*
 * Unit tests of the static Utilities helpers: GSM character counting, sender validation, separator
 * counting and checks of personalised upload files. The file checks take a path, so Write saves
 * each sample to a temp file first. No window is opened here, so the class sits outside the "ui"
 * collection.
 */
using System.IO;
using Xunit;

namespace BulkSmsDesktop.Tests
{
    public class UtilitiesTests
    {
        /// <summary>
        /// The second case has 18 characters, nine of them extension characters (^ { } \ [ ] ~ | €)
        /// counted twice: 18 + 9 = 27.
        /// </summary>
        [Theory]
        [InlineData("Hello", 5)]
        [InlineData("a^b{c}d\\e[f]g~h|i\u20AC", 27)]
        [InlineData("", 0)]
        public void CharCountTakesTwoForTheGsmExtensionCharacters(string text, int count)
        {
            Assert.Equal(count, Utilities.charCount(text));
        }

        /// <summary>
        /// "My Shop 123" shows spaces count toward the eleven, "TwelveChars1" is one over, and a
        /// leading + with 16 digits passes while 17 bare digits fail.
        /// </summary>
        [Theory]
        [InlineData("INFO", true)]
        [InlineData("My Shop 123", true)]
        [InlineData("TwelveChars1", false)]
        [InlineData("Shop-1", false)]
        [InlineData("+9715012345678901", true)]
        [InlineData("97150123456789012", false)]
        [InlineData("", false)]
        public void ValidateSenderTakesNamesUpTo11OrNumbersUpTo16(string sender, bool valid)
        {
            Assert.Equal(valid, Utilities.validateSender(sender));
        }

        [Fact]
        public void TagCountsAreTheSeparatorsInTheLine()
        {
            // The count is separators, not columns: three fields give 2.
            Assert.Equal(2, Utilities.checkTags("Number,Name,City"));
            Assert.Equal(0, Utilities.checkTags("Number"));
            Assert.Equal(1, Utilities.CheckTabTags("Number\tName"));
        }

        /// <summary>
        /// The blank line and trailing newline are tolerated; a header alone, an extra column or a
        /// single column fail.
        /// </summary>
        [Theory]
        [InlineData("Number,Name\n+971501111111,Ali\n\n+971502222222,Sara\n", true)]
        [InlineData("Number,Name\n", false)]
        [InlineData("Number,Name\n+971501111111,Ali,Extra\n", false)]
        [InlineData("Number\n+971501111111\n", false)]
        public void PersonalisedFileNeedsAHeaderRecordsAndEqualColumns(string content, bool valid)
        {
            Assert.Equal(valid, Utilities.checkPersonliseFile(Write(content)));
        }

        [Fact]
        public void TabAndWapFilesHaveTheirOwnSeparatorAndColumns()
        {
            Assert.True(Utilities.checkTabPersonliseFile(Write("Number\tName\n+971501111111\tAli\n")));
            Assert.False(Utilities.checkTabPersonliseFile(Write("Number,Name\n+971501111111,Ali\n")));
            // A Wap file needs a third column after number and URL.
            Assert.True(Utilities.checkWapPersonliseFile(Write("Number,URL,Name\n+971501111111,http://a.example/x,Ali\n")));
            Assert.False(Utilities.checkWapPersonliseFile(Write("Number,URL\n+971501111111,http://a.example/x\n")));
        }

        static string Write(string content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }
    }
}
