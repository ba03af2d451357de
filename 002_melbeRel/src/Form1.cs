/*
 * Runs an update window: clicking the update button sizes a progress bar from the files in the
 * LiveUpdate folder under application data, then either ends named processes and waits on a timer
 * or copies at once. DoFileMoves copies that folder over lUpdate.emanagePath with xcopy. It then
 * reads liveupdateview rows newer than the stored version to register or run files, and saves the
 * newest version back to the settings. Afterwards a visible form enables Done, while a
 * zero-opacity form calls CloseMe to show a balloon tip, relaunch emanage.exe and close. The Form2
 * UpdateFormShowing flag is set on construction and cleared on closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace melbeRel
{
    public class Form1 : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraEditors.SimpleButton btnUpdate;
        internal DevExpress.XtraEditors.ProgressBarControl ProgressBarControl1;
        private DevExpress.XtraEditors.SimpleButton btnViewReleaseNotes;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.LabelControl lblLiveUpdate;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        internal DevExpress.XtraEditors.SimpleButton btnDone;
        /// <summary>
        /// Static, so the count is shared by every instance of this form, and nothing in this class
        /// resets it.
        /// </summary>
        private static int killChecks;
        private string LUIP;
        public Form2 f2;
        private string LUDB;

        /// <summary>
        /// Set once the user has been told to close the applications themselves, so later clicks
        /// skip the instance count and the process killing.
        /// </summary>
        private bool ManualClose = false;

        /// <summary>
        /// Delegates used with Invoke so these calls run on the UI thread.
        /// </summary>
        private delegate void ForceClose();
        private delegate void ForceTextChangeHandler(Control ctl, string text);
        private delegate void RunFileHandler(string fileName);

        public Form1()
        {
            FormClosing += Form1_FormClosing;
            Shown += Form1_Shown;

            InitializeComponent();

            melbeRel.My.MyProject.Forms.Form2.UpdateFormShowing = true;

            ProgressBarControl1.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDone = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewReleaseNotes = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.ProgressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblLiveUpdate = new DevExpress.XtraEditors.LabelControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdate.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnUpdate.ImageOptions.ImageToTextIndent = 3;
            this.btnUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnUpdate.ImageOptions.SvgImage")));
            this.btnUpdate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnUpdate.Location = new System.Drawing.Point(74, 126);
            this.btnUpdate.LookAndFeel.SkinName = "WXI";
            this.btnUpdate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnUpdate.Name = "_btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(144, 32);
            this.btnUpdate.TabIndex = 36;
            this.btnUpdate.Text = "Update Now";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDone.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDone.ImageOptions.ImageToTextIndent = 5;
            this.btnDone.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnDone.ImageOptions.SvgImage")));
            this.btnDone.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDone.Location = new System.Drawing.Point(74, 126);
            this.btnDone.LookAndFeel.SkinName = "WXI";
            this.btnDone.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDone.Name = "_btnDone";
            this.btnDone.Size = new System.Drawing.Size(144, 32);
            this.btnDone.TabIndex = 38;
            this.btnDone.Text = "Done / Close";
            this.btnDone.Visible = false;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnViewReleaseNotes
            // 
            this.btnViewReleaseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewReleaseNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnViewReleaseNotes.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnViewReleaseNotes.ImageOptions.ImageToTextIndent = 5;
            this.btnViewReleaseNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewReleaseNotes.ImageOptions.SvgImage")));
            this.btnViewReleaseNotes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnViewReleaseNotes.Location = new System.Drawing.Point(271, 126);
            this.btnViewReleaseNotes.LookAndFeel.SkinName = "WXI";
            this.btnViewReleaseNotes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnViewReleaseNotes.Name = "btnViewReleaseNotes";
            this.btnViewReleaseNotes.Size = new System.Drawing.Size(144, 32);
            this.btnViewReleaseNotes.TabIndex = 39;
            this.btnViewReleaseNotes.Text = "Release Notes";
            this.btnViewReleaseNotes.Click += new System.EventHandler(this.btnViewReleaseNotes_Click);
            // 
            // picLogo
            // 
            this.picLogo.EditValue = global::melbeRel.My.Resources.Resources.e_manageone_transparant;
            this.picLogo.Location = new System.Drawing.Point(74, 23);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo.Size = new System.Drawing.Size(340, 73);
            this.picLogo.TabIndex = 40;
            // 
            // ProgressBarControl1
            // 
            this.ProgressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBarControl1.Location = new System.Drawing.Point(2, 179);
            this.ProgressBarControl1.Name = "_ProgressBarControl1";
            this.ProgressBarControl1.ShowProgressInTaskBar = true;
            this.ProgressBarControl1.Size = new System.Drawing.Size(492, 18);
            this.ProgressBarControl1.TabIndex = 37;
            this.ProgressBarControl1.Visible = false;
            // 
            // lblLiveUpdate
            // 
            this.lblLiveUpdate.Appearance.Options.UseTextOptions = true;
            this.lblLiveUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLiveUpdate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiveUpdate.Location = new System.Drawing.Point(2, 83);
            this.lblLiveUpdate.Name = "lblLiveUpdate";
            this.lblLiveUpdate.Size = new System.Drawing.Size(492, 13);
            this.lblLiveUpdate.TabIndex = 41;
            this.lblLiveUpdate.Text = "ValvaTec Utility";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyright.Appearance.Options.UseTextOptions = true;
            this.lblCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCopyright.Location = new System.Drawing.Point(2, 221);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(492, 13);
            this.lblCopyright.TabIndex = 42;
            this.lblCopyright.Text = "© Contoso Ltd.";
            // 
            // Form1
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.ClientSize = new System.Drawing.Size(494, 246);
            this.ControlBox = false;
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblLiveUpdate);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.btnViewReleaseNotes);
            this.Controls.Add(this.ProgressBarControl1);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDone);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Form1.IconOptions.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called through Invoke on the silent path of DoFileMoves. f2 is used directly, so it must
        /// be assigned beforehand. The balloon text depends on lUpdate.sixtyfourbit. Errors from
        /// starting emanage.exe are swallowed so the form still closes.
        /// </summary>
        public void CloseMe()
        {
            f2.NotifyIcon2.Visible = true;

            if (!lUpdate.sixtyfourbit)
            {
                f2.NotifyIcon2.BalloonTipTitle = "e-manage | ONE for 32-bit Windows ValvaTec";
                f2.NotifyIcon2.BalloonTipText = "e-manage | ONE For 32-bit Windows has completed a silent valvatec.";
            }
            else
            {
                f2.NotifyIcon2.BalloonTipTitle = "e-manage | ONE for Windows ValvaTec";
                f2.NotifyIcon2.BalloonTipText = "e-manage | ONE For Windows has completed a silent valvatec.";
            }

            f2.NotifyIcon2.ShowBalloonTip(4000);

            string emanagePath = lUpdate.emanagePath + "\\emanage.exe";
            if (File.Exists(emanagePath))
            {
                try { Process.Start(emanagePath); } catch (Exception) { }
            }

            Close();
        }

        /// <summary>
        /// The timer has no SynchronizingObject, so this runs off the UI thread and marshals each
        /// step through Invoke. It adds one step per second until the value reaches 10, the fixed
        /// part of the maximum. With 5 files the maximum is 15: the timer supplies up to 10, and
        /// DoFileMoves jumps the value to 15.
        /// </summary>
        private void StepProgressBarHandler(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (Conversions.ToInteger(ProgressBarControl1.EditValue) < 10)
            {
                Invoke(new EventHandler(MainThreadStepProgressBar));
            }
            else
            {
                ((System.Timers.Timer)sender).Enabled = false;
                ((System.Timers.Timer)sender).Stop();
            }
        }

        private void MainThreadStepProgressBar(object sender, EventArgs e)
        {
            ProgressBarControl1.PerformStep();
        }

        /// <summary>
        /// Names must match exactly, except that any name containing POCKETMANAGE_DESKTOP in upper
        /// case also matches. An exception from Kill propagates to btnUpdate_Click.
        /// </summary>
        private void KillProcesses()
        {
            var procs = Process.GetProcesses();
            foreach (var p in procs)
            {
                if (p.ProcessName == "emanage"
                    || p.ProcessName == "emanageOne"
                    || p.ProcessName == "emanage Administrator"
                    || p.ProcessName == "lorleVo"
                    || p.ProcessName.ToUpper().Contains("POCKETMANAGE_DESKTOP"))
                {
                    p.Kill();
                }
            }
        }

        /// <summary>
        /// Because SynchronizingObject is the form, this runs on the UI thread, so DoFileMoves can
        /// touch controls. It fires ten seconds after KillProcesses, stops its timer and starts the
        /// copy. Once killChecks has reached 4 it shows the restart message and closes the form.
        /// </summary>
        private void HandleTimerMove(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (killChecks == 4)
            {
                ((System.Timers.Timer)sender).Interval = 1000000;
                ((System.Timers.Timer)sender).Enabled = false;
                ((System.Timers.Timer)sender).Stop();
                XtraMessageBox.Show("There appears to be a problem shutting down e-manage and/or one of its dependencies. Please restart your computer, launch e-manage and perform the ValvaTec again.");
                Close();
            }

            // Each tick outside manual-close mode counts toward killChecks and scans for three of
            // the process names.
            if (!ManualClose)
            {
                killChecks += 1;
                bool found = false;
                var procs = Process.GetProcesses();
                for (int i = 0; i <= (procs.Length - 1); i++)
                {
                    var pn = procs[i].ProcessName;
                    if (pn == "emanage" || pn == "emanage Administrator" || pn == "lorleVo")
                    {
                        found = true;
                        break;
                    }
                }
            }

            ((System.Timers.Timer)sender).Enabled = false;
            ((System.Timers.Timer)sender).Stop();
            DoFileMoves();
        }

        /// <summary>
        /// Target of RunFileHandler, invoked from DoFileMoves for rows flagged Run.
        /// </summary>
        public void RunFile(string filename)
        {
            Process.Start(filename);
        }

        public void DoFileMoves()
        {
            // Opened only after the copy step has finished.
            var adohelp = new SqlConnection(lUpdate.ADOHelp);
            var cmd = new SqlCommand("", adohelp);
            SqlDataReader rs;
            Process process;
            ProcessStartInfo startInfo;

            try
            {
                // If this touch, or starting xcopy, throws UnauthorizedAccessException, the
                // elevated retry below runs.
                File.SetLastAccessTime(lUpdate.emanagePath + "\\emanage Administrator.exe", DateTime.Now);
                process = new Process();
                startInfo = new ProcessStartInfo();
                startInfo.FileName = "xcopy";
                // /E includes subfolders, including empty ones, /Y overwrites without prompting
                // and /Q suppresses the file list. WaitForExit blocks the calling thread until the
                // copy ends.
                startInfo.Arguments = "\"" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate\" \"" + lUpdate.emanagePath + "\" /E /Y /Q";
                process.StartInfo = startInfo;
                process.Start();
                process.WaitForExit();
                // Setting the value to Maximum marks completion; the exit code of xcopy is not
                // checked.
                ProgressBarControl1.EditValue = ProgressBarControl1.Properties.Maximum;
            }
            catch (UnauthorizedAccessException)
            {
                // The runas verb needs UseShellExecute, so Windows asks for elevation before
                // copying.
                process = new Process();
                startInfo = new ProcessStartInfo();
                startInfo.FileName = "xcopy";
                startInfo.Arguments = "\"" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate\" \"" + lUpdate.emanagePath + "\" /E /Y /Q";
                startInfo.UseShellExecute = true;
                startInfo.Verb = "runas";
                process.StartInfo = startInfo;
                process.Start();
                process.WaitForExit();
                ProgressBarControl1.EditValue = ProgressBarControl1.Properties.Maximum;
            }
            catch (Exception ex2)
            {
                // Other failures show the exception type and message, and the database step still
                // runs.
                XtraMessageBox.Show(string.Format("There was an issue copying the files: {0}\n{1}", ex2.GetType(), ex2.Message));
            }

            adohelp.Open();
            // Defaults to "1" when no version has been saved yet.
            string version = Interaction.GetSetting("emanage", "Startup", "emanageONEVersion", "1");
            decimal versionNumber;
            // lUpdate.checkDB supplies the column name and is joined into the SQL text, while the
            // version and update id are passed as parameters.
            cmd.CommandText = "Select * from liveupdateview where " + lUpdate.checkDB + " > @version and updateID = @updateID order by issql desc";
            // The version is parsed with the invariant culture, so "5.12" is sent as decimal 5.12;
            // text that does not parse is sent as the raw string.
            cmd.Parameters.AddWithValue("@version", decimal.TryParse(version, NumberStyles.Number, CultureInfo.InvariantCulture, out versionNumber) ? (object)versionNumber : version);
            cmd.Parameters.AddWithValue("@updateID", Convert.ToString(lUpdate.LUCompanyID));
            rs = cmd.ExecuteReader(CommandBehavior.Default);

            while (rs.Read())
            {
                // regsvr32 -s registers silently using the short path from lUpdate.GetShortName,
                // and the call does not wait for it to finish.
                if (Conversions.ToInteger(rs["Register"]) == 1)
                {
                    var fileName = lUpdate.emanagePath + "\\" + Strings.RTrim(rs["TargetFileName"].ToString());
                    Process.Start("regsvr32", "-s " + lUpdate.GetShortName(fileName));
                }

                if (Conversions.ToInteger(rs["Run"]) == 1)
                {
                    Invoke(new RunFileHandler(RunFile), new object[] { lUpdate.emanagePath + "\\" + Strings.RTrim(rs["TargetFileName"].ToString()) });
                }
            }

            rs.Close();

            // ExecuteScalar takes the first row, which is the highest checkDB value for this
            // update id. Saving it means the next run picks only newer rows.
            cmd.CommandText = "Select " + lUpdate.checkDB + " from LiveUpdateView  where updateid = @updateID order by " + lUpdate.checkDB + " desc";
            Interaction.SaveSetting("emanage", "Startup", "emanageONEVersion", cmd.ExecuteScalar().ToString());
            Interaction.SaveSetting("emanage", "Startup", "minoNoeady", "0");
            adohelp.Close();

            // A visible form lets the user finish with Done; a zero-opacity form finishes silently
            // through CloseMe.
            if (Opacity > 0)
            {
                btnDone.Enabled = true;
            }
            else
            {
                Invoke(new ForceClose(CloseMe));
            }
        }

        /// <summary>
        /// Undoes the flag set in the constructor so Form2 no longer treats this window as open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            lUpdate.lu = null;
            melbeRel.My.MyProject.Forms.Form2.UpdateFormShowing = false;
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!ManualClose)
            {
                Process[] procs = Process.GetProcesses();
                int checkCount = 0;
                // Counts only processes named exactly emanage. More than two is taken as a shared
                // cloud desktop, where the user must close the applications manually.
                for (int i = 0; i <= (procs.Length - 1); i++)
                {
                    if (procs[i].ProcessName == "emanage")
                    {
                        checkCount += 1;
                    }
                }

                if (checkCount > 2)
                {
                    XtraMessageBox.Show("It appears that you may be on a cloud desktop. e-manage cannot automatically close.\r\n\r\nPlease manually close any of the following open applications: e-manage, e-manage Administrator, e-manage QuickBooks Integration and click the update button again.");
                    ManualClose = true;
                    return;
                }
            }

            // The rest of this handler runs on the UI thread, so each Refresh forces a repaint
            // between steps.
            btnUpdate.Visible = false;
            this.Refresh();

            btnDone.Visible = true;
            btnDone.Enabled = false;
            btnDone.BringToFront();
            btnUpdate.Enabled = false;
            this.Refresh();

            ProgressBarControl1.Visible = true;
            ProgressBarControl1.BringToFront();
            this.Refresh();

            ProgressBarControl1.Properties.Minimum = 0;
            // GetFiles counts only top-level files; for example 5 files give a maximum of 10 + 5 =
            // 15.
            int updateCount = Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate\\") ? Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate\\", "*.*").Length : 0;
            ProgressBarControl1.Properties.Maximum = 10 + updateCount;
            ProgressBarControl1.Properties.Step = 1;
            ProgressBarControl1.EditValue = 0;

            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate\\"))
            {
                var timer = new System.Timers.Timer(1000);
                timer.Elapsed += StepProgressBarHandler;
                timer.Enabled = true;
                timer.Start();
            }
            else
            {
                XtraMessageBox.Show("The path: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate does not exist. Please consult your system administrator. Operation Aborted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // At zero opacity the copy starts at once, without ending any processes.
            if (Opacity > 0)
            {
                if (!ManualClose)
                {
                    KillProcesses();
                    // Ten seconds lets the killed processes exit before files are overwritten; the
                    // synchronizing object raises Elapsed on the UI thread.
                    var timer2 = new System.Timers.Timer(10000);
                    timer2.Elapsed += HandleTimerMove;
                    timer2.SynchronizingObject = this;
                    timer2.Enabled = true;
                    timer2.Start();
                }
                else
                {
                    DoFileMoves();
                }
            }
            else
            {
                DoFileMoves();
            }
        }

        /// <summary>
        /// Relaunches emanage.exe the same way as CloseMe, but without the balloon tip.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            string emanagePath = lUpdate.emanagePath + "\\emanage.exe";
            if (File.Exists(emanagePath))
            {
                try { Process.Start(emanagePath); } catch (Exception) { }
            }
            Close();
        }

        /// <summary>
        /// Process.Start hands the page address to the default handler.
        /// </summary>
        private void btnViewReleaseNotes_Click(object sender, EventArgs e)
        {
            Process.Start("https://docs.example/wiki/spaces/ERN/pages/2040332289/Current+Release+Notes");
        }
    }
}
