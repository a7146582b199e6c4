namespace BulkSmsDesktop
{
    partial class SendSMS
    {
        private System.ComponentModel.IContainer components = null;

        public SendSMS()
        {
            InitializeComponent();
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
            this.SendSmsTab = new System.Windows.Forms.TabControl();
            this.tabSingle = new System.Windows.Forms.TabPage();
            this.tabBulk = new System.Windows.Forms.TabPage();
            this.tabGroup = new System.Windows.Forms.TabPage();
            this.lblNum = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.lblsender = new System.Windows.Forms.Label();
            this.ddSender = new System.Windows.Forms.ComboBox();
            this.BtnSavePic = new System.Windows.Forms.Button();
            this.BtnDelPic = new System.Windows.Forms.Button();
            this.lblMsgType = new System.Windows.Forms.Label();
            this.cbMsgtype = new System.Windows.Forms.ComboBox();
            this.lblSnglWap = new System.Windows.Forms.Label();
            this.txtSnglWap = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.messageCount = new System.Windows.Forms.Label();
            this.chkSchedule = new System.Windows.Forms.CheckBox();
            this.ddGMT = new System.Windows.Forms.ComboBox();
            this.ddDate = new System.Windows.Forms.DateTimePicker();
            this.ddTime = new System.Windows.Forms.DateTimePicker();
            this.BtnSend = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.lblPersonalise = new System.Windows.Forms.Label();
            this.chkPersonalise = new System.Windows.Forms.CheckBox();
            this.lblBulkMsgType = new System.Windows.Forms.Label();
            this.ddBulkMsgType = new System.Windows.Forms.ComboBox();
            this.lblWap = new System.Windows.Forms.Label();
            this.txtWap = new System.Windows.Forms.TextBox();
            this.lblUpload = new System.Windows.Forms.Label();
            this.txtupload = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.ProcessIcon = new System.Windows.Forms.PictureBox();
            this.LblProcess = new System.Windows.Forms.Label();
            this.lblBulkSender = new System.Windows.Forms.Label();
            this.ddBulkSender = new System.Windows.Forms.ComboBox();
            this.BtnBulkSavePic = new System.Windows.Forms.Button();
            this.BtnBulkDelPic = new System.Windows.Forms.Button();
            this.lblBulkMessage = new System.Windows.Forms.Label();
            this.txtBulkMsg = new System.Windows.Forms.TextBox();
            this.lblfield = new System.Windows.Forms.Label();
            this.ListTag = new System.Windows.Forms.ListBox();
            this.lblBulkMsgCnt = new System.Windows.Forms.Label();
            this.chkBulkSchedule = new System.Windows.Forms.CheckBox();
            this.ddBulkGMT = new System.Windows.Forms.ComboBox();
            this.dtBulkDate = new System.Windows.Forms.DateTimePicker();
            this.dtBulkTime = new System.Windows.Forms.DateTimePicker();
            this.BtnBulksmsSend = new System.Windows.Forms.Button();
            this.btnBulkReset = new System.Windows.Forms.Button();
            this.lblcontact = new System.Windows.Forms.Label();
            this.txtgrpContName = new System.Windows.Forms.TextBox();
            this.lnklblImport = new System.Windows.Forms.LinkLabel();
            this.LoadPic = new System.Windows.Forms.PictureBox();
            this.lblLoad = new System.Windows.Forms.Label();
            this.lblGrpSender = new System.Windows.Forms.Label();
            this.ddGrpSender = new System.Windows.Forms.ComboBox();
            this.BtnGrpSavePic = new System.Windows.Forms.Button();
            this.BtnGrpDelPic = new System.Windows.Forms.Button();
            this.lblGrpMsgType = new System.Windows.Forms.Label();
            this.ddgrpMsgType = new System.Windows.Forms.ComboBox();
            this.lblGrpWap = new System.Windows.Forms.Label();
            this.txtGrpWap = new System.Windows.Forms.TextBox();
            this.lblGrpMessage = new System.Windows.Forms.Label();
            this.txtgrpMsg = new System.Windows.Forms.TextBox();
            this.lblgrpmsgcnt = new System.Windows.Forms.Label();
            this.chkGrpSchedule = new System.Windows.Forms.CheckBox();
            this.ddgrpGMT = new System.Windows.Forms.ComboBox();
            this.dtgrpDate = new System.Windows.Forms.DateTimePicker();
            this.dtgrpTime = new System.Windows.Forms.DateTimePicker();
            this.btnGrpMsgSubmit = new System.Windows.Forms.Button();
            this.BtngrpMsgReset = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SendSmsTab.SuspendLayout();
            this.tabSingle.SuspendLayout();
            this.tabBulk.SuspendLayout();
            this.tabGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadPic)).BeginInit();
            this.SuspendLayout();
            // 
            // SendSmsTab
            // 
            this.SendSmsTab.Controls.Add(this.tabSingle);
            this.SendSmsTab.Controls.Add(this.tabBulk);
            this.SendSmsTab.Controls.Add(this.tabGroup);
            this.SendSmsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendSmsTab.Location = new System.Drawing.Point(3, 3);
            this.SendSmsTab.Name = "SendSmsTab";
            this.SendSmsTab.SelectedIndex = 0;
            this.SendSmsTab.Size = new System.Drawing.Size(561, 406);
            this.SendSmsTab.TabIndex = 0;
            this.SendSmsTab.Click += new System.EventHandler(this.SendSmsTab_Click);
            // 
            // tabSingle
            // 
            this.tabSingle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.tabSingle.Controls.Add(this.lblNum);
            this.tabSingle.Controls.Add(this.txtMobileNo);
            this.tabSingle.Controls.Add(this.lblsender);
            this.tabSingle.Controls.Add(this.ddSender);
            this.tabSingle.Controls.Add(this.BtnSavePic);
            this.tabSingle.Controls.Add(this.BtnDelPic);
            this.tabSingle.Controls.Add(this.lblMsgType);
            this.tabSingle.Controls.Add(this.cbMsgtype);
            this.tabSingle.Controls.Add(this.lblSnglWap);
            this.tabSingle.Controls.Add(this.txtSnglWap);
            this.tabSingle.Controls.Add(this.lblMessage);
            this.tabSingle.Controls.Add(this.txtMsg);
            this.tabSingle.Controls.Add(this.messageCount);
            this.tabSingle.Controls.Add(this.chkSchedule);
            this.tabSingle.Controls.Add(this.ddGMT);
            this.tabSingle.Controls.Add(this.ddDate);
            this.tabSingle.Controls.Add(this.ddTime);
            this.tabSingle.Controls.Add(this.BtnSend);
            this.tabSingle.Controls.Add(this.BtnReset);
            this.tabSingle.Location = new System.Drawing.Point(4, 24);
            this.tabSingle.Name = "tabSingle";
            this.tabSingle.Padding = new System.Windows.Forms.Padding(3);
            this.tabSingle.Size = new System.Drawing.Size(553, 378);
            this.tabSingle.TabIndex = 0;
            this.tabSingle.Text = "Single SMS";
            // 
            // tabBulk
            // 
            this.tabBulk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.tabBulk.Controls.Add(this.lblPersonalise);
            this.tabBulk.Controls.Add(this.chkPersonalise);
            this.tabBulk.Controls.Add(this.lblBulkMsgType);
            this.tabBulk.Controls.Add(this.ddBulkMsgType);
            this.tabBulk.Controls.Add(this.lblWap);
            this.tabBulk.Controls.Add(this.txtWap);
            this.tabBulk.Controls.Add(this.lblUpload);
            this.tabBulk.Controls.Add(this.txtupload);
            this.tabBulk.Controls.Add(this.btnBrowse);
            this.tabBulk.Controls.Add(this.ProcessIcon);
            this.tabBulk.Controls.Add(this.LblProcess);
            this.tabBulk.Controls.Add(this.lblBulkSender);
            this.tabBulk.Controls.Add(this.ddBulkSender);
            this.tabBulk.Controls.Add(this.BtnBulkSavePic);
            this.tabBulk.Controls.Add(this.BtnBulkDelPic);
            this.tabBulk.Controls.Add(this.lblBulkMessage);
            this.tabBulk.Controls.Add(this.txtBulkMsg);
            this.tabBulk.Controls.Add(this.lblfield);
            this.tabBulk.Controls.Add(this.ListTag);
            this.tabBulk.Controls.Add(this.lblBulkMsgCnt);
            this.tabBulk.Controls.Add(this.chkBulkSchedule);
            this.tabBulk.Controls.Add(this.ddBulkGMT);
            this.tabBulk.Controls.Add(this.dtBulkDate);
            this.tabBulk.Controls.Add(this.dtBulkTime);
            this.tabBulk.Controls.Add(this.BtnBulksmsSend);
            this.tabBulk.Controls.Add(this.btnBulkReset);
            this.tabBulk.Location = new System.Drawing.Point(4, 24);
            this.tabBulk.Name = "tabBulk";
            this.tabBulk.Padding = new System.Windows.Forms.Padding(3);
            this.tabBulk.Size = new System.Drawing.Size(553, 378);
            this.tabBulk.TabIndex = 1;
            this.tabBulk.Text = "Bulk SMS";
            // 
            // tabGroup
            // 
            this.tabGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.tabGroup.Controls.Add(this.lblcontact);
            this.tabGroup.Controls.Add(this.txtgrpContName);
            this.tabGroup.Controls.Add(this.lnklblImport);
            this.tabGroup.Controls.Add(this.LoadPic);
            this.tabGroup.Controls.Add(this.lblLoad);
            this.tabGroup.Controls.Add(this.lblGrpSender);
            this.tabGroup.Controls.Add(this.ddGrpSender);
            this.tabGroup.Controls.Add(this.BtnGrpSavePic);
            this.tabGroup.Controls.Add(this.BtnGrpDelPic);
            this.tabGroup.Controls.Add(this.lblGrpMsgType);
            this.tabGroup.Controls.Add(this.ddgrpMsgType);
            this.tabGroup.Controls.Add(this.lblGrpWap);
            this.tabGroup.Controls.Add(this.txtGrpWap);
            this.tabGroup.Controls.Add(this.lblGrpMessage);
            this.tabGroup.Controls.Add(this.txtgrpMsg);
            this.tabGroup.Controls.Add(this.lblgrpmsgcnt);
            this.tabGroup.Controls.Add(this.chkGrpSchedule);
            this.tabGroup.Controls.Add(this.ddgrpGMT);
            this.tabGroup.Controls.Add(this.dtgrpDate);
            this.tabGroup.Controls.Add(this.dtgrpTime);
            this.tabGroup.Controls.Add(this.btnGrpMsgSubmit);
            this.tabGroup.Controls.Add(this.BtngrpMsgReset);
            this.tabGroup.Location = new System.Drawing.Point(4, 24);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabGroup.Size = new System.Drawing.Size(553, 378);
            this.tabGroup.TabIndex = 2;
            this.tabGroup.Text = "Group SMS";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(60, 47);
            this.lblNum.Name = "lblNum";
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "Mobile Number";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(165, 47);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(230, 21);
            this.txtMobileNo.TabIndex = 1;
            // 
            // lblsender
            // 
            this.lblsender.AutoSize = true;
            this.lblsender.Location = new System.Drawing.Point(60, 74);
            this.lblsender.Name = "lblsender";
            this.lblsender.TabIndex = 2;
            this.lblsender.Text = "Sender";
            // 
            // ddSender
            // 
            this.ddSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ddSender.FormattingEnabled = true;
            this.ddSender.Items.AddRange(new object[] {
            "--- Select ---"});
            this.ddSender.Location = new System.Drawing.Point(165, 73);
            this.ddSender.Name = "ddSender";
            this.ddSender.Size = new System.Drawing.Size(230, 21);
            this.ddSender.TabIndex = 3;
            // 
            // BtnSavePic
            // 
            this.BtnSavePic.Location = new System.Drawing.Point(351, 74);
            this.BtnSavePic.Name = "BtnSavePic";
            this.BtnSavePic.Size = new System.Drawing.Size(24, 21);
            this.BtnSavePic.TabIndex = 4;
            this.BtnSavePic.Text = "+";
            this.BtnSavePic.UseVisualStyleBackColor = true;
            this.BtnSavePic.Click += new System.EventHandler(this.BtnSavePic_Click);
            // 
            // BtnDelPic
            // 
            this.BtnDelPic.Location = new System.Drawing.Point(377, 74);
            this.BtnDelPic.Name = "BtnDelPic";
            this.BtnDelPic.Size = new System.Drawing.Size(24, 21);
            this.BtnDelPic.TabIndex = 5;
            this.BtnDelPic.Text = "-";
            this.BtnDelPic.UseVisualStyleBackColor = true;
            this.BtnDelPic.Click += new System.EventHandler(this.BtnDelPic_Click);
            // 
            // lblMsgType
            // 
            this.lblMsgType.AutoSize = true;
            this.lblMsgType.Location = new System.Drawing.Point(60, 102);
            this.lblMsgType.Name = "lblMsgType";
            this.lblMsgType.TabIndex = 6;
            this.lblMsgType.Text = "Message Type";
            // 
            // cbMsgtype
            // 
            this.cbMsgtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMsgtype.FormattingEnabled = true;
            this.cbMsgtype.Items.AddRange(new object[] {
            " --- Select ---",
            "Text",
            "Flash",
            "Unicode",
            "Unicode Flash",
            "Wap Push"});
            this.cbMsgtype.Location = new System.Drawing.Point(165, 100);
            this.cbMsgtype.Name = "cbMsgtype";
            this.cbMsgtype.Size = new System.Drawing.Size(230, 21);
            this.cbMsgtype.TabIndex = 7;
            this.cbMsgtype.SelectedIndexChanged += new System.EventHandler(this.cbMsgtype_SelectedIndexChanged);
            // 
            // lblSnglWap
            // 
            this.lblSnglWap.AutoSize = true;
            this.lblSnglWap.Location = new System.Drawing.Point(60, 129);
            this.lblSnglWap.Name = "lblSnglWap";
            this.lblSnglWap.TabIndex = 8;
            this.lblSnglWap.Text = "Wap Push Url";
            this.lblSnglWap.Visible = false;
            // 
            // txtSnglWap
            // 
            this.txtSnglWap.Location = new System.Drawing.Point(165, 127);
            this.txtSnglWap.Name = "txtSnglWap";
            this.txtSnglWap.Size = new System.Drawing.Size(230, 21);
            this.txtSnglWap.TabIndex = 9;
            this.txtSnglWap.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(60, 156);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Text = "Message";
            // 
            // txtMsg
            // 
            this.txtMsg.Location = new System.Drawing.Point(165, 154);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsg.Size = new System.Drawing.Size(230, 70);
            this.txtMsg.TabIndex = 11;
            this.txtMsg.TextChanged += new System.EventHandler(this.txtMsg_TextChanged);
            // 
            // messageCount
            // 
            this.messageCount.AutoSize = true;
            this.messageCount.Location = new System.Drawing.Point(165, 228);
            this.messageCount.Name = "messageCount";
            this.messageCount.TabIndex = 12;
            this.messageCount.Text = "";
            this.messageCount.Visible = false;
            // 
            // chkSchedule
            // 
            this.chkSchedule.AutoSize = true;
            this.chkSchedule.Location = new System.Drawing.Point(60, 252);
            this.chkSchedule.Name = "chkSchedule";
            this.chkSchedule.TabIndex = 13;
            this.chkSchedule.Text = "Schedule";
            this.chkSchedule.UseVisualStyleBackColor = true;
            this.chkSchedule.CheckedChanged += new System.EventHandler(this.chkSchedule_CheckedChanged);
            // 
            // ddGMT
            // 
            this.ddGMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddGMT.FormattingEnabled = true;
            this.ddGMT.Items.AddRange(new object[] {
            " --- Select GMT ---",
            "GMT -05:00 New York",
            "GMT +00:00 London",
            "GMT +01:00 Paris",
            "GMT +03:00 Riyadh",
            "GMT +04:00 Dubai",
            "GMT +05:30 Mumbai",
            "GMT +08:00 Singapore"});
            this.ddGMT.Location = new System.Drawing.Point(165, 250);
            this.ddGMT.Name = "ddGMT";
            this.ddGMT.Size = new System.Drawing.Size(230, 21);
            this.ddGMT.TabIndex = 14;
            // 
            // ddDate
            // 
            this.ddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ddDate.Location = new System.Drawing.Point(165, 277);
            this.ddDate.Name = "ddDate";
            this.ddDate.Size = new System.Drawing.Size(110, 21);
            this.ddDate.TabIndex = 15;
            // 
            // ddTime
            // 
            this.ddTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ddTime.Location = new System.Drawing.Point(285, 277);
            this.ddTime.Name = "ddTime";
            this.ddTime.ShowUpDown = true;
            this.ddTime.Size = new System.Drawing.Size(110, 21);
            this.ddTime.TabIndex = 16;
            // 
            // BtnSend
            // 
            this.BtnSend.Location = new System.Drawing.Point(165, 312);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(75, 25);
            this.BtnSend.TabIndex = 17;
            this.BtnSend.Text = "Send";
            this.BtnSend.UseVisualStyleBackColor = true;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(246, 312);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 25);
            this.BtnReset.TabIndex = 18;
            this.BtnReset.Text = "Reset";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // lblPersonalise
            // 
            this.lblPersonalise.AutoSize = true;
            this.lblPersonalise.Location = new System.Drawing.Point(55, 38);
            this.lblPersonalise.Name = "lblPersonalise";
            this.lblPersonalise.TabIndex = 0;
            this.lblPersonalise.Text = "Personalise";
            // 
            // chkPersonalise
            // 
            this.chkPersonalise.AutoSize = true;
            this.chkPersonalise.Location = new System.Drawing.Point(156, 40);
            this.chkPersonalise.Name = "chkPersonalise";
            this.chkPersonalise.TabIndex = 1;
            this.chkPersonalise.Text = "";
            this.chkPersonalise.UseVisualStyleBackColor = true;
            this.chkPersonalise.CheckedChanged += new System.EventHandler(this.chkPersonalise_CheckedChanged);
            // 
            // lblBulkMsgType
            // 
            this.lblBulkMsgType.AutoSize = true;
            this.lblBulkMsgType.Location = new System.Drawing.Point(55, 63);
            this.lblBulkMsgType.Name = "lblBulkMsgType";
            this.lblBulkMsgType.TabIndex = 2;
            this.lblBulkMsgType.Text = "Message Type";
            // 
            // ddBulkMsgType
            // 
            this.ddBulkMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddBulkMsgType.FormattingEnabled = true;
            this.ddBulkMsgType.Location = new System.Drawing.Point(156, 60);
            this.ddBulkMsgType.Name = "ddBulkMsgType";
            this.ddBulkMsgType.Size = new System.Drawing.Size(226, 21);
            this.ddBulkMsgType.TabIndex = 3;
            this.ddBulkMsgType.SelectedIndexChanged += new System.EventHandler(this.ddBulkMsgType_SelectedIndexChanged);
            // 
            // lblWap
            // 
            this.lblWap.AutoSize = true;
            this.lblWap.Location = new System.Drawing.Point(55, 63);
            this.lblWap.Name = "lblWap";
            this.lblWap.TabIndex = 4;
            this.lblWap.Text = "Wap Push Url";
            this.lblWap.Visible = false;
            // 
            // txtWap
            // 
            this.txtWap.Location = new System.Drawing.Point(156, 60);
            this.txtWap.Name = "txtWap";
            this.txtWap.Size = new System.Drawing.Size(226, 21);
            this.txtWap.TabIndex = 5;
            this.txtWap.Visible = false;
            // 
            // lblUpload
            // 
            this.lblUpload.AutoSize = true;
            this.lblUpload.Location = new System.Drawing.Point(55, 90);
            this.lblUpload.Name = "lblUpload";
            this.lblUpload.TabIndex = 6;
            this.lblUpload.Text = "Upload File";
            // 
            // txtupload
            // 
            this.txtupload.Location = new System.Drawing.Point(156, 88);
            this.txtupload.Name = "txtupload";
            this.txtupload.ReadOnly = true;
            this.txtupload.Size = new System.Drawing.Size(226, 21);
            this.txtupload.TabIndex = 7;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(388, 87);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(65, 23);
            this.btnBrowse.TabIndex = 8;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // ProcessIcon
            // 
            this.ProcessIcon.Location = new System.Drawing.Point(460, 90);
            this.ProcessIcon.Name = "ProcessIcon";
            this.ProcessIcon.Size = new System.Drawing.Size(16, 16);
            this.ProcessIcon.TabIndex = 9;
            this.ProcessIcon.TabStop = false;
            this.ProcessIcon.Visible = false;
            // 
            // LblProcess
            // 
            this.LblProcess.AutoSize = true;
            this.LblProcess.Location = new System.Drawing.Point(478, 90);
            this.LblProcess.Name = "LblProcess";
            this.LblProcess.TabIndex = 10;
            this.LblProcess.Text = "Processing...";
            this.LblProcess.Visible = false;
            // 
            // lblBulkSender
            // 
            this.lblBulkSender.AutoSize = true;
            this.lblBulkSender.Location = new System.Drawing.Point(55, 117);
            this.lblBulkSender.Name = "lblBulkSender";
            this.lblBulkSender.TabIndex = 11;
            this.lblBulkSender.Text = "Sender";
            // 
            // ddBulkSender
            // 
            this.ddBulkSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ddBulkSender.FormattingEnabled = true;
            this.ddBulkSender.Items.AddRange(new object[] {
            "--- Select ---"});
            this.ddBulkSender.Location = new System.Drawing.Point(156, 115);
            this.ddBulkSender.Name = "ddBulkSender";
            this.ddBulkSender.Size = new System.Drawing.Size(226, 21);
            this.ddBulkSender.TabIndex = 12;
            // 
            // BtnBulkSavePic
            // 
            this.BtnBulkSavePic.Location = new System.Drawing.Point(332, 115);
            this.BtnBulkSavePic.Name = "BtnBulkSavePic";
            this.BtnBulkSavePic.Size = new System.Drawing.Size(24, 21);
            this.BtnBulkSavePic.TabIndex = 13;
            this.BtnBulkSavePic.Text = "+";
            this.BtnBulkSavePic.UseVisualStyleBackColor = true;
            this.BtnBulkSavePic.Click += new System.EventHandler(this.BtnSavePic_Click);
            // 
            // BtnBulkDelPic
            // 
            this.BtnBulkDelPic.Location = new System.Drawing.Point(358, 115);
            this.BtnBulkDelPic.Name = "BtnBulkDelPic";
            this.BtnBulkDelPic.Size = new System.Drawing.Size(24, 21);
            this.BtnBulkDelPic.TabIndex = 14;
            this.BtnBulkDelPic.Text = "-";
            this.BtnBulkDelPic.UseVisualStyleBackColor = true;
            this.BtnBulkDelPic.Click += new System.EventHandler(this.BtnDelPic_Click);
            // 
            // lblBulkMessage
            // 
            this.lblBulkMessage.AutoSize = true;
            this.lblBulkMessage.Location = new System.Drawing.Point(55, 144);
            this.lblBulkMessage.Name = "lblBulkMessage";
            this.lblBulkMessage.TabIndex = 15;
            this.lblBulkMessage.Text = "Message";
            // 
            // txtBulkMsg
            // 
            this.txtBulkMsg.Location = new System.Drawing.Point(156, 142);
            this.txtBulkMsg.Multiline = true;
            this.txtBulkMsg.Name = "txtBulkMsg";
            this.txtBulkMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBulkMsg.Size = new System.Drawing.Size(226, 70);
            this.txtBulkMsg.TabIndex = 16;
            this.txtBulkMsg.TextChanged += new System.EventHandler(this.txtBulkMsg_TextChanged);
            // 
            // lblfield
            // 
            this.lblfield.AutoSize = true;
            this.lblfield.Location = new System.Drawing.Point(390, 126);
            this.lblfield.Name = "lblfield";
            this.lblfield.TabIndex = 17;
            this.lblfield.Text = "Fields";
            this.lblfield.Visible = false;
            // 
            // ListTag
            // 
            this.ListTag.FormattingEnabled = true;
            this.ListTag.Location = new System.Drawing.Point(390, 142);
            this.ListTag.Name = "ListTag";
            this.ListTag.Size = new System.Drawing.Size(120, 70);
            this.ListTag.TabIndex = 18;
            this.ListTag.Visible = false;
            // 
            // lblBulkMsgCnt
            // 
            this.lblBulkMsgCnt.AutoSize = true;
            this.lblBulkMsgCnt.Location = new System.Drawing.Point(156, 216);
            this.lblBulkMsgCnt.Name = "lblBulkMsgCnt";
            this.lblBulkMsgCnt.TabIndex = 19;
            this.lblBulkMsgCnt.Text = "";
            this.lblBulkMsgCnt.Visible = false;
            // 
            // chkBulkSchedule
            // 
            this.chkBulkSchedule.AutoSize = true;
            this.chkBulkSchedule.Location = new System.Drawing.Point(55, 240);
            this.chkBulkSchedule.Name = "chkBulkSchedule";
            this.chkBulkSchedule.TabIndex = 20;
            this.chkBulkSchedule.Text = "Schedule";
            this.chkBulkSchedule.UseVisualStyleBackColor = true;
            this.chkBulkSchedule.CheckedChanged += new System.EventHandler(this.chkBulkSchedule_CheckedChanged);
            // 
            // ddBulkGMT
            // 
            this.ddBulkGMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddBulkGMT.FormattingEnabled = true;
            this.ddBulkGMT.Items.AddRange(new object[] {
            " --- Select GMT ---",
            "GMT -05:00 New York",
            "GMT +00:00 London",
            "GMT +01:00 Paris",
            "GMT +03:00 Riyadh",
            "GMT +04:00 Dubai",
            "GMT +05:30 Mumbai",
            "GMT +08:00 Singapore"});
            this.ddBulkGMT.Location = new System.Drawing.Point(156, 238);
            this.ddBulkGMT.Name = "ddBulkGMT";
            this.ddBulkGMT.Size = new System.Drawing.Size(226, 21);
            this.ddBulkGMT.TabIndex = 21;
            // 
            // dtBulkDate
            // 
            this.dtBulkDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBulkDate.Location = new System.Drawing.Point(156, 265);
            this.dtBulkDate.Name = "dtBulkDate";
            this.dtBulkDate.Size = new System.Drawing.Size(110, 21);
            this.dtBulkDate.TabIndex = 22;
            // 
            // dtBulkTime
            // 
            this.dtBulkTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtBulkTime.Location = new System.Drawing.Point(272, 265);
            this.dtBulkTime.Name = "dtBulkTime";
            this.dtBulkTime.ShowUpDown = true;
            this.dtBulkTime.Size = new System.Drawing.Size(110, 21);
            this.dtBulkTime.TabIndex = 23;
            // 
            // BtnBulksmsSend
            // 
            this.BtnBulksmsSend.Location = new System.Drawing.Point(156, 300);
            this.BtnBulksmsSend.Name = "BtnBulksmsSend";
            this.BtnBulksmsSend.Size = new System.Drawing.Size(75, 25);
            this.BtnBulksmsSend.TabIndex = 24;
            this.BtnBulksmsSend.Text = "Send";
            this.BtnBulksmsSend.UseVisualStyleBackColor = true;
            this.BtnBulksmsSend.Click += new System.EventHandler(this.BtnBulksmsSend_Click);
            // 
            // btnBulkReset
            // 
            this.btnBulkReset.Location = new System.Drawing.Point(237, 300);
            this.btnBulkReset.Name = "btnBulkReset";
            this.btnBulkReset.Size = new System.Drawing.Size(75, 25);
            this.btnBulkReset.TabIndex = 25;
            this.btnBulkReset.Text = "Reset";
            this.btnBulkReset.UseVisualStyleBackColor = true;
            this.btnBulkReset.Click += new System.EventHandler(this.btnBulkReset_Click);
            // 
            // lblcontact
            // 
            this.lblcontact.AutoSize = true;
            this.lblcontact.Location = new System.Drawing.Point(52, 35);
            this.lblcontact.Name = "lblcontact";
            this.lblcontact.TabIndex = 0;
            this.lblcontact.Text = "Contact";
            // 
            // txtgrpContName
            // 
            this.txtgrpContName.Location = new System.Drawing.Point(157, 35);
            this.txtgrpContName.Name = "txtgrpContName";
            this.txtgrpContName.ReadOnly = true;
            this.txtgrpContName.Size = new System.Drawing.Size(230, 21);
            this.txtgrpContName.TabIndex = 1;
            // 
            // lnklblImport
            // 
            this.lnklblImport.AutoSize = true;
            this.lnklblImport.Location = new System.Drawing.Point(156, 62);
            this.lnklblImport.Name = "lnklblImport";
            this.lnklblImport.TabIndex = 2;
            this.lnklblImport.TabStop = true;
            this.lnklblImport.Text = "Import Contacts";
            this.lnklblImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblImport_LinkClicked);
            // 
            // LoadPic
            // 
            this.LoadPic.Location = new System.Drawing.Point(247, 62);
            this.LoadPic.Name = "LoadPic";
            this.LoadPic.Size = new System.Drawing.Size(16, 16);
            this.LoadPic.TabIndex = 3;
            this.LoadPic.TabStop = false;
            this.LoadPic.Visible = false;
            // 
            // lblLoad
            // 
            this.lblLoad.AutoSize = true;
            this.lblLoad.Location = new System.Drawing.Point(267, 62);
            this.lblLoad.Name = "lblLoad";
            this.lblLoad.TabIndex = 4;
            this.lblLoad.Text = "Loading...";
            this.lblLoad.Visible = false;
            // 
            // lblGrpSender
            // 
            this.lblGrpSender.AutoSize = true;
            this.lblGrpSender.Location = new System.Drawing.Point(52, 92);
            this.lblGrpSender.Name = "lblGrpSender";
            this.lblGrpSender.TabIndex = 5;
            this.lblGrpSender.Text = "Sender";
            // 
            // ddGrpSender
            // 
            this.ddGrpSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ddGrpSender.FormattingEnabled = true;
            this.ddGrpSender.Items.AddRange(new object[] {
            "--- Select ---"});
            this.ddGrpSender.Location = new System.Drawing.Point(157, 90);
            this.ddGrpSender.Name = "ddGrpSender";
            this.ddGrpSender.Size = new System.Drawing.Size(230, 21);
            this.ddGrpSender.TabIndex = 6;
            // 
            // BtnGrpSavePic
            // 
            this.BtnGrpSavePic.Location = new System.Drawing.Point(341, 90);
            this.BtnGrpSavePic.Name = "BtnGrpSavePic";
            this.BtnGrpSavePic.Size = new System.Drawing.Size(24, 21);
            this.BtnGrpSavePic.TabIndex = 7;
            this.BtnGrpSavePic.Text = "+";
            this.BtnGrpSavePic.UseVisualStyleBackColor = true;
            this.BtnGrpSavePic.Click += new System.EventHandler(this.BtnSavePic_Click);
            // 
            // BtnGrpDelPic
            // 
            this.BtnGrpDelPic.Location = new System.Drawing.Point(367, 90);
            this.BtnGrpDelPic.Name = "BtnGrpDelPic";
            this.BtnGrpDelPic.Size = new System.Drawing.Size(24, 21);
            this.BtnGrpDelPic.TabIndex = 8;
            this.BtnGrpDelPic.Text = "-";
            this.BtnGrpDelPic.UseVisualStyleBackColor = true;
            this.BtnGrpDelPic.Click += new System.EventHandler(this.BtnDelPic_Click);
            // 
            // lblGrpMsgType
            // 
            this.lblGrpMsgType.AutoSize = true;
            this.lblGrpMsgType.Location = new System.Drawing.Point(52, 123);
            this.lblGrpMsgType.Name = "lblGrpMsgType";
            this.lblGrpMsgType.TabIndex = 9;
            this.lblGrpMsgType.Text = "Message Type";
            // 
            // ddgrpMsgType
            // 
            this.ddgrpMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddgrpMsgType.FormattingEnabled = true;
            this.ddgrpMsgType.Items.AddRange(new object[] {
            " --- Select ---",
            "Text",
            "Flash",
            "Unicode",
            "Unicode Flash",
            "Wap Push"});
            this.ddgrpMsgType.Location = new System.Drawing.Point(157, 119);
            this.ddgrpMsgType.Name = "ddgrpMsgType";
            this.ddgrpMsgType.Size = new System.Drawing.Size(230, 21);
            this.ddgrpMsgType.TabIndex = 10;
            this.ddgrpMsgType.SelectedIndexChanged += new System.EventHandler(this.ddgrpMsgType_SelectedIndexChanged);
            // 
            // lblGrpWap
            // 
            this.lblGrpWap.AutoSize = true;
            this.lblGrpWap.Location = new System.Drawing.Point(52, 123);
            this.lblGrpWap.Name = "lblGrpWap";
            this.lblGrpWap.TabIndex = 11;
            this.lblGrpWap.Text = "Wap Push Url";
            this.lblGrpWap.Visible = false;
            // 
            // txtGrpWap
            // 
            this.txtGrpWap.Location = new System.Drawing.Point(157, 119);
            this.txtGrpWap.Name = "txtGrpWap";
            this.txtGrpWap.Size = new System.Drawing.Size(230, 21);
            this.txtGrpWap.TabIndex = 12;
            this.txtGrpWap.Visible = false;
            // 
            // lblGrpMessage
            // 
            this.lblGrpMessage.AutoSize = true;
            this.lblGrpMessage.Location = new System.Drawing.Point(52, 150);
            this.lblGrpMessage.Name = "lblGrpMessage";
            this.lblGrpMessage.TabIndex = 13;
            this.lblGrpMessage.Text = "Message";
            // 
            // txtgrpMsg
            // 
            this.txtgrpMsg.Location = new System.Drawing.Point(157, 148);
            this.txtgrpMsg.Multiline = true;
            this.txtgrpMsg.Name = "txtgrpMsg";
            this.txtgrpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtgrpMsg.Size = new System.Drawing.Size(230, 70);
            this.txtgrpMsg.TabIndex = 14;
            this.txtgrpMsg.TextChanged += new System.EventHandler(this.txtgrpMsg_TextChanged);
            // 
            // lblgrpmsgcnt
            // 
            this.lblgrpmsgcnt.AutoSize = true;
            this.lblgrpmsgcnt.Location = new System.Drawing.Point(157, 222);
            this.lblgrpmsgcnt.Name = "lblgrpmsgcnt";
            this.lblgrpmsgcnt.TabIndex = 15;
            this.lblgrpmsgcnt.Text = "";
            this.lblgrpmsgcnt.Visible = false;
            // 
            // chkGrpSchedule
            // 
            this.chkGrpSchedule.AutoSize = true;
            this.chkGrpSchedule.Location = new System.Drawing.Point(52, 246);
            this.chkGrpSchedule.Name = "chkGrpSchedule";
            this.chkGrpSchedule.TabIndex = 16;
            this.chkGrpSchedule.Text = "Schedule";
            this.chkGrpSchedule.UseVisualStyleBackColor = true;
            this.chkGrpSchedule.CheckedChanged += new System.EventHandler(this.chkGrpSchedule_CheckedChanged);
            // 
            // ddgrpGMT
            // 
            this.ddgrpGMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddgrpGMT.FormattingEnabled = true;
            this.ddgrpGMT.Items.AddRange(new object[] {
            " --- Select GMT ---",
            "GMT -05:00 New York",
            "GMT +00:00 London",
            "GMT +01:00 Paris",
            "GMT +03:00 Riyadh",
            "GMT +04:00 Dubai",
            "GMT +05:30 Mumbai",
            "GMT +08:00 Singapore"});
            this.ddgrpGMT.Location = new System.Drawing.Point(157, 244);
            this.ddgrpGMT.Name = "ddgrpGMT";
            this.ddgrpGMT.Size = new System.Drawing.Size(230, 21);
            this.ddgrpGMT.TabIndex = 17;
            // 
            // dtgrpDate
            // 
            this.dtgrpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtgrpDate.Location = new System.Drawing.Point(157, 271);
            this.dtgrpDate.Name = "dtgrpDate";
            this.dtgrpDate.Size = new System.Drawing.Size(110, 21);
            this.dtgrpDate.TabIndex = 18;
            // 
            // dtgrpTime
            // 
            this.dtgrpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtgrpTime.Location = new System.Drawing.Point(277, 271);
            this.dtgrpTime.Name = "dtgrpTime";
            this.dtgrpTime.ShowUpDown = true;
            this.dtgrpTime.Size = new System.Drawing.Size(110, 21);
            this.dtgrpTime.TabIndex = 19;
            // 
            // btnGrpMsgSubmit
            // 
            this.btnGrpMsgSubmit.Location = new System.Drawing.Point(157, 306);
            this.btnGrpMsgSubmit.Name = "btnGrpMsgSubmit";
            this.btnGrpMsgSubmit.Size = new System.Drawing.Size(75, 25);
            this.btnGrpMsgSubmit.TabIndex = 20;
            this.btnGrpMsgSubmit.Text = "Submit";
            this.btnGrpMsgSubmit.UseVisualStyleBackColor = true;
            this.btnGrpMsgSubmit.Click += new System.EventHandler(this.btnGrpMsgSubmit_Click);
            // 
            // BtngrpMsgReset
            // 
            this.BtngrpMsgReset.Location = new System.Drawing.Point(238, 306);
            this.BtngrpMsgReset.Name = "BtngrpMsgReset";
            this.BtngrpMsgReset.Size = new System.Drawing.Size(75, 25);
            this.BtngrpMsgReset.TabIndex = 21;
            this.BtngrpMsgReset.Text = "Reset";
            this.BtngrpMsgReset.UseVisualStyleBackColor = true;
            this.BtngrpMsgReset.Click += new System.EventHandler(this.BtngrpMsgReset_Click);
            // 
            // SendSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.SendSmsTab);
            this.Name = "SendSMS";
            this.Size = new System.Drawing.Size(564, 412);
            this.Load += new System.EventHandler(this.SendSMS_Load);
            this.SendSmsTab.ResumeLayout(false);
            this.tabSingle.ResumeLayout(false);
            this.tabSingle.PerformLayout();
            this.tabBulk.ResumeLayout(false);
            this.tabBulk.PerformLayout();
            this.tabGroup.ResumeLayout(false);
            this.tabGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadPic)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl SendSmsTab;
        private System.Windows.Forms.TabPage tabSingle;
        private System.Windows.Forms.TabPage tabBulk;
        private System.Windows.Forms.TabPage tabGroup;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label lblsender;
        private System.Windows.Forms.ComboBox ddSender;
        private System.Windows.Forms.Button BtnSavePic;
        private System.Windows.Forms.Button BtnDelPic;
        private System.Windows.Forms.Label lblMsgType;
        private System.Windows.Forms.ComboBox cbMsgtype;
        private System.Windows.Forms.Label lblSnglWap;
        private System.Windows.Forms.TextBox txtSnglWap;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.Label messageCount;
        private System.Windows.Forms.CheckBox chkSchedule;
        private System.Windows.Forms.ComboBox ddGMT;
        private System.Windows.Forms.DateTimePicker ddDate;
        private System.Windows.Forms.DateTimePicker ddTime;
        private System.Windows.Forms.Button BtnSend;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Label lblPersonalise;
        private System.Windows.Forms.CheckBox chkPersonalise;
        private System.Windows.Forms.Label lblBulkMsgType;
        private System.Windows.Forms.ComboBox ddBulkMsgType;
        private System.Windows.Forms.Label lblWap;
        private System.Windows.Forms.TextBox txtWap;
        private System.Windows.Forms.Label lblUpload;
        private System.Windows.Forms.TextBox txtupload;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.PictureBox ProcessIcon;
        private System.Windows.Forms.Label LblProcess;
        private System.Windows.Forms.Label lblBulkSender;
        private System.Windows.Forms.ComboBox ddBulkSender;
        private System.Windows.Forms.Button BtnBulkSavePic;
        private System.Windows.Forms.Button BtnBulkDelPic;
        private System.Windows.Forms.Label lblBulkMessage;
        private System.Windows.Forms.TextBox txtBulkMsg;
        private System.Windows.Forms.Label lblfield;
        private System.Windows.Forms.ListBox ListTag;
        private System.Windows.Forms.Label lblBulkMsgCnt;
        private System.Windows.Forms.CheckBox chkBulkSchedule;
        private System.Windows.Forms.ComboBox ddBulkGMT;
        private System.Windows.Forms.DateTimePicker dtBulkDate;
        private System.Windows.Forms.DateTimePicker dtBulkTime;
        private System.Windows.Forms.Button BtnBulksmsSend;
        private System.Windows.Forms.Button btnBulkReset;
        private System.Windows.Forms.Label lblcontact;
        private System.Windows.Forms.TextBox txtgrpContName;
        private System.Windows.Forms.LinkLabel lnklblImport;
        private System.Windows.Forms.PictureBox LoadPic;
        private System.Windows.Forms.Label lblLoad;
        private System.Windows.Forms.Label lblGrpSender;
        private System.Windows.Forms.ComboBox ddGrpSender;
        private System.Windows.Forms.Button BtnGrpSavePic;
        private System.Windows.Forms.Button BtnGrpDelPic;
        private System.Windows.Forms.Label lblGrpMsgType;
        private System.Windows.Forms.ComboBox ddgrpMsgType;
        private System.Windows.Forms.Label lblGrpWap;
        private System.Windows.Forms.TextBox txtGrpWap;
        private System.Windows.Forms.Label lblGrpMessage;
        private System.Windows.Forms.TextBox txtgrpMsg;
        private System.Windows.Forms.Label lblgrpmsgcnt;
        private System.Windows.Forms.CheckBox chkGrpSchedule;
        private System.Windows.Forms.ComboBox ddgrpGMT;
        private System.Windows.Forms.DateTimePicker dtgrpDate;
        private System.Windows.Forms.DateTimePicker dtgrpTime;
        private System.Windows.Forms.Button btnGrpMsgSubmit;
        private System.Windows.Forms.Button BtngrpMsgReset;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private string HeaderText;
        private string XmlString;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtSource = new System.Data.DataTable();
        private System.Data.DataTable TableContact;
        private System.Collections.ArrayList arrText = new System.Collections.ArrayList();
        private int MessageType;
        private string Response, MobileCnt, GrpMsg, GrpWap;
        private string GroupSchedule, grpGMT, grpGMTDate, grpGMTTime, grpGMTPart, grpCombDate;
        private string BulkMsg, BulkWap, PersonaliseTags = "";
        private string BulkSchedule, bulkGMT, bulkGMTDate, bulkGMTTime, bulkGMTPart, bulkCombDate;
        private string path, Filename, FiltrdPath, OrignlFilePath, InnerMessage;
    }
}
