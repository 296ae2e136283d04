/*
 * Runs the VelneTix troubleshooter and installer form inside a private temporary folder whose
 * Programme subfolder holds zip archives, each built by Archive around Installer.exe from beside
 * the test assembly. The static constructor gives the process its own Mono registry file and puts
 * the msiexec folder under Forms.Stubs first on PATH. The instance constructor makes the folder
 * and moves the current directory into it, and Dispose moves back and deletes the folder.
 * Troubleshoot clicks Start, waits for the one closing message box and turns the form's log table
 * into "step/status" strings that the tests compare whole or in part.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Microsoft.Win32;
using VelneTix;
using Xunit;

namespace VoiceBroadcastingSuite.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own work folder and
    /// Programme directory from the field initializers and constructor.
    /// </summary>
    public class VelneTixTests : IDisposable
    {
        private const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        /// <summary>
        /// Gives "64" or "86"; on a 64-bit system the list below then names vcredist_x64.exe and
        /// 64.exe, and Archive turns each name into Programme/&lt;name without extension&gt;.zip
        /// holding an entry of the full name.
        /// </summary>
        private static readonly string Bits = Environment.Is64BitOperatingSystem ? "64" : "86";
        private static readonly string[] Installers =
        {
            "MicrosoftSpeechPlatformSDK.msi", "Microsoft Server Speech Platform Runtime (x86).msi", "MSSpeech_TTS_en-IN_Heera.msi",
            "BonjourPSSetup.exe", "vcredist_x" + Bits + ".exe", Bits + ".exe", "DriverCH86.exe"
        };
        private static readonly string StandInInstaller = Path.Combine(Path.GetDirectoryName(new Uri(typeof(VelneTixTests).Assembly.CodeBase).LocalPath), "Installer.exe");

        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        private readonly string work = Path.Combine(Path.GetTempPath(), "velnetix-" + Guid.NewGuid().ToString("N"));
        private readonly string programme;

        static VelneTixTests()
        {
            // Mono keeps the registry in files; these tests get their own, with no Uninstall entry.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "velnetix-registry-" + Guid.NewGuid().ToString("N")));
            // The ':' separator is the Unix one; with the msiexec folder first, a program that
            // starts msiexec by name finds the one under Forms.Stubs before any other.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Forms.Stubs, "msiexec") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        public VelneTixTests()
        {
            programme = Directory.CreateDirectory(Path.Combine(work, "Programme")).FullName;
            Directory.SetCurrentDirectory(work);
        }

        public void Dispose()
        {
            // The working directory goes back first, so the process no longer sits in the folder
            // that Delete then removes with all its contents.
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(work, true);
        }

        /// <summary>Programme/name.zip holding the stand-in installer as the given file.</summary>
        private void Archive(string installer, string source = null)
        {
            // ZipArchiveMode.Create refuses an archive that already exists, so each name can be
            // archived once per test; source defaults to Installer.exe.
            using (ZipArchive zip = ZipFile.Open(Path.Combine(programme, Path.GetFileNameWithoutExtension(installer) + ".zip"), ZipArchiveMode.Create))
                zip.CreateEntryFromFile(source ?? StandInInstaller, installer);
        }

        /// <summary>
        /// Forms.Run waits until at least one message box has been closed, and Single then requires
        /// exactly one, which becomes result; rows come back as first column, slash, second column,
        /// such as "Bonjour/OK".
        /// </summary>
        private static string[] Troubleshoot(out string result)
        {
            using (var form = new Form1())
            {
                form.Show();
                result = Forms.Run(() => Forms.Click(form, "btn_start_Click"), boxes => boxes.Count > 0).Single();
                var log = (DataTable)Forms.Get(form, "dt_log");
                return log.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]).ToArray();
            }
        }

        [Fact]
        public void TroubleshootInstallsEverythingAndCleansProgramme()
        {
            foreach (string installer in Installers)
                Archive(installer);
            File.WriteAllText(Path.Combine(programme, "left-over.txt"), "");
            Directory.CreateDirectory(Path.Combine(programme, "unpacked"));
            // Ports other than COM1 are listed before the run; the Serial Port row follows whether
            // any port exists, while the Port row and the final result follow whether this list is
            // non-empty.
            var ports = System.IO.Ports.SerialPort.GetPortNames().Where(p => p != "COM1").ToList();

            string[] rows = Troubleshoot(out string result);

            Assert.Equal(new[]
            {
                "RaldaDex Close/OK", "System/OK", ".Net Framework 4.0/OK", ".Net Framework 4.5/OK", "Speech Platform SDK/OK", "Speech Platform/OK",
                "Language en-IN/OK", "Bonjour/OK", "Microsoft C++/OK", "Device Driver/OK", "Serial Port/" + (System.IO.Ports.SerialPort.GetPortNames().Any() ? "OK" : "NO"), "Port/" + (ports.Count > 0 ? "OK" : "NO")
            }, rows);
            Assert.Equal(ports.Count > 0 ? "Troubleshoot Success." : "Troubleshoot Fail.", result);
            Assert.Equal(Installers.Select(i => Path.GetFileNameWithoutExtension(i) + ".zip").OrderBy(n => n),
                Directory.GetFileSystemEntries(programme).Select(Path.GetFileName).OrderBy(n => n));
        }

        /// <summary>
        /// Leaves out the Bits + ".exe" and Bonjour archives; Bonjour is registered as installed
        /// instead, and the expected rows end at Device Driver, with no step after it.
        /// </summary>
        [Fact]
        public void MissingDriverStopsTheRunAndAnInstalledProgrammeIsSkipped()
        {
            foreach (string installer in Installers.Where(i => i != Bits + ".exe" && i != "BonjourPSSetup.exe"))
                Archive(installer);
            using (RegistryKey bonjour = Registry.LocalMachine.CreateSubKey(Uninstall + @"\Bonjour"))
                bonjour.SetValue("DisplayName", "Bonjour Print Services");
            try
            {
                string[] rows = Troubleshoot(out string result);

                Assert.Contains("Bonjour/OK", rows);
                Assert.Equal(new[] { "Microsoft C++/OK", "Device Driver/Not Installed" }, rows.Skip(rows.Length - 2));
                Assert.Equal("Troubleshoot Fail.", result);
            }
            finally
            {
                // The key lives in a registry file shared by every test of this class, so it is
                // removed even when an assertion fails.
                Registry.LocalMachine.DeleteSubKeyTree(Uninstall + @"\Bonjour");
            }
        }

        [Fact]
        public void InstallerEndingWithAnErrorGivesFalse()
        {
            // The archive lacks the .msi, so the stand-in msiexec exits non-zero.
            Archive("readme.txt", Path.Combine(Forms.Stubs, "msiexec", "msiexec"));
            File.Move(Path.Combine(programme, "readme.zip"), Path.Combine(programme, "Broken.zip"));
            // The static flag starts true, so the final assertion passes only if the form clears
            // it.
            frmProgrammeInstall.ProgrammeInstall = true;

            using (var f = new frmProgrammeInstall("Broken", "msi"))
                f.ShowDialog();

            Assert.False(frmProgrammeInstall.ProgrammeInstall);
        }
    }
}
