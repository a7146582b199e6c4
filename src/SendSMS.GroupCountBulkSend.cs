/*
 * Counts SMS parts for the group message box as the user types, and sends a bulk message to a list
 * of numbers read from an uploaded file. The text-changed handler picks part sizes from the
 * selected message type, limits the box length, shows "length : parts" in a label and stores the
 * part count in the shared Utilities.msgCount, which the send handler passes to
 * Utilities.SendBulkMsg. The send handler checks the form in a fixed order, then either builds a
 * personalised XML document with one element per file column and shows a preview before sending,
 * or builds a plain number list and sends at once. Both paths write the XML to a file beside the
 * executable, read it back as text and end with ResetBulk.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BulkSmsDesktop.WebMethodsPHP;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Web;
using System.Web.Mail;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using System.Xml;

 
namespace BulkSmsDesktop
{
    public partial class SendSMS : System.Windows.Forms.UserControl
    {
        #region members
        
        /// <summary>
        /// Runs on every edit of txtgrpMsg; each message type branch recomputes the length limit,
        /// the label and the count from scratch, so the latest edit decides what is stored. A type
        /// matched by no branch leaves all three unchanged.
        /// </summary>
        private void txtgrpMsg_TextChanged(object sender, EventArgs e)
        {
            // The branch is chosen by the drop-down item's text, so these strings must match the
            // item texts exactly.
            if(ddgrpMsgType.SelectedItem.ToString() == "Text")
            {
                // With AllowTagLine "2" the box is limited so the message plus TagLine fits one
                // 160-character part; other settings allow the TextBox default of 32767.
                if (Utilities.AllowTagLine == "2")
                {
                    this.txtgrpMsg.MaxLength = 160 - Utilities.TagLine.Length;
                }
                else
                {
                    this.txtgrpMsg.MaxLength = 32767;
                }
                // The initial 1 is overwritten below; i ends as the number of 153-character parts
                // once the text goes past 160.
                int i = 1;
                this.lblgrpmsgcnt.Visible = true;                
                this.txtgrpMsg.Enabled = true;                                
                int strlenth = Utilities.charCount(txtgrpMsg.Text);                
                // Past 160 characters each part holds 153. Example: 161 characters give 161 / 153
                // = 1 with remainder 8, so i becomes 2; 306 give exactly 2; 307 give 3.
                int remainder = strlenth % 153;

                
                i = strlenth / 153;
                // Up to 160 characters is one part, even though i may be 0 or 1 here from the
                // division above.
                if (strlenth > 160)
                {
                  

                    if (remainder != 0)
                    {
                        i++;
                    }
                    lblgrpmsgcnt.Text = strlenth + " : " + i + " SMS Message(s)";
                }
                else
                    lblgrpmsgcnt.Text = strlenth + " : 1 SMS Message(s)";
                // The count sent is the one shown, a single part included.
                Utilities.msgCount = (strlenth > 160 ? i : 1).ToString();

            }
            else if(ddgrpMsgType.SelectedItem.ToString() == "Flash")
            {
                // Flash uses the same 160 and 153 sizes and limits as Text, and also clears
                // ReadOnly on the box.
                if (Utilities.AllowTagLine == "2")
                {
                    this.txtgrpMsg.MaxLength = 160 - Utilities.TagLine.Length;
                }
                else
                {
                    this.txtgrpMsg.MaxLength = 32767;
                }
                this.txtgrpMsg.Enabled = true;
                this.txtgrpMsg.ReadOnly = false;
                this.lblgrpmsgcnt.Visible = true;                
                int i = 1;
                int strlenth = Utilities.charCount(txtgrpMsg.Text);                
                int remainder = strlenth % 153;
                i = strlenth / 153;
                if (strlenth > 160)
                {
                    

                    if (remainder != 0)
                    {
                        i++;
                    }
                    lblgrpmsgcnt.Text = strlenth + " : " + i + " SMS Message(s)";
                }
                else
                    lblgrpmsgcnt.Text = strlenth + " : 1 SMS Message(s)";
                // Matches the label: one part up to 160 characters, otherwise the rounded-up count
                // of 153-character parts.
                Utilities.msgCount = (strlenth > 160 ? i : 1).ToString();
            }
            else if(ddgrpMsgType.SelectedItem.ToString() == "Arabic")
            {
                // Arabic reserves room for TagLine inside a 70-character single part.
                if (Utilities.AllowTagLine == "2")
                {
                    this.txtgrpMsg.MaxLength = 70 - Utilities.TagLine.Length;
                }
                else
                {
                    this.txtgrpMsg.MaxLength = 32767;
                }
                this.txtgrpMsg.Enabled = true;
                this.txtgrpMsg.ReadOnly = false;
                this.lblgrpmsgcnt.Visible = true;                
                int strlenth = Utilities.charCount(txtgrpMsg.Text);                
                int utfCount = 0;
                int remainder = 0;
                int msgs = 0;
                // Each character is weighed as 4 units; 280 units (70 characters) fit one part,
                // and longer text uses 268 units (67 characters) per part.
                utfCount = strlenth * 4;
                // Example: 70 characters give 280 and one part; 71 give 284, which is one 268-unit
                // part with 16 left, so 2 parts. Empty text gives 0, falls to the else branch and
                // shows 0 parts.
                if (utfCount <= 280 && utfCount != 0)
                {
                    lblgrpmsgcnt.Text = strlenth  + " : 1 SMS Message(s)";
                }
                else
                {
                    remainder = utfCount % 268;
                    msgs = utfCount / 268;
                    if (remainder != 0)
                    {
                        msgs++;
                    }
                    lblgrpmsgcnt.Text = strlenth + " : " + msgs + " SMS Message(s)";
                    
                    Utilities.msgCount = msgs.ToString();
                }
            }
            else if(ddgrpMsgType.SelectedItem.ToString() == "Unicode")
            {
                // Unicode counts are not computed here; the label and msgCount take
                // Utilities.UnicodeMessageLength and UnicodeMessageCount as they stand when this
                // handler runs.
                this.lblgrpmsgcnt.Visible = true;                
                lblgrpmsgcnt.Text = Utilities.UnicodeMessageLength + " : " + Utilities.UnicodeMessageCount + " SMS Message(s)";
                
                Utilities.msgCount = Utilities.UnicodeMessageCount.ToString();
            }
            else if (ddgrpMsgType.SelectedItem.ToString() == "Unicode Flash")
            {
                // Same as Unicode: the stored Unicode length and count are shown and copied into
                // msgCount.
                this.lblgrpmsgcnt.Visible = true;                
                lblgrpmsgcnt.Text = Utilities.UnicodeMessageLength + " : " + Utilities.UnicodeMessageCount + " SMS Message(s)";
                
                Utilities.msgCount = Utilities.UnicodeMessageCount.ToString();
            }
            else if(ddgrpMsgType.SelectedItem.ToString() == "Wap Push")
            {
                // Wap Push counts the message together with the txtGrpWap URL when that URL has an
                // http or https scheme, and the message alone otherwise.
                int i = 0;
                string Url = txtGrpWap.Text;
                if (Url.Contains("http://") || Url.Contains("https://"))
                {
                    Url = Url.Replace("http://", "");
                    Url = Url.Replace("https://", "");
                    // With PersonaliseFlag "1" the box is left at 32767 whatever AllowTagLine
                    // holds.
                    if (Utilities.PersonaliseFlag == "1")
                    {
                        this.txtgrpMsg.MaxLength = 32767;
                    }
                    else
                    {
                        if (Utilities.AllowTagLine == "2")
                        {
                            // The message, TagLine and URL without its scheme share the
                            // 113-character first part. A URL that fills it gives 0: no limit.
                            this.txtgrpMsg.MaxLength = Math.Max(0, 113 - Utilities.TagLine.Length - Url.Length);
                        }
                        else
                        {
                            this.txtgrpMsg.MaxLength = 32767;
                        }
                    }
                    
                    i = 0;
                    this.txtgrpMsg.Enabled = true;
                    this.txtgrpMsg.ReadOnly = false;
                    this.lblgrpmsgcnt.Visible = true;
                    // The counted length joins message and URL, so a long URL by itself can push
                    // the message into more parts.
                    string data = txtgrpMsg.Text + Url;
                    int val = Utilities.charCount(data);
                    // Parts hold 113 characters for the first, 122 for the second and 128 for each
                    // one after that.
                    if (val <= 113)
                    {
                        i++;
                    }
                    else
                    {
                        // Example: 400 characters leave 287 after the first part; 287 exceeds 122,
                        // so 165 remain with i at 2; the loop takes 128 (i = 3, 37 left) and the
                        // check below adds one part for the 37, giving 4. With 235 characters, 122
                        // remain and the count stops at 2.
                        int remainLen = val;
                        remainLen = remainLen - 113;
                        i++;
                        if (remainLen <= 122)
                        {
                            i++;
                        }
                        else
                        {
                            remainLen = remainLen - 122;
                            i++;
                            // Each full 128-character block adds a part; when the loop leaves
                            // exactly 0, no further part is added.
                            while (remainLen >= 128)
                            {
                                remainLen = remainLen - 128;
                                i++;
                            }
                            // remainLen is below 128 after the loop, so only the greater-than-zero
                            // test decides this last part.
                            if ((remainLen > 0) && (remainLen <= 128))
                            {
                                i++;
                            }
                        }

                    }
                    // The label shows the counted length, URL included, and the part count.
                    lblgrpmsgcnt.Text = val + " : " + i + " SMS Message(s)";
                    Utilities.msgCount = i.ToString();
                }
                else
                {
                    // Without a scheme the URL is left out of both the limit and the count; the
                    // part sizes are the same 113, 122 and 128.
                    if (Utilities.PersonaliseFlag == "1")
                    {
                        this.txtgrpMsg.MaxLength = 32767;
                    }
                    else
                    {
                        if (Utilities.AllowTagLine == "2")
                        {
                            // Here only TagLine is reserved inside the 113-character first part.
                            this.txtgrpMsg.MaxLength = 113 - Utilities.TagLine.Length;
                        }
                        else
                        {
                            this.txtgrpMsg.MaxLength = 32767;
                        }
                    }                    
                    i = 0;
                    this.txtgrpMsg.Enabled = true;
                    this.txtgrpMsg.ReadOnly = false;
                    this.lblgrpmsgcnt.Visible = true;
                    string data = txtgrpMsg.Text;
                    int val = Utilities.charCount(data);
                    if (val <= 113)
                    {
                        i++;
                    }
                    else
                    {
                        int remainLen = val;
                        remainLen = remainLen - 113;
                        i++;
                        if (remainLen <= 122)
                        {
                            i++;
                        }
                        else
                        {
                            remainLen = remainLen - 122;
                            i++;
                            while (remainLen >= 128)
                            {
                                remainLen = remainLen - 128;
                                i++;
                            }
                            if ((remainLen > 0) && (remainLen <= 128))
                            {
                                i++;
                            }
                        }

                    }
                    lblgrpmsgcnt.Text = val + " : " + i + " SMS Message(s)";
                    Utilities.msgCount = i.ToString();
                }
            }
        }
        /// <summary>
        /// Returns the whole content of the file at the given path as one string; the send handler
        /// uses it to read back the XML it has just written.
        /// </summary>
        private string GetTextFromXMLFile(string file)
        {
            StreamReader sReader = new StreamReader(file);
            string text = sReader.ReadToEnd();
            sReader.Close();
            return text;
        }
        /// <summary>
        /// Checks run top to bottom and only the first failing one is reported; nothing is read or
        /// sent until all pass.
        /// </summary>
        private void BtnBulksmsSend_Click(object sender, System.EventArgs e)
        {            
            // arrText is shared with the branches below, which fill it with column names or
            // numbers, so it starts empty on each click.
            arrText.Clear();  
            // The pattern needs http or https, "://" and a dotted host name; IsMatch accepts such
            // a match anywhere in the text.
            bool ValidUrl = Regex.IsMatch(txtWap.Text, @"(http|https)://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
            if (ddBulkMsgType.SelectedItem.ToString() == "--- Select ---")
            {
                MessageBox.Show("Please Select Message Type.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtWap.Text.Trim().Length == 0 && MessageType == Utilities.WapPushMessage && Utilities.PersonaliseFlag == "0")
            {
                // The URL checks apply only to Wap Push without personalising, and use the
                // MessageType value, not the drop-down text, to tell the type.
                MessageBox.Show("Please Enter Wap Push Url", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ValidUrl == false && MessageType == Utilities.WapPushMessage && Utilities.PersonaliseFlag == "0")
            {
                MessageBox.Show("Please Enter Valid Wap Push Url", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtupload.Text == "")
            {
                // The upload box only has to be non-empty here; the file actually read below is
                // FiltrdPath.
                MessageBox.Show("Please Upload a csv file to Send Bulksms.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddBulkSender.Text.Trim().Length == 0)
            {                
                // An empty sender is caught first, so validateSender only ever sees non-empty
                // trimmed text.
                MessageBox.Show("Please Enter Sender.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Utilities.validateSender(ddBulkSender.Text.Trim()) == false)
            {
                MessageBox.Show("Please Enter Valid Sender.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtBulkMsg.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddBulkGMT.SelectedItem.ToString() == " --- Select GMT ---" && chkBulkSchedule.Checked)
            {
                // The GMT choice matters only when scheduling; an unscheduled send skips this
                // check.
                MessageBox.Show("Please Select GMT.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // line starts as "" so each read loop below enters at least once; the loops stop
                // when ReadLine returns null at end of file.
                string line = "";
                
                // A new DataSet with one table, "ContactList", is built on each click, so columns
                // from an earlier file do not carry over.
                ds = new DataSet("Contacts");
                ds.Tables.Add("ContactList");
                // With PersonaliseFlag "1" the file is a table whose header row names the
                // per-contact tags; otherwise each line is a number.
                if (Utilities.PersonaliseFlag == "1" )
                {
                    // Message type 2 and the two Unicode types read tab-separated lines; every
                    // other type reads comma-separated ones.
                    if (MessageType == 2 || MessageType == Utilities.unicodeMessage || MessageType == Utilities.unicodeFlashMessage)
                    {

                        System.IO.StreamReader objReader = new System.IO.StreamReader(FiltrdPath);
                        bool isCsvHeader = true;
                        bool isCsvRecord = false;
                        while (line != null)
                        {
                            line = objReader.ReadLine();

                            // The first line is the header: each field becomes a string column,
                            // and the first column is renamed "Number" whatever the header says.
                            if (isCsvHeader)
                            {
                                string[] Splitline = line.Split('\t');
                                //Coulmns
                                foreach (String s in Splitline)
                                {
                                    ds.Tables[0].Columns.Add(s, typeof(string));
                                }
                                ds.Tables[0].Columns[0].ColumnName = "Number";
                                isCsvHeader = false;
                            }
                            // On the header pass this block also runs and sets isCsvRecord, so the
                            // header is not added as a row; each later non-null line becomes a
                            // row.
                            if (!isCsvHeader)
                            {
                                if (!isCsvRecord)
                                {
                                    isCsvRecord = true;
                                }
                                else
                                {
                                    if (line != null)
                                    {
                                        string[] records = line.Split('\t');
                                        // Fields fill columns by position: header fields Number
                                        // and Name with line fields 123 and abc give a row with
                                        // Number = 123 and Name = abc.
                                        ds.Tables[0].Rows.Add(records);
                                    }
                                }
                            }
                        }
                        objReader.Close();
                        TableContact = ds.Tables["ContactList"];
                        // arrText now holds the column names in order, used both as XML element
                        // names and to build PersonaliseTags.
                        foreach (DataColumn c in TableContact.Columns)
                        {
                            arrText.Add(c.ColumnName);
                        }
                        //creating XML file
                        path = System.Windows.Forms.Application.StartupPath + "\\" + Filename + ".xml";

                        // The XML goes to Filename.xml in the startup folder, replacing any file
                        // of that name, and is read back as text further down.
                        XmlTextWriter tw;
                        tw = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                        tw.WriteStartDocument();
                        tw.WriteStartElement("Personalise");
                        // Each contact row becomes one Data element with a child per column, for
                        // example <Data><Number>123</Number><Name>abc</Name></Data>; WriteRaw
                        // writes that markup as given.
                        foreach (DataRow row in TableContact.Rows)
                        {
                            tw.WriteRaw("<Data>");
                            for (int i = 0; i < TableContact.Columns.Count; i++)
                            {
                                string strText = arrText[i].ToString();
                                // Each column name becomes an element name, encoded where XML needs
                                // it, and each cell value is escaped inside it.
                                tw.WriteRaw("<" + XmlConvert.EncodeLocalName(strText.Trim()) + ">" + System.Security.SecurityElement.Escape(row[i].ToString()) + "</" + XmlConvert.EncodeLocalName(strText.Trim()) + ">");
                            }
                            tw.WriteRaw("</Data>");
                        }
                        // Closing the writer ends the Personalise element and completes the file
                        // before GetTextFromXMLFile reads it.
                        tw.WriteEndElement();
                        tw.Close();
                        // In this branch the message first goes through Convert and is trimmed
                        // before the tag line is added.
                        string msg = Convert(txtBulkMsg.Text);
                        // AllowTagLine "2" and "3" both append TagLine to the text that is sent.
                        if (Utilities.AllowTagLine == "2" || Utilities.AllowTagLine == "3")
                        {
                            BulkMsg = msg.Trim() + Utilities.TagLine;
                        }
                        else
                        {
                            BulkMsg = msg.Trim();
                        }
                    }
                    else
                    {
                        System.IO.StreamReader objReader = new System.IO.StreamReader(FiltrdPath);
                        bool isCsvHeader = true;
                        bool isCsvRecord = false;
                        while (line != null)
                        {
                            line = objReader.ReadLine();

                            if (isCsvHeader)
                            {
                                // Same header handling as the tab branch, split on commas; quotes
                                // get no special treatment, so a comma inside a value starts a new
                                // field.
                                string[] Splitline = line.Split(',');
                                //Coulmns
                                foreach (String s in Splitline)
                                {
                                    ds.Tables[0].Columns.Add(s, typeof(string));
                                }
                                ds.Tables[0].Columns[0].ColumnName = "Number";
                                isCsvHeader = false;
                            }
                            if (!isCsvHeader)
                            {
                                if (!isCsvRecord)
                                {
                                    isCsvRecord = true;
                                }
                                else
                                {
                                    if (line != null)
                                    {
                                        string[] records = line.Split(',');
                                        ds.Tables[0].Rows.Add(records);
                                    }
                                }
                            }
                        }
                        objReader.Close();
                        TableContact = ds.Tables["ContactList"];
                        foreach (DataColumn c in TableContact.Columns)
                        {
                            arrText.Add(c.ColumnName);
                        }
                        //creating XML file
                        path = System.Windows.Forms.Application.StartupPath + "\\" + Filename + ".xml";

                        XmlTextWriter tw;
                        tw = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                        tw.WriteStartDocument();
                        tw.WriteStartElement("Personalise");
                        foreach (DataRow row in TableContact.Rows)
                        {
                            tw.WriteRaw("<Data>");
                            for (int i = 0; i < TableContact.Columns.Count; i++)
                            {
                                // Unlike the tab branch, column names are not trimmed here, so a
                                // leading or trailing space is encoded into the element name as
                                // _x0020_.
                                tw.WriteRaw("<" + XmlConvert.EncodeLocalName(arrText[i].ToString()) + ">" + System.Security.SecurityElement.Escape(row[i].ToString()) + "</" + XmlConvert.EncodeLocalName(arrText[i].ToString()) + ">");
                            }
                            tw.WriteRaw("</Data>");
                        }
                        tw.WriteEndElement();
                        tw.Close();
                        // Here the message is sent as typed, without Convert or trimming.
                        if (Utilities.AllowTagLine == "2" || Utilities.AllowTagLine == "3")
                        {
                            BulkMsg = txtBulkMsg.Text + Utilities.TagLine;
                        }
                        else
                        {
                            BulkMsg = txtBulkMsg.Text;
                        }
                   
                    }
                    // Each column name is appended with "||" and the last two characters are cut
                    // off, so columns Number and Name give "Number||Name".
                    for (int i = 0; i < TableContact.Columns.Count; i++)
                    {
                        PersonaliseTags = PersonaliseTags + arrText[i] + "||"; 
                    }
                    PersonaliseTags = PersonaliseTags.Substring(0, (PersonaliseTags.Length - 2)); 
                    // The XML text, not the file path, goes to the preview and to the service.
                    string txtXmlData = GetTextFromXMLFile(path);
                    // Scheduling reads the GMT item text and the date and time pickers;
                    // bulkGMTPart is six characters from index 4 of that text, and bulkCombDate
                    // joins the short date and short time with a space. An unscheduled send clears
                    // all of them.
                    if (chkBulkSchedule.Checked)
                    {
                        BulkSchedule = "1";
                        bulkGMT = ddBulkGMT.SelectedItem.ToString();
                        bulkGMTDate = dtBulkDate.Value.ToShortDateString();
                        bulkGMTTime = dtBulkTime.Value.ToShortTimeString();
                        bulkGMTPart = bulkGMT.Substring(4, 6);
                        bulkCombDate = bulkGMTDate + " " + bulkGMTTime;
                    }
                    else
                    {
                        BulkSchedule = "0";
                        bulkGMT = "";
                        bulkGMTDate = "";
                        bulkGMTTime = "";
                        bulkGMTPart = "";
                        bulkCombDate = "";
                    }
                    
                    // BulkWap is always empty for personalised sends.
                    BulkWap = "";
                    // Preview gets its data through static fields set before the dialog opens; the
                    // send goes ahead only when Utilities.Preview is "OK" after the dialog closes.
                    Preview objPreview = new Preview();
                    Preview.xmlData = txtXmlData;
                    Preview.Message = txtBulkMsg.Text;
                    
                    objPreview.ShowDialog();
                    if (Utilities.Preview == "OK")
                    {
                        // The part count sent is whatever Utilities.msgCount holds when the button
                        // is pressed, not a count made from txtBulkMsg here.
                        string responseStatus = Utilities.SendBulkMsg(BulkWap, Utilities.PersonaliseFlag, txtXmlData, ddBulkSender.Text, MessageType.ToString(), BulkMsg, Utilities.msgCount, BulkSchedule, bulkGMTPart, bulkCombDate, PersonaliseTags);
                        // "1701" is success, reported as sent or scheduled according to
                        // BulkSchedule; four other known codes get their own message and any other
                        // reply is shown as received.
                        switch (responseStatus)
                        {
                            case "1701":
                                if (BulkSchedule == "0")
                                {
                                    MessageBox.Show("Message Sent Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information); 
                                }
                                else
                                {
                                    MessageBox.Show("Message Scheduled Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                break;
                            case "1025":
                                MessageBox.Show("1025 : Can Not Send Message Insufficient Credit ", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "1706":
                                MessageBox.Show("1706 : Can Not Send Message Invalid Contact Number", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "1707":
                                MessageBox.Show("1707 : Can Not Send Message Invalid Sender", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "1705":
                                MessageBox.Show("1705 : Can Not Send Message Invalid Message", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show("Message Can Not Be Sent :Service Error :" + responseStatus, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                else
                {
                    // Without personalising, each non-null line of FiltrdPath is taken as one
                    // number, empty lines included.
                    StreamReader strReader = new StreamReader(FiltrdPath);
                    string strLine = "";
                    while (strLine != null)
                    {
                        strLine = strReader.ReadLine();
                        if (strLine != null)
                            arrText.Add(strLine);
                    }
                    strReader.Close();
                    if (arrText.Count == 0)
                    {
                        // A file with no lines stops here, with nothing written or sent.
                        MessageBox.Show("There are no Correct Numbers to Send Bulk Sms", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        path = System.Windows.Forms.Application.StartupPath + "\\" + Filename + ".xml";
                        XmlTextWriter tw;
                        tw = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                        tw.WriteStartDocument();
                        tw.WriteStartElement("bulkMess");
                        foreach (string number in arrText)
                        {
                            // Numbers go into
                            // <bulkMess><sMobile><number>…</number></sMobile>…</bulkMess>, one
                            // sMobile element per line.
                            tw.WriteRaw("<sMobile><number>" + number + "</number></sMobile>");
                        }
                        tw.WriteEndElement();
                        tw.Close();
                        // No tags apply to a plain number list, so an empty tag string is sent.
                        PersonaliseTags = "";
                        string txtXmlData = GetTextFromXMLFile(path);
                        // Tag line handling matches the comma branch: the text as typed, plus
                        // TagLine for "2" or "3".
                        if (Utilities.AllowTagLine == "2" || Utilities.AllowTagLine == "3")
                        {
                            BulkMsg = txtBulkMsg.Text + Utilities.TagLine;
                        }
                        else
                        {
                            BulkMsg = txtBulkMsg.Text;
                        }
                        if (chkBulkSchedule.Checked)
                        {
                            BulkSchedule = "1";
                            bulkGMT = ddBulkGMT.SelectedItem.ToString();
                            bulkGMTDate = dtBulkDate.Value.ToShortDateString();
                            bulkGMTTime = dtBulkTime.Value.ToShortTimeString();
                            bulkGMTPart = bulkGMT.Substring(4, 6);
                            bulkCombDate = bulkGMTDate + " " + bulkGMTTime;
                        }
                        else
                        {
                            BulkSchedule = "0";
                            bulkGMT = "";
                            bulkGMTDate = "";
                            bulkGMTTime = "";
                            bulkGMTPart = "";
                            bulkCombDate = "";
                        }
                        // Only Wap Push sends the txtWap URL, as typed; other types send an empty
                        // URL.
                        if (MessageType == Utilities.WapPushMessage)
                        {
                            BulkWap = txtWap.Text;
                        }
                        else
                        {
                            BulkWap = "";
                        }
                        // This path sends at once, without a preview dialog.
                        string responseStatus = Utilities.SendBulkMsg(BulkWap, Utilities.PersonaliseFlag, txtXmlData, ddBulkSender.Text, MessageType.ToString(), BulkMsg, Utilities.msgCount, BulkSchedule, bulkGMTPart, bulkCombDate, PersonaliseTags);
                        switch (responseStatus)
                        {
                            case "1701":
                                if (BulkSchedule == "0")
                                {
                                    MessageBox.Show("Message Sent Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Message Scheduled Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                                break;
                            case "1025":
                                MessageBox.Show("1025 : Can Not Send Message Insufficient Credit ", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "1706":
                                MessageBox.Show("1706 : Can Not Send Message Invalid Contact Number", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "1707":
                                MessageBox.Show("1707 : Can Not Send Message Invalid Sender", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case "1705":
                                MessageBox.Show("1705 : Can Not Send Message Invalid Message", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show("Message Can Not Be Sent :Service Error :" + responseStatus, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                // ResetBulk runs for every click that passes the checks, whether the send
                // succeeded or failed, the preview was cancelled or no numbers were found.
                ResetBulk();                
            }

        }

        #endregion
    }
}
