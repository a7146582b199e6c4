/*
 * Sets up the SendSMS control's tabs on load and handles the single and group message forms. On
 * load it fills the single-tab sender box from Utilities.GetSender in one of three ways, chosen by
 * Utilities.SenderDetail. Both message type handlers write the shared MessageType field, which the
 * send handlers compare against the Utilities type constants. txtMsg_TextChanged leaves the part
 * count in Utilities.msgCount, and both sends pass that count to Utilities.SendGroupSms, strip any
 * count prefix before a dash from the reply, and map the status code to a message box. Saving or
 * deleting a sender calls the web service and then reruns the tab click handler so the lists
 * reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Resources;

namespace BulkSmsDesktop
{
    public partial class SendSMS : UserControl
    {

        /// <summary>
        /// Runs the three tab resets and clears dtSource first, then disables or hides the message,
        /// schedule and count controls until a message type or the schedule box is chosen. After
        /// that, Utilities.SenderDetail picks how ddSender is built: "0" makes it free text, "1"
        /// makes it a fixed list with an optional header entry, and "2" makes it an editable list
        /// with save and delete buttons. Any other value leaves ddSender as the designer set it.
        /// </summary>
        private void SendSMS_Load(object sender, EventArgs e)
        {

            ResetSingle();
            ResetBulk();
            ResetGroup();
            dtSource.Clear();

            txtMsg.Enabled = false;
            messageCount.Visible = false;
            ddGMT.Enabled = false;
            ddDate.Enabled = false;
            ddTime.Enabled = false;
            ddGMT.SelectedItem = " --- Select GMT ---";
            // Setting MinDate to the current moment keeps the single tab's schedule date from
            // being set in the past.
            ddDate.MinDate = System.DateTime.Now;

            txtSnglWap.Visible = false;
            lblSnglWap.Visible = false;
            // With the Wap url row hidden, the number, sender and type rows sit at fixed heights
            // of 47, 74 and 102, which is 27 then 28 pixels apart.
            lblNum.Location = new System.Drawing.Point(60, 47);
            txtMobileNo.Location = new System.Drawing.Point(165, 47);
            lblsender.Location = new System.Drawing.Point(60, 74);
            ddSender.Location = new System.Drawing.Point(165, 73);
            BtnSavePic.Location = new System.Drawing.Point(351, 74);
            BtnDelPic.Location = new System.Drawing.Point(377, 74);
            lblMsgType.Location = new System.Drawing.Point(60, 102);
            cbMsgtype.Location = new System.Drawing.Point(165, 100);

            txtBulkMsg.Enabled = false;
            ddBulkGMT.Enabled = false;
            dtBulkDate.Enabled = false;
            dtBulkTime.Enabled = false;
            lblBulkMsgCnt.Visible = false;
            ListTag.Visible = false;
            lblfield.Visible = false;
            ddBulkGMT.SelectedItem = " --- Select GMT ---";
            // The bulk tab gets the same past-date limit as the single tab.
            dtBulkDate.MinDate = System.DateTime.Now;
            
            if (Utilities.SenderDetail == "0")
            {

                // Simple style turns the sender box into a plain text field with no drop-down.
                // Clearing DataSource removes any earlier binding, and the save and delete buttons
                // stay hidden because there is no list to manage.
                this.ddSender.DropDownStyle = ComboBoxStyle.Simple;
                this.ddSender.Cursor = Cursors.IBeam;
                this.ddSender.Width = 230;
                this.ddSender.DataSource = null;
                BtnSavePic.Visible = false;
                BtnDelPic.Visible = false;

            }
            else if (Utilities.SenderDetail == "1")
            {

                // DropDownList lets the user only pick from the list built below, not type a
                // sender.
                this.ddSender.DropDownStyle = ComboBoxStyle.DropDownList;
                this.ddSender.Cursor = Cursors.Hand;
                this.ddSender.Width = 230;
                BtnSavePic.Visible = false;
                BtnDelPic.Visible = false;

                try
                {

                    // When the reply contains "||;||", the text before the first '|' is taken as
                    // header text, and the XML is what lies between that '|' and the first
                    // "||;||". For example, "ABC|<x/>||;||tail" gives HeaderText "ABC" and
                    // XmlString "<x/>". Without the separator, HeaderText keeps whatever value it
                    // held before.
                    XmlString = Utilities.GetSender();

                    if (XmlString.Contains("||;||"))
                    {
                        HeaderText = XmlString.Substring(0, XmlString.IndexOf('|'));
                        // The +1 skips the '|' that follows the header.
                        XmlString = XmlString.Substring(HeaderText.Length+1);
                        XmlString = XmlString.Substring(0, XmlString.IndexOf("||;||"));
                    }

                    // A value of "0" stands for "nothing available". This branch needs an XML
                    // sender list and adds the header unless it is "0"; the branches below cover
                    // a list of "0".
                    if (XmlString != "0")
                    {

                        // The new table copies every column name from the parsed "Sender" table,
                        // but each row fills only column 0. If the XML has no Sender table,
                        // ds.Tables["Sender"] is null, and the exception this raises is caught
                        // below.
                        DataTable table = new DataTable();
                        StringReader XmlSR = new StringReader(XmlString);
                        ds = new DataSet("Sender");
                        ds.ReadXml(XmlSR);

                        for (int i = 0; i < ds.Tables["Sender"].Columns.Count; i++)
                        {
                            DataColumn col = new DataColumn(ds.Tables["Sender"].Columns[i].ToString());
                            table.Columns.Add(col);
                        }

                        // Row order is fixed: the placeholder first, then the header text if any,
                        // then one row per sender from the XML.
                        DataRow selectRow = table.NewRow();
                        selectRow[0] = "--- Select ---";
                        table.Rows.Add(selectRow);

                        // The header row is always created but is only added when HeaderText isn't
                        // "0".
                        DataRow headerRow = table.NewRow();
                        headerRow[0] = HeaderText;
                        if (HeaderText != "0")
                            table.Rows.Add(headerRow);

                        for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                        {
                            DataRow dr = table.NewRow();
                            dr[0] = ds.Tables["Sender"].Rows[i][0];
                            table.Rows.Add(dr);
                        }

                        ddSender.DataSource = table;
                        // The box displays the column named sAllowedSource, so that name must be
                        // among the columns copied from the XML.
                        ddSender.DisplayMember = "sAllowedSource";
                        ddSender.SelectedItem = "--- Select ---";
                        // Once the list is bound, the raw XML text is cleared from the field.
                        XmlString = "";
                    }
                    else if (XmlString == "0"&& HeaderText !="0")
                    {
                        // With no senders but a header, the box offers just the placeholder and
                        // the header, in a single sSender column.
                        DataTable table = new DataTable();
                        DataColumn col = new DataColumn("sSender");
                        table.Columns.Add(col);
                        DataRow selectRow = table.NewRow();
                        selectRow[0] = "--- Select ---";
                        table.Rows.Add(selectRow);

                        DataRow headerRow = table.NewRow();
                        headerRow[0] = HeaderText;
                        table.Rows.Add(headerRow);

                        ddSender.DataSource = table;
                        ddSender.DisplayMember = "sSender";
                        ddSender.SelectedItem = "--- Select ---";

                    }
                    else if (XmlString == "0" && HeaderText == "0")
                    {
                        // With neither a list nor a header, the box falls back to free text as in
                        // mode "0". The save and delete buttons stay hidden from the start of this
                        // branch.
                        this.ddSender.DropDownStyle = ComboBoxStyle.Simple;
                        this.ddSender.Cursor = Cursors.IBeam;
                        this.ddSender.Width = 230;
                        this.ddSender.DataSource = null;
                    }

                }
                catch (Exception ex)
                {
                    // A failure in fetching or parsing shows the message and stack trace, then
                    // clears dtSource. The sender box keeps whatever settings were applied before
                    // the failure.
                    MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dtSource.Clear();
                }

            }
            else if (Utilities.SenderDetail == "2")
            {
                // DropDown lets the user type a new sender or pick a saved one. The width drops
                // from 230 to 179, so the box ends at x 344, before the save and delete buttons at
                // 351 and 377.
                this.ddSender.DataSource = null;
                this.ddSender.DropDownStyle = ComboBoxStyle.DropDown;
                this.ddSender.Cursor = Cursors.Default;
                this.ddSender.Width = 179;
                BtnSavePic.Visible = true;
                BtnDelPic.Visible = true;

                try
                {

                    XmlString = Utilities.GetSender();

                    if (XmlString.Contains("||;||"))
                    {
                        // In this mode the reply is only cut at the first "||;||". No header text
                        // is split off.
                        XmlString = XmlString.Substring(0, XmlString.IndexOf("||;||"));
                    }

                    if (XmlString != "0")
                    {

                        StringReader XmlSR = new StringReader(XmlString);
                        ds = new DataSet("Sender");
                        ds.ReadXml(XmlSR);

                        DataTable table = new DataTable();
                        DataColumn col = new DataColumn("sSender");
                        table.Columns.Add(col);
                        DataRow selectRow = table.NewRow();
                        selectRow[0] = "--- Select ---";
                        table.Rows.Add(selectRow);

                        // Adds one row per sender under the placeholder, taking column 0 of each
                        // row in the XML's Sender table.
                        for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                        {
                            DataRow dr = table.NewRow();
                            dr[0] = ds.Tables["Sender"].Rows[i][0];
                            table.Rows.Add(dr);
                        }

                        ddSender.DataSource = table;
                        ddSender.DisplayMember = "sSender";
                        ddSender.SelectedItem = "--- Select ---";
                        
                        XmlString = "";

                    }
                    else
                    {
                        // A reply of "0" leaves the box unbound, so the user types the sender.
                        ddSender.DataSource = null;
                        ddSender.SelectedItem = "--- Select ---";

                    }

                }
                catch (Exception ex)
                {
                    // Unlike mode "1", a failure here leaves dtSource as it is.
                    MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }

            // The group GMT placeholder is set whatever the sender mode is.
            ddgrpGMT.SelectedItem = " --- Select GMT ---";

        }
        
        #region Group

        /// <summary>
        /// Shows the loading label and picture while the modal ManageGroupDetails dialog is open.
        /// After it closes, the handler reads the contact name from Utilities.ImportContName. The
        /// group send takes its recipients from Utilities.ImportContNo, not from this text box.
        /// </summary>
        private void lnklblImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            lblLoad.Visible = true;
            LoadPic.Visible = true;

            ManageGroupDetails objManageGrp = new ManageGroupDetails();
            objManageGrp.ShowDialog();
            // A form shown with ShowDialog isn't disposed when it closes, so it is disposed here.
            objManageGrp.Dispose();

            txtgrpContName.Text = Utilities.ImportContName;
            lblLoad.Visible = false;
            LoadPic.Visible = false;

        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            ResetSingle();
        }

        private void btnGrpMsgSubmit_Click(object sender, EventArgs e)
        {
            // Response is cleared first so that an exception before the reply is parsed doesn't
            // leave the previous send's status in it.
            Response = "";

            bool IsMatch = Regex.IsMatch(txtGrpWap.Text, @"(http|https)://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");

            // Checks run in a fixed order, and only the first failure is shown. MessageType is
            // shared with the single tab, so it holds the type from whichever type box changed
            // last.
            if (txtgrpContName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Destination Mobile Number.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddGrpSender.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Sender.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Utilities.validateSender(ddGrpSender.Text.Trim()) == false)
            {
                MessageBox.Show("Please Enter Valid Sender.",Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddgrpMsgType.SelectedItem.ToString() == " --- Select ---")
            {
                MessageBox.Show("Please Select Message Type.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtGrpWap.Text.Trim().Length == 0 && MessageType == Utilities.WapPushMessage)
            {
                MessageBox.Show("Please Enter Wap Push Url", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!IsMatch && MessageType == Utilities.WapPushMessage)
            {
                MessageBox.Show("Please Enter Valid Wap Push Url", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtgrpMsg.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddgrpGMT.SelectedItem.ToString() == " --- Select GMT ---" && chkGrpSchedule.Checked)
            {
                MessageBox.Show("Please Select GMT.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                try
                {
                    
                    string reqType = "group";

                    if (chkGrpSchedule.Checked)
                    {
                        // Scheduling sends "1" with the GMT part and a combined date and time.
                        // Unscheduled sends pass "0" and empty strings for all of these.
                        GroupSchedule = "1";
                        grpGMT = ddgrpGMT.SelectedItem.ToString();
                        grpGMTDate = dtgrpDate.Value.ToShortDateString();
                        grpGMTTime = dtgrpTime.Value.ToShortTimeString();
                        // Substring(4, 6) takes six characters starting at index 4, so every GMT
                        // item must be at least ten characters long. The placeholder never reaches
                        // this line because of the check above.
                        grpGMTPart = grpGMT.Substring(4, 6);
                        // The date and time use the current culture's short formats, joined by a
                        // single space.
                        grpCombDate = grpGMTDate + " " + grpGMTTime;
                        
                    }
                    else
                    {
                        GroupSchedule = "0";
                        grpGMT = "";
                        grpGMTDate = "";
                        grpGMTTime = "";
                        grpGMTPart = "";
                        grpCombDate = "";
                        
                    }

                    #region TagLine

                    // AllowTagLine "2" or "3" appends Utilities.TagLine to the text. On the single
                    // tab, "2" also shrinks the box's MaxLength to leave room for it.
                    if (Utilities.AllowTagLine == "2" || Utilities.AllowTagLine =="3")
                    {
                        GrpMsg = txtgrpMsg.Text + Utilities.TagLine;
                    }
                    else
                    {
                        GrpMsg = txtgrpMsg.Text;
                    }

                    if (MessageType == Utilities.WapPushMessage)
                    {
                        GrpWap = txtGrpWap.Text;
                    }
                    else
                    {
                        GrpWap = "";
                    }
                    
                    #endregion

                    // Sends to Utilities.ImportContNo. Utilities.msgCount is shared state that
                    // txtMsg_TextChanged on the single tab also writes, so it holds the most
                    // recent count.
                    string result = Utilities.SendGroupSms(GrpWap, reqType, ddGrpSender.Text.Trim(), Utilities.ImportContNo, GrpMsg, MessageType.ToString(), Utilities.msgCount,GroupSchedule,grpGMTPart,grpCombDate);

                    // A reply of the form count-status is split at the first '-': "25-1701" gives
                    // MobileCnt "25" and Response "1701". A reply with no dash is treated as a
                    // bare status.
                    if (result.Contains("-"))
                    {
                        MobileCnt = result.Substring(0, result.IndexOf('-'));
                        Response = result.Substring(MobileCnt.Length + 1);
                    }
                    else
                    {
                        Response = result;
                    }

                    // "1701" means success. The listed error codes get fixed texts, and any other
                    // reply is shown in full, count prefix included.
                    switch (Response.Trim())
                    {
                        case "1701":
                            if (GroupSchedule == "0")
                            {
                                MessageBox.Show("Group Message Sent Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Group Message Scheduled Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            // On success the form is cleared and the schedule controls are
                            // disabled before ResetGroup runs below.
                            ddgrpMsgType.SelectedItem = " --- Select ---";
                            txtgrpMsg.Text = "";
                            txtgrpMsg.Enabled = false;
                            txtgrpContName.Text = "";
                            chkGrpSchedule.Checked = false;
                            dtgrpDate.Enabled = false;
                            dtgrpTime.Enabled = false;
                            ddgrpGMT.Enabled = false;
                            lblgrpmsgcnt.Visible = false;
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
                            MessageBox.Show("Message Can Not Be Sent :Service Error :" + result, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // ResetGroup runs after every reply, success or error. An exception skips it,
                    // so the entered data stays for another try.
                    ResetGroup();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }

        }

        /// <summary>
        /// Each type branch clears the url and the message and sets MessageType, except the
        /// placeholder branch, which leaves MessageType as it was. The branches also move the rows:
        /// Wap Push shifts the rows up so the url row fits at heights 119 to 123, and every other
        /// branch puts the type row there.
        /// </summary>
        private void ddgrpMsgType_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (ddgrpMsgType.SelectedItem.ToString() == "Text")
            {
                txtGrpWap.Text = "";
                MessageType = Utilities.textMessage;
                txtgrpMsg.Enabled = true;
                txtgrpMsg.ReadOnly = false;
                txtgrpMsg.Text = "";
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
                txtgrpMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                txtGrpWap.Visible = false;
                lblGrpWap.Visible = false;
                lblcontact.Location = new System.Drawing.Point(52, 35);
                txtgrpContName.Location = new System.Drawing.Point(157, 35);
                lnklblImport.Location = new System.Drawing.Point(156, 62);
                LoadPic.Location = new System.Drawing.Point(247, 62);
                lblLoad.Location = new System.Drawing.Point(267, 62);
                lblGrpSender.Location = new System.Drawing.Point(52, 92);
                ddGrpSender.Location = new System.Drawing.Point(157, 90);
                BtnGrpSavePic.Location = new System.Drawing.Point(341, 90);
                BtnGrpDelPic.Location = new System.Drawing.Point(367, 90);
                lblGrpMsgType.Location = new System.Drawing.Point(52, 123);
                ddgrpMsgType.Location = new System.Drawing.Point(157, 119);

            }
            else if (ddgrpMsgType.SelectedItem.ToString() == "Flash")
            {
                txtGrpWap.Text = "";
                MessageType = Utilities.flashMessage;
                txtgrpMsg.Enabled = true;
                txtgrpMsg.ReadOnly = false;
                txtgrpMsg.Text = "";
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
                txtgrpMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                txtGrpWap.Visible = false;
                lblGrpWap.Visible = false;
                lblcontact.Location = new System.Drawing.Point(52, 35);
                txtgrpContName.Location = new System.Drawing.Point(157, 35);
                lnklblImport.Location = new System.Drawing.Point(156, 62);
                LoadPic.Location = new System.Drawing.Point(247, 62);
                lblLoad.Location = new System.Drawing.Point(267, 62);
                lblGrpSender.Location = new System.Drawing.Point(52, 92);
                ddGrpSender.Location = new System.Drawing.Point(157, 90);
                BtnGrpSavePic.Location = new System.Drawing.Point(341, 90);
                BtnGrpDelPic.Location = new System.Drawing.Point(367, 90);
                lblGrpMsgType.Location = new System.Drawing.Point(52, 123);
                ddgrpMsgType.Location = new System.Drawing.Point(157, 119);

            }
            else if (ddgrpMsgType.SelectedItem.ToString() == "Unicode")
            {
                // Utilities.MsgFormat is set to "Group" before the modal converter opens. After it
                // closes, the text is read from Utilities.UnicodeMessage.
                txtGrpWap.Text = "";
                txtgrpMsg.Text = "";
                Utilities.MsgFormat = "Group";
                unicodeData UniData = new unicodeData();
                UniData.ShowDialog();
                UniData.Dispose();
                MessageType = Utilities.unicodeMessage;
                txtgrpMsg.Text = Utilities.UnicodeMessage;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
                txtgrpMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                txtgrpMsg.Enabled = true;
                // ReadOnly keeps the converted text from being edited in the box itself. Changing
                // it means picking the Unicode type again.
                txtgrpMsg.ReadOnly = true;
                txtGrpWap.Visible = false;
                lblGrpWap.Visible = false;
                lblcontact.Location = new System.Drawing.Point(52, 35);
                txtgrpContName.Location = new System.Drawing.Point(157, 35);
                lnklblImport.Location = new System.Drawing.Point(156, 62);
                LoadPic.Location = new System.Drawing.Point(247, 62);
                lblLoad.Location = new System.Drawing.Point(267, 62);
                lblGrpSender.Location = new System.Drawing.Point(52, 92);
                ddGrpSender.Location = new System.Drawing.Point(157, 90);
                BtnGrpSavePic.Location = new System.Drawing.Point(341, 90);
                BtnGrpDelPic.Location = new System.Drawing.Point(367, 90);
                lblGrpMsgType.Location = new System.Drawing.Point(52, 123);
                ddgrpMsgType.Location = new System.Drawing.Point(157, 119);
                
            }
            else if (ddgrpMsgType.SelectedItem.ToString() == "Unicode Flash")
            {
                // Same as Unicode, except that MessageType is set to the Unicode flash constant.
                txtGrpWap.Text = "";
                txtgrpMsg.Text = "";
                Utilities.MsgFormat = "Group";
                unicodeData UniData = new unicodeData();
                UniData.ShowDialog();
                UniData.Dispose();
                MessageType = Utilities.unicodeFlashMessage;
                txtgrpMsg.Text = Utilities.UnicodeMessage;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
                txtgrpMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                txtgrpMsg.Enabled = true;
                txtgrpMsg.ReadOnly = true;
                txtGrpWap.Visible = false;
                lblGrpWap.Visible = false;
                lblcontact.Location = new System.Drawing.Point(52, 35);
                txtgrpContName.Location = new System.Drawing.Point(157, 35);
                lnklblImport.Location = new System.Drawing.Point(156, 62);
                LoadPic.Location = new System.Drawing.Point(247, 62);
                lblLoad.Location = new System.Drawing.Point(267, 62);
                lblGrpSender.Location = new System.Drawing.Point(52, 92);
                ddGrpSender.Location = new System.Drawing.Point(157, 90);
                BtnGrpSavePic.Location = new System.Drawing.Point(341, 90);
                BtnGrpDelPic.Location = new System.Drawing.Point(367, 90);
                lblGrpMsgType.Location = new System.Drawing.Point(52, 123);
                ddgrpMsgType.Location = new System.Drawing.Point(157, 119);

            }
            else if (ddgrpMsgType.SelectedItem.ToString() == "Wap Push")
            {
                txtGrpWap.Text = "";
                MessageType = Utilities.WapPushMessage;
                txtgrpMsg.Enabled = true;
                txtgrpMsg.ReadOnly = false;
                txtgrpMsg.Text = "";
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
                txtgrpMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                // Only Wap Push shows the url row. Its rows sit roughly 25 to 30 pixels apart
                // instead of about 30, so all five rows fit in the space the other types use for
                // four.
                txtGrpWap.Visible = true;
                lblGrpWap.Visible = true;
                lblcontact.Location = new System.Drawing.Point(52, 19);
                txtgrpContName.Location = new System.Drawing.Point(157, 15);
                lnklblImport.Location = new System.Drawing.Point(156, 40);
                LoadPic.Location = new System.Drawing.Point(247, 38);
                lblLoad.Location = new System.Drawing.Point(267, 39);
                lblGrpSender.Location = new System.Drawing.Point(52, 66);
                ddGrpSender.Location = new System.Drawing.Point(157, 61);
                BtnGrpSavePic.Location = new System.Drawing.Point(341, 64);
                BtnGrpDelPic.Location = new System.Drawing.Point(367, 65);
                lblGrpMsgType.Location = new System.Drawing.Point(52, 92);
                ddgrpMsgType.Location = new System.Drawing.Point(157, 90);
                lblGrpWap.Location = new System.Drawing.Point(52, 123);
                txtGrpWap.Location = new System.Drawing.Point(157, 119);

            }
            else
            {
                txtGrpWap.Text = "";
                // The placeholder disables the message box but keeps the last MessageType.
                txtgrpMsg.Enabled = false;
                txtgrpMsg.Text = "";
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
                txtgrpMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
                txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                txtGrpWap.Visible = false;
                lblGrpWap.Visible = false;
                lblcontact.Location = new System.Drawing.Point(52, 35);
                txtgrpContName.Location = new System.Drawing.Point(157, 35);
                lnklblImport.Location = new System.Drawing.Point(156, 62);
                LoadPic.Location = new System.Drawing.Point(247, 62);
                lblLoad.Location = new System.Drawing.Point(267, 62);
                lblGrpSender.Location = new System.Drawing.Point(52, 92);
                ddGrpSender.Location = new System.Drawing.Point(157, 90);
                BtnGrpSavePic.Location = new System.Drawing.Point(341, 90);
                BtnGrpDelPic.Location = new System.Drawing.Point(367, 90);
                lblGrpMsgType.Location = new System.Drawing.Point(52, 123);
                ddgrpMsgType.Location = new System.Drawing.Point(157, 119);

            }

        }

        private void BtngrpMsgReset_Click(object sender, EventArgs e)
        {
            ResetGroup();
        }

        /// <summary>
        /// Unchecking puts the GMT box back to its placeholder, so a later scheduled send has to
        /// pick a GMT again.
        /// </summary>
        private void chkGrpSchedule_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGrpSchedule.Checked == true)
            {
                dtgrpDate.Enabled = true;
                dtgrpTime.Enabled = true;
                ddgrpGMT.Enabled = true;
            }
            else
            {
                ddgrpGMT.SelectedItem = " --- Select GMT ---";
                dtgrpDate.Enabled = false;
                dtgrpTime.Enabled = false;
                ddgrpGMT.Enabled = false;
            }
        }

        #endregion

        #region Single

        /// <summary>
        /// Hides or shows the url row and sets ReadOnly before clearing the texts. Because of that
        /// order, the count handler, which runs when clearing actually changes the text, already
        /// applies the new type's rules. The " --- Select ---" placeholder leaves MessageType
        /// unchanged.
        /// </summary>
        private void cbMsgtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            string type = cbMsgtype.SelectedItem.ToString();
            txtSnglWap.Visible = type == "Wap Push";
            lblSnglWap.Visible = type == "Wap Push";
            txtMsg.Enabled = type != " --- Select ---";
            // As on the group tab, Unicode text comes from the converter and is read-only.
            txtMsg.ReadOnly = type == "Unicode" || type == "Unicode Flash";
            txtSnglWap.Text = "";
            txtMsg.Text = "";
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
            else if (txtMsg.ReadOnly)
            {
                Utilities.MsgFormat = "Single";
                unicodeData UniData = new unicodeData();
                UniData.ShowDialog();
                UniData.Dispose();
                MessageType = type == "Unicode" ? Utilities.unicodeMessage : Utilities.unicodeFlashMessage;
                // Setting the converted text fires txtMsg_TextChanged again, which then takes the
                // converter's length and count.
                txtMsg.Text = Utilities.UnicodeMessage;
            }
        }

        /// <summary>
        /// Counts the parts by the group tab's rules: text and flash 160 in one part, else 153 a
        /// part; Wap Push, with the link less its scheme, 113, then 122, then 128 a part; Unicode
        /// as the converter counted it.
        /// </summary>
        private void txtMsg_TextChanged(object sender, EventArgs e)
        {
            string type = cbMsgtype.SelectedItem.ToString();
            string url = type == "Wap Push" ? txtSnglWap.Text.Replace("http://", "").Replace("https://", "") : "";
            int length = Utilities.charCount(txtMsg.Text + url);
            int count = 1;
            if (Utilities.AllowTagLine == "2" && !txtMsg.ReadOnly)
            {
                // When AllowTagLine is "2" and the box is editable, the limit is 160, or 113 minus
                // the url length for Wap Push, less the tag line length, and never below 0. A
                // 20-character tag line gives a limit of 140.
                txtMsg.MaxLength = Math.Max(0, (type == "Wap Push" ? 113 - url.Length : 160) - Utilities.TagLine.Length);
            }
            if (txtMsg.ReadOnly)
            {
                // Read-only means converted Unicode, so the length and part count are the
                // converter's values, not a count of the box.
                length = Utilities.UnicodeMessageLength;
                count = Utilities.UnicodeMessageCount;
            }
            else if (type == "Wap Push" && length > 113)
            {
                // Wap Push counts 113 characters as one part, up to 235 (113 + 122) as two, then
                // 128 for each further part. For example, 236 gives 2 + (1 + 127) / 128 = 3, and
                // 364 gives 2 + 256 / 128 = 4.
                count = length <= 235 ? 2 : 2 + (length - 235 + 127) / 128;
            }
            else if (type != "Wap Push" && length > 160)
            {
                // Adding 152 before dividing rounds up: 161 gives 313 / 153 = 2, 306 gives 2, and
                // 307 gives 3.
                count = (length + 152) / 153;
            }
            messageCount.Visible = txtMsg.Enabled;
            // The label reads, for example, "170 : 2 SMS Message(s)". It is visible whenever the
            // message box is enabled.
            messageCount.Text = length + " : " + count + " SMS Message(s)";
            // Stored as a string in Utilities.msgCount, which both send handlers pass to
            // SendGroupSms.
            Utilities.msgCount = count.ToString();
        }

        private void chkSchedule_CheckedChanged(object sender, EventArgs e)
        {
            // The GMT box is reset before it is disabled, so an unscheduled send never carries an
            // old GMT choice.
            if (!chkSchedule.Checked)
            {
                ddGMT.SelectedItem = " --- Select GMT ---";
            }
            ddDate.Enabled = chkSchedule.Checked;
            ddTime.Enabled = chkSchedule.Checked;
            ddGMT.Enabled = chkSchedule.Checked;
        }

        /// <summary>
        /// Uses the same validation order and status codes as the group send. It sends request type
        /// "single" to the number in txtMobileNo, with the sender taken from ddSender.
        /// </summary>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            bool IsMatch = Regex.IsMatch(txtSnglWap.Text, @"(http|https)://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");

            if (txtMobileNo.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Destination Mobile Number.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddSender.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Sender.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Utilities.validateSender(ddSender.Text.Trim()) == false)
            {
                MessageBox.Show("Please Enter Valid Sender.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (cbMsgtype.SelectedItem.ToString() == " --- Select ---")
            {
                MessageBox.Show("Please Select Message Type.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtSnglWap.Text.Trim().Length == 0 && MessageType == Utilities.WapPushMessage)
            {
                MessageBox.Show("Please Enter Wap Push Url", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!IsMatch && MessageType == Utilities.WapPushMessage)
            {
                MessageBox.Show("Please Enter Valid Wap Push Url", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtMsg.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ddGMT.SelectedItem.ToString() == " --- Select GMT ---" && chkSchedule.Checked)
            {
                MessageBox.Show("Please Select GMT.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    string schedule = chkSchedule.Checked ? "1" : "0";
                    // Same GMT slice as the group tab: six characters from index 4 of the selected
                    // item.
                    string gmtPart = chkSchedule.Checked ? ddGMT.SelectedItem.ToString().Substring(4, 6) : "";
                    string combDate = chkSchedule.Checked ? ddDate.Value.ToShortDateString() + " " + ddTime.Value.ToShortTimeString() : "";
                    string msg = (Utilities.AllowTagLine == "2" || Utilities.AllowTagLine == "3") ? txtMsg.Text + Utilities.TagLine : txtMsg.Text;
                    string wap = MessageType == Utilities.WapPushMessage ? txtSnglWap.Text : "";

                    string result = Utilities.SendGroupSms(wap, "single", ddSender.Text.Trim(), txtMobileNo.Text.Trim(), msg, MessageType.ToString(), Utilities.msgCount, schedule, gmtPart, combDate);
                    // Only the status after the first '-' is kept, and the count prefix is
                    // discarded, so "12-1701" gives "1701".
                    Response = result.Contains("-") ? result.Substring(result.IndexOf('-') + 1) : result;
                    switch (Response.Trim())
                    {
                        case "1701":
                            MessageBox.Show(schedule == "0" ? "Message Sent Successfully!!!" : "Message Scheduled Successfully!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                            MessageBox.Show("Message Can Not Be Sent :Service Error :" + result, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // ResetSingle runs after every reply but not after an exception, which keeps
                    // the entered data.
                    ResetSingle();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Sender

        private void BtnSavePic_Click(object sender, EventArgs e)
        {
            // "add" and "delete" are passed as the mode to the web service. The second argument is
            // the text shown when the service returns "1701".
            ManageSender("add", "Sender Saved Successfully!!!");
        }

        private void BtnDelPic_Click(object sender, EventArgs e)
        {
            ManageSender("delete", "Sender Deleted Successfully!!!");
        }

        /// <summary>
        /// Saves or deletes the sender in the open tab's sender box, then runs the tab's setup
        /// again so that the list shows the change.
        /// </summary>
        private void ManageSender(string mode, string done)
        {
            // The tab is chosen by its caption: "Bulk SMS" and "Group SMS" pick their own sender
            // boxes, and any other caption uses the single tab's box.
            string tab = SendSmsTab.SelectedTab.Text;
            ComboBox senderBox = tab == "Bulk SMS" ? ddBulkSender : (tab == "Group SMS" ? ddGrpSender : ddSender);
            if (Utilities.validateSender(senderBox.Text.Trim()) == false)
            {
                MessageBox.Show("Please Enter Valid Sender.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The service call uses the encrypted user name and password from Utilities, the
                // mode, "2" and the trimmed sender text.
                string result = new BulkSmsDesktop.WebMethodsPHP.RSmsPlus_desktop().manageSender(Utilities.EncryptedUName, Utilities.EncryptedPwd, mode, "2", senderBox.Text.Trim());
                if (result == "1701")
                {
                    MessageBox.Show(done, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(result == "1707" ? "1707 : Invalid Sender" : "Service Error :" + result, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reruns the tab click handler after every reply, errors included, so that the
                // sender lists reload. An exception skips this step.
                SendSmsTab_Click(SendSmsTab, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Appends each character's UTF-16 code as uppercase hex with no padding, so "Hi" gives
        /// "4869". Codes below 16 give one digit and codes above 255 give three or four digits, so
        /// "A\n" gives "41A". An empty string gives an empty result.
        /// </summary>
        public string StringToHex(string simplestring)
        {
            StringBuilder hexstring = new StringBuilder();
            char[] letters = simplestring.ToCharArray();
            foreach (char letter in letters)
            {
                string hexstringvalue;
                var ascivalue = (int)letter;
                hexstringvalue = ascivalue.ToString("X"); //the "X" causes hex letters to be capitalized
                hexstring.Append(hexstringvalue);
            }
            return hexstring.ToString();
        }

    }
}
