/*
 * Runs a one-click prerequisite check on a Windows machine and shows each result as a row in a
 * read-only grid. The start button builds a fresh three-column log table and starts a background
 * worker, unless a process with a given name is already running. The worker checks the OS version
 * and looks up each prerequisite in the registry's uninstall lists. It opens a modal install
 * dialog for anything missing, runs two driver dialogs chosen by OS bitness, then counts serial
 * ports, appending a row after every step. When the worker ends, the completion handler clears the
 * downloaded-files folder, rebinds the grid and reports success only if the port check set AllOk.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace VelneTix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Holds "64" or "86" once the worker has passed the OS check. Later steps compare against
        /// exactly these two strings to pick the runtime and driver packages, so any other value
        /// would skip both.
        /// </summary>
        String systembit;

        public Form1()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Log shared by the UI thread and the worker. btn_start_Click replaces it with a new table
        /// on each run, so rows from an earlier run are not kept.
        /// </summary>
        DataTable dt_log = new DataTable();
        /// <summary>
        /// Reset to false at the start of each run and set true only by the final port check. An
        /// early return or a failed OS check therefore always leads to the failure message.
        /// </summary>
        bool AllOk = false;

        /// <summary>
        /// Rebinds the grid to whatever table dt_log currently refers to. The worker calls it after
        /// every row it adds, and the completion handler calls it once more.
        /// </summary>
        private void gridbind()
        {
            gridbingasync(dataGridView1, dt_log);
        }


        /// <summary>
        /// Called from the worker thread, it binds a snapshot through BeginInvoke. Called on the UI
        /// thread, it binds the live table directly. Exceptions, such as a grid whose handle no
        /// longer exists, are swallowed, so a display error never stops the checks.
        /// </summary>
        private void gridbingasync(DataGridView g, DataTable dt)
        {
            try
            {
                if (g.InvokeRequired)
                {
                    // BeginInvoke does not wait and the worker keeps adding rows to the table, so
                    // the grid is given a copy taken here.
                    DataTable copy = dt.Copy();
                    g.BeginInvoke((MethodInvoker)delegate {
                        g.DataSource = copy;
                        g.Refresh();

                    });
                }
                else
                {
                    // This branch is reached on the UI thread, as from RunWorkerCompleted, so the
                    // live table can be bound without marshalling.
                    g.DataSource = dt;
                    g.Refresh();
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Returns true when any DisplayName under the machine-wide uninstall key contains c_name.
        /// It looks first in the native view, then under Wow6432Node, where 32-bit programs
        /// register on 64-bit Windows. The match is an ordinal, case-sensitive substring, so a
        /// short name also matches a longer display name that contains it. A missing key is
        /// skipped, and false comes back only when neither view matches.
        /// </summary>
        public static bool checkInstalled(string c_name)
        {
            string keyName;
            string displayName;
            RegistryKey key;

            keyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            key = Registry.LocalMachine.OpenSubKey(keyName);
            if (key != null)
            {
                // The Select opens each subkey lazily, and the using disposes it once its
                // DisplayName has been read. Entries without a string DisplayName are ignored.
                foreach (RegistryKey subkey in key.GetSubKeyNames().Select(subKeyName => key.OpenSubKey(subKeyName)))
                using (subkey)
                {
                    displayName = subkey.GetValue("DisplayName") as string;
                    if (displayName != null && displayName.Contains(c_name))
                    {
                        // The parent key is closed before the early return as well as after the
                        // loop.
                        key.Close();
                        return true;
                    }
                }
                key.Close();
            }
            keyName = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            key = Registry.LocalMachine.OpenSubKey(keyName);
            if (key != null)
            {
                foreach (RegistryKey subkey in key.GetSubKeyNames().Select(subKeyName => key.OpenSubKey(subKeyName)))
                using (subkey)
                {
                    displayName = subkey.GetValue("DisplayName") as string;
                    if (displayName != null && displayName.Contains(c_name))
                    {
                        key.Close();
                        return true;
                    }
                }
                key.Close();
            }
            return false;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void btn_start_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a run is in progress, since RunWorkerAsync throws on a busy
            // worker.
            if (backgroundWorker1.IsBusy)
                return;
            // Rows added later with only two values leave the Comments cell empty.
            dt_log = new DataTable();
            dt_log.Columns.Add("Check");
            dt_log.Columns.Add("Status");
            dt_log.Columns.Add("Comments");
            // The worker is started only when no process named RaldaDex is running, so nothing is
            // installed while that program has the runtimes or ports in use.
            if (Process.GetProcessesByName("RaldaDex").Count() > 0)
            {
                MessageBox.Show("RaldaDex Already Running.\n\rClose RaldaDex and Retry.");
            }
            else
                backgroundWorker1.RunWorkerAsync();
         

        }
        /// <summary>
        /// Runs on the worker thread and performs every step in a fixed order. The one-second
        /// sleeps between steps let each row show up on its own in the grid.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            AllOk = false;
            // The first row records that the process check in btn_start_Click passed, since the
            // worker is started only in that case.
            dt_log.Rows.Add(new object[] { "RaldaDex Close", "OK"});
            gridbind();

            var minVersion = new Version(6, 1);
            // Version(6,1) has no build part, so 6.1.7601 compares greater and passes, while 6.0
            // fails. On failure the remaining checks are skipped and AllOk stays false.
            if (Environment.OSVersion.Version < minVersion)
            {
                MessageBox.Show("Require Windows 7 or higher OS");
                dt_log.Rows.Add(new object[] { "System", "NO", "Require Windows 7 or higher OS" });
                gridbind();
            }
            else
            {
                int osBits = IntPtr.Size * 8;
                systembit = Convert.ToString(osBits);
                // systembit is overwritten here from Is64BitOperatingSystem, which reports the OS
                // rather than the process. A 32-bit process on 64-bit Windows gets osBits 32 but
                // systembit "64".
                if (Environment.Is64BitOperatingSystem)
                    systembit = "64";
                else
                    systembit = "86";

                var osVersionInfo = Environment.OSVersion;
                dt_log.Rows.Add(new object[] { "System", "OK", "x" + Convert.ToString(systembit) });
                gridbind();
                Thread.Sleep(1000);
                // The two framework rows are written as OK without any check in this method.
                dt_log.Rows.Add(new object[] { ".Net Framework 4.0", "OK" });
                gridbind();
                Thread.Sleep(1000);
                dt_log.Rows.Add(new object[] { ".Net Framework 4.5", "OK" });
                gridbind();
                Thread.Sleep(1000);

                    // Each prerequisite follows the same pattern. The registry is searched first.
                    // If the item is absent, a modal dialog is built from a package name and a
                    // kind ("msi" or "exe"), and its outcome is read from the static
                    // frmProgrammeInstall.ProgrammeInstall flag after ShowDialog returns. A failed
                    // install is logged but does not stop the run.
                    bool ckres = checkInstalled("Microsoft Speech Platform SDK (x86) v11.0");
                    if (ckres == false)
                    {
                        using (frmProgrammeInstall f = new frmProgrammeInstall("MicrosoftSpeechPlatformSDK", "msi"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                                dt_log.Rows.Add(new object[] { "Speech Platform SDK", "OK" });
                                gridbind();
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Speech Platform SDK", "Not Installed, try Manually" });
                                gridbind();
                            }
                        }
                    }
                    else
                    {
                        dt_log.Rows.Add(new object[] { "Speech Platform SDK", "OK" });
                        gridbind();
                    }
                    Thread.Sleep(1000);

                    ckres = checkInstalled("Microsoft Server Speech Platform Runtime (x86)");
                    if (ckres == false)
                    {
                        using (frmProgrammeInstall f = new frmProgrammeInstall("Microsoft Server Speech Platform Runtime (x86)", "msi"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                                dt_log.Rows.Add(new object[] { "Speech Platform", "OK" });
                                gridbind();
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Speech Platform", "Not Installed, try Manually" });
                                gridbind();
                            }
                        }
                    }
                    else
                    {
                        dt_log.Rows.Add(new object[] { "Speech Platform", "OK" });
                        gridbind();
                    }
                    Thread.Sleep(1000);


                    ckres = checkInstalled("Microsoft Server Speech Text to Speech Voice (en-IN, Heera)");
                    if (ckres == false)
                    {
                        using (frmProgrammeInstall f = new frmProgrammeInstall("MSSpeech_TTS_en-IN_Heera", "msi"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                            Thread.Sleep(500);

                            dt_log.Rows.Add(new object[] { "Language en-IN", "OK" });
                                gridbind();
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Language en-IN", "Not Installed, try Manually" });
                                gridbind();
                            }
                        }
                    }
                    else
                    {
                        dt_log.Rows.Add(new object[] { "Language en-IN", "OK" });
                        gridbind();
                    }
                    Thread.Sleep(1000);

                    ckres = checkInstalled("Bonjour");
                    if (ckres == false)
                    {
                        using (frmProgrammeInstall f = new frmProgrammeInstall("BonjourPSSetup", "exe"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                                dt_log.Rows.Add(new object[] { "Bonjour", "OK" });
                                gridbind();
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Bonjour", "Not Installed" });
                                gridbind();
                            }
                        }
                    }
                    else
                    {
                        dt_log.Rows.Add(new object[] { "Bonjour", "OK" });
                        gridbind();
                    }

                    // The runtime package is chosen by systembit. The lookup string, double space
                    // included, must appear verbatim in a DisplayName to count as installed.
                    if (systembit == "64")
                    {
                        ckres = checkInstalled("Microsoft Visual C++ 2010  x64 Redistributable");
                        if (ckres == false)
                        {
                            using (frmProgrammeInstall f = new frmProgrammeInstall("vcredist_x64", "exe"))
                            {
                                f.ShowDialog();
                                if (frmProgrammeInstall.ProgrammeInstall)
                                {
                                    dt_log.Rows.Add(new object[] { "Microsoft C++", "OK" });
                                    gridbind();
                                }
                                else
                                {
                                    dt_log.Rows.Add(new object[] { "Microsoft C++", "Not Installed or Higher Version Already Exist." });
                                    gridbind();
                                }
                            }
                        }
                        else
                        {
                            dt_log.Rows.Add(new object[] { "Microsoft C++", "OK" });
                            gridbind();
                        }
                    }
                    else if (systembit == "86")
                    {
                        ckres = checkInstalled("Microsoft Visual C++ 2010  x86 Redistributable");
                        if (ckres == false)
                        {

                            using (frmProgrammeInstall f = new frmProgrammeInstall("vcredist_x86", "exe"))
                            {
                                f.ShowDialog();
                                if (frmProgrammeInstall.ProgrammeInstall)
                                {
                                    dt_log.Rows.Add(new object[] { "Microsoft C++", "OK" });
                                    gridbind();
                                }
                                else
                                {
                                    dt_log.Rows.Add(new object[] { "Microsoft C++", "Not Installed or Higher Version Already Exist." });
                                    gridbind();
                                }
                            }
                        }
                        else
                        {
                            dt_log.Rows.Add(new object[] { "Microsoft C++", "OK" });
                            gridbind();
                        }
                    }

                    Thread.Sleep(1000);

                    // Unlike the earlier steps, the driver steps run without any registry check,
                    // and two dialogs run in order. If either one reports failure, the method
                    // returns and skips the port checks. AllOk then stays false and the completion
                    // handler reports failure.
                    if (systembit == "86")
                    {
                        using (frmProgrammeInstall f = new frmProgrammeInstall("86", "exe"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Device Driver", "Not Installed" });
                                gridbind();
                                return;
                            }

                        }
                        using (frmProgrammeInstall f = new frmProgrammeInstall("DriverCH86", "exe"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Device Driver", "Not Installed" });
                                gridbind();
                                return;
                            }
                        }
                    }
                    else if (systembit == "64")
                    {
                        using (frmProgrammeInstall f = new frmProgrammeInstall("64", "exe"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Device Driver", "Not Installed" });
                                gridbind();
                                return;
                            }

                        }
                        using (frmProgrammeInstall f = new frmProgrammeInstall("DriverCH86", "exe"))
                        {
                            f.ShowDialog();
                            if (frmProgrammeInstall.ProgrammeInstall)
                            {
                            }
                            else
                            {
                                dt_log.Rows.Add(new object[] { "Device Driver", "Not Installed" });
                                gridbind();
                                return;
                            }
                        }
                    }
                    Thread.Sleep(1000);
                    // Reached only when both driver dialogs reported success.
                    dt_log.Rows.Add(new object[] { "Device Driver", "OK" });
                    gridbind();

                    Thread.Sleep(1000);
                    // This row counts every port name, COM1 included.
                    dt_log.Rows.Add(new object[] { "Serial Port", System.IO.Ports.SerialPort.GetPortNames().Length > 0 ? "OK" : "NO" });
                    gridbind();
                    Thread.Sleep(1000);
                    var ports = System.IO.Ports.SerialPort.GetPortNames().ToList();
                    // COM1 is removed before the result is decided. A machine whose only port is
                    // COM1 therefore logs "Serial Port OK" but "Port NO", and the run fails. With
                    // COM1 and COM3, Comments reads "COM3" and AllOk becomes true.
                    if (ports.Contains("COM1"))
                    {
                        ports.Remove("COM1");
                    }



                    if (ports.Count <= 0)
                    {
                        dt_log.Rows.Add(new object[] { "Port", "NO", "No Port Found" });
                        AllOk = false;
                        gridbind();
                    }
                    else
                    {
                        dt_log.Rows.Add(new object[] { "Port", "OK", string.Join(",", ports) });
                        AllOk = true;
                        gridbind();
                    }

                    Thread.Sleep(1000);

                    Thread.Sleep(1000);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Raised on the UI thread after DoWork ends, whether it finished, returned early or threw.
        /// The Error property of the event arguments is not inspected here.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
				try
				{
				// Clears the Programme folder under the current working directory. Every file
				// whose extension is not exactly ".zip" is deleted, and so is every subfolder with
				// its contents. The extension comparison is case-sensitive.
				DirectoryInfo FileDir=new DirectoryInfo(Path.Combine(Directory.GetCurrentDirectory(), "Programme"));
				FileInfo[] FileInfos= FileDir.GetFiles();
				// Deletion runs in parallel; a missing folder or a file still locked stops the
				// clean-up only, so the grid and the result message below still follow.
				FileInfos.AsParallel().Where(f=>f.Extension != ".zip").ForAll(f=>f.Delete());
				
				
				DirectoryInfo[] DirInfos =FileDir.GetDirectories();
				DirInfos.AsParallel().ForAll(f=>f.Delete(true));
				}
				catch
				{
				}

                // This final rebind runs on the UI thread and binds the live table. The grid's
                // columns exist only after binding, so sorting is switched off afterwards, keeping
                // the rows in check order.
                gridbind();
                for (int i = 0; i <= dataGridView1.Columns.Count - 1; i++)
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                // AllOk alone decides the message. A run in which some prerequisite failed to
                // install still reports success when the driver and port steps succeed.
                if (AllOk)
                {
                    MessageBox.Show("Troubleshoot Success.");
                }
                else
                {
                    MessageBox.Show("Troubleshoot Fail.");
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Hands a fixed web address to Process.Start, which opens it with the shell's default
        /// handler. Any failure, such as no registered browser, is ignored.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://alriro.example/");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as the other label handler, with a different address.
        /// </summary>
        private void toolStripLabel2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.raldadex.example/");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Application.Exit closes every open form of the application. Any exception it raises is
        /// ignored.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch
            {
            }
        }
    }
}
