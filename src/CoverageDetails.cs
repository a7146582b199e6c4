/*
 * Hosts a single tab holding an embedded browser; when the control loads, it posts URL-encoded
 * credentials from Utilities to a coverage details page and shows the response.
 * InitializeComponent builds the controls and wires the Load handler, so the request is sent only
 * once the control loads.
 */
using System;
using System.IO.IsolatedStorage;
using System.Text;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BulkSmsDesktop
{
    public class CoverageDetails: UserControl
    {
        private System.Windows.Forms.TabControl CoverageTab;
        private System.Windows.Forms.TabPage cvrgDetails;
        private System.Windows.Forms.WebBrowser webBrwsrCovrgeDetails;
        private System.ComponentModel.IContainer components = null;

        public CoverageDetails()
        {
            InitializeComponent();
        }

        private void CoverageDetails_Load(object sender, EventArgs e)
        {
            byte[] arrBData;
            string strHeader, strUrlData;

            string strTabpath = Utilities.WebBrwserUrlPath + "CoverageDetails.php";

            strUrlData = "username=" + Utilities.URLEncode(Utilities.EncryptedUName) + "&password=" + Utilities.URLEncode(Utilities.EncryptedPwd);
            // Tells the server to read the body as form fields; the CRLF ends the header line.
            strHeader = "Content-Type: application/x-www-form-urlencoded\r\n";
            arrBData = System.Text.Encoding.ASCII.GetBytes(strUrlData);
            // Supplying post data makes Navigate send a POST into this browser.
            webBrwsrCovrgeDetails.Navigate(strTabpath, "", arrBData, strHeader);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CoverageTab = new System.Windows.Forms.TabControl();
            this.cvrgDetails = new System.Windows.Forms.TabPage();
            this.webBrwsrCovrgeDetails = new System.Windows.Forms.WebBrowser();
            this.CoverageTab.SuspendLayout();
            this.cvrgDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // CoverageTab
            // 
            this.CoverageTab.Controls.Add(this.cvrgDetails);
            this.CoverageTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CoverageTab.Location = new System.Drawing.Point(3, 3);
            this.CoverageTab.Name = "CoverageTab";
            this.CoverageTab.SelectedIndex = 0;
            this.CoverageTab.Size = new System.Drawing.Size(561, 406);
            this.CoverageTab.TabIndex = 0;
            // 
            // cvrgDetails
            // 
            this.cvrgDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.cvrgDetails.Controls.Add(this.webBrwsrCovrgeDetails);
            this.cvrgDetails.Location = new System.Drawing.Point(4, 24);
            this.cvrgDetails.Name = "cvrgDetails";
            this.cvrgDetails.Padding = new System.Windows.Forms.Padding(3);
            this.cvrgDetails.Size = new System.Drawing.Size(553, 378);
            this.cvrgDetails.TabIndex = 0;
            this.cvrgDetails.Text = "Coverage Details";
            // 
            // webBrwsrCovrgeDetails
            // 
            this.webBrwsrCovrgeDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrwsrCovrgeDetails.Location = new System.Drawing.Point(3, 3);
            this.webBrwsrCovrgeDetails.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrwsrCovrgeDetails.Name = "webBrwsrCovrgeDetails";
            this.webBrwsrCovrgeDetails.Size = new System.Drawing.Size(547, 372);
            this.webBrwsrCovrgeDetails.TabIndex = 0;
            // 
            // CoverageDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.CoverageTab);
            this.Name = "CoverageDetails";
            this.Size = new System.Drawing.Size(564, 412);
            this.Load += new System.EventHandler(this.CoverageDetails_Load);
            this.CoverageTab.ResumeLayout(false);
            this.cvrgDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
