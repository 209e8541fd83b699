using IWshRuntimeLibrary;
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace DorbeDex
{
    /// <summary>
    /// Hidden form that does its work during Load and then closes. The checkbox layout is built by
    /// the designer, but the Load path never reads the checkboxes.
    /// </summary>
    public class Form1 : Form
    {

        /// <summary>
        /// Holds "32" or "64" once OSVerDetect has run. It stays null before that, and Shortcut
        /// then creates nothing because every block compares against those two strings.
        /// </summary>
        public static string OSBitVer;

        /// <summary>
        /// These flags default to false. Of them, only SupportPortal is set, in Form1_Load, so each
        /// of the other blocks in Shortcut stays off unless its flag is set before Shortcut runs.
        /// </summary>
        public static bool SCO1 = false;
        public static bool SCO2 = false;
        public static bool SCO3 = false;
        public static bool CIT1 = false;
        public static bool CIT2 = false;
        public static bool CIT3 = false;
        public static bool SupportPortal = false;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkProd1;
        private System.Windows.Forms.CheckBox chkCIT1;
        private System.Windows.Forms.CheckBox chkProd2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCIT2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkProd3;
        private System.Windows.Forms.CheckBox chkCIT3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkSupportPortal;
        private System.Windows.Forms.Button btnCreateLink;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole job without user input: hide, detect, unpack icons, write the portal
        /// shortcut, close. OSVerDetect and ShortcutPrep must both finish before Shortcut, which
        /// relies on OSBitVer and the extracted icons.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Hidden before any file work so the window does not show while the steps run.
            Visible = false;
            Hide();

            OSVerDetect();

            ShortcutPrep();

            // Only this flag is switched on here, so only the BrareFen shortcut is written on
            // start.
            SupportPortal = true;

            Shortcut();

            // Closing from inside Load ends the form as soon as Shortcut returns.
            Close();
        }

        /// <summary>
        /// Rebuilds C:\Quarevo\ICO Files from the embedded archive and copies four icons into
        /// C:\ProgramData\Quarevo. A failure at any step is shown and the remaining steps are
        /// skipped. Shortcut then finds no icon to copy, and the blocks that need one fail inside
        /// their own try.
        /// </summary>
        static void ShortcutPrep()
        {
            try
            {

                if (!Directory.Exists(@"C:\Quarevo\"))
                {
                    Directory.CreateDirectory(@"C:\Quarevo\");
                }

                // ExtractToDirectory throws if any file it would write already exists. Removing
                // the old folder first lets every run extract again.
                if (Directory.Exists(@"C:\Quarevo\ICO Files\"))
                {
                    Directory.Delete(@"C:\Quarevo\ICO Files\", true);
                }

                // Removed before writing so the archive on disk always matches the embedded
                // resource.
                if (File.Exists(@"C:\Quarevo\ICO Files.zip"))
                {
                    File.Delete(@"C:\Quarevo\ICO Files.zip");
                }

                File.WriteAllBytes(@"C:\Quarevo\ICO Files.zip", Properties.Resources.ICO_files);

                // The copies below expect the archive to hold its icons under "ICO files\ICO
                // files\". An archive with another layout extracts fine, but the copies then
                // throw.
                ZipFile.ExtractToDirectory(@"C:\Quarevo\ICO Files.zip", @"C:\Quarevo\ICO Files");

                // The icons are copied here, outside the extraction folder, so the next run can
                // delete and re-extract that folder while shortcuts keep their icons.
                if (!Directory.Exists(@"C:\ProgramData\Quarevo\"))
                {
                    Directory.CreateDirectory(@"C:\ProgramData\Quarevo\");
                }

                // The overwrite flag is true, so a rerun replaces icons left by an earlier run.
                File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SupportPortal.ico", @"C:\ProgramData\Quarevo\SupportPortal.ico", true);
                File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCOiefavico.ico", @"C:\ProgramData\Quarevo\SCOiefavico.ico", true);
                File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCO2favicon.ico", @"C:\ProgramData\Quarevo\SCO2favicon.ico", true);
                File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCO3favicon.ico", @"C:\ProgramData\Quarevo\SCO3favicon.ico", true);

            }
            catch (Exception o)
            {
                MessageBox.Show("error preparing ICO files." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
            }
        }

        /// <summary>
        /// Takes the presence of C:\Program Files (x86) as meaning a 64-bit system. The second test
        /// is always true when it is reached, so OSBitVer always ends up "32" or "64".
        /// </summary>
        static void OSVerDetect()
        {

            if (Directory.Exists(@"C:\Program Files (x86)"))
            {
                OSBitVer = "64";
            }
            else if (!Directory.Exists(@"C:\Program Files (x86)"))
            {
                OSBitVer = "32";
            }

        }

        /// <summary>
        /// Writes one desktop shortcut for each flag that is set, in the order SCO1, CIT1, SCO2,
        /// CIT2, SCO3, CIT3, Support Portal. All six SCO and CIT blocks write the same file,
        /// C:\Users\Public\Desktop\SCO WebCapture.lnk. When several of those flags are set, the
        /// last one in this order overwrites the others. Only the support portal uses its own
        /// BrareFen.lnk.
        /// </summary>
        static void Shortcut()
        {

            // SCO 1
            if (SCO1 == true)
            {
                try
                {

                    // Copies the icon only if it is missing, so a copy already placed by
                    // ShortcutPrep is kept. If extraction failed, this copy throws and the
                    // shortcut is not written.
                    if (!File.Exists(@"C:\ProgramData\Quarevo\SCOiefavico.ico"))
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCOiefavico.ico", @"C:\ProgramData\Quarevo\SCOiefavico.ico", true);
                    }

                    // The 32 and 64 branches differ only in the browser folder. Exactly one of
                    // them runs, because OSBitVer holds only one of the two values.
                    if (OSBitVer == "32")
                    {
                        // Shortcuts on the public desktop show up for every user of the machine.
                        // Writing there usually needs administrator rights, otherwise Save throws.
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco1-prod.example/WebCaptureWeb/");
                        // The path keeps its own quotes, so the space in "Program Files" does not
                        // split the target when the shortcut is resolved.
                        string app1 = "\"C:\\Program Files\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        // CreateShortcut opens an existing .lnk at that path or starts a new one.
                        // Save then writes it to disk, replacing whatever was there.
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 1";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCOiefavico.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();

                    }
                    if (OSBitVer == "64")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco1-prod.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 1";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCOiefavico.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }

                }
                catch (Exception o)
                {
                    MessageBox.Show("error creating SCO 1 link." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
                }
            }

            // CIT 1
            if (CIT1 == true)
            {
                try
                {
                    if (!File.Exists(@"C:\ProgramData\Quarevo\SCOiefavico.ico"))
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCOiefavico.ico", @"C:\ProgramData\Quarevo\SCOiefavico.ico", true);
                    }

                    if (OSBitVer == "32")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco1-test.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 1 CIT";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCOiefavico.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }
                    if (OSBitVer == "64")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco1-test.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 1 CIT";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCOiefavico.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }

                }
                catch (Exception o)
                {
                    MessageBox.Show("error creating CIT 1 link." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
                }
            }

            // SCO 2
            if (SCO2 == true)
            {
                try
                {
                    if (!File.Exists(@"C:\ProgramData\Quarevo\SCO2favicon.ico"))
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCO2favicon.ico", @"C:\ProgramData\Quarevo\SCO2favicon.ico", true);
                    }

                    if (OSBitVer == "32")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco2-prod.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 2";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO2favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();

                    }
                    if (OSBitVer == "64")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco2-prod.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 2";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO2favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }

                }
                catch (Exception o)
                {
                    MessageBox.Show("error creating SCO 2 link." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
                }
            }

            // CIT 2
            if (CIT2 == true)
            {
                try
                {
                    if (!File.Exists(@"C:\ProgramData\Quarevo\SCO2favicon.ico"))
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCO2favicon.ico", @"C:\ProgramData\Quarevo\SCO2favicon.ico", true);
                    }

                    if (OSBitVer == "32")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco2-test.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 2 CIT";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO2favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }
                    if (OSBitVer == "64")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco2-test.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 2 CIT";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO2favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }

                }
                catch (Exception o)
                {
                    MessageBox.Show("error creating CIT 2 link." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
                }
            }

            // SCO 3
            if (SCO3 == true)
            {
                try
                {
                    if (!File.Exists(@"C:\ProgramData\Quarevo\SCO3favicon.ico"))
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCO3favicon.ico", @"C:\ProgramData\Quarevo\SCO3favicon.ico", true);
                    }

                    if (OSBitVer == "32")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco3-prod.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 3";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO3favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();

                    }
                    if (OSBitVer == "64")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco3-prod.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 3";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO3favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }

                }
                catch (Exception p)
                {
                    // Shows only the message and source, without naming which link failed.
                    MessageBox.Show(p.Message + " + " + p.Source);
                }
            }

            // CIT 3
            if (CIT3 == true)
            {
                try
                {
                    if (!File.Exists(@"C:\ProgramData\Quarevo\SCO3favicon.ico"))
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SCO3favicon.ico", @"C:\ProgramData\Quarevo\SCO3favicon.ico", true);
                    }

                    if (OSBitVer == "32")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco3-test.example/WebCaptureWeb/");
                        // Unlike the other blocks, this one targets Internet Explorer rather than
                        // Edge, in both bitness branches.
                        string app1 = "\"C:\\Program Files\\Internet Explorer\\iexplore.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 3 CIT";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO3favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }
                    if (OSBitVer == "64")
                    {
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "SCO WebCapture.lnk");
                        Uri url1 = new Uri("https://sco3-test.example/WebCaptureWeb/");
                        string app1 = "\"C:\\Program Files (x86)\\Internet Explorer\\iexplore.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "SCO WebCapture 3 CIT";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SCO3favicon.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }

                }
                catch (Exception o)
                {
                    MessageBox.Show("error creating CIT 3 link." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
                }
            }

            // Support Portal
            if (SupportPortal == true)
            {
                try
                {
                    if (OSBitVer == "32")
                    {
                        // Copied with overwrite on every run, with no existence check. If
                        // extraction failed, this throws, is shown, and no BrareFen shortcut
                        // is written.
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SupportPortal.ico", @"C:\ProgramData\Quarevo\SupportPortal.ico", true);
                        // This is a different file from the SCO and CIT blocks, so it never
                        // overwrites SCO WebCapture.lnk and is never overwritten by them.
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "BrareFen.lnk");
                        Uri url1 = new Uri("https://support-portal.example/");
                        string app1 = "\"C:\\Program Files\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "BrareFen";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SupportPortal.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }
                    if (OSBitVer == "64")
                    {
                        File.Copy(@"C:\Quarevo\ICO Files\ICO files\ICO files\SupportPortal.ico", @"C:\ProgramData\Quarevo\SupportPortal.ico", true);
                        string shortcutLocation1 = Path.Combine(@"C:\Users\Public\Desktop\", "BrareFen.lnk");
                        Uri url1 = new Uri("https://support-portal.example/");
                        string app1 = "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\"";
                        WshShell wsh = new WshShell();
                        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(shortcutLocation1);
                        shortcut.Description = "BrareFen";
                        shortcut.IconLocation = @"C:\ProgramData\Quarevo\SupportPortal.ico";
                        shortcut.TargetPath = app1;
                        shortcut.Arguments = url1.ToString();
                        shortcut.Save();
                    }
                }
                catch (Exception o)
                {
                    MessageBox.Show("error creating Support Portal link." + Environment.NewLine + "Error: " + o.Message + " , Source: " + o.Source);
                }
            }
        }

        private void btnCreateLink_Click(object sender, EventArgs e)
        {
            if (chkProd1.Checked == true)
            {

            }
            if (chkProd2.Checked == true)
            {

            }
            if (chkProd3.Checked == true)
            {

            }
            if (chkSupportPortal.Checked == true)
            {

            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label2 = new System.Windows.Forms.Label();
            this.chkProd1 = new System.Windows.Forms.CheckBox();
            this.chkCIT1 = new System.Windows.Forms.CheckBox();
            this.chkProd2 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCIT2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkProd3 = new System.Windows.Forms.CheckBox();
            this.chkCIT3 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkSupportPortal = new System.Windows.Forms.CheckBox();
            this.btnCreateLink = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "SCO1";
            // 
            // chkProd1
            // 
            this.chkProd1.AutoSize = true;
            this.chkProd1.Location = new System.Drawing.Point(15, 25);
            this.chkProd1.Name = "chkProd1";
            this.chkProd1.Size = new System.Drawing.Size(111, 17);
            this.chkProd1.TabIndex = 2;
            this.chkProd1.Text = "Prod WebCapture";
            this.chkProd1.UseVisualStyleBackColor = true;
            // 
            // chkCIT1
            // 
            this.chkCIT1.AutoSize = true;
            this.chkCIT1.Location = new System.Drawing.Point(175, 25);
            this.chkCIT1.Name = "chkCIT1";
            this.chkCIT1.Size = new System.Drawing.Size(106, 17);
            this.chkCIT1.TabIndex = 3;
            this.chkCIT1.Text = "CIT WebCapture";
            this.chkCIT1.UseVisualStyleBackColor = true;
            // 
            // chkProd2
            // 
            this.chkProd2.AutoSize = true;
            this.chkProd2.Location = new System.Drawing.Point(15, 80);
            this.chkProd2.Name = "chkProd2";
            this.chkProd2.Size = new System.Drawing.Size(110, 17);
            this.chkProd2.TabIndex = 4;
            this.chkProd2.Text = "Prod Webcapture";
            this.chkProd2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "SCO2";
            // 
            // chkCIT2
            // 
            this.chkCIT2.AutoSize = true;
            this.chkCIT2.Location = new System.Drawing.Point(175, 80);
            this.chkCIT2.Name = "chkCIT2";
            this.chkCIT2.Size = new System.Drawing.Size(105, 17);
            this.chkCIT2.TabIndex = 6;
            this.chkCIT2.Text = "CIT Webcapture";
            this.chkCIT2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "SCO3";
            // 
            // chkProd3
            // 
            this.chkProd3.AutoSize = true;
            this.chkProd3.Location = new System.Drawing.Point(15, 137);
            this.chkProd3.Name = "chkProd3";
            this.chkProd3.Size = new System.Drawing.Size(110, 17);
            this.chkProd3.TabIndex = 8;
            this.chkProd3.Text = "Prod Webcapture";
            this.chkProd3.UseVisualStyleBackColor = true;
            // 
            // chkCIT3
            // 
            this.chkCIT3.AutoSize = true;
            this.chkCIT3.Location = new System.Drawing.Point(175, 137);
            this.chkCIT3.Name = "chkCIT3";
            this.chkCIT3.Size = new System.Drawing.Size(105, 17);
            this.chkCIT3.TabIndex = 9;
            this.chkCIT3.Text = "CIT Webcapture";
            this.chkCIT3.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Extra";
            // 
            // chkSupportPortal
            // 
            this.chkSupportPortal.AutoSize = true;
            this.chkSupportPortal.Location = new System.Drawing.Point(15, 216);
            this.chkSupportPortal.Name = "chkSupportPortal";
            this.chkSupportPortal.Size = new System.Drawing.Size(124, 17);
            this.chkSupportPortal.TabIndex = 11;
            this.chkSupportPortal.Text = "BrareFen";
            this.chkSupportPortal.UseVisualStyleBackColor = true;
            // 
            // btnCreateLink
            // 
            this.btnCreateLink.Location = new System.Drawing.Point(67, 295);
            this.btnCreateLink.Name = "btnCreateLink";
            this.btnCreateLink.Size = new System.Drawing.Size(158, 23);
            this.btnCreateLink.TabIndex = 12;
            this.btnCreateLink.Text = "Create Links";
            this.btnCreateLink.UseVisualStyleBackColor = true;
            this.btnCreateLink.Click += new System.EventHandler(this.btnCreateLink_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 330);
            this.Controls.Add(this.btnCreateLink);
            this.Controls.Add(this.chkSupportPortal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkCIT3);
            this.Controls.Add(this.chkProd3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkCIT2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkProd2);
            this.Controls.Add(this.chkCIT1);
            this.Controls.Add(this.chkProd1);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
