/*
 * Filters a number file and shows the counts when the form loads. It reads the file, drops records
 * whose first column fails the number pattern or repeats an earlier one, writes what is left into
 * a fresh temporary folder, and fills the four labels. The caller sets FileName and MsgType before
 * showing the form, then reads FiltrdPath and CancelFile after it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BulkSmsDesktop
{
    /// <summary>
    /// Filters an uploaded number file: a personalised file keeps its header line, and every line
    /// whose number (first column) is invalid or repeated is dropped. What is left is written to a
    /// new file in a new folder, which goes to Utilities.OutputFolder, and FiltrdPath names it.
    /// </summary>
    public class FileFilterStatus : Form
    {
        public string FileName;
        public int MsgType;
        public string FiltrdPath;
        /// <summary>
        /// Starts true, so closing the window any way other than Continue reports a cancel.
        /// </summary>
        public bool CancelFile = true;

        private System.ComponentModel.IContainer components = null;
        private Label lblTotal;
        private Label lblValid;
        private Label lblInvalid;
        private Label lblRepeated;
        private Button btnContinue;
        private Button btnCancel;

        public FileFilterStatus()
        {
            InitializeComponent();
        }

        private void FileFilterStatus_Load(object sender, EventArgs e)
        {
            // Unicode files are tab separated, the others comma separated.
            char separator = (MsgType == Utilities.unicodeMessage || MsgType == Utilities.unicodeFlashMessage) ? '\t' : ',';
            string[] lines = File.ReadAllLines(FileName, Encoding.UTF8);
            List<string> kept = new List<string>();
            HashSet<string> numbers = new HashSet<string>();
            int total = 0, invalid = 0, repeated = 0;
            // Index of the first data line: 1 when a personalised file's header line is carried
            // over unchecked.
            int first = 0;
            if (Utilities.PersonaliseFlag == "1" && lines.Length > 0)
            {
                kept.Add(lines[0]);
                first = 1;
            }
            for (int i = first; i < lines.Length; i++)
            {
                // Blank or whitespace-only lines are skipped and not counted in the total.
                if (lines[i].Trim() == "")
                {
                    continue;
                }
                total++;
                string number = lines[i].Split(separator)[0].Trim();
                // An optional leading plus, then 8 to 15 digits: "+919812345678" (12 digits)
                // passes and "98-123" fails. Repeats are exact string matches, so "+9198..." and
                // "9198..." count as different numbers.
                if (!Regex.IsMatch(number, @"^\+?[0-9]{8,15}$"))
                {
                    invalid++;
                }
                else if (!numbers.Add(number))
                {
                    repeated++;
                }
                else
                {
                    // A personalised file keeps the whole row so its tag columns survive;
                    // otherwise only the trimmed number is written.
                    kept.Add(Utilities.PersonaliseFlag == "1" ? lines[i] : number);
                }
            }
            // Each load makes a new, randomly named folder under the temp path and replaces
            // Utilities.OutputFolder with it.
            Utilities.OutputFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Utilities.OutputFolder);
            FiltrdPath = Path.Combine(Utilities.OutputFolder, Path.GetFileName(FileName));
            File.WriteAllLines(FiltrdPath, kept.ToArray(), Encoding.UTF8);

            lblTotal.Text = "Total Records : " + total;
            // Every counted record is exactly one of invalid, repeated or kept, so valid is the
            // remainder: 10 records with 2 invalid and 1 repeated give 7.
            lblValid.Text = "Valid Numbers : " + (total - invalid - repeated);
            lblInvalid.Text = "Invalid Numbers : " + invalid;
            lblRepeated.Text = "Repeated Numbers : " + repeated;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            CancelFile = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelFile = true;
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
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblValid = new System.Windows.Forms.Label();
            this.lblInvalid = new System.Windows.Forms.Label();
            this.lblRepeated = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 20);
            this.lblTotal.Name = "lblTotal";
            // 
            // lblValid
            // 
            this.lblValid.AutoSize = true;
            this.lblValid.Location = new System.Drawing.Point(20, 45);
            this.lblValid.Name = "lblValid";
            // 
            // lblInvalid
            // 
            this.lblInvalid.AutoSize = true;
            this.lblInvalid.Location = new System.Drawing.Point(20, 70);
            this.lblInvalid.Name = "lblInvalid";
            // 
            // lblRepeated
            // 
            this.lblRepeated.AutoSize = true;
            this.lblRepeated.Location = new System.Drawing.Point(20, 95);
            this.lblRepeated.Name = "lblRepeated";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(74, 128);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 25);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(155, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FileFilterStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(304, 168);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblValid);
            this.Controls.Add(this.lblInvalid);
            this.Controls.Add(this.lblRepeated);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FileFilterStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Filter Status";
            this.Load += new System.EventHandler(this.FileFilterStatus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
