namespace VoiceBroadcastingBulkCall
{
    partial class frmVoiceCallApiUpoadAudio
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.btn_browse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_route = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_upload = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_route.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Audio File (.wav, .mp3)";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(20, 40);
            this.txt_file.Name = "txt_file";
            this.txt_file.ReadOnly = true;
            this.txt_file.Size = new System.Drawing.Size(300, 20);
            this.txt_file.TabIndex = 1;
            // 
            // btn_browse
            // 
            this.btn_browse.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btn_browse.Appearance.Options.UseFont = true;
            this.btn_browse.Location = new System.Drawing.Point(330, 36);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(89, 28);
            this.btn_browse.TabIndex = 2;
            this.btn_browse.Text = "Browse...";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(20, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Audio Name";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(20, 95);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(300, 20);
            this.txt_name.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(20, 130);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Call Route";
            // 
            // cmb_route
            // 
            this.cmb_route.EditValue = "Promotional";
            this.cmb_route.Location = new System.Drawing.Point(20, 150);
            this.cmb_route.Name = "cmb_route";
            this.cmb_route.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_route.Properties.Items.AddRange(new object[] {
            "Promotional",
            "Transactional"});
            this.cmb_route.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_route.Size = new System.Drawing.Size(143, 20);
            this.cmb_route.TabIndex = 6;
            // 
            // btn_upload
            // 
            this.btn_upload.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.btn_upload.Appearance.Options.UseFont = true;
            this.btn_upload.Location = new System.Drawing.Point(330, 185);
            this.btn_upload.Name = "btn_upload";
            this.btn_upload.Size = new System.Drawing.Size(89, 30);
            this.btn_upload.TabIndex = 7;
            this.btn_upload.Text = "Upload";
            this.btn_upload.Click += new System.EventHandler(this.btn_upload_Click);
            // 
            // frmVoiceCallApiUpoadAudio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 230);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cmb_route);
            this.Controls.Add(this.btn_upload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoiceCallApiUpoadAudio";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload New Audio";
            ((System.ComponentModel.ISupportInitialize)(this.cmb_route.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txt_file;
        private DevExpress.XtraEditors.SimpleButton btn_browse;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txt_name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_route;
        private DevExpress.XtraEditors.SimpleButton btn_upload;
    }
}
