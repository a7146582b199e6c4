/*
 * Sets up the send-SMS control each time its tab strip is clicked. The caption of the selected tab
 * picks one of three layouts: single, bulk or group. Each layout first resets all three tabs,
 * places its own controls, disables the scheduling inputs, and then fills that tab's sender combo.
 * How the combo behaves depends on Utilities.SenderDetail: "0" gives free typing, "1" gives a
 * fixed pick-list built from a header and an XML list returned by Utilities.GetSender, and "2"
 * gives an editable list with the save and delete buttons shown. The parsed text passes through
 * the class fields HeaderText, XmlString and ds, so a value left by one click can shape the next
 * one, and errors while reading senders end in a message box rather than being rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BulkSmsDesktop
{
    public partial class SendSMS : UserControl
    {
        /// <summary>
        /// Handles clicks on SendSmsTab by matching the selected tab's caption exactly. A tab whose
        /// caption is none of the three strings tested below gets no changes at all.
        /// </summary>
        private void SendSmsTab_Click(object sender, EventArgs e)
        {
            // Single-SMS layout. All three Reset calls run whichever tab was chosen, so moving to
            // any tab discards input left on the other two.
            if (SendSmsTab.SelectedTab.Text == "Single SMS")
            {
                this.ResetSingle();
                this.ResetBulk();
                this.ResetGroup();

                // The WAP box and its label start hidden every time this tab is opened.
                this.txtSnglWap.Visible = false;
                this.lblSnglWap.Visible = false;

                // The pixel positions decide what fits on one row. The combo sits at x=165 and the
                // buttons at x=351 and 377. At width 230 the combo reaches 395 and would cover
                // both buttons, which is why modes "0" and "1" hide them. Mode "2" narrows it to
                // 179, so it ends at 344, just left of the first button.
                lblNum.Location = new Point(60, 47);
                txtMobileNo.Location = new Point(165, 47);
                lblsender.Location = new Point(60, 74);
                ddSender.Location = new Point(165, 73);
                BtnSavePic.Location = new Point(351, 74);
                BtnDelPic.Location = new Point(377, 74);
                lblMsgType.Location = new Point(60, 102);
                cbMsgtype.Location = new Point(165, 100);

                // Scheduling starts disabled on each visit. The GMT string must match an item
                // exactly, leading space included, to be selected.
                ddGMT.Enabled = false;
                ddDate.Enabled = false;
                ddTime.Enabled = false;
                ddGMT.SelectedItem = " --- Select GMT ---";
                // MinDate is reset to the current moment on every click, so the date picker tracks
                // the clock and no past date can be chosen.
                ddDate.MinDate = System.DateTime.Now;
                // Mode "0" allows free typing only. Simple style with a null DataSource also drops
                // any list bound by an earlier click.
                if (Utilities.SenderDetail == "0")
                {
                    ddSender.DropDownStyle = ComboBoxStyle.Simple;
                    ddSender.Cursor = Cursors.IBeam;
                    ddSender.Width = 230;
                    ddSender.Height = 21;
                    ddSender.DataSource = null;
                    BtnSavePic.Visible = false;
                    BtnDelPic.Visible = false;
                }
                else if (Utilities.SenderDetail == "1")
                {
                    // Mode "1" uses DropDownList style, so the sender can only be picked from the
                    // list built below, not typed.
                    ddSender.DropDownStyle = ComboBoxStyle.DropDownList;
                    ddSender.Cursor = Cursors.Hand;
                    ddSender.Width = 230;
                    ddSender.Height = 21;
                    BtnSavePic.Visible = false;
                    BtnDelPic.Visible = false;
                    try
                    {
                        // The reply is read as an optional header ending at the first '|', then
                        // the XML list, then a "||;||" delimiter. A bare "0" in either part means
                        // that part is empty.
                        string strSenders = Utilities.GetSender();

                        // With the delimiter present, for "0|0||;||": IndexOf('|') is 1,
                        // HeaderText becomes "0", the remainder is "0||;||" and XmlString becomes
                        // "0". Without the delimiter the whole reply is taken as XML, and
                        // HeaderText keeps whatever an earlier call left in it.
                        if (strSenders.Contains("||;||"))
                        {
                            HeaderText = strSenders.Substring(0, strSenders.IndexOf('|'));
                            strSenders = strSenders.Substring(HeaderText.Length + 1);
                            XmlString = strSenders.Substring(0, strSenders.IndexOf("||;||"));
                        }
                        else
                        {
                            XmlString = strSenders;
                        }
                        // An XML list is present. The list becomes the placeholder, then the
                        // header unless it is "0", then every XML entry in order.
                        if (XmlString != "0")
                        {

                            // The new table copies every column name of the XML's "Sender" table.
                            // If the XML yields no table of that name, the indexer returns null
                            // and the resulting exception is handled by the catch below.
                            DataTable dtSource1 = new DataTable();
                            StringReader stringReader;
                            stringReader = new StringReader(XmlString);
                            ds = new DataSet("Sender");
                            ds.ReadXml(stringReader);

                            for (int i = 0; i < ds.Tables["Sender"].Columns.Count; i++)
                            {
                                DataColumn column = new DataColumn(ds.Tables["Sender"].Columns[i].ToString());
                                dtSource1.Columns.Add(column);
                            }
                            // The placeholder, header and entries are all written to column 0. An
                            // XML table with no columns makes this assignment throw.
                            DataRow selectRow = dtSource1.NewRow();
                            selectRow[0] = "--- Select ---";
                            dtSource1.Rows.Add(selectRow);

                            // The header row is always built but only added when the header is not
                            // "0". For a "0" header the list runs placeholder, then the XML
                            // entries.
                            DataRow headerRow = dtSource1.NewRow();
                            headerRow[0] = HeaderText;
                            if (HeaderText != "0")
                                dtSource1.Rows.Add(headerRow);

                            // Only the first field of each XML row is copied, and rows keep their
                            // XML order.
                            for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                            {
                                DataRow row = dtSource1.NewRow();
                                row[0] = ds.Tables["Sender"].Rows[i][0];
                                dtSource1.Rows.Add(row);
                            }
                            // The combo shows the column named "sAllowedSource". Because every
                            // value was written to column 0, the entries read as intended only
                            // when that name is the XML table's first column.
                            ddSender.DataSource = dtSource1;
                            ddSender.DisplayMember = "sAllowedSource";
                            ddSender.SelectedItem = "--- Select ---";                            
                            // The shared XmlString is emptied after binding, but HeaderText is
                            // not, which is what lets a later reply without a delimiter reuse the
                            // old header.
                            strSenders = "";
                            XmlString = "";
                        }
                        else
                        {
                            // With no XML list but a real header, a one-column "sSender" table
                            // offers just the placeholder and that header.
                            if (XmlString == "0" && HeaderText != "0")
                            {
                                DataTable dtSource1 = new DataTable();
                                DataColumn column = new DataColumn("sSender");
                                dtSource1.Columns.Add(column);
                                DataRow selectRow = dtSource1.NewRow();
                                selectRow[0] = "--- Select ---";
                                dtSource1.Rows.Add(selectRow);

                                DataRow row = dtSource1.NewRow();
                                row[0] = HeaderText;
                                dtSource1.Rows.Add(row);

                                ddSender.DataSource = dtSource1;
                                ddSender.DisplayMember = "sSender";
                                ddSender.SelectedItem = "--- Select ---";
                            }
                            else if (XmlString == "0" && HeaderText == "0")
                            {
                                // When both parts are "0", the combo falls back to free typing as
                                // in mode "0". The buttons were already hidden above.
                                ddSender.DropDownStyle = ComboBoxStyle.Simple;
                                ddSender.Cursor = Cursors.IBeam;
                                ddSender.Width = 230;
                                ddSender.Height = 21;
                                ddSender.DataSource = null;
                            }                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message includes the stack trace. Clearing the class field dtSource
                        // does not touch the local dtSource1, so an exception before binding
                        // leaves ddSender with whatever list it had before.
                        MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dtSource.Clear();
                    }
                }
                else if (Utilities.SenderDetail == "2")
                {
                    // Mode "2" uses DropDown style, so the user can type a new sender or pick a
                    // listed one. The narrower width of 179 makes room for the save and delete
                    // buttons, which are shown only in this mode.
                    ddSender.DataSource = null;
                    ddSender.DropDownStyle = ComboBoxStyle.DropDown;
                    ddSender.Cursor = Cursors.Default;
                    ddSender.Width = 179;
                    ddSender.Height = 21;
                    BtnSavePic.Visible = true;
                    BtnDelPic.Visible = true;
                    try
                    {
                        // No header is split off in this mode. The XML is whatever comes before
                        // the delimiter, and HeaderText is neither read nor changed.
                        string strSenders = Utilities.GetSender();

                        if (strSenders.Contains("||;||"))
                        {
                            XmlString = strSenders.Substring(0, strSenders.IndexOf("||;||"));
                        }
                        else
                        {
                            XmlString = strSenders;
                        }
                        if (XmlString != "0")
                        {
                            StringReader stringReader;
                            stringReader = new StringReader(XmlString);
                            ds = new DataSet("Sender");
                            ds.ReadXml(stringReader);

                            // The table always has a single "sSender" column, whatever columns the
                            // XML had, holding the placeholder and then the first field of each
                            // XML row.
                            DataTable dtSource1 = new DataTable();
                            DataColumn column = new DataColumn("sSender");
                            dtSource1.Columns.Add(column);
                            DataRow selectRow = dtSource1.NewRow();
                            selectRow[0] = "--- Select ---";
                            dtSource1.Rows.Add(selectRow);
                            for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                            {
                                DataRow row = dtSource1.NewRow();
                                row[0] = ds.Tables["Sender"].Rows[i][0];
                                dtSource1.Rows.Add(row);
                            }

                            ddSender.DataSource = dtSource1;
                            ddSender.DisplayMember = "sSender";
                            ddSender.SelectedItem = "--- Select ---";                            
                            strSenders = "";
                            XmlString = "";
                        }
                        else
                        {
                            // An XML part of "0" leaves the combo unbound, so the user can only
                            // type a sender.
                            ddSender.DataSource = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike mode "1", a failure here does not clear dtSource.
                        MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (SendSmsTab.SelectedTab.Text == "Bulk SMS")
            {
                // Bulk-SMS layout. It follows the single tab's steps, but acts on the bulk
                // controls.
                this.ResetSingle();
                this.ResetBulk();
                this.ResetGroup();

                // The bulk WAP box and its label start hidden on each visit.
                this.txtWap.Visible = false;
                this.lblWap.Visible = false;

                // The personalise checkbox and message-type combo sit on fixed rows at x=55 and
                // x=156.
                lblPersonalise.Location = new Point(55, 38);
                chkPersonalise.Location = new Point(156, 40);
                lblBulkMsgType.Location = new Point(55, 63);
                ddBulkMsgType.Location = new Point(156, 60);
                // The message box starts disabled, and so do the GMT, date and time inputs. The
                // message count, tag list and field label are hidden until later steps change
                // them.
                txtBulkMsg.Enabled = false;
                ddBulkGMT.Enabled = false;
                dtBulkDate.Enabled = false;
                dtBulkTime.Enabled = false;
                lblBulkMsgCnt.Visible = false;
                ListTag.Visible = false;
                lblfield.Visible = false;

                // As on the single tab, the GMT text must match an item exactly, and the earliest
                // date is reset to now.
                ddBulkGMT.SelectedItem = " --- Select GMT ---";
                dtBulkDate.MinDate = System.DateTime.Now;
                // The same three sender modes as the single tab, applied to ddBulkSender at width
                // 226.
                if (Utilities.SenderDetail == "0")
                {
                    ddBulkSender.DropDownStyle = ComboBoxStyle.Simple;
                    ddBulkSender.Cursor = Cursors.IBeam;
                    ddBulkSender.Width = 226;
                    ddBulkSender.Height = 21;
                    ddBulkSender.DataSource = null;
                    BtnBulkSavePic.Visible = false;
                    BtnBulkDelPic.Visible = false;
                }
                else if (Utilities.SenderDetail == "1")
                {
                    // Pick-list only, with the save and delete buttons hidden.
                    ddBulkSender.DropDownStyle = ComboBoxStyle.DropDownList;
                    ddBulkSender.Cursor = Cursors.Hand;
                    ddBulkSender.Width = 226;
                    ddBulkSender.Height = 21;
                    BtnBulkSavePic.Visible = false;
                    BtnBulkDelPic.Visible = false;
                    try
                    {
                        string strSenders = Utilities.GetSender();

                        // The same split as the single tab: the header before the first '|' and
                        // the XML up to "||;||". Without the delimiter, HeaderText keeps its old
                        // value.
                        if (strSenders.Contains("||;||"))
                        {
                            HeaderText = strSenders.Substring(0, strSenders.IndexOf('|'));
                            strSenders = strSenders.Substring(HeaderText.Length + 1);
                            XmlString = strSenders.Substring(0, strSenders.IndexOf("||;||"));
                        }
                        else
                        {
                            XmlString = strSenders;
                        }
                        if (XmlString != "0")
                        {

                            // The columns are mirrored from the XML's "Sender" table. A missing
                            // table or an empty column set throws, and the catch handles it.
                            DataTable dtSource1 = new DataTable();
                            StringReader stringReader;
                            stringReader = new StringReader(XmlString);
                            ds = new DataSet("Sender");
                            ds.ReadXml(stringReader);

                            for (int i = 0; i < ds.Tables["Sender"].Columns.Count; i++)
                            {
                                DataColumn column = new DataColumn(ds.Tables["Sender"].Columns[i].ToString());
                                dtSource1.Columns.Add(column);
                            }
                            DataRow selectRow = dtSource1.NewRow();
                            selectRow[0] = "--- Select ---";
                            dtSource1.Rows.Add(selectRow);
                            // The header goes right after the placeholder unless it is "0".
                            DataRow headerRow = dtSource1.NewRow();
                            headerRow[0] = HeaderText;
                            if (HeaderText != "0")
                                dtSource1.Rows.Add(headerRow);

                            for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                            {
                                DataRow row = dtSource1.NewRow();
                                row[0] = ds.Tables["Sender"].Rows[i][0];
                                dtSource1.Rows.Add(row);
                            }

                            // The display column is "sAllowedSource" while values sit in column 0,
                            // the same condition as on the single tab.
                            ddBulkSender.DataSource = dtSource1;
                            ddBulkSender.DisplayMember = "sAllowedSource";
                            ddBulkSender.SelectedItem = "--- Select ---";
                            // Only the XML field is emptied here. The header stays for later
                            // clicks.
                            strSenders = "";
                            XmlString = "";
                        }
                        else
                        {
                            // A header with no XML list produces a two-row "sSender" list: the
                            // placeholder and the header.
                            if (XmlString == "0" && HeaderText != "0")
                            {
                                DataTable dtSource1 = new DataTable();
                                DataColumn column = new DataColumn("sSender");
                                dtSource1.Columns.Add(column);
                                DataRow selectRow = dtSource1.NewRow();
                                selectRow[0] = "--- Select ---";
                                dtSource1.Rows.Add(selectRow);
                                DataRow row = dtSource1.NewRow();
                                row[0] = HeaderText;
                                dtSource1.Rows.Add(row);
                                ddBulkSender.DataSource = dtSource1;
                                ddBulkSender.DisplayMember = "sSender";
                                ddBulkSender.SelectedItem = "--- Select ---";
                            }
                            else if (XmlString == "0" && HeaderText == "0")
                            {
                                // With neither part present, the combo goes back to free typing.
                                ddBulkSender.DropDownStyle = ComboBoxStyle.Simple;
                                ddBulkSender.Cursor = Cursors.IBeam;
                                ddBulkSender.Width = 226;
                                ddBulkSender.Height = 21;
                                ddBulkSender.DataSource = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The message shows the error and stack trace, then clears the class table
                        // dtSource, leaving the bound list unchanged.
                        dtSource.Clear();
                    }
                }
                else if (Utilities.SenderDetail == "2")
                {

                    // Mode "2" on the bulk tab is an editable list at width 172 with the save and
                    // delete buttons visible. The DataSource is not cleared first, so an old
                    // binding stays until one of the branches below replaces it.
                    ddBulkSender.DropDownStyle = ComboBoxStyle.DropDown;
                    ddBulkSender.Cursor = Cursors.Default;
                    ddBulkSender.Width = 172;
                    ddBulkSender.Height = 21;
                    BtnBulkSavePic.Visible = true;
                    BtnBulkDelPic.Visible = true;
                    try
                    {
                        string strSenders = Utilities.GetSender();

                        // Again, only the part before "||;||" is used, and HeaderText is ignored.
                        if (strSenders.Contains("||;||"))
                        {
                            XmlString = strSenders.Substring(0, strSenders.IndexOf("||;||"));
                        }
                        else
                        {
                            XmlString = strSenders;
                        }

                        if (XmlString != "0")
                        {

                            StringReader stringReader;
                            stringReader = new StringReader(XmlString);
                            ds = new DataSet("Sender");
                            ds.ReadXml(stringReader);

                            // This builds the single "sSender" column list: the placeholder, then
                            // the first field of every XML row.
                            DataTable dtSource1 = new DataTable();
                            DataColumn column = new DataColumn("sSender");
                            dtSource1.Columns.Add(column);
                            DataRow selectRow = dtSource1.NewRow();
                            selectRow[0] = "--- Select ---";
                            dtSource1.Rows.Add(selectRow);
                            for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                            {
                                DataRow row = dtSource1.NewRow();
                                row[0] = ds.Tables["Sender"].Rows[i][0];
                                dtSource1.Rows.Add(row);
                            }

                            ddBulkSender.DataSource = dtSource1;
                            ddBulkSender.DisplayMember = "sSender";
                            ddBulkSender.SelectedItem = "--- Select ---";
                            strSenders = "";
                            XmlString = "";
                        }
                        else
                        {
                            // With no XML list the combo is unbound, and the placeholder string is
                            // assigned even though no list holds it.
                            ddBulkSender.DataSource = null;
                            ddBulkSender.SelectedItem = "--- Select ---";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only shown; nothing is cleared.
                        MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (SendSmsTab.SelectedTab.Text == "Group SMS")
            {
                // Group-SMS layout. It runs the same reset, layout and sender steps as the other
                // tabs.
                this.ResetSingle();
                this.ResetBulk();
                this.ResetGroup();

                // The group WAP box and its label start hidden.
                this.txtGrpWap.Visible = false;
                this.lblGrpWap.Visible = false;

                // The rows hold the contact name, the import link with its loading picture and
                // label, then the sender and the message type. The combo at x=157 with width 179
                // ends at 336, clear of the buttons at 341 and 367. At width 230 it would end at
                // 387 and cover both.
                lblcontact.Location = new Point(52, 35);
                txtgrpContName.Location = new Point(157, 35);
                lnklblImport.Location = new Point(156, 62);
                LoadPic.Location = new Point(247, 62);                
                lblLoad.Location = new Point(267, 62);
                lblGrpSender.Location = new Point(52, 92);
                ddGrpSender.Location = new Point(157, 90);
                BtnGrpSavePic.Location = new Point(341, 90);
                BtnGrpDelPic.Location = new Point(367, 90);
                lblGrpMsgType.Location = new Point(52, 123);
                ddgrpMsgType.Location = new Point(157, 119);
                // The message box and scheduling inputs start disabled, the count label is hidden,
                // and the message-type label is forced visible.
                txtgrpMsg.Enabled = false;
                ddgrpGMT.Enabled = false;
                dtgrpTime.Enabled = false;
                dtgrpDate.Enabled = false;
                lblgrpmsgcnt.Visible = false;
                lblGrpMsgType.Visible = true;
                // The GMT placeholder must match exactly, and the earliest group date is set to
                // now.
                ddgrpGMT.SelectedItem = " --- Select GMT ---";
                dtgrpDate.MinDate = System.DateTime.Now;
                // Mode "0" makes the group sender a free-text field with both buttons hidden and
                // any old list dropped.
                if (Utilities.SenderDetail == "0")
                {
                    ddGrpSender.DropDownStyle = ComboBoxStyle.Simple;
                    ddGrpSender.Cursor = Cursors.IBeam;
                    ddGrpSender.Width = 230;
                    ddGrpSender.Height = 21;
                    ddGrpSender.DataSource = null;
                    BtnGrpSavePic.Visible = false;
                    BtnGrpDelPic.Visible = false;
                }
                else if (Utilities.SenderDetail == "1")
                {
                    // Mode "1" makes the group sender a pick-list only.
                    ddGrpSender.DropDownStyle = ComboBoxStyle.DropDownList;
                    ddGrpSender.Cursor = Cursors.Hand;
                    ddGrpSender.Width = 230;
                    ddGrpSender.Height = 21;
                    BtnGrpSavePic.Visible = false;
                    BtnGrpDelPic.Visible = false;
                    try
                    {
                        string strSenders = Utilities.GetSender();

                        // The header and XML split works as on the other tabs, with the same
                        // carry-over of HeaderText when there is no delimiter.
                        if (strSenders.Contains("||;||"))
                        {
                            HeaderText = strSenders.Substring(0, strSenders.IndexOf('|'));
                            strSenders = strSenders.Substring(HeaderText.Length + 1);
                            XmlString = strSenders.Substring(0, strSenders.IndexOf("||;||"));
                        }
                        else
                        {
                            XmlString = strSenders;
                        }
                        if (XmlString != "0")
                        {

                            // The table copies all XML column names and fills only column 0, so
                            // the XML must supply at least one column and a table named "Sender".
                            DataTable dtSource1 = new DataTable();
                            StringReader stringReader;
                            stringReader = new StringReader(XmlString);
                            ds = new DataSet("Sender");
                            ds.ReadXml(stringReader);

                            for (int i = 0; i < ds.Tables["Sender"].Columns.Count; i++)
                            {
                                DataColumn column = new DataColumn(ds.Tables["Sender"].Columns[i].ToString());
                                dtSource1.Columns.Add(column);
                            }
                            DataRow selectRow = dtSource1.NewRow();
                            selectRow[0] = "--- Select ---";
                            dtSource1.Rows.Add(selectRow);
                            DataRow headerRow = dtSource1.NewRow();
                            headerRow[0] = HeaderText;
                            // For a header of "0" the list is just the placeholder followed by the
                            // XML entries.
                            if (HeaderText != "0")
                                dtSource1.Rows.Add(headerRow);

                            for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                            {
                                DataRow row = dtSource1.NewRow();
                                row[0] = ds.Tables["Sender"].Rows[i][0];
                                dtSource1.Rows.Add(row);
                            }

                            // The display column is "sAllowedSource", so the values written to
                            // column 0 show only when that is the first XML column.
                            ddGrpSender.DataSource = dtSource1;
                            ddGrpSender.DisplayMember = "sAllowedSource";
                            ddGrpSender.SelectedItem = "--- Select ---";                            
                            strSenders = "";
                            XmlString = "";
                        }
                        else
                        {
                            // With no XML list but a header, the choices are the placeholder and
                            // the header.
                            if (XmlString == "0" && HeaderText != "0")
                            {
                                DataTable dtSource1 = new DataTable();
                                DataColumn column = new DataColumn("sSender");
                                dtSource1.Columns.Add(column);
                                DataRow selectRow = dtSource1.NewRow();
                                selectRow[0] = "--- Select ---";
                                dtSource1.Rows.Add(selectRow);

                                DataRow row = dtSource1.NewRow();
                                row[0] = HeaderText;
                                dtSource1.Rows.Add(row);
                                ddGrpSender.DataSource = dtSource1;
                                ddGrpSender.DisplayMember = "sSender";
                                ddGrpSender.SelectedItem = "--- Select ---";                                
                            }
                            else if (XmlString == "0" && HeaderText == "0")
                            {
                                // With both parts "0", the combo falls back to free typing at the
                                // full width.
                                ddGrpSender.DropDownStyle = ComboBoxStyle.Simple;
                                ddGrpSender.Cursor = Cursors.IBeam;
                                ddGrpSender.Width = 230;
                                ddGrpSender.Height = 21;
                                ddGrpSender.DataSource = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The class field dtSource is cleared, not the combo's list.
                        dtSource.Clear();
                    }
                }
                else if (Utilities.SenderDetail == "2")
                {

                    // Mode "2" makes the group sender an editable list, narrowed to 179 so the
                    // visible save and delete buttons fit beside it.
                    ddGrpSender.DropDownStyle = ComboBoxStyle.DropDown;
                    ddGrpSender.Cursor = Cursors.Default;
                    ddGrpSender.Width = 179;
                    ddGrpSender.Height = 21;
                    BtnGrpSavePic.Visible = true;
                    BtnGrpDelPic.Visible = true;
                    try
                    {
                        string strSenders = Utilities.GetSender();

                        if (strSenders.Contains("||;||"))
                        {
                            // Mode "2" splits off no header here either. The text before the
                            // delimiter is parsed as XML.
                            XmlString = strSenders.Substring(0, strSenders.IndexOf("||;||"));
                        }
                        else
                        {
                            XmlString = strSenders;
                        }

                        if (XmlString != "0")
                        {

                            StringReader stringReader;
                            stringReader = new StringReader(XmlString);
                            ds = new DataSet("Sender");
                            ds.ReadXml(stringReader);

                            // The list is a placeholder plus one entry per XML row, taken from
                            // that row's first field.
                            DataTable dtSource1 = new DataTable();
                            DataColumn column = new DataColumn("sSender");
                            dtSource1.Columns.Add(column);
                            DataRow selectRow = dtSource1.NewRow();
                            selectRow[0] = "--- Select ---";
                            dtSource1.Rows.Add(selectRow);
                            for (int i = 0; i < ds.Tables["Sender"].Rows.Count; i++)
                            {
                                DataRow row = dtSource1.NewRow();
                                row[0] = ds.Tables["Sender"].Rows[i][0];
                                dtSource1.Rows.Add(row);
                            }

                            ddGrpSender.DataSource = dtSource1;
                            ddGrpSender.DisplayMember = "sSender";
                            ddGrpSender.SelectedItem = "--- Select ---";
                            strSenders = "";
                            XmlString = "";
                        }
                        else
                        {
                            // With no XML list the combo is unbound, and the placeholder is
                            // assigned with no list to hold it.
                            ddGrpSender.DataSource = null;
                            ddGrpSender.SelectedItem = "--- Select ---";
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is only reported, leaving the combo as far as it was
                        // configured.
                        MessageBox.Show("Error:" + ex.Message + ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
