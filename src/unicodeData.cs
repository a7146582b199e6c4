/*
 * A Windows Forms dialog that turns typed text into a string of four-digit hex codes, estimates
 * how many SMS parts it needs, and passes the result back through static fields on Utilities.
 * Typing recalculates the character and part counts, Convert fills the read-only output box, and
 * Set As Message copies that output into Utilities.UnicodeMessage and closes the form. Load clears
 * the shared message and count. Reset clears them only outside the "Bulk" format. The two radio
 * buttons switch the input box between left-to-right and right-to-left and clear both boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BulkSmsDesktop
{
    public class unicodeData : Form
    {
        System.ComponentModel.IContainer components = null;
        private GroupBox unicode;
        private Button resetbtn;
        private RichTextBox unicodetxtBox;
        private Button convertbtn;
        private Label charIndicator;
        private Label lblUnicodeMessage;
        private Label lblTypeMessage;
        private Button setUnicodeMessage;
        private Label MsgIndicator;
        private Label unicodeLen;
        private RadioButton arabicMsgRadioBtn;
        private RadioButton defaultMsgRadioBtn;
        private TextBox arabicMsgtxtBox;
        protected override void Dispose(bool disposing)
        {
            if (disposing == true && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checked is set on the Normal radio button before its CheckedChanged handler is attached,
        /// so that handler does not run during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.unicode = new System.Windows.Forms.GroupBox();
            this.arabicMsgtxtBox = new System.Windows.Forms.TextBox();
            this.arabicMsgRadioBtn = new System.Windows.Forms.RadioButton();
            this.defaultMsgRadioBtn = new System.Windows.Forms.RadioButton();
            this.unicodeLen = new System.Windows.Forms.Label();
            this.MsgIndicator = new System.Windows.Forms.Label();
            this.setUnicodeMessage = new System.Windows.Forms.Button();
            this.resetbtn = new System.Windows.Forms.Button();
            this.unicodetxtBox = new System.Windows.Forms.RichTextBox();
            this.convertbtn = new System.Windows.Forms.Button();
            this.charIndicator = new System.Windows.Forms.Label();
            this.lblUnicodeMessage = new System.Windows.Forms.Label();
            this.lblTypeMessage = new System.Windows.Forms.Label();
            this.unicode.SuspendLayout();
            this.SuspendLayout();
            // 
            // unicode
            // 
            this.unicode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.unicode.Controls.Add(this.arabicMsgtxtBox);
            this.unicode.Controls.Add(this.arabicMsgRadioBtn);
            this.unicode.Controls.Add(this.defaultMsgRadioBtn);
            this.unicode.Controls.Add(this.unicodeLen);
            this.unicode.Controls.Add(this.MsgIndicator);
            this.unicode.Controls.Add(this.setUnicodeMessage);
            this.unicode.Controls.Add(this.resetbtn);
            this.unicode.Controls.Add(this.unicodetxtBox);
            this.unicode.Controls.Add(this.convertbtn);
            this.unicode.Controls.Add(this.charIndicator);
            this.unicode.Controls.Add(this.lblUnicodeMessage);
            this.unicode.Controls.Add(this.lblTypeMessage);
            this.unicode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unicode.Location = new System.Drawing.Point(11, 4);
            this.unicode.Name = "unicode";
            this.unicode.Size = new System.Drawing.Size(436, 401);
            this.unicode.TabIndex = 0;
            this.unicode.TabStop = false;
            this.unicode.Text = "Unicode Converter";
            // 
            // arabicMsgtxtBox
            // 
            this.arabicMsgtxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arabicMsgtxtBox.Location = new System.Drawing.Point(24, 58);
            this.arabicMsgtxtBox.Multiline = true;
            this.arabicMsgtxtBox.Name = "arabicMsgtxtBox";
            this.arabicMsgtxtBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.arabicMsgtxtBox.Size = new System.Drawing.Size(388, 96);
            this.arabicMsgtxtBox.TabIndex = 0;
            this.arabicMsgtxtBox.TextChanged += new System.EventHandler(this.arabicMsgtxtBox_TextChanged);
            // 
            // arabicMsgRadioBtn
            // 
            this.arabicMsgRadioBtn.AutoSize = true;
            this.arabicMsgRadioBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arabicMsgRadioBtn.Location = new System.Drawing.Point(292, 15);
            this.arabicMsgRadioBtn.Name = "arabicMsgRadioBtn";
            this.arabicMsgRadioBtn.Size = new System.Drawing.Size(106, 17);
            this.arabicMsgRadioBtn.TabIndex = 2;
            this.arabicMsgRadioBtn.Text = "Arabic Messsage";
            this.arabicMsgRadioBtn.UseVisualStyleBackColor = true;
            this.arabicMsgRadioBtn.CheckedChanged += new System.EventHandler(this.arabicMsgRadioBtn_CheckedChanged);
            // 
            // defaultMsgRadioBtn
            // 
            this.defaultMsgRadioBtn.AutoSize = true;
            this.defaultMsgRadioBtn.Checked = true;
            this.defaultMsgRadioBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultMsgRadioBtn.Location = new System.Drawing.Point(177, 15);
            this.defaultMsgRadioBtn.Name = "defaultMsgRadioBtn";
            this.defaultMsgRadioBtn.Size = new System.Drawing.Size(104, 17);
            this.defaultMsgRadioBtn.TabIndex = 1;
            this.defaultMsgRadioBtn.TabStop = true;
            this.defaultMsgRadioBtn.Text = "Normal Message";
            this.defaultMsgRadioBtn.UseVisualStyleBackColor = true;
            this.defaultMsgRadioBtn.CheckedChanged += new System.EventHandler(this.defaultMsgRadioBtn_CheckedChanged);
            // 
            // unicodeLen
            // 
            this.unicodeLen.AutoSize = true;
            this.unicodeLen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unicodeLen.Location = new System.Drawing.Point(21, 340);
            this.unicodeLen.Name = "unicodeLen";
            this.unicodeLen.Size = new System.Drawing.Size(135, 13);
            this.unicodeLen.TabIndex = 6;
            this.unicodeLen.Text = "Unicode Message Length :";
            // 
            // MsgIndicator
            // 
            this.MsgIndicator.AutoSize = true;
            this.MsgIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MsgIndicator.Location = new System.Drawing.Point(21, 168);
            this.MsgIndicator.Name = "MsgIndicator";
            this.MsgIndicator.Size = new System.Drawing.Size(113, 13);
            this.MsgIndicator.TabIndex = 5;
            this.MsgIndicator.Text = "Number  Of Message :";
            this.MsgIndicator.Visible = false;
            // 
            // setUnicodeMessage
            // 
            this.setUnicodeMessage.BackColor = System.Drawing.SystemColors.Control;
            this.setUnicodeMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setUnicodeMessage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(111)))), ((int)(((byte)(140)))));
            this.setUnicodeMessage.FlatAppearance.BorderSize = 2;
            this.setUnicodeMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setUnicodeMessage.Location = new System.Drawing.Point(315, 368);
            this.setUnicodeMessage.Name = "setUnicodeMessage";
            this.setUnicodeMessage.Size = new System.Drawing.Size(97, 27);
            this.setUnicodeMessage.TabIndex = 7;
            this.setUnicodeMessage.Text = "Set As Message";
            this.setUnicodeMessage.UseVisualStyleBackColor = false;
            this.setUnicodeMessage.Click += new System.EventHandler(this.setUnicodeMessage_Click);
            // 
            // resetbtn
            // 
            this.resetbtn.BackColor = System.Drawing.SystemColors.Control;
            this.resetbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resetbtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(111)))), ((int)(((byte)(140)))));
            this.resetbtn.FlatAppearance.BorderSize = 2;
            this.resetbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetbtn.Location = new System.Drawing.Point(267, 368);
            this.resetbtn.Name = "resetbtn";
            this.resetbtn.Size = new System.Drawing.Size(46, 27);
            this.resetbtn.TabIndex = 6;
            this.resetbtn.Text = "Reset";
            this.resetbtn.UseVisualStyleBackColor = false;
            this.resetbtn.Click += new System.EventHandler(this.resetbtn_Click);
            // 
            // unicodetxtBox
            // 
            this.unicodetxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unicodetxtBox.Location = new System.Drawing.Point(24, 232);
            this.unicodetxtBox.Name = "unicodetxtBox";
            this.unicodetxtBox.ReadOnly = true;
            this.unicodetxtBox.Size = new System.Drawing.Size(388, 96);
            this.unicodetxtBox.TabIndex = 4;
            this.unicodetxtBox.Text = "";
            // 
            // convertbtn
            // 
            this.convertbtn.BackColor = System.Drawing.SystemColors.Control;
            this.convertbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.convertbtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(111)))), ((int)(((byte)(140)))));
            this.convertbtn.FlatAppearance.BorderSize = 2;
            this.convertbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.convertbtn.Location = new System.Drawing.Point(208, 368);
            this.convertbtn.Name = "convertbtn";
            this.convertbtn.Size = new System.Drawing.Size(56, 27);
            this.convertbtn.TabIndex = 5;
            this.convertbtn.Text = "Convert";
            this.convertbtn.UseVisualStyleBackColor = false;
            this.convertbtn.Click += new System.EventHandler(this.convertbtn_Click);
            // 
            // charIndicator
            // 
            this.charIndicator.AutoSize = true;
            this.charIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.charIndicator.Location = new System.Drawing.Point(275, 168);
            this.charIndicator.Name = "charIndicator";
            this.charIndicator.Size = new System.Drawing.Size(127, 13);
            this.charIndicator.TabIndex = 3;
            this.charIndicator.Text = "Number Of Characters : 0";
            // 
            // lblUnicodeMessage
            // 
            this.lblUnicodeMessage.AutoSize = true;
            this.lblUnicodeMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnicodeMessage.Location = new System.Drawing.Point(21, 206);
            this.lblUnicodeMessage.Name = "lblUnicodeMessage";
            this.lblUnicodeMessage.Size = new System.Drawing.Size(93, 13);
            this.lblUnicodeMessage.TabIndex = 2;
            this.lblUnicodeMessage.Text = "Unicode Message";
            // 
            // lblTypeMessage
            // 
            this.lblTypeMessage.AutoSize = true;
            this.lblTypeMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeMessage.Location = new System.Drawing.Point(21, 33);
            this.lblTypeMessage.Name = "lblTypeMessage";
            this.lblTypeMessage.Size = new System.Drawing.Size(77, 13);
            this.lblTypeMessage.TabIndex = 0;
            this.lblTypeMessage.Text = "Type Message";
            // 
            // unicodeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(457, 416);
            this.Controls.Add(this.unicode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "unicodeData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unicode Message";
            this.Load += new System.EventHandler(this.unicodeData_Load);
            this.unicode.ResumeLayout(false);
            this.unicode.PerformLayout();
            this.ResumeLayout(false);

        }

        public unicodeData()
        {
            InitializeComponent();
        }

        private void unicodeData_Load(object sender, EventArgs e)
        {
            Utilities.UnicodeMessageCount = 0;
            Utilities.UnicodeMessage = "";
            // Replaces the designer's RightToLeft.Yes so the box starts left-to-right, matching
            // the initially checked Normal option.
            arabicMsgtxtBox.RightToLeft = RightToLeft.No;
            arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            if (arabicMsgRadioBtn.Checked)
                lblTypeMessage.Text = "Type Arabic Message";
            else
                lblTypeMessage.Text = "Type Normal Message";

        }

        private void convertbtn_Click(object sender, EventArgs e)
        {
            // Only whitespace is rejected; the conversion still uses the untrimmed text, so
            // surrounding spaces become 0020 codes.
            if (arabicMsgtxtBox.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                unicodetxtBox.Text = ConvertToUnicode(arabicMsgtxtBox.Text);
                // The length is four times the number of UTF-16 code units, e.g. "Hi" gives
                // "00480069", length 8.
                unicodeLen.Text ="Unicode Message Length :"+ unicodetxtBox.Text.Length;
            }
        }

        /// <summary>
        /// Formats each UTF-16 char as uppercase hex, left-padded to four digits; a char never
        /// exceeds FFFF, so no code is longer. For example, 'A' (65) gives "41", then "0041". A
        /// character outside the Basic Multilingual Plane yields two codes, one per surrogate, and
        /// empty input returns an empty string.
        /// </summary>
        public string ConvertToUnicode(string unicodeString)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            char[] strArr = unicodeString.ToCharArray();

            for (int i = 0; i < strArr.Length; i++)
            {
                string asciiCode;
                int temp = strArr[i];
                asciiCode = temp.ToString("X");

                if (asciiCode.Length == 1)
                    asciiCode = "000" + asciiCode;
                else if (asciiCode.Length == 2)
                    asciiCode = "00" + asciiCode;
                else if (asciiCode.Length == 3)
                    asciiCode = "0" + asciiCode;
                sb.Append(asciiCode);
            }
            return sb.ToString();
        }

        private void arabicMsgtxtBox_TextChanged(object sender, EventArgs e)
        {
            if (Utilities.MsgFormat == "Bulk" && Utilities.PersonaliseFlag == "1")
            {
                arabicMsgtxtBox.MaxLength = 32767;     // Removing the textbox Max length value.    
            }
            else if (Utilities.AllowTagLine == "2")
            {
                // With a tag line, input is capped so text plus tag line fit 70 characters, e.g. a
                // 10-character tag line allows 60.
                arabicMsgtxtBox.MaxLength = 70 - Utilities.TagLine.Length;     // setting the textbox Max length value.    
            }
            else
            {
                arabicMsgtxtBox.MaxLength = 32767;     // Removing the textbox Max length value.
            }

            MsgIndicator.Visible = true;
            int unicodeCount = 0;
            if (!arabicMsgRadioBtn.Checked)
            {
                // In Normal mode the count comes from Utilities.charCount rather than the plain
                // string length.
                unicodeCount = Utilities.charCount(arabicMsgtxtBox.Text);
                
                if (unicodeCount >= 250 && arabicMsgtxtBox.Text.Length <= 250)
                {
                    // Cuts the text so the counted total falls to 250, e.g. 240 characters counted
                    // as 260 become 250-(260-240)=230 characters. Assigning Text raises
                    // TextChanged again, so this handler runs once more on the shortened text.
                    arabicMsgtxtBox.Text = arabicMsgtxtBox.Text.Substring(0, 250 - (unicodeCount - arabicMsgtxtBox.Text.Length));
                }
                unicodeCount = Utilities.charCount(arabicMsgtxtBox.Text);
            }
            else
            {
                // In Arabic mode each char counts as one.
                unicodeCount = arabicMsgtxtBox.Text.Length;
            }
            if (Utilities.MsgFormat == "Bulk")
            {
                charIndicator.Text = "No Of Characters :" + unicodeCount;
                // Four hex digits per character, plus the length of messages already set, which
                // accumulates in Bulk mode.
                int utfCount = unicodeCount * 4 + Utilities.UnicodeMessageLength;

                // Up to 280 digits (70 characters) fit one message; beyond that, parts hold 268
                // digits, rounded up. For example, 71 characters give 284 digits, and 284/268 = 1
                // remainder 16, so 2 parts. Zero digits falls through and gives a count of 0.
                if (utfCount <= 280 && utfCount != 0)
                { Utilities.UnicodeMessageCount = 1; MsgIndicator.Text = "Message Count : 1"; }
                else
                {
                    int mod = utfCount % 268;
                    int msgCount = utfCount / 268;

                    if (mod != 0) { msgCount = msgCount + 1; }
                    MsgIndicator.Text = "Message Count : " + msgCount;
                    Utilities.UnicodeMessageCount = msgCount;
                }
            }
            else
            {
                charIndicator.Text = "No Of Characters :" + unicodeCount;
                // Same split as Bulk mode, but without adding previously set message length.
                int utfCount = unicodeCount * 4;

                if (utfCount <= 280 && utfCount != 0)
                { Utilities.UnicodeMessageCount = 1; MsgIndicator.Text = "Message Count : 1"; }
                else
                {
                    int mod = utfCount % 268;
                    int msgCount = utfCount / 268;
                    if (mod != 0) { msgCount = msgCount + 1; }
                    MsgIndicator.Text = "Message Count : " + msgCount;
                    Utilities.UnicodeMessageCount = msgCount;
                }
            }
        }

        private void setUnicodeMessage_Click(object sender, EventArgs e)
        {
            Utilities.UnicodeMessage = "";
            // Only the last converted output is taken, not the raw input text.
            if (unicodetxtBox.Text != "")
            {
                if (Utilities.MsgFormat == "Bulk")
                {
                    // Bulk adds to the stored length across repeated sets; other formats replace
                    // it.
                    Utilities.UnicodeMessageLength += unicodetxtBox.Text.Length;
                }
                else
                {
                    Utilities.UnicodeMessageLength = unicodetxtBox.Text.Length;
                }
                Utilities.UnicodeMessage = unicodetxtBox.Text;
                Close();
            }
            else
            {
                MessageBox.Show("Please Enter Message And Click Convert Button To Convert It Into Unicode Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void resetbtn_Click(object sender, EventArgs e)
        {
            // In Bulk, the shared counters are kept so previously set messages still count toward
            // later totals.
            if (Utilities.MsgFormat != "Bulk")
            {
                Utilities.UnicodeMessageCount = 0;
                Utilities.UnicodeMessage = "";
                Utilities.UnicodeMessageLength = 0;
            }
            // If the Arabic option was checked, this raises the Normal handler, which sets
            // UniArabic to false and clears both boxes.
            defaultMsgRadioBtn.Checked = true;
            arabicMsgtxtBox.RightToLeft = RightToLeft.No;
            arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            arabicMsgtxtBox.Text = "";
            unicodetxtBox.Text = "";
            unicodeLen.Text = "Unicode Message Length :";
            MsgIndicator.Visible = false;
            charIndicator.Text = "Number Of Characters : 0";
        }

        private void defaultMsgRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultMsgRadioBtn.Checked)
            {
                Utilities.UniArabic = false;
                lblTypeMessage.Text = "Type Normal Message";
                // Clearing non-empty text raises TextChanged, which recomputes the counts for the
                // empty box and shows the message-count label.
                arabicMsgtxtBox.Text = "";
                arabicMsgtxtBox.ScrollBars = ScrollBars.None;
                unicodetxtBox.Text = "";
                unicodeLen.Text = "Unicode Message Length :";
                arabicMsgtxtBox.RightToLeft = RightToLeft.No;
                arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
                
            }
        }

        private void arabicMsgRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (arabicMsgRadioBtn.Checked)
            {
                // Records the Arabic choice in the shared Utilities.UniArabic.
                Utilities.UniArabic = true;
                lblTypeMessage.Text = "Type Arabic Message";
                arabicMsgtxtBox.Text = "";
                unicodetxtBox.Text = "";
                arabicMsgtxtBox.ScrollBars = ScrollBars.None;
                unicodeLen.Text = "Unicode Message Length :";
                arabicMsgtxtBox.RightToLeft = RightToLeft.Yes;
                arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
                            }
        }
    }
}
