/*
 * Lets the user pick an address-book group and pull its contacts from the web service. Loading
 * asks importContact for "group" records and binds the Group table of the returned XML to the
 * list. Import asks for the "contact" records of the selected group's id, joins their numbers and
 * stores them with the group name in Utilities before closing. Callers read ImportContName and
 * ImportContNo after the form closes, and these change only when an import succeeds.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BulkSmsDesktop.WebMethodsPHP;

namespace BulkSmsDesktop
{
    /// <summary>
    /// Lists the address-book groups of the account. Import hands the chosen group's name and
    /// its numbers, comma separated, to Utilities.ImportContName and Utilities.ImportContNo.
    /// </summary>
    public class ManageGroupDetails : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblGroups;
        private ListBox lstGroups;
        private Button btnImport;
        private Button btnClose;

        public ManageGroupDetails()
        {
            InitializeComponent();
        }

        private void ManageGroupDetails_Load(object sender, EventArgs e)
        {
            try
            {
                string strGroups = new RSmsPlus_desktop().importContact(Utilities.EncryptedUName, Utilities.EncryptedPwd, "group", "", "");
                // The service answers "0" when there is nothing to list, and the list then stays
                // empty.
                if (strGroups == "0")
                {
                    MessageBox.Show("No Groups Found.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataSet dsGroups = new DataSet("Groups");
                dsGroups.ReadXml(new StringReader(strGroups));
                lstGroups.DisplayMember = "name";
                lstGroups.ValueMember = "id";
                lstGroups.DataSource = dsGroups.Tables["Group"];
                // Clears the automatic first-row selection, so Import refuses until the user picks
                // a group.
                lstGroups.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:" + ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (lstGroups.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select a Group.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // SelectedValue is the id column, set as ValueMember at load.
                string strContacts = new RSmsPlus_desktop().importContact(Utilities.EncryptedUName, Utilities.EncryptedPwd, "contact", lstGroups.SelectedValue.ToString(), "");
                if (strContacts == "0")
                {
                    MessageBox.Show("No Contacts Found In This Group.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet dsContacts = new DataSet("Contacts");
                dsContacts.ReadXml(new StringReader(strContacts));
                string numbers = "";
                foreach (DataRow row in dsContacts.Tables["Contact"].Rows)
                {
                    // Joins without a leading comma: numbers 111, 222 and 333 become
                    // "111,222,333".
                    numbers += (numbers == "" ? "" : ",") + row["number"];
                }
                // Text is the displayed name of the selected group.
                Utilities.ImportContName = lstGroups.Text;
                Utilities.ImportContNo = numbers;
                // The form closes only here, so a "0" reply, an error or the Close button leaves
                // the Utilities fields as they were.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:" + ex.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblGroups = new System.Windows.Forms.Label();
            this.lstGroups = new System.Windows.Forms.ListBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGroups
            // 
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new System.Drawing.Point(12, 9);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Text = "Address Book Groups";
            // 
            // lstGroups
            // 
            this.lstGroups.FormattingEnabled = true;
            this.lstGroups.Location = new System.Drawing.Point(15, 28);
            this.lstGroups.Name = "lstGroups";
            this.lstGroups.Size = new System.Drawing.Size(260, 160);
            this.lstGroups.TabIndex = 0;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(119, 198);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 25);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(200, 198);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ManageGroupDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(290, 235);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this.lstGroups);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ManageGroupDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Contacts";
            this.Load += new System.EventHandler(this.ManageGroupDetails_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
