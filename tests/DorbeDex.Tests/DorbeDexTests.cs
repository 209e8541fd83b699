/*
 * Integration tests that run DorbeDex against a fresh temporary folder set as DRIVE_C and then
 * inspect the files it leaves there. Drive builds the folder layout. Start then runs the built
 * executable under mono as a separate process, or Load runs Form1 inside the test process with
 * chosen bool flags set by reflection. Shortcut parses a written .lnk as key=value text lines, and
 * the Assert helpers check the copied icons and the BrareFen shortcut fields. Load's finally block
 * must clear every flag and DRIVE_C, because the next test reads the same statics and environment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorbeDex.Tests
{
    /// <summary>
    /// Each test lays out its own folder standing for C:\ and points DRIVE_C at it; the test
    /// command loads the C: drive stand-in with LD_PRELOAD. The tests share Form1's static flags
    /// and the environment, so they stay in this one class and run one after another.
    /// </summary>
    public class DorbeDexTests
    {
        /// <summary>
        /// Icon file names expected under ProgramData/Quarevo after a run; AssertIconsCopied checks
        /// each one.
        /// </summary>
        static readonly string[] Icons = { "SupportPortal.ico", "SCOiefavico.ico", "SCO2favicon.ico", "SCO3favicon.ico" };

        /// <summary>
        /// With desktop false only Users/Public exists, so the shortcut folder is missing; with x86
        /// false there is no Program Files (x86) folder.
        /// </summary>
        static string Drive(bool x86 = true, bool desktop = true)
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own folder
            // and tests never see each other's files.
            string drive = Path.Combine(Path.GetTempPath(), "DorbeDex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(drive, desktop ? "Users/Public/Desktop" : "Users/Public"));
            if (x86)
            {
                Directory.CreateDirectory(Path.Combine(drive, "Program Files (x86)"));
            }
            return drive;
        }

        /// <summary>
        /// Starts the built DorbeDex.exe as users do, in the drive folder, and waits for it to exit.
        /// </summary>
        static int Start(string drive)
        {
            // The exe path is quoted so a BaseDirectory with spaces stays one argument;
            // UseShellExecute must be false for EnvironmentVariables to reach the child process.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DorbeDex.exe") + "\"") { UseShellExecute = false, WorkingDirectory = drive };
            start.EnvironmentVariables["DRIVE_C"] = drive;
            using (var process = Process.Start(start))
            {
                // Waits at most 60 seconds, so a hang fails the test instead of blocking the whole
                // run.
                Assert.True(process.WaitForExit(60000), "DorbeDex did not exit");
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Runs Form1 in this process, as Program.Main does, with the given flags set before it
        /// loads. Closes each message box it shows and returns how many it showed.
        /// </summary>
        static int Load(string drive, params string[] flags)
        {
            // A set, so a box that is still open on a later tick is counted once.
            var messages = new HashSet<Form>();
            Environment.SetEnvironmentVariable("DRIVE_C", drive);
            // This Forms timer ticks on the UI thread while Application.Run pumps messages, so it
            // can close modal boxes that would otherwise block Run forever.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a copy first because Close changes OpenForms during the loop;
                    // every open form other than Form1 counts as a message box.
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(form => !(form is Form1)).ToList())
                    {
                        messages.Add(message);
                        message.Close();
                    }
                };
                timer.Start();
                try
                {
                    foreach (string flag in flags)
                    {
                        // Each flag must name a public field of Form1; GetField returns null for
                        // an unknown name and the call then throws.
                        typeof(Form1).GetField(flag).SetValue(null, true);
                    }
                    Application.Run(new Form1());
                }
                finally
                {
                    // Resets every public bool field, not just the ones set here, so flags never
                    // carry into the next test.
                    foreach (var flag in typeof(Form1).GetFields().Where(field => field.FieldType == typeof(bool)))
                    {
                        flag.SetValue(null, false);
                    }
                    Environment.SetEnvironmentVariable("DRIVE_C", null);
                }
            }
            return messages.Count;
        }

        /// <summary>
        /// Splitting at the first '=' only keeps values that contain '=' whole; a duplicate key
        /// makes ToDictionary throw.
        /// </summary>
        static Dictionary<string, string> Shortcut(string drive, string name)
        {
            return File.ReadAllLines(Path.Combine(drive, "Users/Public/Desktop", name))
                .Select(line => line.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0], pair => pair[1]);
        }

        static void AssertIconsCopied(string drive)
        {
            foreach (string icon in Icons)
            {
                Assert.True(File.Exists(Path.Combine(drive, "ProgramData/Quarevo", icon)), icon);
            }
        }

        static void AssertBrareFen(string drive, string programFiles)
        {
            var shortcut = Shortcut(drive, "BrareFen.lnk");
            Assert.Equal("\"C:\\" + programFiles + "\\Microsoft\\Edge\\Application\\msedge.exe\"", shortcut["TargetPath"]);
            Assert.Equal("https://support-portal.example/", shortcut["Arguments"]);
            Assert.Equal(@"C:\ProgramData\Quarevo\SupportPortal.ico", shortcut["IconLocation"]);
            Assert.Equal("BrareFen", shortcut["Description"]);
        }

        [Fact]
        public void StartCopiesIconsAndWritesBrareFenShortcut()
        {
            string drive = Drive();

            // Exit code 0 means the process finished without error.
            Assert.Equal(0, Start(drive));

            AssertIconsCopied(drive);
            AssertBrareFen(drive, "Program Files (x86)");
        }

        [Theory]
        [InlineData(new[] { "SCO1", "CIT2" }, "https://sco2-test.example/WebCaptureWeb/", "SCO2favicon.ico", "SCO WebCapture 2 CIT", @"Microsoft\Edge\Application\msedge.exe")]
        [InlineData(new[] { "SCO3", "CIT3" }, "https://sco3-test.example/WebCaptureWeb/", "SCO3favicon.ico", "SCO WebCapture 3 CIT", @"Internet Explorer\iexplore.exe")]
        public void LastFlagSetWritesTheWebCaptureShortcut(string[] flags, string url, string icon, string description, string browser)
        {
            string drive = Drive();

            // The last flag of each kind decides the result: SCO1 then CIT2 expects the sco2 URL,
            // SCO2favicon.ico and Edge, while SCO3 with CIT3 expects Internet Explorer.
            Load(drive, flags);

            var shortcut = Shortcut(drive, "SCO WebCapture.lnk");
            Assert.Equal("\"C:\\Program Files (x86)\\" + browser + "\"", shortcut["TargetPath"]);
            Assert.Equal(url, shortcut["Arguments"]);
            Assert.Equal(@"C:\ProgramData\Quarevo\" + icon, shortcut["IconLocation"]);
            Assert.Equal(description, shortcut["Description"]);
        }

        [Fact]
        public void WithoutProgramFilesX86TheShortcutTargetsProgramFiles()
        {
            // Without the x86 folder the target falls back to Program Files.
            string drive = Drive(x86: false);

            Assert.Equal(0, Start(drive));

            AssertBrareFen(drive, "Program Files");
        }

        [Fact]
        public void SecondStartExtractsAgainOverWhatTheFirstLeft()
        {
            string drive = Drive();
            Assert.Equal(0, Start(drive));
            // Quarevo/ICO Files must already exist from the first start, or WriteAllText throws.
            string stale = Path.Combine(drive, "Quarevo/ICO Files/stale.txt");
            File.WriteAllText(stale, "left by the first start");
            // Emptying the icons and deleting the shortcut means the checks below pass only if the
            // second start writes them again.
            foreach (string file in Directory.GetFiles(Path.Combine(drive, "ProgramData/Quarevo")))
            {
                File.Delete(file);
            }
            File.Delete(Path.Combine(drive, "Users/Public/Desktop/BrareFen.lnk"));

            Assert.Equal(0, Start(drive));

            // The stale file's absence shows the second start clears the extraction folder before
            // extracting.
            Assert.False(File.Exists(stale));
            AssertIconsCopied(drive);
            AssertBrareFen(drive, "Program Files (x86)");
        }

        [Fact]
        public void WithoutDesktopFolderTheShortcutFailureIsShown()
        {
            string drive = Drive(desktop: false);

            // Exactly one box is expected, the shortcut failure; the icons are still copied and no
            // .lnk exists anywhere under the drive.
            Assert.Equal(1, Load(drive));

            AssertIconsCopied(drive);
            Assert.Empty(Directory.GetFiles(drive, "*.lnk", SearchOption.AllDirectories));
        }
    }
}
