/*
 * A WinForms user control that lets the user check a US state in a searchable list, preview that
 * state's zip code rows in a grid that can be collapsed, and run a zip code update for the checked
 * states. On load it fills the list from a live-update context. A one-second timer then writes the
 * elapsed minutes and seconds onto the marquee bar, but only while an update has set
 * _elapseTimerRunning and _elapseStartTime. Each operation opens its own context from the
 * decrypted adoLU value, and update progress comes back through a Progress<T> into the status box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.LiveUpdateBusinessObjects;
using jalvoTec.LiveUpdateRepositories;

namespace mirevik
{
    /// <summary>
    /// The layout fields below are wired in InitializeComponent; the state list uses
    /// CheckMode.Single, so clicking one item normally leaves at most one state checked.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class ctlImportTaxRates : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        private DevExpress.XtraEditors.CheckedListBoxControl listStates;
        internal DevExpress.XtraEditors.MarqueeProgressBarControl progLoading;
        internal System.Windows.Forms.Timer progressTimer;
        private DevExpress.XtraLayout.LayoutControl layoutControlImportTaxRates;
        private DevExpress.XtraEditors.SearchControl searchStates;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchStates;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridImportTaxRates;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTaxRatesToImport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadingBar;
        private DevExpress.XtraEditors.SimpleButton btnUpdateTaxRates;
        private DevExpress.XtraEditors.MemoEdit txtWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdate;
        private DevExpress.XtraEditors.CheckButton btnViewSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemViewSelected;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Set when an update starts; Timer1_Tick subtracts it from the current time to get the
        /// elapsed span shown on the bar.
        /// </summary>
        private DateTime _elapseStartTime;
        /// <summary>
        /// Decrypted once in the constructor and passed to every EMLiveUpdateContext this control
        /// creates.
        /// </summary>
        private string adoLU;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlImportTaxRates));
            this.progLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutControlImportTaxRates = new DevExpress.XtraLayout.LayoutControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.btnViewSelected = new DevExpress.XtraEditors.CheckButton();
            this.btnUpdateTaxRates = new DevExpress.XtraEditors.SimpleButton();
            this.txtWarning = new DevExpress.XtraEditors.MemoEdit();
            this.searchStates = new DevExpress.XtraEditors.SearchControl();
            this.listStates = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupStates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSearchStates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadingBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemViewSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.progressTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridImportTaxRates = new DevExpress.XtraGrid.GridControl();
            this.viewTaxRatesToImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.progLoading.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportTaxRates)).BeginInit();
            this.layoutControlImportTaxRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportTaxRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTaxRatesToImport)).BeginInit();
            this.SuspendLayout();
            // 
            // progLoading
            // 
            this.progLoading.EditValue = 0;
            this.progLoading.Location = new System.Drawing.Point(16, 666);
            this.progLoading.Name = "progLoading";
            this.progLoading.Properties.EndColor = System.Drawing.Color.FromArgb(174, 132, 238);
            this.progLoading.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.PingPong;
            this.progLoading.Properties.ShowTitle = true;
            this.progLoading.Properties.StartColor = System.Drawing.Color.FromArgb(133, 195, 237);
            this.progLoading.Properties.Stopped = true;
            this.progLoading.Size = new System.Drawing.Size(678, 27);
            this.progLoading.StyleController = this.layoutControlImportTaxRates;
            this.progLoading.TabIndex = 54;
            // 
            // layoutControlImportTaxRates
            // 
            this.layoutControlImportTaxRates.Controls.Add(this.txtStatus);
            this.layoutControlImportTaxRates.Controls.Add(this.btnViewSelected);
            this.layoutControlImportTaxRates.Controls.Add(this.btnUpdateTaxRates);
            this.layoutControlImportTaxRates.Controls.Add(this.txtWarning);
            this.layoutControlImportTaxRates.Controls.Add(this.progLoading);
            this.layoutControlImportTaxRates.Controls.Add(this.searchStates);
            this.layoutControlImportTaxRates.Controls.Add(this.listStates);
            this.layoutControlImportTaxRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlImportTaxRates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlImportTaxRates.Name = "layoutControlImportTaxRates";
            this.layoutControlImportTaxRates.Root = this.Root;
            this.layoutControlImportTaxRates.Size = new System.Drawing.Size(710, 709);
            this.layoutControlImportTaxRates.TabIndex = 0;
            this.layoutControlImportTaxRates.Text = "layoutControl1";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(248, 586);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtStatus.Properties.ReadOnly = true;
            this.txtStatus.Properties.UseReadOnlyAppearance = false;
            this.txtStatus.Size = new System.Drawing.Size(446, 32);
            this.txtStatus.StyleController = this.layoutControlImportTaxRates;
            this.txtStatus.TabIndex = 59;
            // 
            // btnViewSelected
            // 
            this.btnViewSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewSelected.ImageOptions.SvgImage")));
            this.btnViewSelected.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnViewSelected.Location = new System.Drawing.Point(248, 624);
            this.btnViewSelected.Name = "btnViewSelected";
            this.btnViewSelected.Size = new System.Drawing.Size(156, 36);
            this.btnViewSelected.StyleController = this.layoutControlImportTaxRates;
            this.btnViewSelected.TabIndex = 58;
            this.btnViewSelected.Text = "View Selected";
            this.btnViewSelected.CheckedChanged += new System.EventHandler(this.btnViewSelected_CheckedChanged);
            // 
            // btnUpdateTaxRates
            // 
            this.btnUpdateTaxRates.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdateTaxRates.ImageOptions.SvgImage")));
            this.btnUpdateTaxRates.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnUpdateTaxRates.Location = new System.Drawing.Point(515, 624);
            this.btnUpdateTaxRates.Name = "btnUpdateTaxRates";
            this.btnUpdateTaxRates.Size = new System.Drawing.Size(179, 36);
            this.btnUpdateTaxRates.StyleController = this.layoutControlImportTaxRates;
            this.btnUpdateTaxRates.TabIndex = 57;
            this.btnUpdateTaxRates.Text = "Update Tax Rates";
            this.btnUpdateTaxRates.Click += new System.EventHandler(this.btnUpdateTaxRates_Click);
            // 
            // txtWarning
            // 
            this.txtWarning.EditValue = "Select & Process ONLY (1) State at a time.\r\n\r\nImporting for the first time can take up to 30 minutes";
            this.txtWarning.Location = new System.Drawing.Point(248, 16);
            this.txtWarning.Name = "txtWarning";
            this.txtWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtWarning.Properties.ReadOnly = true;
            this.txtWarning.Properties.UseReadOnlyAppearance = false;
            this.txtWarning.Size = new System.Drawing.Size(446, 564);
            this.txtWarning.StyleController = this.layoutControlImportTaxRates;
            this.txtWarning.TabIndex = 55;
            // 
            // searchStates
            // 
            this.searchStates.Client = this.listStates;
            this.searchStates.Location = new System.Drawing.Point(20, 56);
            this.searchStates.Name = "searchStates";
            this.searchStates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchStates.Properties.Client = this.listStates;
            this.searchStates.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.searchStates.Properties.ShowPopupShadow = false;
            this.searchStates.Size = new System.Drawing.Size(218, 32);
            this.searchStates.StyleController = this.layoutControlImportTaxRates;
            this.searchStates.TabIndex = 51;
            // 
            // listStates
            // 
            this.listStates.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.listStates.CheckOnClick = true;
            this.listStates.Cursor = System.Windows.Forms.Cursors.Default;
            this.listStates.Location = new System.Drawing.Point(20, 94);
            this.listStates.Name = "listStates";
            this.listStates.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listStates.Size = new System.Drawing.Size(218, 562);
            this.listStates.StyleController = this.layoutControlImportTaxRates;
            this.listStates.TabIndex = 50;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupStates,
            this.layoutItemWarning,
            this.layoutItemLoadingBar,
            this.layoutItemUpdate,
            this.layoutItemViewSelected,
            this.layoutItemProgress,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(710, 709);
            this.Root.TextVisible = false;
            // 
            // layoutGroupStates
            // 
            this.layoutGroupStates.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupStates.CaptionImageOptions.SvgImage")));
            this.layoutGroupStates.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupStates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSearchStates,
            this.layoutItemStates});
            this.layoutGroupStates.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupStates.Name = "layoutGroupStates";
            this.layoutGroupStates.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupStates.Size = new System.Drawing.Size(232, 650);
            this.layoutGroupStates.Text = "States";
            // 
            // layoutItemSearchStates
            // 
            this.layoutItemSearchStates.Control = this.searchStates;
            this.layoutItemSearchStates.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSearchStates.Name = "layoutItemSearchStates";
            this.layoutItemSearchStates.Size = new System.Drawing.Size(224, 38);
            this.layoutItemSearchStates.TextVisible = false;
            // 
            // layoutItemStates
            // 
            this.layoutItemStates.Control = this.listStates;
            this.layoutItemStates.Location = new System.Drawing.Point(0, 38);
            this.layoutItemStates.Name = "layoutItemStates";
            this.layoutItemStates.Size = new System.Drawing.Size(224, 568);
            this.layoutItemStates.TextVisible = false;
            // 
            // layoutItemWarning
            // 
            this.layoutItemWarning.Control = this.txtWarning;
            this.layoutItemWarning.CustomizationFormText = "layoutItemWarning";
            this.layoutItemWarning.Location = new System.Drawing.Point(232, 0);
            this.layoutItemWarning.Name = "layoutItemWarning";
            this.layoutItemWarning.Size = new System.Drawing.Size(452, 570);
            this.layoutItemWarning.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            this.layoutItemLoadingBar.Control = this.progLoading;
            this.layoutItemLoadingBar.Location = new System.Drawing.Point(0, 650);
            this.layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            this.layoutItemLoadingBar.Size = new System.Drawing.Size(684, 33);
            this.layoutItemLoadingBar.TextVisible = false;
            this.layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemUpdate
            // 
            this.layoutItemUpdate.Control = this.btnUpdateTaxRates;
            this.layoutItemUpdate.Location = new System.Drawing.Point(499, 608);
            this.layoutItemUpdate.Name = "layoutItemUpdate";
            this.layoutItemUpdate.Size = new System.Drawing.Size(185, 42);
            this.layoutItemUpdate.TextVisible = false;
            // 
            // layoutItemViewSelected
            // 
            this.layoutItemViewSelected.Control = this.btnViewSelected;
            this.layoutItemViewSelected.Location = new System.Drawing.Point(232, 608);
            this.layoutItemViewSelected.Name = "layoutItemViewSelected";
            this.layoutItemViewSelected.Size = new System.Drawing.Size(162, 42);
            this.layoutItemViewSelected.TextVisible = false;
            // 
            // layoutItemProgress
            // 
            this.layoutItemProgress.Control = this.txtStatus;
            this.layoutItemProgress.Location = new System.Drawing.Point(232, 570);
            this.layoutItemProgress.Name = "layoutItemProgress";
            this.layoutItemProgress.Size = new System.Drawing.Size(452, 38);
            this.layoutItemProgress.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(394, 608);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(105, 42);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.Title = "Open Data File";
            // 
            // progressTimer
            // 
            this.progressTimer.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControlImportTaxRates);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridImportTaxRates);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(710, 727);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 6;
            // 
            // gridImportTaxRates
            // 
            this.gridImportTaxRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridImportTaxRates.Location = new System.Drawing.Point(0, 0);
            this.gridImportTaxRates.MainView = this.viewTaxRatesToImport;
            this.gridImportTaxRates.Name = "gridImportTaxRates";
            this.gridImportTaxRates.Size = new System.Drawing.Size(0, 0);
            this.gridImportTaxRates.TabIndex = 0;
            this.gridImportTaxRates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTaxRatesToImport});
            // 
            // viewTaxRatesToImport
            // 
            this.viewTaxRatesToImport.GridControl = this.gridImportTaxRates;
            this.viewTaxRatesToImport.Name = "viewTaxRatesToImport";
            this.viewTaxRatesToImport.OptionsFind.AlwaysVisible = true;
            this.viewTaxRatesToImport.OptionsView.ShowGroupPanel = false;
            // 
            // ctlImportTaxRates
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ctlImportTaxRates";
            this.Size = new System.Drawing.Size(710, 727);
            this.Load += new System.EventHandler(this.ctlImportTaxRates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progLoading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportTaxRates)).EndInit();
            this.layoutControlImportTaxRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridImportTaxRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTaxRatesToImport)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gates the tick handler so the elapsed text only changes while btnUpdateTaxRates_Click is
        /// running an update.
        /// </summary>
        private bool _elapseTimerRunning = false;

        public ctlImportTaxRates()
        {
            InitializeComponent();
            // Must run before Load fires, because LoadAvailableStates and both buttons read adoLU.
            adoLU = strKey.Decrypt(Properties.Settings2.Default.AzureLU);
            OpenFileDialog1.Filter =
                "Excel 2007-2010 File (*.xlsx)|*.xlsx|" +
                "Excel 97-2003 File (*.xls)|*.xls";
        }

        private async void ctlImportTaxRates_Load(object sender, EventArgs e)
        {
            // The timer is enabled only after the states finish loading; if the load throws, the
            // timer never starts.
            await LoadAvailableStates();
            progLoading.Text = "";
            progressTimer.Interval = 1000;
            progressTimer.Enabled = true;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (_elapseTimerRunning)
            {
                var elapsedTime = DateTime.Now.Subtract(_elapseStartTime);
                // Shows the minutes and seconds components, so an elapsed time of 75 seconds is
                // displayed as "1:15".
                progLoading.Text = string.Format("{0}:{1:D2}",
                                                 elapsedTime.Minutes, elapsedTime.Seconds);
            }
        }
        private emanageSecurity.Crypto strKey = new emanageSecurity.Crypto();

        public async Task LoadAvailableStates()
        {
            // The finally block disposes the context whether or not the state query throws.
            EMLiveUpdateContext context = new EMLiveUpdateContext(adoLU, Globals.LoggedInUser.ID);
            try
            {
                var repo = new EMLUZipCodeRepository(context);
                var states = await repo.GetAllUSStatesAsync();
                // The sorted list becomes the checked list's items; later code reads the checked
                // items back with OfType<string>.
                listStates.DataSource = states.OrderBy(s => s).ToList();
            }
            finally
            {
                context?.Dispose();
            }
        }

        private async Task UpdateZipCodes()
        {
            EMDataContext context = new EMDataContext();
            // EF Core takes this value in seconds, so 9000 allows each command up to two and a
            // half hours.
            context.Database.SetCommandTimeout(9000);

            EMLiveUpdateContext azureContext =
                new EMLiveUpdateContext(adoLU, Globals.LoggedInUser.ID);

            EMZipCode zipcodeUpdater = new EMZipCode(context, azureContext);

            var progressMessage =
                new Progress<EMZipCodeReport>();
            // A Progress<T> created on the UI thread posts ProgressChanged back to that thread, so
            // reportProgress can touch txtStatus directly.
            progressMessage.ProgressChanged += reportProgress;

            // Blank entries are dropped and the rest are trimmed, then compared
            // case-insensitively, so " TX" and "tx" collapse into one state.
            HashSet<string> selectedStates =
                new HashSet<string>(
                    listStates.CheckedItems
                              .OfType<string>()
                              .Where(x => !string.IsNullOrWhiteSpace(x))
                              .Select(x => x.Trim()),
                    StringComparer.OrdinalIgnoreCase);

            // States are updated one after another, and each call is awaited before the next one
            // starts.
            foreach (string state in selectedStates)
                await zipcodeUpdater.UpdateZipCodes(
                    progressMessage, state);
        }

        public void reportProgress(object sender, EMZipCodeReport e)
        {
            txtStatus.Text = e.message;
            // Forces an immediate repaint, so each message shows even if further reports arrive
            // quickly.
            txtStatus.Update();
        }

        private async void btnUpdateTaxRates_Click(object sender, EventArgs e)
        {
            layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Disabling the button blocks a second concurrent run until the finally block below
            // re-enables it.
            btnUpdateTaxRates.Enabled = false;
            try
            {
                progLoading.Properties.Stopped = false;
                _elapseStartTime = DateTime.Now;
                _elapseTimerRunning = true;
                await UpdateZipCodes();
            }
            finally
            {
                // Runs even if UpdateZipCodes throws, stopping the marquee and the elapsed
                // display; the exception still escapes this async void handler.
                progLoading.Properties.Stopped = true;
                _elapseTimerRunning = false;
                btnUpdateTaxRates.Enabled = true;
            }
        }

        private async void btnViewSelected_CheckedChanged(object sender, EventArgs e)
        {
            btnViewSelected.Enabled = false;
            viewTaxRatesToImport.LoadingPanelVisible = true;
            try
            {
                // Unchecking the button only collapses the grid panel; the outer finally still
                // re-enables the button and hides the loading panel.
                if (!btnViewSelected.Checked)
                {
                    splitContainerControl1.Collapsed = true;
                    return;
                }

                // Setting Checked to false below raises CheckedChanged again, and that nested call
                // takes the unchecked branch and collapses the grid.
                if (listStates.CheckedItems.Count == 0)
                {
                    XtraMessageBox.Show(
                        "Please select at least one state to view.",
                        "No States Selected",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // Prevent the button from staying toggled on
                    btnViewSelected.Checked = false;
                    return;
                }

                // Gather selected states as distinct, non-empty strings
                var selectedStates = new HashSet<string>(
                    listStates.CheckedItems
                              .OfType<string>()
                              .Where(x => !string.IsNullOrWhiteSpace(x))
                              .Select(x => x.Trim()),
                    StringComparer.OrdinalIgnoreCase);

                // Reached when every checked item was blank or was not a string.
                if (selectedStates.Count == 0)
                {
                    XtraMessageBox.Show(
                        "Please select at least one valid state to view.",
                        "No Valid States Selected",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // Prevent the button from staying toggled on
                    btnViewSelected.Checked = false;
                    return;
                }

                // The panel is expanded before the query, so the grid's loading panel is visible
                // while the rows are fetched.
                splitContainerControl1.Collapsed = false;

                EMLiveUpdateContext context =
                    new EMLiveUpdateContext(adoLU, Globals.LoggedInUser.ID);
                try
                {
                    var repo = new EMLUZipCodeRepository(context);
                    var zipCodes =
                        await repo.GetAllZipCodesForStatesAsync(selectedStates);

                    gridImportTaxRates.DataSource = zipCodes;
                    // The columns are rebuilt from each new data source, so the grid matches
                    // whatever shape the repository returns.
                    viewTaxRatesToImport.PopulateColumns();
                    viewTaxRatesToImport.BestFitColumns();
                }
                finally
                {
                    context?.Dispose();
                }
            }
            finally
            {
                btnViewSelected.Enabled = true;
                viewTaxRatesToImport.LoadingPanelVisible = false;
            }
        }
    }
}
