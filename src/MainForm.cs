/*
 * Hosts the Send SMS and Coverage Details controls on two tabs that fill the window, titled with
 * Utilities.CompanyName.
 */
using System;
using System.Windows.Forms;

namespace BulkSmsDesktop
{
    /// <summary>
    /// The main window: the Send SMS and Coverage Details screens.
    /// </summary>
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl MainTab;
        private TabPage tabSendSms;
        private TabPage tabCoverage;
        private SendSMS sendSMS1;
        private CoverageDetails coverageDetails1;

        public MainForm()
        {
            InitializeComponent();
            // Set after InitializeComponent, which gives the form no caption of its own.
            this.Text = Utilities.CompanyName;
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
            this.MainTab = new System.Windows.Forms.TabControl();
            this.tabSendSms = new System.Windows.Forms.TabPage();
            this.tabCoverage = new System.Windows.Forms.TabPage();
            this.sendSMS1 = new BulkSmsDesktop.SendSMS();
            this.coverageDetails1 = new BulkSmsDesktop.CoverageDetails();
            this.MainTab.SuspendLayout();
            this.tabSendSms.SuspendLayout();
            this.tabCoverage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.tabSendSms);
            this.MainTab.Controls.Add(this.tabCoverage);
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.TabIndex = 0;
            // 
            // tabSendSms
            // 
            this.tabSendSms.Controls.Add(this.sendSMS1);
            this.tabSendSms.Name = "tabSendSms";
            this.tabSendSms.Text = "Send SMS";
            // 
            // tabCoverage
            // 
            this.tabCoverage.Controls.Add(this.coverageDetails1);
            this.tabCoverage.Name = "tabCoverage";
            this.tabCoverage.Text = "Coverage Details";
            // 
            // sendSMS1
            // 
            this.sendSMS1.Location = new System.Drawing.Point(3, 3);
            this.sendSMS1.Name = "sendSMS1";
            // 
            // coverageDetails1
            // 
            this.coverageDetails1.Location = new System.Drawing.Point(3, 3);
            this.coverageDetails1.Name = "coverageDetails1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 450);
            this.Controls.Add(this.MainTab);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MainTab.ResumeLayout(false);
            this.tabSendSms.ResumeLayout(false);
            this.tabCoverage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
