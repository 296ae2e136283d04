/*
 * Lets the user pick a .wav or .mp3 file, give it a name and a route, and sends its bytes to the
 * account service's UploadSound for the client in frmMain.ClientId. The browse handler only fills
 * the read-only path box. The upload handler checks the path and name, posts the file, and renames
 * the hyphenated keys of the JSON answer so that frmVoiceCallApi.AudioFileFetch can read them. It
 * then reports either the new sound ID or the error. The form closes after every attempt that
 * passes the two checks, whether the upload worked or not.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VoiceBroadcastingBulkCall.LoginCheckModelOnline;

namespace VoiceBroadcastingBulkCall
{
    /// <summary>
    /// Uploads a new audio (.wav or .mp3) for the client through the account service.
    /// </summary>
    public partial class frmVoiceCallApiUpoadAudio : XtraForm
    {
        public frmVoiceCallApiUpoadAudio()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Audio Files|*.wav;*.mp3" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txt_file.Text = dialog.FileName;
            }
        }

        private void btn_upload_Click(object sender, EventArgs e)
        {
            // The path box is read-only, but the file may have been moved or deleted since it was
            // picked, so its existence is checked again here.
            if (string.IsNullOrWhiteSpace(txt_file.Text) || !File.Exists(txt_file.Text))
            {
                XtraMessageBox.Show("Please Select Audio File");
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                XtraMessageBox.Show("Please Enter Audio Name");
                return;
            }
            // The routes as lblCallRoute names them: 1 Promotional, 2 Transactional.
            string route = cmb_route.Text == "Transactional" ? "2" : "1";
            try
            {
                LoginCheckModel Obj = new LoginCheckModel();
                // The whole file is read into memory first; a file that can't be read throws and
                // is reported by the catch below.
                string jsonString = Obj.UploadSound(frmMain.ClientId, txt_name.Text.Trim(), route, File.ReadAllBytes(txt_file.Text));
                // The answer's keys are renamed as plain text to the member names read below, so
                // the serializer can fill them; the same words inside a value would be renamed
                // too.
                jsonString = jsonString.Replace("our-sound-id", "OurSoundId").Replace("error-code", "ErrorCode").Replace("error-message", "ErrorMessage");
                frmVoiceCallApi.AudioFileFetch result;
                using (Stream s = frmVoiceCallApi.GenerateStreamFromString(jsonString))
                    result = (frmVoiceCallApi.AudioFileFetch)new DataContractJsonSerializer(typeof(frmVoiceCallApi.AudioFileFetch)).ReadObject(s);
                // An error-code that is absent or empty in the answer counts as success.
                if (string.IsNullOrEmpty(result.ErrorCode))
                    XtraMessageBox.Show("Audio Uploaded, Sound ID : " + result.OurSoundId + "\n\rIt can be used once it is Approved.");
                else
                    XtraMessageBox.Show("Upload Failed : " + result.ErrorMessage);
            }
            catch (Exception ex)
            {
                // Failures reading the file, reaching the service or parsing the answer all end
                // here, and the form then closes as on success.
                XtraMessageBox.Show("Upload Failed : " + ex.Message);
            }
            Close();
        }
    }
}
