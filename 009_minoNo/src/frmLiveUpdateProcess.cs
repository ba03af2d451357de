/*
 * Provides an updater window whose Update button kills every running process named melbeRel and
 * then enables Timer1. On the timer's first tick, the handler empties the LiveUpdate folder under
 * the startup directory and refills it with melbeRel.exe and the library DLLs from lib. It then
 * starts that copy, optionally runs emupdate.bat, and exits the application. Timer1.Enabled is the
 * only state passed from the click to the file work, and any exception on either side is shown in
 * a message box and ends the sequence. The other two buttons only open web pages.
 */
namespace minoNo
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmLiveUpdateProcess : DevExpress.XtraEditors.XtraForm
    {
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Created inside components, so Dispose releases it; no Interval is set, so it keeps the
        /// default of 100 ms between enabling and the first Tick.
        /// </summary>
        internal System.Windows.Forms.Timer Timer1;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnWebsite;
        private DevExpress.XtraEditors.SimpleButton btnReleaseNotes;
        private DevExpress.XtraLayout.LayoutControl layoutControlUpdater;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        public frmLiveUpdateProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Update button handler ends running instances of the valvatec tool, then hands the
        /// file work to Timer1.
        /// </summary>
        void UltraButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
                int i = 0;
                // loopTo is the last valid index, so the inclusive loop visits each process
                // exactly once; an empty array skips the loop.
                int loopTo = processes.Length - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    // ProcessName carries no ".exe" suffix and the comparison is exact and
                    // case-sensitive, so only processes named exactly melbeRel match.
                    if (processes[i].ProcessName == "melbeRel")
                    {
                        // If one Kill throws, the loop stops and the catch runs, so Timer1 is
                        // never enabled and no files are touched.
                        processes[i].Kill();
                    }
                }
                // The copy runs on a later tick rather than inline, since Kill does not wait for
                // the process to exit and its files may still be locked for a moment.
                Timer1.Enabled = true;
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.ToString());
            }
        }

        void Timer1_Tick(object sender, System.EventArgs e)
        {
            // Disabled first so the tick runs once; left enabled, every 100 ms tick would repeat
            // the whole update.
            Timer1.Enabled = false;
            try
            {
                // If LiveUpdate does not exist, GetFiles throws, the catch shows the message, and
                // the method returns without exiting.
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath + @"\LiveUpdate\");
                // Clearing every file and recursively every subfolder ensures the folder holds
                // only what this run copies in.
                foreach (System.IO.FileInfo file in di.GetFiles())
                    file.Delete();
                foreach (System.IO.DirectoryInfo subDirectory in di.GetDirectories())
                    subDirectory.Delete(true);
                string FileName;
                FileName = "melbeRel.exe";
                // Copies only when the file exists; if it is absent, the Process.Start below
                // throws and the run ends in the catch.
                if (System.IO.File.Exists("" + System.Windows.Forms.Application.StartupPath + @"\" + FileName + ""))
                {
                    System.IO.File.Copy("" + System.Windows.Forms.Application.StartupPath + @"\" + FileName + "", "" + System.Windows.Forms.Application.StartupPath + @"\LiveUpdate\" + FileName + "", true);
                }

                // Missing names are skipped silently, and existing targets are overwritten because
                // of the true argument.
                var fileList = BuildFileList();

                foreach (string FilePath in fileList)
                {
                    if (System.IO.File.Exists("" + System.Windows.Forms.Application.StartupPath + @"\lib\" + FilePath + ""))
                    {
                        System.IO.File.Copy("" + System.Windows.Forms.Application.StartupPath + @"\lib\" + FilePath + "", "" + System.Windows.Forms.Application.StartupPath + @"\LiveUpdate\" + FilePath + "", true);
                    }
                }

                // Starts the copy in LiveUpdate, not the original, so the startup directory's
                // files are not held by that process.
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\LiveUpdate\melbeRel.exe");

                // The batch file is looked up and started in the startup directory, and a file of
                // the same name is then deleted from LiveUpdate.
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\emupdate.bat"))
                {
                    System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\emupdate.bat");
                    System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + @"\LiveUpdate\emupdate.bat");
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.ToString());
                return;
            }
            // This runs only when the update completed; the catch returns before it, so the
            // success message and Application.Exit follow a successful attempt only.
            DevExpress.XtraEditors.XtraMessageBox.Show("LiveUpdate Updated Successfully");
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Returns a fresh list of 25 file names, each relative to both the lib folder and the
        /// LiveUpdate folder.
        /// </summary>
        private System.Collections.Generic.List<string> BuildFileList()
        {
            System.Collections.Generic.List<string> fileList = new System.Collections.Generic.List<string>();
            fileList.Add("DevExpress.Data.Desktop.v26.1.dll");
            fileList.Add("DevExpress.Data.v26.1.dll");
            fileList.Add("DevExpress.Drawing.v26.1.dll");
            fileList.Add("DevExpress.Images.v26.1.dll");
            fileList.Add("DevExpress.Office.v26.1.Core.dll");
            fileList.Add("DevExpress.Pdf.v26.1.Core.dll");
            fileList.Add("DevExpress.Pdf.v26.1.Drawing.dll");
            fileList.Add("DevExpress.Printing.v26.1.Core.dll");
            fileList.Add("DevExpress.RichEdit.v26.1.Core.dll");
            fileList.Add("DevExpress.Sparkline.v26.1.Core.dll");
            fileList.Add("DevExpress.Utils.v26.1.dll");
            fileList.Add("DevExpress.XtraBars.v26.1.dll");
            fileList.Add("DevExpress.XtraEditors.v26.1.dll");
            fileList.Add("DevExpress.XtraGrid.v26.1.dll");
            fileList.Add("DevExpress.XtraLayout.v26.1.dll");
            fileList.Add("DevExpress.XtraPrinting.v26.1.dll");
            fileList.Add("DevExpress.XtraRichEdit.v26.1.dll");
            fileList.Add("DevExpress.XtraTreeList.v26.1.dll");
            fileList.Add("emanageSecurity.dll");
            fileList.Add("ShellBrowser.Core.dll");
            fileList.Add("System.Buffers.dll");
            fileList.Add("System.Memory.dll");
            fileList.Add("System.Numerics.Vectors.dll");
            fileList.Add("System.Runtime.CompilerServices.Unsafe.dll");
            fileList.Add("System.Data.SqlClient.dll");
            return fileList;
        }

        /// <summary>
        /// Both link handlers have no try/catch, so a failing Process.Start throws out of the click
        /// handler.
        /// </summary>
        void btnWebsite_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor-site.example/");
        }

        void btnReleaseNotes_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("https://docs.vendor-site.example/wiki/x/AQCdeQ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components holds Timer1, so this releases the timer; base.Dispose runs in
                // finally even if that throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Wires Tick and the three Click handlers and lays out a 540-wide grid: a 23-high spacer,
        /// the 47-high Update row at y 23, a 10-high spacer, then the bottom row at y 80 split 168
        /// + 209 + 163 = 540 for Website, gap and Release Notes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveUpdateProcess));
            Timer1 = new System.Windows.Forms.Timer(components);
            btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            btnWebsite = new DevExpress.XtraEditors.SimpleButton();
            btnReleaseNotes = new DevExpress.XtraEditors.SimpleButton();
            layoutControlUpdater = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlUpdater).BeginInit();
            layoutControlUpdater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            btnUpdate.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 133, 201);
            btnUpdate.Appearance.ForeColor = System.Drawing.Color.White;
            btnUpdate.Appearance.Options.UseBackColor = true;
            btnUpdate.Appearance.Options.UseForeColor = true;
            btnUpdate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUpdate.ImageOptions.SvgImage");
            btnUpdate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnUpdate.Location = new System.Drawing.Point(16, 39);
            btnUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(534, 41);
            btnUpdate.StyleController = layoutControlUpdater;
            btnUpdate.TabIndex = 2;
            btnUpdate.Text = "Click Here To Update the e-manage ValvaTec";
            btnUpdate.Click += new System.EventHandler(UltraButton1_Click);
            btnWebsite.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            btnWebsite.Appearance.Options.UseForeColor = true;
            btnWebsite.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnWebsite.ImageOptions.SvgImage");
            btnWebsite.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnWebsite.Location = new System.Drawing.Point(16, 96);
            btnWebsite.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnWebsite.Name = "btnWebsite";
            btnWebsite.Size = new System.Drawing.Size(162, 41);
            btnWebsite.StyleController = layoutControlUpdater;
            btnWebsite.TabIndex = 3;
            btnWebsite.Text = "Visit Our Website";
            btnWebsite.Click += new System.EventHandler(btnWebsite_Click);
            btnReleaseNotes.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            btnReleaseNotes.Appearance.Options.UseForeColor = true;
            btnReleaseNotes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReleaseNotes.ImageOptions.SvgImage");
            btnReleaseNotes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnReleaseNotes.Location = new System.Drawing.Point(393, 96);
            btnReleaseNotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnReleaseNotes.Name = "btnReleaseNotes";
            btnReleaseNotes.Size = new System.Drawing.Size(157, 41);
            btnReleaseNotes.StyleController = layoutControlUpdater;
            btnReleaseNotes.TabIndex = 4;
            btnReleaseNotes.Text = "Release Notes";
            btnReleaseNotes.Click += new System.EventHandler(btnReleaseNotes_Click);
            layoutControlUpdater.Controls.Add(btnWebsite);
            layoutControlUpdater.Controls.Add(btnReleaseNotes);
            layoutControlUpdater.Controls.Add(btnUpdate);
            layoutControlUpdater.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlUpdater.Location = new System.Drawing.Point(0, 0);
            layoutControlUpdater.Name = "layoutControlUpdater";
            layoutControlUpdater.Root = Root;
            layoutControlUpdater.Size = new System.Drawing.Size(566, 153);
            layoutControlUpdater.TabIndex = 5;
            layoutControlUpdater.Text = "layoutControl1";
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem2, emptySpaceItem1, emptySpaceItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(566, 153);
            Root.TextVisible = false;
            layoutControlItem1.Control = btnUpdate;
            layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(540, 47);
            layoutControlItem1.TextVisible = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(540, 23);
            layoutControlItem2.Control = btnReleaseNotes;
            layoutControlItem2.Location = new System.Drawing.Point(377, 80);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(163, 47);
            layoutControlItem2.TextVisible = false;
            layoutControlItem3.Control = btnWebsite;
            layoutControlItem3.Location = new System.Drawing.Point(0, 80);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(168, 47);
            layoutControlItem3.TextVisible = false;
            emptySpaceItem2.Location = new System.Drawing.Point(168, 80);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(209, 47);
            emptySpaceItem3.Location = new System.Drawing.Point(0, 70);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(540, 10);
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(144.0f, 144.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(566, 153);
            Controls.Add(layoutControlUpdater);
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLiveUpdateProcess";
            this.Text = "e-manage|ONE LiveUpdate Updater";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)layoutControlUpdater).EndInit();
            layoutControlUpdater.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
