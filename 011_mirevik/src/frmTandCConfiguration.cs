/*
 * Lets the user store report files as named terms-and-conditions documents in the TandCDefinitions
 * database table, and then list, re-upload, delete or download them. The constructor builds the
 * controls, puts a GridTemplate inside pnlCustomReports, keeps its grid in TermsGrid, and fills
 * the grid from TandCView through LoadExisting. Save reads the chosen file into bytes and inserts
 * a row, then reloads the grid. Upload Changes, Delete Selected and Download Selected each act on
 * TermsGrid.Selected.Rows. They read the PredefinedTermsConditionsID, TandCOriginalPath and
 * TandCName cells of those rows, so the view must expose those column names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmTandCConfiguration : DevExpress.XtraEditors.XtraForm
    {
#region "Windows Form Designer generated code "
        /// <summary>
        /// Disposing components also disposes spellChecker1 and EMTermsAndConditionsBindingSource,
        /// because both were constructed with that container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var OptionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var OptionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            pnlCustomReports = new System.Windows.Forms.Panel();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            txtSubreport = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            btnUploadChanges = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            Browse = new System.Windows.Forms.OpenFileDialog();
            spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(components);
            EMTermsAndConditionsBindingSource = new System.Windows.Forms.BindingSource(components);
            btnDownloadSelected = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSubreport.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EMTermsAndConditionsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // pnlCustomReports
            // 
            pnlCustomReports.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlCustomReports.Location = new System.Drawing.Point(16, 253);
            pnlCustomReports.Name = "pnlCustomReports";
            pnlCustomReports.Size = new System.Drawing.Size(697, 151);
            pnlCustomReports.TabIndex = 371;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(513, 189);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(97, 32);
            btnSave.StyleController = LayoutControl1;
            btnSave.TabIndex = 3;
            btnSave.Text = "Save";
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(btnDownloadSelected);
            LayoutControl1.Controls.Add(txtDescription);
            LayoutControl1.Controls.Add(btnBrowse);
            LayoutControl1.Controls.Add(txtSubreport);
            LayoutControl1.Controls.Add(txtName);
            LayoutControl1.Controls.Add(btnUploadChanges);
            LayoutControl1.Controls.Add(btnDelete);
            LayoutControl1.Controls.Add(UltraLabel3);
            LayoutControl1.Controls.Add(pnlCustomReports);
            LayoutControl1.Controls.Add(btnSave);
            LayoutControl1.Controls.Add(btnCancel);
            LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControl1.Location = new System.Drawing.Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.Root = Root;
            LayoutControl1.Size = new System.Drawing.Size(729, 458);
            LayoutControl1.TabIndex = 376;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(179, 108);
            txtDescription.Name = "txtDescription";
            spellChecker1.SetShowSpellCheckMenu(txtDescription, true);
            txtDescription.Size = new System.Drawing.Size(534, 75);
            spellChecker1.SetSpellCheckerOptions(txtDescription, OptionsSpelling2);
            txtDescription.StyleController = LayoutControl1;
            txtDescription.TabIndex = 379;
            // 
            // btnBrowse
            // 
            btnBrowse.Location = new System.Drawing.Point(581, 66);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(135, 32);
            btnBrowse.StyleController = LayoutControl1;
            btnBrowse.TabIndex = 378;
            btnBrowse.Text = "Browse";
            btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSubreport
            // 
            txtSubreport.Location = new System.Drawing.Point(179, 62);
            txtSubreport.Name = "txtSubreport";
            txtSubreport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSubreport.Properties.Appearance.Options.UseFont = true;
            spellChecker1.SetShowSpellCheckMenu(txtSubreport, true);
            txtSubreport.Size = new System.Drawing.Size(399, 40);
            spellChecker1.SetSpellCheckerOptions(txtSubreport, OptionsSpelling3);
            txtSubreport.StyleController = LayoutControl1;
            txtSubreport.TabIndex = 377;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(179, 16);
            txtName.Name = "txtName";
            txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Properties.Appearance.Options.UseFont = true;
            spellChecker1.SetShowSpellCheckMenu(txtName, true);
            txtName.Size = new System.Drawing.Size(534, 40);
            spellChecker1.SetSpellCheckerOptions(txtName, OptionsSpelling4);
            txtName.StyleController = LayoutControl1;
            txtName.TabIndex = 376;
            // 
            // btnUploadChanges
            // 
            btnUploadChanges.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnUploadChanges.Location = new System.Drawing.Point(463, 410);
            btnUploadChanges.Name = "btnUploadChanges";
            btnUploadChanges.Size = new System.Drawing.Size(126, 32);
            btnUploadChanges.StyleController = LayoutControl1;
            btnUploadChanges.TabIndex = 373;
            btnUploadChanges.Text = "Upload Changes";
            btnUploadChanges.Click += new System.EventHandler(this.btnUploadChanges_Click);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(595, 410);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(118, 32);
            btnDelete.StyleController = LayoutControl1;
            btnDelete.TabIndex = 374;
            btnDelete.Text = "Delete Selected";
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new System.Drawing.Point(16, 227);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(697, 20);
            UltraLabel3.TabIndex = 375;
            UltraLabel3.Text = "Existing Terms and Conditions";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(616, 189);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(97, 32);
            btnCancel.StyleController = LayoutControl1;
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem4, EmptySpaceItem1, LayoutControlItem5, LayoutControlItem6, LayoutControlItem7, LayoutControlItem8, EmptySpaceItem2, LayoutControlItem9, layoutControlItem10, layoutControlItem1, layoutControlItem11, layoutControlItem2, layoutControlItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(729, 458);
            Root.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = btnSave;
            LayoutControlItem4.Location = new System.Drawing.Point(497, 173);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(103, 38);
            LayoutControlItem4.TextVisible = false;
            // 
            // EmptySpaceItem1
            // 
            EmptySpaceItem1.Location = new System.Drawing.Point(0, 173);
            EmptySpaceItem1.Name = "EmptySpaceItem1";
            EmptySpaceItem1.Size = new System.Drawing.Size(497, 38);
            // 
            // LayoutControlItem5
            // 
            LayoutControlItem5.Control = btnCancel;
            LayoutControlItem5.Location = new System.Drawing.Point(600, 173);
            LayoutControlItem5.Name = "LayoutControlItem5";
            LayoutControlItem5.Size = new System.Drawing.Size(103, 38);
            LayoutControlItem5.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = pnlCustomReports;
            LayoutControlItem6.Location = new System.Drawing.Point(0, 237);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(703, 157);
            LayoutControlItem6.TextVisible = false;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = UltraLabel3;
            LayoutControlItem7.Location = new System.Drawing.Point(0, 211);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(703, 26);
            LayoutControlItem7.TextVisible = false;
            // 
            // LayoutControlItem8
            // 
            LayoutControlItem8.Control = btnDelete;
            LayoutControlItem8.Location = new System.Drawing.Point(579, 394);
            LayoutControlItem8.Name = "LayoutControlItem8";
            LayoutControlItem8.Size = new System.Drawing.Size(124, 38);
            LayoutControlItem8.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            EmptySpaceItem2.Location = new System.Drawing.Point(0, 394);
            EmptySpaceItem2.Name = "EmptySpaceItem2";
            EmptySpaceItem2.Size = new System.Drawing.Size(296, 38);
            // 
            // LayoutControlItem9
            // 
            LayoutControlItem9.Control = btnUploadChanges;
            LayoutControlItem9.Location = new System.Drawing.Point(447, 394);
            LayoutControlItem9.Name = "LayoutControlItem9";
            LayoutControlItem9.Size = new System.Drawing.Size(132, 38);
            LayoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem10.Control = txtName;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(703, 46);
            layoutControlItem10.Text = "T and C Name *";
            layoutControlItem10.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = txtSubreport;
            layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(568, 46);
            layoutControlItem1.Text = "T and C Subreport *";
            layoutControlItem1.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem11.Control = btnBrowse;
            layoutControlItem11.Location = new System.Drawing.Point(568, 46);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem11.Size = new System.Drawing.Size(135, 46);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtDescription;
            layoutControlItem2.Location = new System.Drawing.Point(0, 92);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(703, 81);
            layoutControlItem2.Text = "Description";
            layoutControlItem2.TextSize = new System.Drawing.Size(145, 19);
            // 
            // Browse
            // 
            Browse.Filter = "DevExpress Report Files|*.repx|New Telerik Report Files|*.trdp|Telerik Report Files|*.trdx";
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // EMTermsAndConditionsBindingSource
            // 
            EMTermsAndConditionsBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMTermsAndConditions);
            // 
            // btnDownloadSelected
            // 
            btnDownloadSelected.Location = new System.Drawing.Point(312, 410);
            btnDownloadSelected.Name = "btnDownloadSelected";
            btnDownloadSelected.Size = new System.Drawing.Size(145, 32);
            btnDownloadSelected.StyleController = LayoutControl1;
            btnDownloadSelected.TabIndex = 380;
            btnDownloadSelected.Text = "Download Selected";
            btnDownloadSelected.Click += new System.EventHandler(this.btnDownloadSelected_Click);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnDownloadSelected;
            layoutControlItem3.Location = new System.Drawing.Point(296, 394);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(151, 38);
            layoutControlItem3.TextVisible = false;
            // 
            // frmTandCConfiguration
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(729, 458);
            Controls.Add(LayoutControl1);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTandCConfiguration";
            ShowInTaskbar = false;
            this.Text = "Terms and Conditions Configuration Window";
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSubreport.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)EMTermsAndConditionsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Owns the components created with it in InitializeComponent, and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel pnlCustomReports;
        internal DevExpress.XtraEditors.SimpleButton btnSave;
        internal DevExpress.XtraEditors.SimpleButton btnUploadChanges;
        internal DevExpress.XtraEditors.SimpleButton btnDelete;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal System.Windows.Forms.OpenFileDialog Browse;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal DevExpress.XtraEditors.SimpleButton btnCancel;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9;
        internal System.Windows.Forms.BindingSource EMTermsAndConditionsBindingSource;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtSubreport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.SimpleButton btnDownloadSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Grid host created in the constructor and docked inside pnlCustomReports; its grid is
        /// exposed through TermsGrid.
        /// </summary>
        private GridTemplate TermsCTL;

        /// <summary>
        /// Grid that every button handler reads its selected rows from; it is set once in the
        /// constructor from TermsCTL.grid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TermsGrid
        {
            // Both accessors are synchronized on the form instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TermsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TermsGrid = value;
            }
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _TermsGrid;
#endregion

        public frmTandCConfiguration()
        {
            InitializeComponent();
            // These steps must follow InitializeComponent, because pnlCustomReports does not exist
            // before it runs. TermsGrid must be assigned before LoadExisting, which binds data to
            // it.
            TermsCTL = new GridTemplate(null, "", DragRecordType.None);

            TermsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCustomReports.Controls.Add(TermsCTL);
            TermsGrid = TermsCTL.grid;

            LoadExisting();
        }

        public void LoadExisting()
        {
            // Replaces the grid's whole data source with a fresh table on each call, so any row
            // selection is lost.
            TermsGrid.DataSource = subs.CreateDataTable("Select * from TandCView");
            TermsCTL.GridName = "T and C View";
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // The dialog result is not checked. After a cancel, FileName keeps its last value,
            // which Save resets to empty, so the text box changes only when a file name is
            // present.
            Browse.ShowDialog();
            if (!string.IsNullOrEmpty(Browse.FileName?.Trim()))
            {
                txtSubreport.Text = Browse.FileName;
                txtDescription.Focus();
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Name is checked first, then the subreport path, and only one message is shown per
            // click. Only a zero length fails, so a name made of spaces passes.
            if (txtName.Text.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please supply a name for this terms and conditions and try again.");
            }
            else if (txtSubreport.Text.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Terms and Conditions are created from a report file. Please browse to a DevExpress (.repx) or Telerik (.trdp) report in the " + Updates.ReportsFolder.Path + " directory");
            }
            else
            {
                var SqlConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var SqlCmd = new System.Data.SqlClient.SqlCommand("", SqlConn);
                SqlConn.Open();
                // The whole file is read into memory as one byte array. FileShare.ReadWrite lets
                // the read succeed while another program has the file open for writing.
                var FS = new System.IO.FileStream(txtSubreport.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                var BR = new System.IO.BinaryReader(FS);
                var Data = BR.ReadBytes((int)FS.Length);
                BR.Close();
                FS.Close();
                SqlCmd.CommandText = "Insert TandCDefinitions(TandCName, UserID, TandCDescription, TandCOriginalPath, TandCDocument) VALUES(@TandCName, @UserID, @TandCDescription, @TandCOriginalPath, @TandCDocument); Select @@Identity";
                SqlCmd.Parameters.AddWithValue("@TandCName", txtName.Text);
                SqlCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                SqlCmd.Parameters.AddWithValue("@TandCDescription", txtDescription.Text);
                // The path in txtSubreport is stored as the original path that Upload Changes
                // later reads from.
                SqlCmd.Parameters.AddWithValue("@TandCOriginalPath", txtSubreport.Text);
                // The VarBinary size is set to the exact byte count of the file.
                var File = new System.Data.SqlClient.SqlParameter("@TandCDocument", SqlDbType.VarBinary, Data.Length);
                File.Value = Data;
                SqlCmd.Parameters.Add(File);

                SqlCmd.ExecuteNonQuery();
                SqlCmd.Parameters.Clear();
                SqlConn.Close();
                // The inputs and Browse.FileName are cleared, so a later Browse that is cancelled
                // cannot bring back this path. The grid is then reloaded so the new row appears.
                txtName.Text = "";
                txtDescription.Text = "";
                Browse.FileName = "";
                txtSubreport.Text = "";
                LoadExisting();
            }
        }

        private void btnUploadChanges_Click(object sender, System.EventArgs e)
        {
            using (var db = new jalvoTec.EMDataContext())
            {
                var repo = new jalvoTec.Repositories.EMReportConversionRepository(db);

                // For each selected row, the file is read again from the path saved at insert time
                // and sent with the row's ID. The last argument is true only when the path ends in
                // ".repx", ignoring case. For example, "C:\Reports\Std.REPX" gives true and
                // "Std.trdp" gives false.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow grow in TermsGrid.Selected.Rows)
                {
                    string file = grow.Cells["TandCOriginalPath"].Value?.ToString();
                    repo.UploadTermsDocument(Convert.ToInt32(grow.Cells["PredefinedTermsConditionsID"].Value), System.IO.File.ReadAllBytes(file), file.EndsWith(".repx", StringComparison.OrdinalIgnoreCase));
                }
            }

            // Shown only after the data context has been disposed, and only if every row was
            // processed without an exception.
            DevExpress.XtraEditors.XtraMessageBox.Show("Selected Rows Updated Successfully");
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to remove the selected Terms and Condition Subreport(s)?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var SqlConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var SqlCmd = new System.Data.SqlClient.SqlCommand("", SqlConn);
                SqlConn.Open();
                // One open connection and one command serve every selected row. The parameters are
                // cleared on each pass so that @PredefinedTermsConditionsID is never added twice.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow grow in TermsGrid.Selected.Rows)
                {
                    SqlCmd.CommandText = "Delete from tandcdefinitions where PredefinedTermsConditionsID = @PredefinedTermsConditionsID";
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("@PredefinedTermsConditionsID", grow.Cells["PredefinedTermsConditionsID"].Value);
                    SqlCmd.ExecuteNonQuery();
                }

                SqlConn.Close();
                // The rows are removed from the grid directly, not through LoadExisting. Passing
                // false keeps the grid from showing its own delete prompt after the confirmation
                // above.
                TermsGrid.DeleteSelectedRows(false);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the folder of the name picked in the save dialog is used. For example, choosing
        /// "D:\Out\Documents" writes every selected document into "D:\Out", one file per row. The
        /// rows are handled one after another, each with its own connection.
        /// </summary>
        private async void btnDownloadSelected_Click(object sender, EventArgs e)
        {
            if (TermsGrid.Selected.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Terms and Conditions to download.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var dlg = new XtraSaveFileDialog())
            {
                dlg.Title = "Select a folder to save the selected document(s)";
                dlg.Filter = "All files (*.*)|*.*";
                dlg.FileName = "Documents";
                if (dlg.ShowDialog(this) != DialogResult.OK || string.IsNullOrWhiteSpace(dlg.FileName))
                    return;

                string saveFolder = System.IO.Path.GetDirectoryName(dlg.FileName);
                if (string.IsNullOrWhiteSpace(saveFolder))
                    return;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow grow in TermsGrid.Selected.Rows)
                {
                    // A null TandCName still gives the name ".trdp". A "/" or "\" is removed so
                    // that Path.Combine cannot read it as a folder separator.
                    string fileName = grow.Cells["TandCName"].Value?.ToString() + ".trdp";
                    if (!String.IsNullOrEmpty(fileName))
                        if (fileName.Contains("/") || fileName.Contains("\\"))
                            fileName = fileName.Replace("/", "").Replace("\\", "");
                    string fullPath = Path.Combine(saveFolder, fileName);
                    int id = Convert.ToInt32(grow.Cells["PredefinedTermsConditionsID"].Value);
                    SqlConnection conn = null;
                    SqlCommand cmd = null;
                    SqlDataReader reader = null;
                    FileStream fs = null;
                    var ct = CancellationToken.None;
                    try
                    {
                        conn = new SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString);
                        await conn.OpenAsync(ct);

                        // CommandBehavior.SequentialAccess = stream row data instead of buffering (recommended for large BLOBs) 
                        cmd = conn.CreateCommand();
                        cmd.CommandText = "SELECT [TandCDocument] FROM TandCDefinitions WHERE PredefinedTermsConditionsID = @id;";
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;

                        // SingleRow asks for at most one row. Column 0 is then read as a stream
                        // instead of as a whole byte array.
                        reader = await cmd.ExecuteReaderAsync(CommandBehavior.SequentialAccess | CommandBehavior.SingleRow, ct);

                        if (!await reader.ReadAsync(ct))
                            throw new InvalidOperationException("Document not found. Document ID =" + id.ToString());

                        // 1 MB write buffer
                        const int bufferSize = 1024 * 1024;
                        // FileMode.Create overwrites any existing file with the same name. The
                        // file is only created after the row has been found.
                        fs = new FileStream(fullPath, FileMode.Create, FileAccess.Write, FileShare.Read, bufferSize, useAsync: true);

                        using (Stream sqlStream = reader.GetStream(0))
                        {
                            // The same buffer size is used for the copy as for the file stream.
                            await sqlStream.CopyToAsync(fs, bufferSize, ct);
                        }

                        await fs.FlushAsync(ct);
                    }
                    catch
                    {
                        // If any step fails, a file at fullPath is deleted before the exception is
                        // rethrown. The rethrow ends the loop, so files already written for
                        // earlier rows stay in place.
                        try
                        {
                            if (System.IO.File.Exists(fullPath))
                                System.IO.File.Delete(fullPath);
                        }
                        catch
                        {
                            // ignore cleanup errors
                        }
                        throw;
                    }
                    finally
                    {
                        // Disposed in reverse order of creation. Each may still be null if an
                        // earlier step threw.
                        fs?.Dispose();
                        reader?.Dispose();
                        cmd?.Dispose();
                        conn?.Dispose();
                    }
                }
            }

            // The count is the number of selected rows, which equals the number of files written
            // once every iteration has finished.
            DevExpress.XtraEditors.XtraMessageBox.Show(
                string.Format("{0} Terms and Conditions Downloaded", TermsGrid.Selected.Rows.Count), "Download Complete!",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
}
