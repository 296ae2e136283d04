/*
 * Drives frmVoiceCallApi and its upload dialog against an in-process VoiceApi server on port 8090,
 * reached through the http_proxy set in the static constructor. Each test instance loads a fresh
 * server state from voice-api.json beside the test assembly, starts the listener and only then
 * opens the form. Dispose closes the form and then the listener, freeing the port for the next
 * test. Helpers read private controls by field name and call private handlers through Forms. The
 * assertions check the boxes shown, label texts, the selected tab and the server's in-memory
 * State.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using VoiceApiServer;
using VoiceBroadcastingBulkCall;
using VoiceBroadcastingBulkCall.LoginCheckModelOnline;
using Xunit;

namespace VoiceBroadcastingSuite.Tests
{
    public class VoiceBroadcastingBulkCallTests : IDisposable
    {
        private static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(VoiceBroadcastingBulkCallTests).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// Read per instance, so campaigns, uploads and balance changes from one test never reach
        /// another.
        /// </summary>
        private readonly VoiceApi api = new VoiceApi(Path.Combine(Folder, "voice-api.json"));
        private readonly frmVoiceCallApi form;

        static VoiceBroadcastingBulkCallTests()
        {
            // The voice API's own host is reached through the stand-in server, as in a run.
            Environment.SetEnvironmentVariable("http_proxy", "http://localhost:8090/");
        }

        public VoiceBroadcastingBulkCallTests()
        {
            // Must come before Open: the opening test reads the lists straight after construction,
            // without pumping events.
            api.Start(8090);
            form = Open();
        }

        public void Dispose()
        {
            form.Dispose();
            api.Dispose();
        }

        private static frmVoiceCallApi Open()
        {
            var f = new frmVoiceCallApi();
            f.Show();
            return f;
        }

        /// <summary>
        /// Casts a private field found by name; a wrong name leaves Forms.Get with no field, and
        /// the call throws.
        /// </summary>
        private static T Control<T>(frmVoiceCallApi f, string name) { return (T)Forms.Get(f, name); }

        private static string Text(frmVoiceCallApi f, string name) { return Control<Control>(f, name).Text; }

        private static XtraTabPage Page(frmVoiceCallApi f) { return Control<XtraTabControl>(f, "tab_VoiceCallApi").SelectedTabPage; }

        /// <summary>Chooses the audio by its name, waiting for the API's answer.</summary>
        private static void Choose(frmVoiceCallApi f, string audioName)
        {
            var list = Control<ComboBox>(f, "cmbAudioList");
            var worker = Control<BackgroundWorker>(f, "backgroundWorker1");
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
            // handler is then called by hand; Single fails when no item, or more than one, carries
            // the name.
            list.SelectedItem = list.Items.Cast<frmVoiceCallApi.AudioFile>().Single(a => a.AudioName == audioName);
            Forms.Run(() => Forms.Call(f, "cmbAudioList_SelectionChangeCommitted", list, EventArgs.Empty), b => !worker.IsBusy);
        }

        private static System.Collections.Generic.List<string> Click(frmVoiceCallApi f, string handler)
        {
            // With no end condition, the list holds the boxes the timer closed while the handler
            // ran, since a modal box keeps pumping messages and so lets the timer tick.
            return Forms.Run(() => Forms.Click(f, handler));
        }

        private void ToBroadcast(string audioName, string numbers)
        {
            Choose(form, audioName);
            Click(form, "btn_next2_Click");
            Control<RichTextBox>(form, "richTextBox_ContactNo").Text = numbers;
            Click(form, "btn_next1_Click");
            Assert.Equal("tab3", Page(form).Name);
        }

        [Fact]
        public void OpeningListsTheClientsAudioAndTheCredits()
        {
            Assert.Equal(new[] { "Diwali Offer", "Store Timing", "Payment Reminder", "Old Greeting" },
                Control<ComboBox>(form, "cmbAudioList").Items.Cast<frmVoiceCallApi.AudioFile>().Select(a => a.AudioName));
            Assert.Equal(new[] { "120", "80", "60", "40" }, new[] { "lblCredit15a", "lblCredit15s", "lblCredit30a", "lblCredit30s" }.Select(l => Text(form, l)));
            Assert.Equal("tab1", Page(form).Name);
        }

        [Fact]
        public void ChoosingAnAudioShowsItsDetailsAndAnUnknownSoundAsksToSelect()
        {
            string[] labels = { "lblCallRoute", "lblStattus", "lblSoundId", "lblDuration" };

            Choose(form, "Payment Reminder");
            Assert.Equal(new[] { "Transactional", "Approved", "103", "21" }, labels.Select(l => Text(form, l)));

            Choose(form, "Old Greeting");
            // For Old Greeting, every detail label shows the prompt text instead of keeping the
            // previous audio's values.
            Assert.All(labels, l => Assert.Equal("Select Audio", Text(form, l)));
        }

        [Fact]
        public void NextOnVoiceTakesOnlyAnApprovedAudio()
        {
            Choose(form, "Store Timing");
            // Store Timing is refused with a box and the wizard stays on tab1; Diwali Offer passes
            // with no box.
            Assert.Equal(new[] { "You Must have Approved Audio" }, Click(form, "btn_next2_Click"));
            Assert.Equal("tab1", Page(form).Name);

            Choose(form, "Diwali Offer");
            Assert.Empty(Click(form, "btn_next2_Click"));
            Assert.Equal("tab2", Page(form).Name);
        }

        [Fact]
        public void TypingTakesDigitsAndPlusOnlyAndTheCountFollows()
        {
            var box = Control<RichTextBox>(form, "richTextBox_ContactNo");
            Func<char, bool> taken = c =>
            {
                var e = new KeyPressEventArgs(c);
                Forms.Call(form, "richTextBox_ContactNo_KeyPress", box, e);
                // A key counts as taken when the handler leaves Handled false; '\r' is the Enter
                // key.
                return !e.Handled;
            };
            Assert.True(taken('7') && taken('+') && taken('\r'));
            Assert.False(taken('a') || taken(' ') || taken('-'));

            // Setting Text from code is enough to update the count label: three lines give 3.
            box.Text = "9876543210\n9876543211\n9876543212";
            Assert.Equal("Total Count : 3", Text(form, "lbl_CountNumber"));
        }

        [Fact]
        public void NextOnImportKeepsProblematicNumbersToCorrectAndDropsDuplicatesAndBlanks()
        {
            Choose(form, "Diwali Offer");
            Click(form, "btn_next2_Click");
            var box = Control<RichTextBox>(form, "richTextBox_ContactNo");
            box.Text = "9876543210\n12345\n9876543210\n\n+919876543210\n09876543211";

            // Without the delete option, the problematic 12345 is only reported and kept for
            // correcting, while the duplicate and the blank line are gone; the count label shows 3
            // though four lines remain.
            Assert.Equal(new[] { "Found 1 Problemetic Contact, Please Correct Them." }, Click(form, "btn_next1_Click"));

            Assert.Equal(new[] { "9876543210", "12345", "+919876543210", "09876543211" }, box.Lines);
            Assert.Equal("Total Count : 3", Text(form, "lbl_CountNumber"));
            Assert.Equal("tab2", Page(form).Name);
        }

        [Fact]
        public void NextOnImportRemovesProblematicAndBlackListedNumbersTakesRetriesAndMovesOn()
        {
            Choose(form, "Diwali Offer");
            Click(form, "btn_next2_Click");
            var box = Control<RichTextBox>(form, "richTextBox_ContactNo");
            // 9000000001 is on the client's black list as +919000000001.
            box.Text = "9876543210\n12345\n+919876543210\n9000000001\n9876543211\n+91987";
            // With this box checked, 12345 and +91987 are deleted instead of reported, which gives
            // the count of 2 in the message.
            Control<CheckBox>(form, "chk_ProblemeticVoice").Checked = true;
            Control<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmb_Retry").EditValue = "3";

            Assert.Equal(new[] { "Found 2 Problemetic Contact, We Deleted it.\n\r\n\rAnd Yes,\n\rFound 1 Conatact that are in Black List And we Deleted it.\n\r\n\r" +
                "To Manage Black List Goto Black List Section." }, Click(form, "btn_next1_Click"));

            // Blank lines may remain in the box, so they are filtered here, and the count is
            // compared with the box's full line count.
            Assert.Equal(new[] { "9876543210", "+919876543210", "9876543211" }, box.Lines.Where(l => l != ""));
            Assert.Equal("Total Count : " + box.Lines.Length, Text(form, "lbl_CountNumber"));
            Assert.Equal(3, form.NumberOfRetry);
            Assert.Equal("tab3", Page(form).Name);
        }

        [Fact]
        public void NextOnImportRefusesAnEmptyList()
        {
            Choose(form, "Diwali Offer");
            Click(form, "btn_next2_Click");

            Assert.Equal(new[] { "at least 1 Contact Require" }, Click(form, "btn_next1_Click"));
            Assert.Equal("tab2", Page(form).Name);
        }

        [Fact]
        public void GoingBackDisablesTheLaterTabs()
        {
            ToBroadcast("Diwali Offer", "9876543210");
            var tabs = Control<XtraTabControl>(form, "tab_VoiceCallApi");

            tabs.SelectedTabPage = Control<XtraTabPage>(form, "tab1");

            // Returning to tab1 disables both later pages, and selecting tab3 afterwards leaves
            // tab1 selected.
            Assert.False(Control<XtraTabPage>(form, "tab2").PageEnabled);
            Assert.False(Control<XtraTabPage>(form, "tab3").PageEnabled);
            tabs.SelectedTabPage = Control<XtraTabPage>(form, "tab3");
            Assert.Equal("tab1", Page(form).Name);
        }

        [Fact]
        public void BroadcastCreatesTheCampaign()
        {
            ToBroadcast("Diwali Offer", "9876543210\n+919812345678");

            Assert.Equal(new[] { "Please Enter Campaign Name" }, Click(form, "btnBroadcast_Click"));
            Assert.Empty(api.State.Campaigns);

            Control<TextBox>(form, "txt_campaign").Text = "Diwali Sale";
            // The server numbers campaigns by its list count plus one, so the first one gets 1.
            Assert.Equal(new[] { "Campaign Created, Campaign ID : 1" }, Click(form, "btnBroadcast_Click"));

            Campaign campaign = api.State.Campaigns.Single();
            Assert.Equal("Diwali Sale", campaign.CampaignName);
            // The server splits on commas and trims, and a '+' arriving unescaped would decode to
            // a space and be trimmed away, so keeping +919812345678 means the form escapes it.
            Assert.Equal(new[] { "9876543210", "+919812345678" }, campaign.Numbers);
            Assert.Equal("101", campaign.OurSoundId);
            Assert.Equal("1", campaign.Route);
            // No schedule was chosen, and the server stores whatever campaign-start it got, so
            // null shows that none was sent.
            Assert.Null(campaign.CampaignStart);
            // The server subtracts one unit per number from billing 4, so 38 after two numbers
            // means the balance began at 40.
            Assert.Equal("38", api.State.Credits.Single(c => c.BillingId == 4).Balance);
        }

        [Fact]
        public void ScheduledBroadcastOnATransactionalAudioSendsItsStartAndRoute()
        {
            ToBroadcast("Payment Reminder", "9876543210");
            Control<TextBox>(form, "txt_campaign").Text = "Reminder";
            Control<CheckBox>(form, "chk_broadcastLater").Checked = true;
            Control<DateTimePicker>(form, "datetime_scheduleBroadcast").Value = new DateTime(2027, 1, 2, 9, 30, 0);

            Click(form, "btnBroadcast_Click");

            Campaign campaign = api.State.Campaigns.Single();
            Assert.Equal("2", campaign.Route);
            // A transactional audio sends route 2, against 1 for Diwali Offer, and the start goes
            // as day-month-year-hour-minute joined by hyphens, each field two digits except the
            // four-digit year.
            Assert.Equal("02-01-2027-09-30", campaign.CampaignStart);
        }

        [Fact]
        public void RefusedCampaignShowsTheApisError()
        {
            ToBroadcast("Diwali Offer", "9876543210");
            // The balance drops to zero only after the wizard has reached tab3, so the refusal
            // comes from the server's error 105, whose message follows "Campaign Not Created : ".
            api.State.Credits.Single(c => c.BillingId == 4).Balance = "0";
            Control<TextBox>(form, "txt_campaign").Text = "Too Many";

            Assert.Equal(new[] { "Campaign Not Created : Insufficient balance" }, Click(form, "btnBroadcast_Click"));
            Assert.Empty(api.State.Campaigns);
        }

        /// <summary>A WAV file of the given length: 8 kHz, 8-bit, mono.</summary>
        private static string Wav(int seconds)
        {
            string path = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N") + ".wav");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // Characters go through ToCharArray because BinaryWriter.Write(string) would add a
                // length prefix; the RIFF size counts the 36 header bytes after it plus the data.
                w.Write("RIFF".ToCharArray()); w.Write(36 + 8000 * seconds); w.Write("WAVEfmt ".ToCharArray());
                // fmt chunk of 16 bytes: PCM format 1, one channel, 8000 samples and 8000 bytes
                // per second, block align 1, 8 bits per sample.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                // Data holds 8000 zero bytes per second; the server divides the data size by the
                // byte rate, so 3 seconds gives 24000 / 8000 = 3.
                w.Write("data".ToCharArray()); w.Write(8000 * seconds); w.Write(new byte[8000 * seconds]);
            }
            return path;
        }

        private System.Collections.Generic.List<string> Upload(string file, string name, string route)
        {
            using (var dialog = new frmVoiceCallApiUpoadAudio())
            {
                dialog.Show();
                ((Control)Forms.Get(dialog, "txt_file")).Text = file;
                ((Control)Forms.Get(dialog, "txt_name")).Text = name;
                ((DevExpress.XtraEditors.ComboBoxEdit)Forms.Get(dialog, "cmb_route")).EditValue = route;
                return Forms.Run(() => Forms.Click(dialog, "btn_upload_Click"));
            }
        }

        [Fact]
        public void UploadNewAddsAPendingSoundForTheClient()
        {
            string wav = Wav(3);
            try
            {
                // The server gives a new sound the highest existing id plus one, so 202 here.
                Assert.Equal(new[] { "Audio Uploaded, Sound ID : 202\n\rIt can be used once it is Approved." }, Upload(wav, "New Year", "Transactional"));
            }
            finally { File.Delete(wav); }

            Assert.Contains("\"AudioName\":\"New Year\"", new LoginCheckModel().GetSoundData("1001"));
            using (frmVoiceCallApi reopened = Open())
            {
                Choose(reopened, "New Year");
                // Reopening fetches the lists again, so the new audio appears as Pending with the
                // 3 seconds read from the WAV header, and Next refuses it.
                Assert.Equal(new[] { "Transactional", "Pending", "202", "3" }, new[] { "lblCallRoute", "lblStattus", "lblSoundId", "lblDuration" }.Select(l => Text(reopened, l)));
                Assert.Equal(new[] { "You Must have Approved Audio" }, Click(reopened, "btn_next2_Click"));
            }
        }

        [Fact]
        public void UploadWithoutFileOrNameSendsNothing()
        {
            string wav = Wav(1);
            try
            {
                Assert.Equal(new[] { "Please Select Audio File" }, Upload("", "New Year", "Promotional"));
                Assert.Equal(new[] { "Please Enter Audio Name" }, Upload(wav, " ", "Promotional"));
            }
            finally { File.Delete(wav); }
            // The counts loaded from voice-api.json are unchanged, showing that neither refused
            // upload reached the server.
            Assert.Equal(4, api.State.Sounds.Count);
            Assert.Equal(5, api.State.Audio.Count);
        }

        /// <summary>
        /// The text file keeps 09876543212 as written, the spreadsheet yields it without the 0, and
        /// the contact book yields only two numbers.
        /// </summary>
        [Theory]
        [InlineData("ImportTextFile", "numbers.txt", "9876543210\n+919812345678\n09876543212\n")]
        [InlineData("ImportExcelFile", "numbers.xlsx", "9876543210\n+919812345678\n9876543212\n")]
        [InlineData("ImportContactBook", "contacts.vcf", "9876543210\n+919812345678\n")]
        public void ImportAddsOnlyTheValidNumbersOfTheFile(string import, string file, string expected)
        {
            // Calls the private import method directly with a sample file from the Data folder
            // beside the test assembly.
            Forms.Call(form, import, Path.Combine(Folder, "Data", file));

            Assert.Equal(expected, Control<RichTextBox>(form, "richTextBox_ContactNo").Text);
            // The expected text ends in a newline, so Split yields one more part than there are
            // numbers: three numbers expect a count of 4.
            Assert.Equal("Total Count : " + expected.Split('\n').Length, Text(form, "lbl_CountNumber"));
        }
    }
}
