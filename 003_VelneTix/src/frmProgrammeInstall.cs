/*
 * Shows a marquee dialog while a named programme is unpacked and installed on a worker thread, and
 * keeps the outcome in the static ProgrammeInstall flag, which stays readable after the dialog
 * closes. The constructor resets the flag and sets the label. The Shown event starts the worker,
 * so the work begins only once the dialog is visible. DoWork extracts the archive and runs the
 * installer to its end. RunWorkerCompleted, back on the UI thread, closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace VelneTix
{
    public partial class frmProgrammeInstall : Form
    {
        /// <summary>
        /// Whether the installer of the last dialog ended with exit code 0.
        /// </summary>
        public static bool ProgrammeInstall = false;

        string ProgrammeName;
        string Extension;

        public frmProgrammeInstall(string name, string ext)
        {
            InitializeComponent();
            // Reset for each dialog, so a success left by an earlier install is not read as this
            // one's.
            ProgrammeInstall = false;
            ProgrammeName = name;
            Extension = ext;
            lbl_programme.Text = "Installing " + name + " ...";
        }

        private void frmProgrammeInstall_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Extracts Programme/name.zip into Programme/, overwriting, and runs Programme/name.ext
        /// (an .msi through msiexec), waiting for it to end.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The folder is found from the current directory, which need not be the exe's own
                // folder.
                string folder = Path.Combine(Directory.GetCurrentDirectory(), "Programme");
                using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(folder, ProgrammeName + ".zip")))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string target = Path.Combine(folder, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        // An entry with an empty Name is a folder entry: its directory was made
                        // just above and there is no file to extract.
                        if (entry.Name != "")
                            entry.ExtractToFile(target, true);
                    }
                }
                string installer = Path.Combine(folder, ProgrammeName + "." + Extension);
                // With UseShellExecute false an .msi can't be opened by file association, so it is
                // handed to msiexec /i; any other extension is started directly.
                ProcessStartInfo info = Extension == "msi"
                    ? new ProcessStartInfo("msiexec", "/i \"" + installer + "\"")
                    : new ProcessStartInfo(installer);
                info.UseShellExecute = false;
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                    ProgrammeInstall = p.ExitCode == 0;
                }
            }
            catch
            {
                // A missing zip, a bad archive or an installer that can't start all leave the flag
                // false; the exception is swallowed, so the form still closes normally.
                ProgrammeInstall = false;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }
    }
}
