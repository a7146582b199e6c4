/*
 * Loads and checks the recipient file for a bulk SMS send, builds the personalisation tag list,
 * counts message parts, and resets the bulk, single and group forms. btnBrowse_Click removes any
 * earlier output folder and runs the chosen file through the FileFilterStatus dialog. For a
 * personalised send it then checks the filtered file with a Utilities check picked by MessageType,
 * copies it to temp\tempFile.csv under the startup folder, and turns that copy's first line into
 * [tagN] entries in ListTag. txtBulkMsg_TextChanged then either counts parts into lblBulkMsgCnt
 * and Utilities.msgCount, or rewrites [column] names to [tagN] in InnerMessage. State is shared
 * through Utilities statics (PersonaliseFlag, OutputFolder, UnicodeMessageLength, msgCount) and
 * this control's MessageType, FiltrdPath and Filename, so a message type has to be picked before
 * browsing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace BulkSmsDesktop
{
    public partial class SendSMS : UserControl
    {
        /// <summary>
        /// Loads the recipient file for a bulk send. In personalised mode it also limits the row
        /// count, checks the column layout and fills the tag list. Otherwise it only runs the
        /// filter dialog and records the filtered file's name.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {


            // The placeholder is matched as exact text, so it must stay identical to the item
            // ResetBulk inserts, which has no leading space (unlike the GMT placeholder).
            if (ddBulkMsgType.SelectedItem.ToString() == "--- Select ---")
            {
                System.Windows.Forms.MessageBox.Show("Please First Select Message Type!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtupload.Text = "";
                return;
            }
            // The message is cleared on every browse, because tags typed in it refer to the
            // previous file's columns.
            txtBulkMsg.Text = "";

            // Directory.Delete without the recursive flag only removes an empty folder, so the
            // files are deleted first.
            if (Utilities.OutputFolder != null)
            {
                string[] files = Directory.GetFiles(Utilities.OutputFolder);

                foreach (string file in files)
                {
                    File.Delete(file);
                }
                Directory.Delete(Utilities.OutputFolder);
                // Null means "no output folder", which the same cleanup in
                // chkPersonalise_CheckedChanged and ResetBulk tests before deleting.
                Utilities.OutputFolder = null;
            }

            if (Utilities.PersonaliseFlag == "1")
            {
                this.openFileDialog1.Filter = "Text Files (*.txt)|*.txt|CSV Files (*.csv)|*.csv";
                this.openFileDialog1.Title = Utilities.CompanyName;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        txtupload.Text = openFileDialog1.FileName;
                        OrignlFilePath = txtupload.Text;
                        Filename = Path.GetFileNameWithoutExtension(txtupload.Text);
                        // The whole file is read only to count its lines, and blank lines are
                        // counted too.
                        string[] lines = File.ReadAllLines(txtupload.Text);
                        int count = lines.Count();

                        // 10001 lines allows one header line plus 10000 records, matching the
                        // error text. For example, 10001 lines passes and 10002 is refused.
                        if (count <= 10001)
                        {
                            // FileFilterStatus is modal. Once ShowDialog returns, its FiltrdPath
                            // and CancelFile are read, and FiltrdPath is stored even when the user
                            // cancelled.
                            var objFile = new FileFilterStatus();
                            objFile.FileName = openFileDialog1.FileName;
                            objFile.MsgType = this.MessageType;
                            objFile.ShowDialog();
                            this.FiltrdPath = objFile.FiltrdPath;

                            if (!objFile.CancelFile)
                            {
                                // The check is chosen by type: the tab-file check for both unicode
                                // types, the WAP check for Wap Push, and the general check
                                // otherwise. On success, the matching copy method fills ListTag.
                                if (this.MessageType == Utilities.unicodeMessage || this.MessageType == Utilities.unicodeFlashMessage)
                                {
                                    bool flag = Utilities.checkTabPersonliseFile(FiltrdPath);

                                    if (flag == true)
                                    {
                                        // The message box and send button open only after the file
                                        // passes, since tags can be picked only once ListTag is
                                        // filled.
                                        txtBulkMsg.Enabled = true;
                                        BtnBulksmsSend.Enabled = true;

                                        copyTabFile(FiltrdPath);

                                    }
                                    else
                                    {
                                        // On a failed check, the browse button and progress
                                        // indicators are restored and the tag list and path are
                                        // cleared, so the rejected file stays unselected.
                                        btnBrowse.Enabled = true;
                                        ProcessIcon.Visible = false;
                                        LblProcess.Visible = false;
                                        txtBulkMsg.Enabled = false;
                                        System.Windows.Forms.MessageBox.Show("Personalize File Is Not Well Formatted Please Check!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        ListTag.DataSource = null;
                                        txtupload.Text = "";
                                    }

                                }
                                else if (this.MessageType == Utilities.WapPushMessage)
                                {
                                    bool flag = Utilities.checkWapPersonliseFile(FiltrdPath);

                                    if (flag == true)
                                    {
                                        txtBulkMsg.Enabled = true;
                                        BtnBulksmsSend.Enabled = true;

                                        copyWapFile(FiltrdPath);

                                    }
                                    else
                                    {
                                        btnBrowse.Enabled = true;
                                        ProcessIcon.Visible = false;
                                        LblProcess.Visible = false;
                                        txtBulkMsg.Enabled = false;
                                        System.Windows.Forms.MessageBox.Show("Personalize File Is Not Well Formatted Please Check!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        ListTag.DataSource = null;
                                        txtupload.Text = "";
                                    }
                                }

                                else
                                {
                                    bool flag = Utilities.checkPersonliseFile(FiltrdPath);

                                    if (flag == true)
                                    {
                                        txtBulkMsg.Enabled = true;
                                        BtnBulksmsSend.Enabled = true;
                                        copyFile(FiltrdPath);
                                    }
                                    else
                                    {
                                        btnBrowse.Enabled = true;
                                        ProcessIcon.Visible = false;
                                        LblProcess.Visible = false;
                                        txtBulkMsg.Enabled = false;
                                        System.Windows.Forms.MessageBox.Show("Personalize File Is Not Well Formatted Please Check!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        ListTag.DataSource = null;
                                        txtupload.Text = "";
                                    }
                                }
                            }

                            else
                            {
                                // When the filter dialog is cancelled, the path box is emptied so
                                // no file appears chosen.
                                txtupload.Text = "";
                            }
                        }

                        else
                        {
                            txtupload.Text = "";
                            System.Windows.Forms.MessageBox.Show("Uploaded file exceeds 10000 Records ", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catches read errors and anything thrown by the filter dialog, the
                        // format checks or the copy and fill methods below.
                        System.Windows.Forms.MessageBox.Show("can not read file from disk.\r\n" + ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // The non-personalised path has no row limit, no format check and no tag list.
                // Filename is taken from the filtered path rather than from the original file.
                this.openFileDialog1.Filter = "Text Files (*.txt)|*.txt|CSV Files (*.csv)|*.csv";
                this.openFileDialog1.Title = Utilities.CompanyName;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        txtupload.Text = openFileDialog1.FileName;
                        OrignlFilePath = txtupload.Text;
                        var objFile = new FileFilterStatus();
                        objFile.FileName = openFileDialog1.FileName;
                        objFile.MsgType = this.MessageType;
                        objFile.ShowDialog();
                        this.FiltrdPath = objFile.FiltrdPath;
                        Filename = Path.GetFileNameWithoutExtension(this.FiltrdPath);

                        // The filter result is still stored above when the user cancels; only the
                        // path box is cleared.
                        if (objFile.CancelFile)
                        {
                            txtupload.Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("can not read file from disk.\r\n" + ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on every edit of the bulk message. When not personalised it sets MaxLength, counts
        /// parts, shows "length : parts" and stores the part count in Utilities.msgCount. When
        /// personalised it shows no count and only rebuilds InnerMessage with [tagN] placeholders.
        /// </summary>
        private void txtBulkMsg_TextChanged(object sender, EventArgs e)
        {
            // Every branch that later uses count resets it to 0 first.
            int count = 1;
            // The counter starts hidden in personalised mode, since the length differs per
            // recipient. The non-personalised WAP branches turn it back on.
            if (Utilities.PersonaliseFlag == "1") lblBulkMsgCnt.Visible = false;
            else lblBulkMsgCnt.Visible = true;

            // Unicode length and count are not measured here. They are read from Utilities values
            // that the unicode entry dialog leaves behind.
            if (this.MessageType == Utilities.unicodeMessage || this.MessageType == Utilities.unicodeFlashMessage)
            {
                lblBulkMsgCnt.Text = Utilities.UnicodeMessageLength + " : " + Utilities.UnicodeMessageCount + " SMS Message(s)";
                Utilities.msgCount = Utilities.UnicodeMessageCount.ToString();
            }
            else if (MessageType == Utilities.WapPushMessage)
            {
                if (Utilities.PersonaliseFlag == "0")
                {
                    var actualLink = txtWap.Text;
                    // The link is added to the count only when it contains a scheme. Otherwise the
                    // else branch counts the message on its own.
                    if (actualLink.Contains("http://") || actualLink.Contains("https://"))
                    {
                        actualLink = actualLink.Replace("http://", "");
                        actualLink = actualLink.Replace("https://", "");

                        if (Utilities.AllowTagLine == "2")
                        {
                            // When the tag line is on, the message, tag line and bare link
                            // together must fit in the first 113-character part. A link that
                            // fills it gives 0, which MaxLength takes as no limit.
                            txtBulkMsg.MaxLength = Math.Max(0, 113 - Utilities.TagLine.Length - actualLink.Length);
                        }
                        else
                        {
                            // 32767 is the TextBox default MaxLength, so this lifts the limit set
                            // by the tag-line branch.
                            txtBulkMsg.MaxLength = 32767;
                        }
                        count = 0;
                        lblBulkMsgCnt.Visible = true;

                        string msg = txtBulkMsg.Text + actualLink;

                        // charCount is used rather than Length because the counted size can exceed
                        // the raw character count.
                        int length = Utilities.charCount(msg);
                        // Part sizes are 113 for the first part, 122 for the second and 128 for
                        // each one after. For example, 300 gives 300-113=187, which is over 122,
                        // so 187-122=65 remains, giving 3 parts.
                        if (length <= 113)
                        {
                            count++;
                        }
                        else
                        {
                            int remainLen = length;
                            remainLen = remainLen - 113;
                            count++;
                            // For example, a length of 200 leaves 87, which fits the second part,
                            // so the result is 2.
                            if (remainLen <= 122)
                            {
                                count++;
                            }
                            else
                            {
                                remainLen = remainLen - 122;
                                count++;
                                // The loop takes whole 128-character parts. For example, 363
                                // leaves 128 after two parts, the loop takes one more with 0 left,
                                // giving 3 parts and no extra.
                                while (remainLen >= 128)
                                {
                                    remainLen = remainLen - 128;
                                    count++;
                                }
                                // Any leftover below 128 after the loop costs one more part.
                                if (remainLen > 0 && remainLen <= 128)
                                {
                                    count++;
                                }
                            }
                        }

                        lblBulkMsgCnt.Text = length + " : " + count + " SMS Message(s)";
                        Utilities.msgCount = count.ToString();
                    }
                    else
                    {
                        if (Utilities.AllowTagLine == "2")
                        {
                            // When no scheme is present, only the tag line is reserved out of the
                            // 113-character first part.
                            txtBulkMsg.MaxLength = 113 - Utilities.TagLine.Length;
                        }
                        else
                        {
                            txtBulkMsg.MaxLength = 32767;
                        }
                        count = 0;
                        lblBulkMsgCnt.Visible = true;

                        // Only the typed message is counted here, with the same 113/122/128 part
                        // sizes as above.
                        string msg = txtBulkMsg.Text;

                        int length = Utilities.charCount(msg);
                        if (length <= 113)
                        {
                            count++;
                        }
                        else
                        {
                            int remainLen = length;
                            remainLen = remainLen - 113;
                            count++;
                            if (remainLen <= 122)
                            {
                                count++;
                            }
                            else
                            {
                                remainLen = remainLen - 122;
                                count++;
                                while (remainLen >= 128)
                                {
                                    remainLen = remainLen - 128;
                                    count++;
                                }
                                if (remainLen > 0 && remainLen <= 128)
                                {
                                    count++;
                                }
                            }
                        }

                        lblBulkMsgCnt.Text = length + " : " + count + " SMS Message(s)";
                        Utilities.msgCount = count.ToString();

                    }   
                }
                else
                {
                    // A personalised WAP message has no length limit and no count; the tag rewrite
                    // is the same as for text.
                    txtBulkMsg.MaxLength = 32767;
                    string str = txtBulkMsg.Text.Trim();
                    // The DataTable is the one bound by a fill method, and column 0 holds the
                    // header names. Row j matches [tag(j+1)], so "Hi [Name]" becomes "Hi [tag1]"
                    // when Name is the first header.
                    DataTable dt = (DataTable)ListTag.DataSource;
                    for (int j = 0; j < ListTag.Items.Count; j++)
                    {
                        string columnName = dt.Rows[j][0].ToString();
                        str = str.Replace("[" + columnName + "]", "[tag" + (j + 1) + "]");
                    }
                    // InnerMessage keeps the [tagN] form, while the box keeps showing the column
                    // names.
                    this.InnerMessage = str;
                }
            }
            else
            {
                // Text and Flash messages use 160 characters for a single part and 153 per part
                // once longer.
                if (Utilities.PersonaliseFlag == "0")
                {
                    if (Utilities.AllowTagLine == "2")
                    {
                        // The tag line is reserved out of the 160-character single part.
                        txtBulkMsg.MaxLength = 160 - Utilities.TagLine.Length;
                    }
                    else
                    {
                        txtBulkMsg.MaxLength = 32767;
                    }

                    lblBulkMsgCnt.Visible = true;
                    // charCount can come out above Text.Length, so the cap below works on the
                    // counted value, not on the raw length, and cuts when the excess fits the text.
                    int length = Utilities.charCount(txtBulkMsg.Text);
                    if (length >= 1000 && length - 1000 <= txtBulkMsg.Text.Length)
                    {
                        // Worked example: with Text.Length 990 and a count of 1010, the text is
                        // cut to 1000-(1010-990)=980 characters.
                        txtBulkMsg.Text = txtBulkMsg.Text.Substring(0, 1000 - (length - txtBulkMsg.Text.Length));
                    }
                    length = Utilities.charCount(txtBulkMsg.Text);
                    // For example, 161 gives 1 full part with 8 left over, so 2 parts, while 306
                    // gives exactly 2 parts.
                    int remainder = length % 153;
                    int parts = length / 153;
                    if (length > 160)
                    {
                        if (remainder != 0)
                        {
                            parts++;
                        }

                        lblBulkMsgCnt.Text = length + " : " + parts + " SMS Message(s)";
                    }
                    else
                    {
                        // Empty text hides the counter, but msgCount is still set to 1 below.
                        if (length == 0)
                        {
                            lblBulkMsgCnt.Visible = false;
                        }
                        else
                            lblBulkMsgCnt.Text = length + " : 1 SMS Message(s)";
                    }   
                    // The count sent is the one shown, a single part included.
                    Utilities.msgCount = (length > 160 ? parts : 1).ToString();
                }
                else
                {
               

                    // The personalised text path mirrors the WAP one: no limit, no count, and only
                    // the tag rewrite into InnerMessage.
                    txtBulkMsg.MaxLength = 32767;
                    string str = txtBulkMsg.Text.Trim();
                    DataTable dt = (DataTable)ListTag.DataSource;
                    for (int j = 0; j < ListTag.Items.Count; j++)
                    {
                        string columnName = dt.Rows[j][0].ToString();
                        str = str.Replace("[" + columnName + "]", "[tag" + (j + 1) + "]");
                    }
                    this.InnerMessage = str;
                }
            }
        }
        /// <summary>
        /// Date, time and GMT can be set only while scheduling is ticked.
        /// </summary>
        private void chkBulkSchedule_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBulkSchedule.Checked)
            {
                ddBulkGMT.Enabled = true;
                dtBulkDate.Enabled = true;
                dtBulkTime.Enabled = true;
            }
            else
            {
                // Unticking goes back to the GMT placeholder, which has a leading space and must
                // match the list item text.
                ddBulkGMT.SelectedItem = " --- Select GMT ---";
                ddBulkGMT.Enabled = false;
                dtBulkDate.Enabled = false;
                dtBulkTime.Enabled = false;
            }
        }
        /// <summary>
        /// Switches personalised mode. Both directions clear the output folder, file path, type,
        /// message and schedule, so nothing from one mode carries into the other. Changing
        /// ddBulkMsgType and txtBulkMsg here runs their change handlers, which read
        /// PersonaliseFlag, so the flag is set first.
        /// </summary>
        private void chkPersonalise_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPersonalise.Checked)
            {
                // In personalised mode the link comes from the file, so the link box is hidden.
                // The rows go to the same positions the type handler uses when the link box is not
                // shown.
                txtWap.Visible = false;
                lblWap.Visible = false;
                lblPersonalise.Location = new System.Drawing.Point(55, 38);
                chkPersonalise.Location = new System.Drawing.Point(156, 40);
                lblBulkMsgType.Location = new System.Drawing.Point(55, 63);
                ddBulkMsgType.Location = new System.Drawing.Point(156, 60);

                ListTag.Visible = true;
                lblfield.Visible = true;
                Utilities.UnicodeMessageLength = 0;
                Utilities.PersonaliseFlag = "1";

                if (Utilities.OutputFolder != null)
                {
                    string[] files = Directory.GetFiles(Utilities.OutputFolder);
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                    Directory.Delete(Utilities.OutputFolder);
                    Utilities.OutputFolder = null;
                }
                txtupload.Text = "";
                ddBulkMsgType.SelectedItem = "--- Select ---";
                ddBulkGMT.SelectedItem = " --- Select GMT ---";
                txtBulkMsg.Text = "";
                lblBulkMsgCnt.Visible = false;
                Utilities.UnicodeMessageLength = 0;
                chkBulkSchedule.Checked = false;
                ddBulkGMT.Enabled = false;
                dtBulkDate.Enabled = false;
                dtBulkTime.Enabled = false;
                // The schedule pickers go back to the current date and time.
                dtBulkDate.Value = System.DateTime.Now;
                dtBulkTime.Value = System.DateTime.Now;    
            }
            else
            {
                // The tag list is unbound here, because the personalised branches of the text
                // handler cast its DataSource.
                ListTag.Visible = false;
                txtupload.Text = "";
                lblfield.Visible = false;
                Utilities.PersonaliseFlag = "0";
                ListTag.DataSource = null;
                Utilities.UnicodeMessageLength = 0;
                if (Utilities.OutputFolder != null)
                {
                    string[] files = Directory.GetFiles(Utilities.OutputFolder);
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                    Directory.Delete(Utilities.OutputFolder);
                    Utilities.OutputFolder = null;
                }
                ddBulkMsgType.SelectedItem = "--- Select ---";
                ddBulkMsgType.Enabled = true;
                ddBulkGMT.SelectedItem = " --- Select GMT ---";
                txtBulkMsg.Text = "";
                lblBulkMsgCnt.Visible = false;
                chkBulkSchedule.Checked = false;
                ddBulkGMT.Enabled = false;
                dtBulkDate.Enabled = false;
                dtBulkTime.Enabled = false;
                dtBulkDate.Value = System.DateTime.Now;
                dtBulkTime.Value = System.DateTime.Now;        
            }      
        }
        /// <summary>
        /// Copies the filtered file to temp\tempFile.csv under the startup folder, trimming every
        /// line and dropping blank ones. Then it builds the tag list from the copy's first line.
        /// UTF-8 is used on both sides so unicode headers survive. CreateSubdirectory succeeds when
        /// the folder already exists, and FileMode.Create overwrites any earlier copy.
        /// </summary>
        public void copyTabFile(string path)
        {
            var reader = new StreamReader(path, Encoding.UTF8);

            DirectoryInfo objDir = new DirectoryInfo(Application.StartupPath);
            objDir.CreateSubdirectory("temp");
            FileStream objFS = new FileStream(Application.StartupPath + "\\temp\\tempFile.csv", FileMode.Create);
            StreamWriter objSWriter = new StreamWriter(objFS, Encoding.UTF8);
            string textLine;

            while ((textLine = reader.ReadLine()) != null)
            {
                // Lines that are empty after trimming are skipped, so the first line of the copy
                // is the first non-blank line of the file.
                if (textLine.Trim() != "") objSWriter.WriteLine(textLine.Trim());
            }
            reader.Close();
            objSWriter.Close();
            fillTabComboBox(Application.StartupPath + "\\temp\\tempFile.csv");

        }
        /// <summary>
        /// Reads the header line, skips its first tab-separated field and makes one ListTag row per
        /// following field. With n from CheckTabTags, n up to 6 gives n tags and any larger n gives
        /// 7. For example, n=3 gives [tag1] to [tag3].
        /// </summary>
        public void fillTabComboBox(string filename)
        {
            var reader = new StreamReader(filename, Encoding.UTF8);
            string line = reader.ReadLine();
            ListTag.DataSource = null;
            ListTag.Items.Clear();
            int noOfCommas = Utilities.CheckTabTags(line);
            if (noOfCommas > 6)
            {
                noOfCommas = 6;
            }
            else
            {
                noOfCommas = noOfCommas - 1;
            }
            // If the line has no tab, IndexOf returns -1 and Substring(0) keeps the whole line.
            line = line.Substring(line.IndexOf('\t') + 1);

            DataTable dt_list = new DataTable();

            dt_list.Columns.Add("displayText");
            dt_list.Columns.Add("actualValue");

            for (int i = 0; i <= noOfCommas; i++)
            {
                string actualString = "";
                // The last field takes the rest of the line, cut at the next tab when more fields
                // follow.
                if (i == noOfCommas)
                {
                    actualString = line;
                    if (actualString.Contains('\t'))
                    {
                        actualString = actualString.Split('\t')[0];
                    }
                }
                else actualString = line.Substring(0, line.IndexOf('\t'));

                line = line.Substring(line.IndexOf('\t') + 1);
                // Convert reverses each run of Arabic characters before the name is shown.
                string str = Convert(actualString);
                DataRow row = dt_list.NewRow();
                row["displayText"] = str.Trim();
                // actualValue holds the placeholder that the text handler writes into InnerMessage
                // for this column.
                row["actualValue"] = "[tag" + (i + 1) + "]";
                dt_list.Rows.Add(row);
            }
            ListTag.DisplayMember = "displayText";
            ListTag.ValueMember = "actualValue";
            ListTag.DataSource = dt_list;
            // The message is cleared after the new DataSource is bound, so the text handler reads
            // the new tag list.
            txtBulkMsg.Text = "";

            reader.Close();

        }

        /// <summary>
        /// Turns each UTF-16 code unit into 4 uppercase hex digits, padding because "X" formatting
        /// drops leading zeros. For example, "AB" gives "00410042" and "é" gives "00E9". A
        /// surrogate pair comes out as two groups.
        /// </summary>
        public string ConvertToUnicode(string unicodeString)
        {
            StringBuilder encodedString = new StringBuilder();
            char[] chars = unicodeString.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                int intchtemp = chars[i];
                string stringnum = intchtemp.ToString("X");

                if (stringnum.Length == 1)
                    stringnum = "000" + stringnum;
                else if (stringnum.Length == 2)
                    stringnum = "00" + stringnum;
                else if (stringnum.Length == 3)
                    stringnum = "0" + stringnum;

                encodedString.Append(stringnum);
            }
            return encodedString.ToString();
        }

        /// <summary>
        /// Reverses each unbroken run of Arabic characters and leaves every other character in
        /// place. If X, Y and Z are Arabic letters, "12XYZ 3" becomes "12ZYX 3". A space ends a
        /// run, so Arabic words are each reversed while word order is kept.
        /// </summary>
        private string Convert(string source)
        {
            string temp = string.Empty;
            StringBuilder result = new StringBuilder();
            foreach (char character in source)
            {
                if (IsArabic(character))
                    temp = temp + character;
                else
                {
                    if (temp != string.Empty)
                        result.Append(Reverse(temp));
                    result.Append(character);
                    temp = string.Empty;
                }
            }
            // A run that reaches the end of the string is flushed here.
            if (temp != string.Empty)
                result.Append(Reverse(temp));
            return result.ToString();
        }

        /// <summary>
        /// Accepts the Arabic and Arabic Supplement blocks, presentation forms from U+FB50 up to
        /// U+FC3F only, and U+FE70 to U+FEFC.
        /// </summary>
        private bool IsArabic(char character)
        {
            if (character >= '\u0600' && character <= '\u06FF')
                return true;

            if (character >= '\u0750' && character <= '\u077F')
                return true;

            if (character >= '\uFB50' && character <= '\uFC3F')
                return true;

            if (character >= '\uFE70' && character <= '\uFEFC')
                return true;

            return false;
        }

        /// <summary>
        /// Reverses UTF-16 code units, which matches characters for the Arabic ranges tested above.
        /// </summary>
        private string Reverse(string source)
        {
            return new string(source.ToCharArray().Reverse().ToArray());
        }


        /// <summary>
        /// Same copy as copyTabFile, but with the default encoding and with tags loaded by
        /// fillWapComboBox.
        /// </summary>
        public void copyWapFile(string path)
        {
            // Writes to the same temp path as copyTabFile and copyFile, so each accepted file
            // replaces the previous copy.
            StreamReader readFileName = new StreamReader(path);
            DirectoryInfo objDir = new DirectoryInfo(Application.StartupPath);
            objDir.CreateSubdirectory("temp");

            StreamWriter objSWriter = new StreamWriter(Application.StartupPath + "\\temp\\tempFile.csv");

            string textLine;
            while ((textLine = readFileName.ReadLine()) != null)
            {
                if (textLine.Trim() != "")
                    objSWriter.WriteLine(textLine.Trim());
            }
            readFileName.Close();
            objSWriter.Close();
            fillWapComboBox(Application.StartupPath + "\\temp\\tempFile.csv");
        }
        /// <summary>
        /// The comma-separated counterpart of copyTabFile: it trims lines and drops blank ones into
        /// the same temp file, then fills tags with fillComboBox.
        /// </summary>
        public void copyFile(string path)
        {
            StreamReader readFileName = new StreamReader(path);

            DirectoryInfo objDir = new DirectoryInfo(Application.StartupPath);
            objDir.CreateSubdirectory("temp");

            StreamWriter objSWriter = new StreamWriter(Application.StartupPath + "\\temp\\tempFile.csv");

            string textLine;
            while ((textLine = readFileName.ReadLine()) != null)
            {
                if (textLine.Trim() != "")
                    objSWriter.WriteLine(textLine.Trim());
            }
            readFileName.Close();
            objSWriter.Close();
            fillComboBox(Application.StartupPath + "\\temp\\tempFile.csv");

        }
        /// <summary>
        /// Builds WAP tags from the comma-separated header line, skipping two leading fields. Its
        /// loop stops one short of fillComboBox's, so n up to 6 gives n-1 tags and any larger n
        /// gives 6. For example, n=4 gives 3 tags. Errors are shown here instead of reaching
        /// btnBrowse_Click.
        /// </summary>
        public void fillWapComboBox(string filename)
        {
            try
            {

                var reader = new StreamReader(filename);

                string line = reader.ReadLine();
                ListTag.DataSource = null;
                ListTag.Items.Clear();

                int noOfCommas = Utilities.checkTags(line);
                if (noOfCommas > 6)
                {
                    noOfCommas = 6;
                }
                else
                {
                    noOfCommas = noOfCommas - 1;
                }
                line = line.Substring(line.IndexOf(',') + 1);
                line = line.Substring(line.IndexOf(',') + 1);
                DataTable dt_list = new DataTable();

                dt_list.Columns.Add("displayText");
                dt_list.Columns.Add("actualValue");

                for (int i = 0; i < noOfCommas; i++)
                {
                    string actualString = "";
                    // The last tag takes the rest of the line, cut at the next comma.
                    if (i == noOfCommas - 1)
                    {
                        actualString = line;
                        if (actualString.Contains(','))
                        {
                            actualString = actualString.Split(',')[0];
                        }
                    }
                    else actualString = line.Substring(0, line.IndexOf(','));

                    line = line.Substring(line.IndexOf(',') + 1);
                    // Tabs are removed from names so they cannot end up inside a [column] match.
                    actualString = actualString.Replace("\t", "");
                    DataRow row = dt_list.NewRow();
                    row["displayText"] = actualString.Trim();
                    row["actualValue"] = "[tag" + (i + 1) + "]";
                    dt_list.Rows.Add(row);
                }
                ListTag.DisplayMember = "displayText";
                ListTag.ValueMember = "actualValue";
                ListTag.DataSource = dt_list;
                txtBulkMsg.Text = "";
                reader.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds tags from the comma-separated header line after skipping one leading field. n up
        /// to 6 gives n tags and any larger n gives 7. Errors propagate to the catch in
        /// btnBrowse_Click.
        /// </summary>
        public void fillComboBox(string filename)
        {
            var reader = new StreamReader(filename);

            string line = reader.ReadLine();
            ListTag.DataSource = null;
            ListTag.Items.Clear();

            int noOfCommas = Utilities.checkTags(line);
            if (noOfCommas > 6)
            {
                noOfCommas = 6;
            }
            else
            {
                noOfCommas = noOfCommas - 1;
            }
            line = line.Substring(line.IndexOf(',') + 1);

            DataTable dt_list = new DataTable();

            dt_list.Columns.Add("displayText");
            dt_list.Columns.Add("actualValue");

            for (int i = 0; i <= noOfCommas; i++)
            {
                string actualString = "";
                if (i == noOfCommas)
                {
                    actualString = line;
                    if (actualString.Contains(','))
                    {
                        actualString = actualString.Split(',')[0];
                    }
                }
                else actualString = line.Substring(0, line.IndexOf(','));

                line = line.Substring(line.IndexOf(',') + 1);
                // Tabs are removed and the name is trimmed before it becomes the display text used
                // in the [column] rewrite.
                actualString = actualString.Replace("\t", "");
                DataRow row = dt_list.NewRow();
                row["displayText"] = actualString.Trim();
                row["actualValue"] = "[tag" + (i + 1) + "]";
                dt_list.Rows.Add(row);
            }
            ListTag.DisplayMember = "displayText";
            ListTag.ValueMember = "actualValue";
            ListTag.DataSource = dt_list;
            txtBulkMsg.Text = "";
            reader.Close();

        }
        /// <summary>
        /// Sets the bulk message type as ddgrpMsgType_SelectedIndexChanged does for the group tab.
        /// Unicode text comes from the converter; Wap Push shows its link box, unless the link
        /// comes from a personalised file.
        /// </summary>
        private void ddBulkMsgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string type = ddBulkMsgType.SelectedItem.ToString();
            bool showWap = type == "Wap Push" && Utilities.PersonaliseFlag == "0";
            // The link box is cleared on every type change.
            txtWap.Text = "";
            txtWap.Visible = showWap;
            lblWap.Visible = showWap;
            // Rows move up to make room for the link at the old message-type position.
            lblPersonalise.Location = new System.Drawing.Point(55, showWap ? 14 : 38);
            chkPersonalise.Location = new System.Drawing.Point(156, showWap ? 16 : 40);
            lblBulkMsgType.Location = new System.Drawing.Point(55, showWap ? 38 : 63);
            ddBulkMsgType.Location = new System.Drawing.Point(156, showWap ? 36 : 60);
            // A personalised message is typed once its file has passed the check.
            txtBulkMsg.Enabled = type != "--- Select ---" && (Utilities.PersonaliseFlag == "0" || txtupload.Text != "");
            // ReadOnly marks the two unicode types, whose text comes only from the dialog. The
            // branch below reuses it to tell them apart, and the placeholder leaves MessageType as
            // it was.
            txtBulkMsg.ReadOnly = type == "Unicode" || type == "Unicode Flash";
            if (type == "Text")
            {
                MessageType = Utilities.textMessage;
            }
            else if (type == "Flash")
            {
                MessageType = Utilities.flashMessage;
            }
            else if (type == "Wap Push")
            {
                MessageType = Utilities.WapPushMessage;
            }
            else if (txtBulkMsg.ReadOnly)
            {
                MessageType = type == "Unicode" ? Utilities.unicodeMessage : Utilities.unicodeFlashMessage;
            }
            // Clearing here runs the text handler with the new MessageType before any unicode text
            // arrives.
            txtBulkMsg.Text = "";
            if (txtBulkMsg.ReadOnly)
            {
                // The length is reset before the modal unicode dialog. Afterwards its
                // UnicodeMessage becomes the text, which runs the unicode branch of the text
                // handler.
                Utilities.MsgFormat = "Bulk";
                Utilities.UnicodeMessageLength = 0;
                unicodeData UniData = new unicodeData();
                UniData.ShowDialog();
                UniData.Dispose();
                txtBulkMsg.Text = Utilities.UnicodeMessage;
            }
        }

        private void btnBulkReset_Click(object sender, EventArgs e)
        {
            ResetBulk();
        }
        /// <summary>
        /// Clears the output folder and unticks personalisation, which runs its handler if the box
        /// was ticked. It then rebuilds the type list, resets the sender by SenderDetail, and
        /// clears the message and schedule.
        /// </summary>
        private void ResetBulk()
        {
            if (Utilities.OutputFolder != null)
            {
                string[] files = Directory.GetFiles(Utilities.OutputFolder);

                foreach (string file in files)
                {
                    File.Delete(file);
                }
                Directory.Delete(Utilities.OutputFolder);
                Utilities.OutputFolder = null;
            }
            PersonaliseTags = "";
            chkPersonalise.Checked = false;
            txtupload.Text = "";
            // The list is rebuilt in a fixed order with the exact placeholder text that
            // btnBrowse_Click and the type handler compare against.
            ddBulkMsgType.Items.Clear();
            ddBulkMsgType.Items.Insert(0, "--- Select ---");
            ddBulkMsgType.Items.Insert(1, "Text");
            ddBulkMsgType.Items.Insert(2, "Flash");
            ddBulkMsgType.Items.Insert(3, "Unicode");
            ddBulkMsgType.Items.Insert(4, "Unicode Flash");
            ddBulkMsgType.Items.Insert(5, "Wap Push");
            ddBulkMsgType.SelectedItem = "--- Select ---";
            ddBulkMsgType.Enabled = true;

            // How the sender is cleared depends on SenderDetail. "0" and a Simple-style combo
            // clear free text, the others go back to the first list item. Any other value leaves
            // the sender as it is. A list left empty (no saved senders) is only cleared.
            if (Utilities.SenderDetail == "0")
            {
                ddBulkSender.Text = "";
            }
            else if (Utilities.SenderDetail == "1")
            {
                if (ddBulkSender.DropDownStyle == ComboBoxStyle.Simple)
                {
                    ddBulkSender.Text = "";
                }
                else
                {
                    ddBulkSender.SelectedIndex = 0;
                }
            }
            else if (Utilities.SenderDetail == "2")
            {
                ddBulkSender.SelectedIndex = ddBulkSender.Items.Count > 0 ? 0 : -1;
            }


            // The GMT placeholder has a leading space and must match its list item.
            ddBulkGMT.SelectedItem = " --- Select GMT ---";
            txtBulkMsg.Text = "";
            lblBulkMsgCnt.Visible = false;
            Utilities.UnicodeMessageLength = 0;
            chkBulkSchedule.Checked = false;
            ddBulkGMT.Enabled = false;
            dtBulkDate.Enabled = false;
            dtBulkTime.Enabled = false;
            dtBulkDate.Value = System.DateTime.Now;
            dtBulkTime.Value = System.DateTime.Now;
        }

        /// <summary>
        /// Resets the single-send form. Its type placeholder has a leading space, unlike the bulk
        /// list. The message box stays disabled until a type is chosen, and the sender follows the
        /// same SenderDetail rules as ResetBulk.
        /// </summary>
        private void ResetSingle()
        {
            cbMsgtype.SelectedItem = " --- Select ---";
            ddGMT.SelectedItem = " --- Select GMT ---";
            messageCount.Visible = false;
            messageCount.Text = "";
            txtMobileNo.Text = "";
            txtMsg.Text = "";
            txtMsg.Enabled = false;

            chkSchedule.Checked = false;
            ddDate.Enabled = false;
            ddGMT.Enabled = false;
            ddTime.Enabled = false;
            ddDate.Value = System.DateTime.Now;
            ddTime.Value = System.DateTime.Now;


            if (Utilities.SenderDetail == "0")
            {
                ddSender.Text = "";
            }
            else if (Utilities.SenderDetail == "1")
            {
                if (ddSender.DropDownStyle == ComboBoxStyle.Simple)
                {
                    ddSender.Text = "";
                }
                else
                {
                    ddSender.SelectedIndex = 0;
                }
            }
            else if (Utilities.SenderDetail == "2")
            {
                ddSender.SelectedIndex = ddSender.Items.Count > 0 ? 0 : -1;
            }

        }

        /// <summary>
        /// Resets the group form the same way: no contacts, no type, no message and no schedule.
        /// </summary>
        private void ResetGroup()
        {
            // Both placeholders have a leading space, as in ResetSingle.
            ddgrpMsgType.SelectedItem = " --- Select ---";
            ddgrpGMT.SelectedItem = " --- Select GMT ---";
            lblgrpmsgcnt.Visible = false;
            lblgrpmsgcnt.Text = "";
            txtgrpContName.Text = "";
            txtGrpWap.Text = "";
            txtgrpMsg.Text = "";
            // The group message box stays disabled until a new type is chosen.
            txtgrpMsg.Enabled = false;

            chkGrpSchedule.Checked = false;
            dtgrpDate.Enabled = false;
            ddgrpGMT.Enabled = false;
            dtgrpTime.Enabled = false;
            dtgrpDate.Value = System.DateTime.Now;
            dtgrpTime.Value = System.DateTime.Now;

            // The sender is reset under the same SenderDetail rules as ResetBulk and ResetSingle.
            if (Utilities.SenderDetail == "0")
            {
                ddGrpSender.Text = "";
            }
            else if (Utilities.SenderDetail == "1")
            {
                if (ddGrpSender.DropDownStyle == ComboBoxStyle.Simple)
                {
                    ddGrpSender.Text = "";
                }
                else
                {
                    ddGrpSender.SelectedIndex = 0;
                }
            }
            else if (Utilities.SenderDetail == "2")
            {
                ddGrpSender.SelectedIndex = ddGrpSender.Items.Count > 0 ? 0 : -1;
            }
        }

    }
}
