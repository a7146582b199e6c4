/*
 * Builds a two-column grid of numbers and filled-in messages from personalised XML, and records
 * the user's choice in Utilities.Preview. The static xmlData and Message must be set before the
 * form is shown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BulkSmsDesktop
{
    /// <summary>
    /// Shows each recipient of a personalised send with its message, every [Column] tag filled
    /// from that recipient's row. Send sets Utilities.Preview to "OK"; Cancel leaves it empty.
    /// </summary>
    public class Preview : Form
    {
        public static string xmlData;
        public static string Message;

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvPreview;
        private Button btnSend;
        private Button btnCancel;

        public Preview()
        {
            InitializeComponent();
        }

        private void Preview_Load(object sender, EventArgs e)
        {
            // Reset on every load so that an earlier Send cannot carry over into this preview.
            Utilities.Preview = "";
            DataSet dsData = new DataSet("Personalise");
            dsData.ReadXml(new StringReader(xmlData));
            DataTable table = new DataTable();
            table.Columns.Add("Number");
            table.Columns.Add("Message");
            foreach (DataRow row in dsData.Tables["Data"].Rows)
            {
                string msg = Message;
                foreach (DataColumn column in row.Table.Columns)
                {
                    // Each column name becomes a tag: with Message "Your balance is [Amount]" and
                    // an Amount of 250, the row shows "Your balance is 250". Tags with no matching
                    // column stay as typed.
                    msg = msg.Replace("[" + column.ColumnName + "]", row[column].ToString());
                }
                // Reads the Number column, so the Data rows of the XML must carry one.
                table.Rows.Add(row["Number"], msg);
            }
            dgvPreview.DataSource = table;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            Utilities.Preview = "OK";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
            this.dgvPreview = new System.Windows.Forms.DataGridView();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPreview
            // 
            this.dgvPreview.AllowUserToAddRows = false;
            this.dgvPreview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPreview.Location = new System.Drawing.Point(12, 12);
            this.dgvPreview.Name = "dgvPreview";
            this.dgvPreview.ReadOnly = true;
            this.dgvPreview.Size = new System.Drawing.Size(460, 260);
            this.dgvPreview.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(316, 282);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 25);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(484, 318);
            this.Controls.Add(this.dgvPreview);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Preview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.Preview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreview)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
