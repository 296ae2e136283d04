namespace VoiceBroadcastingBulkCall
{
    partial class frmVoiceCallApi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.tab_VoiceCallApi = new DevExpress.XtraTab.XtraTabControl();
            this.tab2 = new DevExpress.XtraTab.XtraTabPage();
            this.btn_next1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_Retry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_importExcel = new DevExpress.XtraEditors.SimpleButton();
            this.chk_ProblemeticVoice = new System.Windows.Forms.CheckBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.btn_importcontact = new DevExpress.XtraEditors.SimpleButton();
            this.btn_importtxt = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.richTextBox_ContactNo = new System.Windows.Forms.RichTextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lbl_CountNumber = new DevExpress.XtraEditors.LabelControl();
            this.tab1 = new DevExpress.XtraTab.XtraTabPage();
            this.btn_next2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCredit30s = new DevExpress.XtraEditors.LabelControl();
            this.lblCredit30a = new DevExpress.XtraEditors.LabelControl();
            this.lblCredit15s = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblDuration = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblSoundId = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblStattus = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblCallRoute = new System.Windows.Forms.Label();
            this.cmbAudioList = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCredit15a = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_UploadNew = new DevExpress.XtraEditors.SimpleButton();
            this.tab3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnBroadcast = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBillingType = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeformat = new DevExpress.XtraEditors.LabelControl();
            this.datetime_scheduleBroadcast = new DevExpress.XtraEditors.DateEdit();
            this.chk_broadcastLater = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_campaign = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2_load = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tab_VoiceCallApi)).BeginInit();
            this.tab_VoiceCallApi.SuspendLayout();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Retry.Properties)).BeginInit();
            this.tab1.SuspendLayout();
            this.tab3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_scheduleBroadcast.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_scheduleBroadcast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_broadcastLater.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_VoiceCallApi
            // 
            this.tab_VoiceCallApi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_VoiceCallApi.Location = new System.Drawing.Point(0, 0);
            this.tab_VoiceCallApi.Name = "tab_VoiceCallApi";
            this.tab_VoiceCallApi.SelectedTabPage = this.tab2;
            this.tab_VoiceCallApi.Size = new System.Drawing.Size(542, 399);
            this.tab_VoiceCallApi.TabIndex = 15;
            this.tab_VoiceCallApi.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab1,
            this.tab2,
            this.tab3});
            this.tab_VoiceCallApi.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tab_VoiceCallApi_SelectedPageChanged);
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.btn_next1);
            this.tab2.Controls.Add(this.labelControl1);
            this.tab2.Controls.Add(this.cmb_Retry);
            this.tab2.Controls.Add(this.btn_importExcel);
            this.tab2.Controls.Add(this.chk_ProblemeticVoice);
            this.tab2.Controls.Add(this.labelControl20);
            this.tab2.Controls.Add(this.labelControl16);
            this.tab2.Controls.Add(this.btn_importcontact);
            this.tab2.Controls.Add(this.btn_importtxt);
            this.tab2.Controls.Add(this.labelControl17);
            this.tab2.Controls.Add(this.richTextBox_ContactNo);
            this.tab2.Controls.Add(this.checkBox1);
            this.tab2.Controls.Add(this.lbl_CountNumber);
            this.tab2.Image = global::VoiceBroadcastingBulkCall.Properties.Resources.step_contact;
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(536, 354);
            this.tab2.Text = "Import";
            // 
            // btn_next1
            // 
            this.btn_next1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btn_next1.Appearance.Options.UseFont = true;
            this.btn_next1.Location = new System.Drawing.Point(406, 295);
            this.btn_next1.Name = "btn_next1";
            this.btn_next1.Size = new System.Drawing.Size(89, 30);
            this.btn_next1.TabIndex = 205;
            this.btn_next1.Text = "Next >";
            this.btn_next1.Click += new System.EventHandler(this.btn_next1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(298, 184);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 182;
            this.labelControl1.Text = "No Of Retries";
            // 
            // cmb_Retry
            // 
            this.cmb_Retry.EditValue = "1";
            this.cmb_Retry.Location = new System.Drawing.Point(296, 200);
            this.cmb_Retry.Name = "cmb_Retry";
            this.cmb_Retry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Retry.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmb_Retry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Retry.Size = new System.Drawing.Size(143, 20);
            this.cmb_Retry.TabIndex = 181;
            // 
            // btn_importExcel
            // 
            this.btn_importExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_importExcel.Image = global::VoiceBroadcastingBulkCall.Properties.Resources.import_excel21;
            this.btn_importExcel.Location = new System.Drawing.Point(296, 85);
            this.btn_importExcel.Name = "btn_importExcel";
            this.btn_importExcel.Size = new System.Drawing.Size(143, 34);
            this.btn_importExcel.TabIndex = 33;
            this.btn_importExcel.Text = "+ Excel File";
            this.btn_importExcel.Click += new System.EventHandler(this.btn_importExcel_Click);
            // 
            // chk_ProblemeticVoice
            // 
            this.chk_ProblemeticVoice.AutoSize = true;
            this.chk_ProblemeticVoice.Location = new System.Drawing.Point(296, 267);
            this.chk_ProblemeticVoice.Name = "chk_ProblemeticVoice";
            this.chk_ProblemeticVoice.Size = new System.Drawing.Size(123, 17);
            this.chk_ProblemeticVoice.TabIndex = 30;
            this.chk_ProblemeticVoice.Text = "Remove Problemetic";
            this.chk_ProblemeticVoice.UseVisualStyleBackColor = true;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelControl20.Location = new System.Drawing.Point(204, 17);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(33, 20);
            toolTipTitleItem1.Text = "Contact Number Format  ";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Use +<Country Code> For Outside of India Number.\r\nEx. +85212345678 (Here + 852 is HongKong Country Code.)\r\n\r\nEnter 10 digit Number For Indian Number, Leave +91";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControl20.SuperTip = superToolTip1;
            this.labelControl20.TabIndex = 29;
            this.labelControl20.Text = "    (?)";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Location = new System.Drawing.Point(278, 17);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(122, 14);
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "|     Or Import From";
            // 
            // btn_importcontact
            // 
            this.btn_importcontact.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_importcontact.Image = global::VoiceBroadcastingBulkCall.Properties.Resources.import_contact;
            this.btn_importcontact.Location = new System.Drawing.Point(296, 125);
            this.btn_importcontact.Name = "btn_importcontact";
            this.btn_importcontact.Size = new System.Drawing.Size(143, 34);
            this.btn_importcontact.TabIndex = 27;
            this.btn_importcontact.Text = "+  Contact Book";
            this.btn_importcontact.Click += new System.EventHandler(this.btn_importcontact_Click);
            // 
            // btn_importtxt
            // 
            this.btn_importtxt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_importtxt.Image = global::VoiceBroadcastingBulkCall.Properties.Resources.import_txt;
            this.btn_importtxt.Location = new System.Drawing.Point(296, 44);
            this.btn_importtxt.Name = "btn_importtxt";
            this.btn_importtxt.Size = new System.Drawing.Size(143, 35);
            this.btn_importtxt.TabIndex = 26;
            this.btn_importtxt.Text = "+  txt File";
            this.btn_importtxt.Click += new System.EventHandler(this.btn_importtxt_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Location = new System.Drawing.Point(30, 21);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(114, 14);
            this.labelControl17.TabIndex = 22;
            this.labelControl17.Text = "Enter Contact No :";
            // 
            // richTextBox_ContactNo
            // 
            this.richTextBox_ContactNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox_ContactNo.Location = new System.Drawing.Point(29, 39);
            this.richTextBox_ContactNo.Name = "richTextBox_ContactNo";
            this.richTextBox_ContactNo.Size = new System.Drawing.Size(208, 267);
            this.richTextBox_ContactNo.TabIndex = 21;
            this.richTextBox_ContactNo.Text = "";
            this.richTextBox_ContactNo.TextChanged += new System.EventHandler(this.richTextBox_ContactNo_TextChanged);
            this.richTextBox_ContactNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox_ContactNo_KeyDown);
            this.richTextBox_ContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox_ContactNo_KeyPress);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(296, 247);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(112, 17);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "Remove Duplicate";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lbl_CountNumber
            // 
            this.lbl_CountNumber.Location = new System.Drawing.Point(29, 312);
            this.lbl_CountNumber.Name = "lbl_CountNumber";
            this.lbl_CountNumber.Size = new System.Drawing.Size(72, 13);
            toolTipItem2.Text = "After Removing Duplicates, Problematic.";
            superToolTip2.Items.Add(toolTipItem2);
            this.lbl_CountNumber.SuperTip = superToolTip2;
            this.lbl_CountNumber.TabIndex = 24;
            this.lbl_CountNumber.Text = "Total Count : 0";
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.btn_next2);
            this.tab1.Controls.Add(this.lblCredit30s);
            this.tab1.Controls.Add(this.lblCredit30a);
            this.tab1.Controls.Add(this.lblCredit15s);
            this.tab1.Controls.Add(this.labelControl14);
            this.tab1.Controls.Add(this.labelControl13);
            this.tab1.Controls.Add(this.labelControl12);
            this.tab1.Controls.Add(this.labelControl11);
            this.tab1.Controls.Add(this.progressBar1);
            this.tab1.Controls.Add(this.lblDuration);
            this.tab1.Controls.Add(this.labelControl10);
            this.tab1.Controls.Add(this.lblSoundId);
            this.tab1.Controls.Add(this.labelControl9);
            this.tab1.Controls.Add(this.lblStattus);
            this.tab1.Controls.Add(this.labelControl8);
            this.tab1.Controls.Add(this.lblCallRoute);
            this.tab1.Controls.Add(this.cmbAudioList);
            this.tab1.Controls.Add(this.labelControl6);
            this.tab1.Controls.Add(this.lblCredit15a);
            this.tab1.Controls.Add(this.labelControl3);
            this.tab1.Controls.Add(this.labelControl2);
            this.tab1.Controls.Add(this.btn_UploadNew);
            this.tab1.Image = global::VoiceBroadcastingBulkCall.Properties.Resources.step_mp3;
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(536, 354);
            this.tab1.Text = "Voice";
            // 
            // btn_next2
            // 
            this.btn_next2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btn_next2.Appearance.Options.UseFont = true;
            this.btn_next2.Location = new System.Drawing.Point(421, 312);
            this.btn_next2.Name = "btn_next2";
            this.btn_next2.Size = new System.Drawing.Size(89, 30);
            this.btn_next2.TabIndex = 204;
            this.btn_next2.Text = "Next >";
            this.btn_next2.Click += new System.EventHandler(this.btn_next2_Click);
            // 
            // lblCredit30s
            // 
            this.lblCredit30s.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredit30s.Location = new System.Drawing.Point(165, 280);
            this.lblCredit30s.Name = "lblCredit30s";
            this.lblCredit30s.Size = new System.Drawing.Size(14, 16);
            this.lblCredit30s.TabIndex = 203;
            this.lblCredit30s.Text = "00";
            // 
            // lblCredit30a
            // 
            this.lblCredit30a.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredit30a.Location = new System.Drawing.Point(165, 258);
            this.lblCredit30a.Name = "lblCredit30a";
            this.lblCredit30a.Size = new System.Drawing.Size(14, 16);
            this.lblCredit30a.TabIndex = 202;
            this.lblCredit30a.Text = "00";
            // 
            // lblCredit15s
            // 
            this.lblCredit15s.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredit15s.Location = new System.Drawing.Point(165, 236);
            this.lblCredit15s.Name = "lblCredit15s";
            this.lblCredit15s.Size = new System.Drawing.Size(14, 16);
            this.lblCredit15s.TabIndex = 201;
            this.lblCredit15s.Text = "00";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Location = new System.Drawing.Point(21, 280);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(138, 16);
            this.labelControl14.TabIndex = 200;
            this.labelControl14.Text = "30 Second Submission :";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Location = new System.Drawing.Point(21, 258);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(130, 16);
            this.labelControl13.TabIndex = 199;
            this.labelControl13.Text = "30 Second Answered :";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(21, 236);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(138, 16);
            this.labelControl12.TabIndex = 198;
            this.labelControl12.Text = "15 Second Submission :";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Location = new System.Drawing.Point(21, 194);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(81, 14);
            this.labelControl11.TabIndex = 197;
            this.labelControl11.Text = "Voice Credit :";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 326);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(154, 16);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 196;
            this.progressBar1.Visible = false;
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(104, 161);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(66, 13);
            this.lblDuration.TabIndex = 195;
            this.lblDuration.Text = "Select Audio";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Location = new System.Drawing.Point(21, 160);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(62, 14);
            this.labelControl10.TabIndex = 194;
            this.labelControl10.Text = "Duration :";
            // 
            // lblSoundId
            // 
            this.lblSoundId.AutoSize = true;
            this.lblSoundId.Location = new System.Drawing.Point(104, 141);
            this.lblSoundId.Name = "lblSoundId";
            this.lblSoundId.Size = new System.Drawing.Size(66, 13);
            this.lblSoundId.TabIndex = 193;
            this.lblSoundId.Text = "Select Audio";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Location = new System.Drawing.Point(21, 140);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(66, 14);
            this.labelControl9.TabIndex = 192;
            this.labelControl9.Text = "Sound ID :";
            // 
            // lblStattus
            // 
            this.lblStattus.AutoSize = true;
            this.lblStattus.Location = new System.Drawing.Point(104, 121);
            this.lblStattus.Name = "lblStattus";
            this.lblStattus.Size = new System.Drawing.Size(66, 13);
            this.lblStattus.TabIndex = 191;
            this.lblStattus.Text = "Select Audio";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(21, 120);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 14);
            this.labelControl8.TabIndex = 190;
            this.labelControl8.Text = "Status :";
            // 
            // lblCallRoute
            // 
            this.lblCallRoute.AutoSize = true;
            this.lblCallRoute.Location = new System.Drawing.Point(104, 101);
            this.lblCallRoute.Name = "lblCallRoute";
            this.lblCallRoute.Size = new System.Drawing.Size(66, 13);
            this.lblCallRoute.TabIndex = 189;
            this.lblCallRoute.Text = "Select Audio";
            // 
            // cmbAudioList
            // 
            this.cmbAudioList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudioList.FormattingEnabled = true;
            this.cmbAudioList.Location = new System.Drawing.Point(21, 53);
            this.cmbAudioList.Name = "cmbAudioList";
            this.cmbAudioList.Size = new System.Drawing.Size(394, 21);
            this.cmbAudioList.TabIndex = 188;
            this.cmbAudioList.DropDown += new System.EventHandler(this.cmbAudioList_DropDown);
            this.cmbAudioList.SelectionChangeCommitted += new System.EventHandler(this.cmbAudioList_SelectionChangeCommitted);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(21, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 14);
            this.labelControl6.TabIndex = 187;
            this.labelControl6.Text = "Call Route :";
            // 
            // lblCredit15a
            // 
            this.lblCredit15a.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredit15a.Location = new System.Drawing.Point(165, 214);
            this.lblCredit15a.Name = "lblCredit15a";
            this.lblCredit15a.Size = new System.Drawing.Size(14, 16);
            this.lblCredit15a.TabIndex = 184;
            this.lblCredit15a.Text = "00";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(21, 214);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 16);
            this.labelControl3.TabIndex = 183;
            this.labelControl3.Text = "15 Second Answered :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(21, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 14);
            this.labelControl2.TabIndex = 179;
            this.labelControl2.Text = "Select Audio";
            // 
            // btn_UploadNew
            // 
            this.btn_UploadNew.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btn_UploadNew.Appearance.Options.UseFont = true;
            this.btn_UploadNew.Location = new System.Drawing.Point(421, 47);
            this.btn_UploadNew.Name = "btn_UploadNew";
            this.btn_UploadNew.Size = new System.Drawing.Size(89, 30);
            this.btn_UploadNew.TabIndex = 177;
            this.btn_UploadNew.Text = "Upload New";
            this.btn_UploadNew.Click += new System.EventHandler(this.btn_UploadNew_Click);
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.btnBroadcast);
            this.tab3.Controls.Add(this.cmbBillingType);
            this.tab3.Controls.Add(this.labelControl4);
            this.tab3.Controls.Add(this.lblTimeformat);
            this.tab3.Controls.Add(this.datetime_scheduleBroadcast);
            this.tab3.Controls.Add(this.chk_broadcastLater);
            this.tab3.Controls.Add(this.labelControl5);
            this.tab3.Controls.Add(this.labelControl7);
            this.tab3.Controls.Add(this.txt_campaign);
            this.tab3.Image = global::VoiceBroadcastingBulkCall.Properties.Resources.step_broadcast;
            this.tab3.Name = "tab3";
            this.tab3.Size = new System.Drawing.Size(536, 354);
            this.tab3.Text = "BroadCast";
            // 
            // btnBroadcast
            // 
            this.btnBroadcast.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btnBroadcast.Appearance.Options.UseFont = true;
            this.btnBroadcast.Location = new System.Drawing.Point(406, 296);
            this.btnBroadcast.Name = "btnBroadcast";
            this.btnBroadcast.Size = new System.Drawing.Size(89, 30);
            this.btnBroadcast.TabIndex = 206;
            this.btnBroadcast.Text = "Broadcast";
            this.btnBroadcast.Click += new System.EventHandler(this.btnBroadcast_Click);
            // 
            // cmbBillingType
            // 
            this.cmbBillingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillingType.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbBillingType.FormattingEnabled = true;
            this.cmbBillingType.Location = new System.Drawing.Point(22, 106);
            this.cmbBillingType.Name = "cmbBillingType";
            this.cmbBillingType.Size = new System.Drawing.Size(217, 25);
            this.cmbBillingType.TabIndex = 189;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "Billing Type";
            // 
            // lblTimeformat
            // 
            this.lblTimeformat.Location = new System.Drawing.Point(94, 199);
            this.lblTimeformat.Name = "lblTimeformat";
            this.lblTimeformat.Size = new System.Drawing.Size(145, 13);
            this.lblTimeformat.TabIndex = 33;
            this.lblTimeformat.Text = "dd/MM/yyyy HH:mm (24 hour)";
            this.lblTimeformat.Visible = false;
            // 
            // datetime_scheduleBroadcast
            // 
            this.datetime_scheduleBroadcast.EditValue = new System.DateTime(2015, 5, 7, 9, 0, 0, 0);
            this.datetime_scheduleBroadcast.Enabled = false;
            this.datetime_scheduleBroadcast.Location = new System.Drawing.Point(22, 177);
            this.datetime_scheduleBroadcast.Name = "datetime_scheduleBroadcast";
            this.datetime_scheduleBroadcast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datetime_scheduleBroadcast.Properties.DisplayFormat.FormatString = "t";
            this.datetime_scheduleBroadcast.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datetime_scheduleBroadcast.Properties.EditFormat.FormatString = "t";
            this.datetime_scheduleBroadcast.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datetime_scheduleBroadcast.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.datetime_scheduleBroadcast.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.datetime_scheduleBroadcast.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.datetime_scheduleBroadcast.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datetime_scheduleBroadcast.Size = new System.Drawing.Size(217, 20);
            this.datetime_scheduleBroadcast.TabIndex = 32;
            // 
            // chk_broadcastLater
            // 
            this.chk_broadcastLater.Location = new System.Drawing.Point(20, 155);
            this.chk_broadcastLater.Name = "chk_broadcastLater";
            this.chk_broadcastLater.Properties.Caption = "Schedule Broadcast";
            this.chk_broadcastLater.Size = new System.Drawing.Size(131, 19);
            this.chk_broadcastLater.TabIndex = 31;
            this.chk_broadcastLater.CheckedChanged += new System.EventHandler(this.chk_broadcastLater_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "Campaign Name";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(226, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(13, 13);
            toolTipTitleItem2.Text = "Enter Your Campaign Name\r\n";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Using Campaign Name You can easily find History.\r\nex. MyBirthday, SummerSale.";
            superToolTip3.Items.Add(toolTipTitleItem2);
            superToolTip3.Items.Add(toolTipItem3);
            this.labelControl7.SuperTip = superToolTip3;
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "(?)";
            // 
            // txt_campaign
            // 
            this.txt_campaign.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_campaign.Location = new System.Drawing.Point(20, 45);
            this.txt_campaign.Name = "txt_campaign";
            this.txt_campaign.Size = new System.Drawing.Size(219, 25);
            this.txt_campaign.TabIndex = 27;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmVoiceCallApi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 399);
            this.Controls.Add(this.tab_VoiceCallApi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoiceCallApi";
            this.ShowIcon = false;
            this.Text = "Voice Call API";
            this.Load += new System.EventHandler(this.frmVoiceCallApi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_VoiceCallApi)).EndInit();
            this.tab_VoiceCallApi.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            this.tab2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Retry.Properties)).EndInit();
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.tab3.ResumeLayout(false);
            this.tab3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_scheduleBroadcast.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_scheduleBroadcast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_broadcastLater.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tab_VoiceCallApi;
        private DevExpress.XtraTab.XtraTabPage tab2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Retry;
        private DevExpress.XtraEditors.SimpleButton btn_importExcel;
        private System.Windows.Forms.CheckBox chk_ProblemeticVoice;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton btn_importcontact;
        private DevExpress.XtraEditors.SimpleButton btn_importtxt;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.RichTextBox richTextBox_ContactNo;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl lbl_CountNumber;
        private DevExpress.XtraTab.XtraTabPage tab1;
        private DevExpress.XtraEditors.LabelControl lblCredit30s;
        private DevExpress.XtraEditors.LabelControl lblCredit30a;
        private DevExpress.XtraEditors.LabelControl lblCredit15s;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblDuration;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Label lblSoundId;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label lblStattus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Label lblCallRoute;
        private System.Windows.Forms.ComboBox cmbAudioList;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblCredit15a;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_UploadNew;
        private DevExpress.XtraTab.XtraTabPage tab3;
        private System.Windows.Forms.ComboBox cmbBillingType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblTimeformat;
        private DevExpress.XtraEditors.DateEdit datetime_scheduleBroadcast;
        private DevExpress.XtraEditors.CheckEdit chk_broadcastLater;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.TextBox txt_campaign;
        private DevExpress.XtraEditors.SimpleButton btn_next2;
        private DevExpress.XtraEditors.SimpleButton btn_next1;
        private DevExpress.XtraEditors.SimpleButton btnBroadcast;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2_load;
    }
}
