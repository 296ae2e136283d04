/*
 * Runs a three-tab wizard that creates a voice broadcast campaign through an HTTP API. On load it
 * opens the Voice tab, lists the client's audio files from the LoginCheckModel service and shows
 * the credit balances. Picking an audio fetches its route, status, id and duration on a background
 * worker. Next on that tab accepts only an approved audio, stores its sound id and route, and
 * opens the Import tab, where numbers are typed or read from text, Excel or vCard files. Import's
 * Next checks number format and the blacklist before enabling Broadcast, which sends every
 * remaining line in one create-campaign request. Going back to an earlier tab disables the later
 * ones again, so the steps must run in order.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExcelDataReader;
using VoiceBroadcastingBulkCall.Properties;
using VoiceBroadcastingBulkCall.LoginCheckModelOnline;

#endregion

namespace VoiceBroadcastingBulkCall
{
    public partial class frmVoiceCallApi : XtraForm
    {
        public frmVoiceCallApi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uid and pin are put unescaped into the query string of the credit, sound-file and
        /// create-campaign requests.
        /// </summary>
        public string Uid = "YOUR_UID";
        public string pin = "YOUR_PIN";
        /// <summary>
        /// Set from cmb_Retry when the Import step passes; it keeps its previous value if the combo
        /// text is none of "1" to "4".
        /// </summary>
        public int NumberOfRetry = 1;
        #region Variable Declaration

        /// <summary>
        /// Reloaded from the service on every Import Next click. Its Phone_Number column is
        /// compared by exact string equality against numbers normalized to a "+91" or "+" form.
        /// </summary>
        private DataTable dt_Blacklist;
        /// <summary>
        /// Assigned only when Schedule Broadcast is checked, and read only in that same case.
        /// </summary>
        private DateTime BroadcastDateTime;
        /// <summary>
        /// "1" for a Promotional route and "2" for a Transactional one; it is sent as the route
        /// parameter of the campaign request.
        /// </summary>
        private string BroadcastRoute;
        /// <summary>
        /// Copied from lblSoundId's text, so it holds the id returned by the sound-file fetch
        /// rather than the combo's bound value.
        /// </summary>
        private string our_sound_id;
        
        private string CampaignName = "";
        /// <summary>
        /// Copied from frmMain.ClientId on Load. GetFileList and GetBlackList both send it, so it
        /// must be set before either runs.
        /// </summary>
        public string ClientId = "";
        /// <summary>
        /// Written on the UI thread when a selection is committed and read by
        /// backgroundWorker1_DoWork on a worker thread.
        /// </summary>
        AudioFile SelectedFile;
        #endregion

        #region Form Events

        /// <summary>
        /// ClientId is assigned first because GetFileList uses it. Switching to tab1, the first
        /// page, raises SelectedPageChanged; its index-0 branch disables the Import and Broadcast
        /// pages, so the wizard starts locked. The list and credit calls both run synchronously on
        /// the UI thread.
        /// </summary>
        private void frmVoiceCallApi_Load(object sender, EventArgs e)
        {
            ClientId = frmMain.ClientId;
            tab_VoiceCallApi.SelectedTabPage = tab1;
            GetFileList();
            FetchCredit();
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Shows the upload form modally and disposes it when the dialog closes.
        /// </summary>
        private void btn_UploadNew_Click(object sender, EventArgs e)
        {
            using (frmVoiceCallApiUpoadAudio f = new frmVoiceCallApiUpoadAudio())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// ToUpper makes the check case-insensitive, so "approved" also passes. The "----"
        /// placeholder shown during a fetch fails the check, which stops the step until the fetch
        /// finishes. Selecting tab2 raises SelectedPageChanged with index 1, which disables tab3,
        /// so Broadcast can only be reached through Import's Next.
        /// </summary>
        private void btn_next2_Click(object sender, EventArgs e)
        {
            if (lblStattus.Text.ToUpper() == "APPROVED")
            {
                our_sound_id = lblSoundId.Text;
                if (lblCallRoute.Text == "Promotional")
                    BroadcastRoute = "1";
                else if (lblCallRoute.Text == "Transactional")
                    BroadcastRoute = "2";

                tab2.PageEnabled = true;
                tab_VoiceCallApi.SelectedTabPage = tab2;
            }
            else
            {
                XtraMessageBox.Show("You Must have Approved Audio");
            }
        }

        #endregion

        #region Tab1

        /// <summary>
        /// One assignment enables the date editor and shows the format hint together, so both
        /// follow the checkbox state.
        /// </summary>
        private void chk_broadcastLater_CheckedChanged(object sender, EventArgs e)
        {
            datetime_scheduleBroadcast.Enabled = lblTimeformat.Visible = chk_broadcastLater.Checked;
        }

        private void cmbAudioList_DropDown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gets a JSON string from the service's GetSoundData call and deserializes it as an
        /// AudioFile array. The array is bound to the combo, which shows AudioName and uses
        /// OurSoundId as its value. If the call or the parsing fails, a message is shown and the
        /// combo stays unbound.
        /// </summary>
        private void GetFileList()
        {

            try
            {
                LoginCheckModelOnline.LoginCheckModel Obj = new LoginCheckModelOnline.LoginCheckModel();
                string SvcResult = Obj.GetSoundData(ClientId);
                using (Stream s = GenerateStreamFromString(SvcResult))
                {
                    // Without data-contract attributes, DataContractJsonSerializer matches JSON
                    // keys to public property names exactly. That is why hyphenated keys elsewhere
                    // in this class are renamed before parsing.
                    var serializer = new DataContractJsonSerializer(typeof(AudioFile[]));
                     
                    var arrayOfData = (AudioFile[])serializer.ReadObject(s);
                    // DataSource is set before DisplayMember and ValueMember, so the combo binds
                    // once to the array and then picks the fields to show and return.
                    cmbAudioList.DataSource = arrayOfData;
                    cmbAudioList.DisplayMember = "AudioName";
                    cmbAudioList.ValueMember = "OurSoundId";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Audio List Not Loaded : " + ex.Message);
            }
        }

        #region Fetch Credit

        /// <summary>
        /// Makes one synchronous GET and parses the reply as a Credit array, then writes each
        /// balance to the label chosen by its billingid. A blank balance shows as "0", and
        /// billingids other than 1 to 4 are ignored. Any exception is swallowed, so on failure the
        /// labels keep the designer text "00".
        /// </summary>
        private void FetchCredit()
        {
            try
            {
                string url = "http://smsalertbox.com/api/3/fetch-credits.php?uid=" + Uid + "&pin=" + pin + "&output=json";

                WebRequest myReq = WebRequest.Create(url);
                // 120000 ms is two minutes. Because this runs from Load on the UI thread, the form
                // can be unresponsive for up to that long.
                myReq.Timeout = 120000;
                string jsonString;
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)myReq.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream))
                    jsonString = streamReader.ReadToEnd();
                // "billing-id" cannot be a C# property name, so the key is rewritten to match
                // Credit.billingid. Replace works on the whole string, not only on keys.
                jsonString = jsonString.Replace("billing-id", "billingid");
                Credit[] arrayData;
                using (Stream s = GenerateStreamFromString(jsonString))
                {
                    var serializer = new DataContractJsonSerializer(typeof(Credit[]));

                    arrayData = (Credit[])serializer.ReadObject(s);
                }
                foreach (Credit loc in arrayData)
                {
                    // billingid 1, 2, 3 and 4 go to lblCredit15a, lblCredit15s, lblCredit30a and
                    // lblCredit30s. These sit beside the 15 Second Answered, 15 Second Submission,
                    // 30 Second Answered and 30 Second Submission captions.
                    if (loc.billingid == 1)
                        lblCredit15a.Text = string.IsNullOrWhiteSpace(loc.balance) ? "0" : loc.balance;

                    else if (loc.billingid == 2)
                        lblCredit15s.Text = string.IsNullOrWhiteSpace(loc.balance) ? "0" : loc.balance;

                    else if (loc.billingid == 3)
                        lblCredit30a.Text = string.IsNullOrWhiteSpace(loc.balance) ? "0" : loc.balance;

                    else if (loc.billingid == 4)
                        lblCredit30s.Text = string.IsNullOrWhiteSpace(loc.balance) ? "0" : loc.balance;
                }

            }
            catch
            {

            }
        }
        #endregion
        #endregion

        #region Tab 2

        /// <summary>
        /// Only the file name from the dialog is passed on; reading and validation happen in
        /// ImportTextFile and fillDataFromTextFile2.
        /// </summary>
        private void btn_importtxt_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Text Files|*.txt" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    ImportTextFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Each line of the file becomes a row of a one-column table.
        /// </summary>
        private void ImportTextFile(string path)
        {
            // Each line becomes one row exactly as read, spaces included; trimming and validation
            // are left to fillDataFromTextFile2.
            DataSet dsSet = new DataSet();
            DataTable dt = dsSet.Tables.Add();
            dt.Columns.Add("Number");
            foreach (string line in File.ReadAllLines(path))
                dt.Rows.Add(line);
            fillDataFromTextFile2(dsSet, "Number");
        }

        /// <summary>
        /// Reads only the first table of the set. Each value goes through GetValidMobileNo, and
        /// each valid number is appended with a "\n", so imports add to what the box already holds.
        /// Every append raises TextChanged and refreshes the count label.
        /// </summary>
        private void fillDataFromTextFile2(DataSet dsSet, string column)
        {
            if (dsSet.Tables[0].Rows.Count > 0)
            {
                string number = null;

                foreach (DataRow row in dsSet.Tables[0].Rows)
                {
                    number = GetValidMobileNo(row[column].ToString());
                    if (string.IsNullOrEmpty(number))
                        continue;
                    richTextBox_ContactNo.Text += number.Trim() + "\n";
                }
            }
        }

        /// <summary>
        /// Trims the input, rejects anything longer than 15 characters, and requires long.TryParse
        /// to succeed. It returns the trimmed text, not the parsed number, so leading zeros and a
        /// leading '+' survive. For example, "+85212345678" (12 characters) is returned unchanged,
        /// "98765 43210" fails the parse and becomes empty, and an empty string also comes back
        /// empty.
        /// </summary>
        private string GetValidMobileNo(string number)
        {
            string validMobileNo = string.Empty;
            number = number.Trim();
            if (number.Length > 15)
                return string.Empty;

            validMobileNo = number;
            long n = 0;
            if (!long.TryParse(validMobileNo, out n))
            {
                return string.Empty;
            }
            return validMobileNo;
        }

        /// <summary>
        /// The filter admits both .xls and .xlsx; ExcelReaderFactory.CreateReader picks the
        /// matching reader.
        /// </summary>
        private void btn_importExcel_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel Files|*.xls;*.xlsx" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    ImportExcelFile(dialog.FileName);
            }
        }

        /// <summary>
        /// The rows of the first sheet; the numbers are taken from its first column.
        /// </summary>
        private void ImportExcelFile(string path)
        {
            // Creates one column per field of the first sheet, then copies every row the reader
            // returns. NextResult is never called, so other sheets are ignored. A header row is
            // imported as data, and a non-numeric header is dropped later by GetValidMobileNo.
            DataSet dsSet = new DataSet();
            DataTable dt = dsSet.Tables.Add();
            using (Stream stream = File.Open(path, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    dt.Columns.Add();
                while (reader.Read())
                {
                    DataRow row = dt.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[i] = reader.GetValue(i);
                    dt.Rows.Add(row);
                }
            }
            // A sheet with no columns imports nothing; otherwise only the first column is
            // validated and added.
            if (dt.Columns.Count > 0)
                fillDataFromTextFile2(dsSet, dt.Columns[0].ColumnName);
        }

        /// <summary>
        /// vCard files are read as plain text lines; no vCard library is used.
        /// </summary>
        private void btn_importcontact_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Contact Book (vCard)|*.vcf" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    ImportContactBook(dialog.FileName);
            }
        }

        /// <summary>
        /// Each TEL value of the vCard file becomes a row of a one-column table.
        /// </summary>
        private void ImportContactBook(string path)
        {
            // Splits each line at its first colon and keeps the value when the part before it,
            // upper-cased, starts with TEL. For example, "TEL;TYPE=CELL:+919876543210" yields
            // "+919876543210". A value written with spaces or dashes fails GetValidMobileNo and is
            // dropped. colon > 0 skips lines with no colon or a colon in first position.
            DataTable dtSet = new DataTable();
            dtSet.Columns.Add("Number");
            foreach (string line in File.ReadAllLines(path))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).ToUpper().StartsWith("TEL"))
                    dtSet.Rows.Add(line.Substring(colon + 1));
            }
            fillDataFromContactBook(dtSet, "Number");
        }

        /// <summary>
        /// Follows the same validate-and-append path as fillDataFromTextFile2, but over a
        /// DataTable, and it swallows any exception.
        /// </summary>
        private void fillDataFromContactBook(DataTable dtSet, string column)
        {
            try
            {
                if (dtSet.Rows.Count > 0)
                {
                    string number = null;

                    foreach (DataRow row in dtSet.Rows)
                    {
                        number = GetValidMobileNo(row[column].ToString());
                        if (string.IsNullOrEmpty(number))
                            continue;
                        richTextBox_ContactNo.Text += number.Trim() + "\n";
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Ctrl+V pastes plain text only, dropping rich formatting. Marking the key handled stops
        /// the default paste from also running. Pasted text bypasses the KeyPress filter, so it is
        /// only checked in btn_next1_Click.
        /// </summary>
        private void richTextBox_ContactNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                ((RichTextBox)sender).Paste(DataFormats.GetFormat("Text"));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Typed characters are limited to digits, '+' and control characters; Backspace and Enter
        /// count as control characters, so editing and new lines still work.
        /// </summary>
        private void richTextBox_ContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Counts every entry of Lines, valid or not; btn_next1_Click later overwrites this label
        /// with a corrected total.
        /// </summary>
        private void richTextBox_ContactNo_TextChanged(object sender, EventArgs e)
        {
            lbl_CountNumber.Text = "Total Count : " + richTextBox_ContactNo.Lines.Count().ToString();
        }

        /// <summary>
        /// next button 1 step 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_next1_Click(object sender, EventArgs e)
        {
            // Removal mode decides whether lines with a bad format are deleted or only highlighted
            // in yellow. Blacklisted lines are always deleted.
            bool isRemoveProblemeticNumber = false;
            if (chk_ProblemeticVoice.Checked) { isRemoveProblemeticNumber = true; }
            else { isRemoveProblemeticNumber = false; }
            // Whitening all text clears yellow highlights left by an earlier click before the new
            // check starts.
            this.richTextBox_ContactNo.SelectAll();
            this.richTextBox_ContactNo.SelectionBackColor = Color.White;
            // The blacklist is fetched synchronously from the service on each click.
            dt_Blacklist = new LoginCheckModelOnline.LoginCheckModel().GetBlackList(ClientId);
            int Count_Problem = 0; int Count_Black = 0; int i; int j;
            // Distinct keeps the first of each exact duplicate line. Lines that differ only in
            // spaces or a leading 0 are kept as separate lines.
            richTextBox_ContactNo.Lines = richTextBox_ContactNo.Lines.Distinct().ToArray();
            // Check Is Values Are not Proper                    
            richTextBox_ContactNo.Text = Regex.Replace(richTextBox_ContactNo.Text, @"^\s*$(\n|\r|\r\n)", "", RegexOptions.Multiline);
            // Lines is read once into an array when the loop starts, so lines deleted inside the
            // loop are still visited from that array. The regex above has already removed blank
            // and whitespace-only lines.
            foreach (string a in richTextBox_ContactNo.Lines)
            {
                // A line without '+' must have exactly 10 characters if it starts with a non-zero
                // digit, or 11 if it starts with '0'. && binds tighter than ||. For example,
                // "9876543210" and "09876543210" pass, but "987654321" is flagged.
                if (!string.IsNullOrEmpty(a) && a[0] != '+')
                {
                    if (a[0] != '0' && a.Length != 10 || a[0] == '0' && a.Length != 11)
                    {
                        if (!isRemoveProblemeticNumber)
                        {
                            // The WholeWord search from position 0 finds the line itself rather
                            // than a match inside a longer number; duplicates were removed
                            // earlier.
                            i = richTextBox_ContactNo.Find(a, 0, RichTextBoxFinds.WholeWord);
                            richTextBox_ContactNo.SelectionStart = i;
                            richTextBox_ContactNo.SelectionLength = a.Length;
                            // Highlighted lines stay in the box and are counted, so the user can
                            // correct them.
                            richTextBox_ContactNo.SelectionBackColor = Color.Yellow;
                            Count_Problem++;
                        }
                        else
                        {
                            i = richTextBox_ContactNo.Find(a, 0, RichTextBoxFinds.WholeWord);
                            richTextBox_ContactNo.SelectionStart = i;
                            // The extra character covers the line's trailing newline, so the line
                            // is removed without leaving a blank line behind.
                            richTextBox_ContactNo.SelectionLength = a.Length + 1;
                            richTextBox_ContactNo.SelectedText = "";
                            Count_Problem++;
                        }
                    }
                }
                // A '+' number passes only with 10 to 15 characters. For example, "+85212345678"
                // (12 characters) passes, while "+12345678" (9) and any line of 16 or more
                // characters are flagged.
                if (!string.IsNullOrEmpty(a) && (a[0] == '+' && (a.Length >= 16 || a.Length <= 9)))
                {
                    if (!isRemoveProblemeticNumber)
                    {
                        i = richTextBox_ContactNo.Find(a, 0, RichTextBoxFinds.WholeWord);
                        richTextBox_ContactNo.SelectionStart = i;
                        richTextBox_ContactNo.SelectionLength = a.Length;
                        richTextBox_ContactNo.SelectionBackColor = Color.Yellow;
                        Count_Problem++;
                    }
                    else
                    {
                        i = richTextBox_ContactNo.Find(a, 0, RichTextBoxFinds.WholeWord);
                        richTextBox_ContactNo.SelectionStart = i;
                        richTextBox_ContactNo.SelectionLength = a.Length + 1;
                        richTextBox_ContactNo.SelectedText = "";
                        Count_Problem++;
                    }
                }
                //Read Black List
                string number;
                // Normalizes the line before the blacklist lookup. A '+' line is kept as is, a
                // leading 0 is replaced by "+91", and anything else gets "+91" prefixed, so
                // "09876543210" and "9876543210" both become "+919876543210".
                if (!string.IsNullOrEmpty(a))
                {
                    if (a[0] == '+')
                    {
                        number = a;
                    }
                    else if (a[0] == '0')
                    {
                        number = "+91" + a.Remove(0, 1);
                    }
                    else
                    {
                        number = "+91" + a;
                    }

                    for (j = 0; j <= dt_Blacklist.Rows.Count - 1; j++)
                    {
                        if (dt_Blacklist.Rows[j]["Phone_Number"].ToString() == number)
                        {
                            // Deletes the first match of the line together with its trailing
                            // newline, even in highlight-only mode.
                            i = richTextBox_ContactNo.Find(a);
                            richTextBox_ContactNo.SelectionStart = i;
                            richTextBox_ContactNo.SelectionLength = a.Length + 1;
                            richTextBox_ContactNo.SelectedText = string.Empty;
                            // Stops at the first matching blacklist row, since the line has
                            // already been removed.
                            Count_Black++;
                            break;
                        }
                    }
                }
            }
            // In highlight mode, flagged lines are still in the box, so they are subtracted to
            // show how many would pass. For example, 5 lines with 1 flagged show "Total Count :
            // 4". In removal mode the flagged lines are already gone.
            lbl_CountNumber.Text = "Total Count : " + (richTextBox_ContactNo.Lines.Count() - (isRemoveProblemeticNumber ? 0 : Count_Problem)).ToString();

            // show meages box if contain problematic nuber Remove or Ignore them all
            if (!isRemoveProblemeticNumber)
            {
                #region Show Message if it Contain Problemetic Number Or is in Blaclist and Delete it.

                // Without removal mode, any problematic count ends the step with a return so the
                // user can correct the numbers. Blacklist hits alone only inform the user, and the
                // step continues.
                if (Count_Problem > 0 || Count_Black > 0)
                {
                    if (Count_Problem > 0 && Count_Black == 0)
                    {
                        XtraMessageBox.Show("Found " + Count_Problem.ToString() + " Problemetic Contact, Please Correct Them.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (Count_Problem == 0 && Count_Black > 0)
                    {
                        XtraMessageBox.Show("Found " + Count_Black.ToString() + " Conatact that are in Black List. And we Deleted it.\n\r\n\r" +
                            "To Manage Black List Goto Black List Section.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Count_Black = 0;
                    }
                    else
                    {
                        XtraMessageBox.Show("Found " + Count_Problem.ToString() + " Problemetic Contact, Please Correct Them.\n\r\n\r" +
                            "And Yes,\n\rFound " + Count_Black.ToString() + " Conatact that are in Black List And we Deleted it.\n\r\n\r" +
                            "To Manage Black List Goto Black List Section.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                #endregion
            }
            else
            {
                #region Show Message if it Contain Problemetic Number Or is in Blaclist and Delete it.

                // In removal mode every branch only informs the user, and the step continues to
                // the empty-list check.
                if (Count_Problem > 0 || Count_Black > 0)
                {
                    if (Count_Problem > 0 && Count_Black == 0)
                        XtraMessageBox.Show("Found " + Count_Problem.ToString() + " Problemetic Contact, And We Deleted it.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (Count_Problem == 0 && Count_Black > 0)
                    {
                        XtraMessageBox.Show("Found " + Count_Black.ToString() + " Conatact that are in Black List. And we Deleted it.\n\r\n\r" +
                            "To Manage Black List Goto Black List Section.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Count_Black = 0;
                    }
                    else
                    {
                        XtraMessageBox.Show("Found " + Count_Problem.ToString() + " Problemetic Contact, We Deleted it.\n\r\n\r" +
                            "And Yes,\n\rFound " + Count_Black.ToString() + " Conatact that are in Black List And we Deleted it.\n\r\n\r" +
                            "To Manage Black List Goto Black List Section.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                #endregion
            }
            // If deletions leave the box empty, the step stops here.
            if (this.richTextBox_ContactNo.Lines.Count() < 1)
            {
                XtraMessageBox.Show("at least 1 Contact Require");
                return;
            }
            else
            {
                // Maps the combo text to the retry count; DisableTextEditor in the designer limits
                // the text to the four listed items.
                if (cmb_Retry.Text == "1")
                {
                    NumberOfRetry = 1;
                }
                else if (cmb_Retry.Text == "2")
                {
                    NumberOfRetry = 2;
                }
                else if (cmb_Retry.Text == "3")
                {
                    NumberOfRetry = 3;
                }
                else if (cmb_Retry.Text == "4")
                {
                    NumberOfRetry = 4;
                }
                // The schedule editor is reset to the current time each time Import passes.
                datetime_scheduleBroadcast.DateTime = DateTime.Now;
                // Enabling the page must come before selecting it. The index-2 selection changes
                // no page state in SelectedPageChanged.
                tab3.PageEnabled = true;
                tab_VoiceCallApi.SelectedTabPage = tab3;
            }
        }
        #endregion

        #region Tab 3

        /// <summary>
        /// Checks in order that a campaign name is present and, if scheduling, that a date is set.
        /// It then sends one GET to create the campaign and reports the campaign id or the error
        /// returned by the API.
        /// </summary>
        private void btnBroadcast_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_campaign.Text))
            {
                XtraMessageBox.Show("Please Enter Campaign Name");
                return;
            }
            if (chk_broadcastLater.Checked)
            {
                if (string.IsNullOrWhiteSpace(datetime_scheduleBroadcast.Text))
                {
                    XtraMessageBox.Show("Please, Select Date Time");
                    return;
                }

                BroadcastDateTime = datetime_scheduleBroadcast.DateTime;
            }

            // Every line of the box is sent, joined by commas; in highlight mode, flagged lines
            // are still included.
            string numbersConcat = string.Join(",", richTextBox_ContactNo.Lines);
            // The number list and campaign name go through Uri.EscapeDataString, so commas and
            // spaces are encoded; the sound id and route are inserted as they are. The billing
            // parameter is fixed in the URL.
            string url = "http://smsalertbox.com/api/3/create-campaign.php?uid=" + Uid + "&pin=" + pin + "&number=" + Uri.EscapeDataString(numbersConcat) + "&our-sound-id=" + our_sound_id + "&campaign-name=" + Uri.EscapeDataString(txt_campaign.Text) + "&route=" + BroadcastRoute + "&billing=4&output=json";

            if (chk_broadcastLater.Checked)
            {
                // The start time uses hyphens between all fields and 24-hour time, so 14:05 ends
                // in "-14-05".
                string schedule = "&campaign-start=" + BroadcastDateTime.ToString("dd-MM-yyyy-HH-mm");
                url = url + schedule;

            }

            try
            {
                WebRequest myReq = WebRequest.Create(url);
                myReq.Timeout = 120000;
                string jsonString;
                using (WebResponse response = myReq.GetResponse())
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                    jsonString = streamReader.ReadToEnd();
                // Renames the hyphenated keys to CampaignCreated property names; a key missing
                // from the reply leaves its property null.
                jsonString = jsonString.Replace("campaign-id", "CampaignId").Replace("error-code", "ErrorCode").Replace("error-message", "ErrorMessage");
                CampaignCreated created;
                using (Stream s = GenerateStreamFromString(jsonString))
                {
                    var serializer = new DataContractJsonSerializer(typeof(CampaignCreated));
                    created = (CampaignCreated)serializer.ReadObject(s);
                }
                // Success is decided only by a null or empty error code.
                if (string.IsNullOrEmpty(created.ErrorCode))
                    XtraMessageBox.Show("Campaign Created, Campaign ID : " + created.CampaignId);
                else
                    XtraMessageBox.Show("Campaign Not Created : " + created.ErrorMessage);
            }
            catch (Exception ex)
            {
                // Network, timeout and parse failures are reported with the same prefix as API
                // errors.
                XtraMessageBox.Show("Campaign Not Created : " + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Returning to the Voice tab (index 0) disables both later pages, and returning to Import
        /// (index 1) disables Broadcast. Each step's Next validation must therefore run again
        /// before moving forward.
        /// </summary>
        private void tab_VoiceCallApi_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tab_VoiceCallApi.SelectedTabPageIndex.Equals(0))
            {
                tab2.PageEnabled = false;
                tab3.PageEnabled = false;
            }
            else if (tab_VoiceCallApi.SelectedTabPageIndex.Equals(1))
            {
                tab3.PageEnabled = false;
            }

        }

        #region Helper Method

        /// <summary>
        /// Shape of each element of the GetSoundData JSON; OurSoundId becomes the combo's value and
        /// AudioName its display text.
        /// </summary>
        public class AudioFile

        {
            public int ID { get; set; }
            public string ClientId { get; set; }
            public int YourSoundId { get; set; }
            public int OurSoundId { get; set; }
            public string AudioName { get; set; }
            public string Remark { get; set; }
            public string OtherDetail { get; set; }
            public bool IsAlive { get; set; }
        }

        /// <summary>
        /// Shape of the sound-file fetch reply after its hyphenated keys are renamed. All fields
        /// are strings, so route is compared with "1" as text.
        /// </summary>
        public class AudioFileFetch
        {
            public string OurSoundId { get; set; }
            public string duration { get; set; }
            public string route { get; set; }
            public string status { get; set; }
            public string ErrorCode { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// One entry of the credit reply after "billing-id" is renamed; balance is kept as text and
        /// shown directly in a label.
        /// </summary>
        public class Credit
        {
            public int billingid { get; set; }
            public string balance { get; set; }
            public int validity { get; set; }
        }

        /// <summary>
        /// Create-campaign reply after its hyphenated keys are renamed; a null ErrorCode means the
        /// campaign was created.
        /// </summary>
        public class CampaignCreated
        {
            public string CampaignId { get; set; }
            public string ErrorCode { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Writes the string with StreamWriter's default UTF-8 encoding and rewinds to position 0
        /// so the serializer reads from the start. The writer is not disposed, because disposing it
        /// would close the returned stream; the caller's using block disposes the stream.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// From a worker thread, the update is queued to the label's UI thread with BeginInvoke and
        /// runs later; on the UI thread it is applied at once. Exceptions are swallowed.
        /// </summary>
        private void UpdatelblStatus(Label l, string text)
        {
            try
            {
                if (l.InvokeRequired)
                    l.BeginInvoke(new MethodInvoker(() =>
                    {
                        l.Text = text;
                    }));

                else
                    l.Text = text;
            }
            catch { }
        }

        /// <summary>
        /// Uses the same thread marshaling as UpdatelblStatus, for the progress bar's visibility.
        /// </summary>
        private void HidenShowProgressbar(ProgressBar p, bool Visible)
        {
            try
            {
                if (p.InvokeRequired)
                    p.BeginInvoke(new MethodInvoker(()=> { p.Visible = Visible; })); 

                else
                    p.Visible = Visible;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// The combo is bound to an AudioFile array, so SelectedItem casts directly. While a fetch
        /// is running, a new selection only updates SelectedFile and does not start another fetch.
        /// </summary>
        private void cmbAudioList_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                SelectedFile = (AudioFile)cmbAudioList.SelectedItem;
                if (!backgroundWorker1.IsBusy)
                {
                    // The "----" placeholders stop btn_next2_Click from accepting a status left
                    // over from the previous audio until this fetch finishes.
                    UpdatelblStatus(lblCallRoute, "----");
                    UpdatelblStatus(lblStattus, "----");
                    UpdatelblStatus(lblSoundId, "----");
                    UpdatelblStatus(lblDuration, "----");
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on a worker thread, so every UI change goes through the marshaling helpers. The
        /// reply's keys are renamed and any text before the first '[' is cut off, so only the array
        /// is parsed. If there is no '[', IndexOf returns -1, Remove throws, and the catch resets
        /// the labels.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HidenShowProgressbar(progressBar1, true);
                string url =
                    "http://smsalertbox.com/api/3/fetch-sound-file.php?uid=" + Uid + "&pin=" + pin + "&our-sound-id=" + SelectedFile.OurSoundId +
                    "&output=json";

                WebRequest myReq = WebRequest.Create(url);
                myReq.Timeout = 120000;
                string jsonString;
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)myReq.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream))
                    jsonString = streamReader.ReadToEnd();
                jsonString = jsonString.Replace("our-sound-id", "OurSoundId").Replace("error-code", "ErrorCode").
                    Replace("error-message", "ErrorMessage");
                jsonString = jsonString.Remove(0, jsonString.IndexOf("["));
                AudioFileFetch[] arrayData;
                using (Stream s = GenerateStreamFromString(jsonString))
                {
                    var serializer = new DataContractJsonSerializer(typeof(AudioFileFetch[]));

                    arrayData = (AudioFileFetch[])serializer.ReadObject(s);
                }

                if (arrayData != null)
                {
                    // Only the first element is used. A route of "1" shows Promotional and any
                    // other value shows Transactional; btn_next2_Click maps these labels back to
                    // "1" and "2".
                    if (arrayData[0].route == "1")
                        UpdatelblStatus(lblCallRoute, "Promotional");
                    else
                        UpdatelblStatus(lblCallRoute, "Transactional");
                    UpdatelblStatus(lblStattus, arrayData[0].status);
                    UpdatelblStatus(lblSoundId, arrayData[0].OurSoundId);
                    UpdatelblStatus(lblDuration, arrayData[0].duration);
                }
                else
                {
                    // A null result is turned into an exception so that it takes the same
                    // reset-and-log path as other failures.
                    throw new Exception("Blank return");
                }
            }
            catch (Exception ex)
            {
                // "Select Audio" is not "APPROVED", so after a failed fetch btn_next2_Click
                // refuses to continue. The exception text is written to the log through
                // cs_log.WriteLog.
                UpdatelblStatus(lblCallRoute, "Select Audio");
                UpdatelblStatus(lblStattus, "Select Audio");
                UpdatelblStatus(lblSoundId, "Select Audio");
                UpdatelblStatus(lblDuration, "Select Audio");
                cs_log.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it succeeded or failed, so the progress
        /// bar is always hidden again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HidenShowProgressbar(progressBar1, false);
        }
    }
}
