/*
 * Shows the success logs for one corporate division in a read-only, multi-select grid. The grid
 * reloads when the control loads, when the shared division drop-down changes, after a delete and
 * on Refresh. Every reload goes through LoadLogs, which opens a new EMDataContext per call and
 * uses a counter so that only the newest of overlapping loads fills the grid and hides the loading
 * indicators. Delete gathers the IDs of the selected log rows, removes them through the
 * repository, then reloads. View Request opens a separate window with the focused row's
 * LastRequest text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using mirevik.Updates;
using DevExpress.XtraRichEdit;
using jalvoTec;
using Microsoft.EntityFrameworkCore;

namespace lorleVo
{
    public class ctlQBSuccessLogs : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Division whose logs are shown; 0 means none is selected, and LoadLogs refuses to query
        /// in that case.
        /// </summary>
        private int CorpDivID;

        /// <summary>
        /// Sequence number of the latest LoadLogs call that got past the division guard; an earlier
        /// call whose number no longer matches treats its result as stale.
        /// </summary>
        private int loadCounter;

        /// <summary>
        /// Drop-down passed in by the host; this control reads its EditValue as an
        /// EMCorporateDivision and subscribes to its changes.
        /// </summary>
        public BarEditItem cboCorp;

        public ctlQBSuccessLogs(BarEditItem corpDrop)
        {
            InitializeComponent();
            cboCorp = corpDrop;
            // The handler is attached to an item this control does not create, so Dispose detaches
            // it again; otherwise the drop-down would keep calling into a disposed control.
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlQBSuccessLogs_Load(object sender, EventArgs e)
        {
            // On first load an empty drop-down falls back to the logged-in user's default
            // division, so the grid shows data without a selection.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadLogs();
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            var cps = cboCorp.EditValue as EMCorporateDivision;
            // A cleared drop-down yields 0, so LoadLogs shows the warning instead of querying.
            CorpDivID = cps?.ID ?? 0;
            await LoadLogs();
        }

        private async Task LoadLogs()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Example: a load starts and gets 1; the user switches division during the await and a
            // second load gets 2; when the first returns, 1 != 2, so it discards its rows and the
            // grid keeps the second load's result.
            int loadId = ++loadCounter;
            viewQBSuccessLogs.LoadingPanelVisible = true;
            loadingBar.Text = "Loading QB Success Logs";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var logRepo = new EMQBSuccessLogRepository(context);
                    var logs = await logRepo.GetAllLogsForCorpDiv(CorpDivID);
                    // Checked after the await because another load may have started while this one
                    // waited.
                    if (loadId != loadCounter)
                        return;
                    gridQBSuccessLogs.DataSource = logs;
                    gridQBSuccessLogs.Refresh();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading logs\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading logs\n\n" + ex.Message);
            }
            finally
            {
                // Only the newest load hides the panel and progress bar, so an older call
                // finishing early cannot hide them while a newer load is still running.
                if (loadId == loadCounter)
                {
                    viewQBSuccessLogs.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation using the selected row count, then deletes by ID in its own data
        /// context and always reloads afterwards.
        /// </summary>
        private async void btnDeleteLogs_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowCount = viewQBSuccessLogs.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Log to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (XtraMessageBox.Show($"Are you sure you'd like to delete {rowCount} log(s)?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // A set, so each log ID is sent once; handles whose row is not an EMQBSuccessLog are
            // skipped.
            var ids = new HashSet<int>();
            foreach (int handle in viewQBSuccessLogs.GetSelectedRows())
            {
                if (viewQBSuccessLogs.GetRow(handle) is EMQBSuccessLog log)
                    ids.Add(log.ID);
            }

            // Reached when the selection held rows but none of them were log records.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Log to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            viewQBSuccessLogs.LoadingPanelVisible = true;
            loadingBar.Text = "Deleting selected QB Success Logs";

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var logRepo = new EMQBSuccessLogRepository(context);
                    await logRepo.DeleteLogsByIds(ids.ToList());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while deleting logs\n\n" + ex.Message);
                Console.WriteLine("An error occured while deleting logs\n\n" + ex.Message);
            }
            finally
            {
                // Runs whether the delete succeeded or failed, so the grid is always reloaded from
                // the database and shows what was actually removed.
                viewQBSuccessLogs.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                await LoadLogs();
            }
        }

        private async void btnRefreshGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadLogs();
        }

        private void btnViewRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row, not the selection, so with several rows selected only the
            // focused one is shown.
            var log = viewQBSuccessLogs.GetFocusedRow() as EMQBSuccessLog;
            if (log == null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to open the request sent to QB.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ShowXMLForm(log.LastRequest, "Request Sent to QB");
        }

        /// <summary>
        /// Builds a non-modal 600x800 window centred on screen, filled by a rich-edit control that
        /// shows the text in the simple view. Show is used rather than ShowDialog, so the grid
        /// stays usable and several request windows can be open at once.
        /// </summary>
        private void ShowXMLForm(string xml, string caption)
        {
            Form form = new Form();
            form.Height = 800;
            form.Width = 600;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowIcon = false;
            form.ShowInTaskbar = true;
            form.Text = caption;
            RichEditControl richEdit = new RichEditControl();
            richEdit.Text = xml;
            richEdit.Dock = DockStyle.Fill;
            richEdit.TabStop = false;
            richEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            form.Controls.Add(richEdit);
            form.Show();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnQBSuccessLogs;
        private DevExpress.XtraBars.BarButtonItem btnDeleteLogs;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageLogs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridQBSuccessLogs;
        private DevExpress.XtraGrid.Views.Grid.GridView viewQBSuccessLogs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn colLogID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colLogCorpDivID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogEMType;
        private DevExpress.XtraGrid.Columns.GridColumn colLogEMID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogEMRefNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLogParentType;
        private DevExpress.XtraGrid.Columns.GridColumn colLogProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogProjectOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogServiceAgreementID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogLastRequest;
        private DevExpress.XtraBars.BarButtonItem btnRefreshGrid;
        private DevExpress.XtraBars.BarButtonItem btnViewRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colLogUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtLastRequest;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Detaches the drop-down handler before disposing the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && cboCorp != null)
            {
                cboCorp.EditValueChanged -= cboCorp_EditValueChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the ribbon with Delete and Refresh in the Actions group and View Request in a
        /// second group. It makes the grid read-only and multi-select, sorted by TimeStamp
        /// descending, with the ID column hidden. The User column binds to the nested User.FullName
        /// path. The progress bar's layout item starts hidden; LoadLogs shows it while loading.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.rbnQBSuccessLogs = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDeleteLogs = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshGrid = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewRequest = new DevExpress.XtraBars.BarButtonItem();
            this.pageLogs = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSuccessLogs = new DevExpress.XtraGrid.GridControl();
            this.viewQBSuccessLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogCorpDivID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogEMType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogEMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogEMRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogParentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogServiceAgreementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogLastRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLastRequest = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colLogUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnQBSuccessLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSuccessLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQBSuccessLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnQBSuccessLogs
            // 
            this.rbnQBSuccessLogs.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnQBSuccessLogs.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnQBSuccessLogs.ExpandCollapseItem.Id = 0;
            this.rbnQBSuccessLogs.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnQBSuccessLogs.ExpandCollapseItem,
            this.btnDeleteLogs,
            this.btnRefreshGrid,
            this.btnViewRequest});
            this.rbnQBSuccessLogs.Location = new System.Drawing.Point(0, 0);
            this.rbnQBSuccessLogs.MaxItemId = 11;
            this.rbnQBSuccessLogs.Name = "rbnQBSuccessLogs";
            this.rbnQBSuccessLogs.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageLogs});
            this.rbnQBSuccessLogs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnQBSuccessLogs.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSuccessLogs.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSuccessLogs.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSuccessLogs.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSuccessLogs.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnQBSuccessLogs.ShowQatLocationSelector = false;
            this.rbnQBSuccessLogs.ShowToolbarCustomizeItem = false;
            this.rbnQBSuccessLogs.Size = new System.Drawing.Size(1546, 86);
            this.rbnQBSuccessLogs.Toolbar.ShowCustomizeItem = false;
            this.rbnQBSuccessLogs.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnDeleteLogs
            // 
            this.btnDeleteLogs.Caption = "Delete Selected Logs";
            this.btnDeleteLogs.Id = 1;
            this.btnDeleteLogs.Name = "btnDeleteLogs";
            toolTipTitleItem1.Text = "Delete Selected Logs";
            toolTipItem1.Text = "Delete the selected items from the QBSuccessLogs table.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnDeleteLogs.SuperTip = superToolTip1;
            this.btnDeleteLogs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLogs_ItemClick);
            // 
            // btnRefreshGrid
            // 
            this.btnRefreshGrid.Caption = "Refresh Grid";
            this.btnRefreshGrid.Id = 7;
            this.btnRefreshGrid.Name = "btnRefreshGrid";
            this.btnRefreshGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshGrid_ItemClick);
            // 
            // btnViewRequest
            // 
            this.btnViewRequest.Caption = "View Request";
            this.btnViewRequest.Id = 8;
            this.btnViewRequest.Name = "btnViewRequest";
            this.btnViewRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRequest_ItemClick);
            // 
            // pageLogs
            // 
            this.pageLogs.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.ribbonPageGroup1});
            this.pageLogs.Name = "pageLogs";
            this.pageLogs.Text = "Logs";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnDeleteLogs);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefreshGrid);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnViewRequest);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.loadingBar);
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 86);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1546, 826);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Loading Logs";
            this.loadingBar.Location = new System.Drawing.Point(18, 18);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1510, 27);
            this.loadingBar.StyleController = this.layoutControl1;
            this.loadingBar.TabIndex = 7;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(18, 51);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1510, 758);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridQBSuccessLogs);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1510, 758);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridQBSuccessLogs
            // 
            this.gridQBSuccessLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSuccessLogs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridQBSuccessLogs.Location = new System.Drawing.Point(0, 0);
            this.gridQBSuccessLogs.MainView = this.viewQBSuccessLogs;
            this.gridQBSuccessLogs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridQBSuccessLogs.MenuManager = this.rbnQBSuccessLogs;
            this.gridQBSuccessLogs.Name = "gridQBSuccessLogs";
            this.gridQBSuccessLogs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtLastRequest});
            this.gridQBSuccessLogs.Size = new System.Drawing.Size(1492, 758);
            this.gridQBSuccessLogs.TabIndex = 0;
            this.gridQBSuccessLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewQBSuccessLogs});
            // 
            // viewQBSuccessLogs
            // 
            this.viewQBSuccessLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogID,
            this.colLogTimeStamp,
            this.colLogCorpDivID,
            this.colLogUserID,
            this.colLogEMType,
            this.colLogEMID,
            this.colLogEMRefNo,
            this.colLogParentType,
            this.colLogProjectID,
            this.colLogProjectOrderID,
            this.colLogCompanyID,
            this.colLogServiceTicketID,
            this.colLogServiceAgreementID,
            this.colLogLastRequest,
            this.colLogUserName});
            this.viewQBSuccessLogs.DetailHeight = 512;
            this.viewQBSuccessLogs.GridControl = this.gridQBSuccessLogs;
            this.viewQBSuccessLogs.Name = "viewQBSuccessLogs";
            this.viewQBSuccessLogs.OptionsBehavior.Editable = false;
            this.viewQBSuccessLogs.OptionsBehavior.ReadOnly = true;
            this.viewQBSuccessLogs.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewQBSuccessLogs.OptionsFind.AlwaysVisible = true;
            this.viewQBSuccessLogs.OptionsSelection.MultiSelect = true;
            this.viewQBSuccessLogs.OptionsView.ShowGroupPanel = false;
            this.viewQBSuccessLogs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLogTimeStamp, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colLogID
            // 
            this.colLogID.Caption = "ID";
            this.colLogID.FieldName = "ID";
            this.colLogID.MinWidth = 30;
            this.colLogID.Name = "colLogID";
            this.colLogID.Width = 48;
            // 
            // colLogTimeStamp
            // 
            this.colLogTimeStamp.Caption = "TimeStamp";
            this.colLogTimeStamp.DisplayFormat.FormatString = "G";
            this.colLogTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogTimeStamp.FieldName = "TimeStamp";
            this.colLogTimeStamp.MinWidth = 30;
            this.colLogTimeStamp.Name = "colLogTimeStamp";
            this.colLogTimeStamp.Visible = true;
            this.colLogTimeStamp.VisibleIndex = 0;
            this.colLogTimeStamp.Width = 123;
            // 
            // colLogCorpDivID
            // 
            this.colLogCorpDivID.Caption = "Corporate Division ID";
            this.colLogCorpDivID.FieldName = "CorporateDivisionID";
            this.colLogCorpDivID.MinWidth = 30;
            this.colLogCorpDivID.Name = "colLogCorpDivID";
            this.colLogCorpDivID.Visible = true;
            this.colLogCorpDivID.VisibleIndex = 13;
            this.colLogCorpDivID.Width = 181;
            // 
            // colLogUserID
            // 
            this.colLogUserID.Caption = "User ID";
            this.colLogUserID.FieldName = "UserID";
            this.colLogUserID.MinWidth = 30;
            this.colLogUserID.Name = "colLogUserID";
            this.colLogUserID.Visible = true;
            this.colLogUserID.VisibleIndex = 1;
            this.colLogUserID.Width = 85;
            // 
            // colLogEMType
            // 
            this.colLogEMType.Caption = "Type";
            this.colLogEMType.FieldName = "EMType";
            this.colLogEMType.MinWidth = 30;
            this.colLogEMType.Name = "colLogEMType";
            this.colLogEMType.Visible = true;
            this.colLogEMType.VisibleIndex = 3;
            this.colLogEMType.Width = 165;
            // 
            // colLogEMID
            // 
            this.colLogEMID.Caption = "EM ID";
            this.colLogEMID.FieldName = "EMID";
            this.colLogEMID.MinWidth = 30;
            this.colLogEMID.Name = "colLogEMID";
            this.colLogEMID.Visible = true;
            this.colLogEMID.VisibleIndex = 4;
            this.colLogEMID.Width = 90;
            // 
            // colLogEMRefNo
            // 
            this.colLogEMRefNo.Caption = "EM Ref #";
            this.colLogEMRefNo.FieldName = "EMRefNo";
            this.colLogEMRefNo.MinWidth = 30;
            this.colLogEMRefNo.Name = "colLogEMRefNo";
            this.colLogEMRefNo.Visible = true;
            this.colLogEMRefNo.VisibleIndex = 5;
            this.colLogEMRefNo.Width = 165;
            // 
            // colLogParentType
            // 
            this.colLogParentType.Caption = "Parent Type";
            this.colLogParentType.FieldName = "ParentType";
            this.colLogParentType.MinWidth = 30;
            this.colLogParentType.Name = "colLogParentType";
            this.colLogParentType.Visible = true;
            this.colLogParentType.VisibleIndex = 6;
            this.colLogParentType.Width = 150;
            // 
            // colLogProjectID
            // 
            this.colLogProjectID.Caption = "Project ID";
            this.colLogProjectID.FieldName = "ProjectID";
            this.colLogProjectID.MinWidth = 30;
            this.colLogProjectID.Name = "colLogProjectID";
            this.colLogProjectID.Visible = true;
            this.colLogProjectID.VisibleIndex = 7;
            this.colLogProjectID.Width = 105;
            // 
            // colLogProjectOrderID
            // 
            this.colLogProjectOrderID.Caption = "Order ID";
            this.colLogProjectOrderID.FieldName = "ProjectOrderID";
            this.colLogProjectOrderID.MinWidth = 30;
            this.colLogProjectOrderID.Name = "colLogProjectOrderID";
            this.colLogProjectOrderID.Visible = true;
            this.colLogProjectOrderID.VisibleIndex = 8;
            this.colLogProjectOrderID.Width = 105;
            // 
            // colLogCompanyID
            // 
            this.colLogCompanyID.Caption = "Company ID";
            this.colLogCompanyID.FieldName = "CompanyID";
            this.colLogCompanyID.MinWidth = 30;
            this.colLogCompanyID.Name = "colLogCompanyID";
            this.colLogCompanyID.Visible = true;
            this.colLogCompanyID.VisibleIndex = 9;
            this.colLogCompanyID.Width = 112;
            // 
            // colLogServiceTicketID
            // 
            this.colLogServiceTicketID.Caption = "Service Ticket ID";
            this.colLogServiceTicketID.FieldName = "ServiceTicketID";
            this.colLogServiceTicketID.MinWidth = 30;
            this.colLogServiceTicketID.Name = "colLogServiceTicketID";
            this.colLogServiceTicketID.Visible = true;
            this.colLogServiceTicketID.VisibleIndex = 10;
            this.colLogServiceTicketID.Width = 150;
            // 
            // colLogServiceAgreementID
            // 
            this.colLogServiceAgreementID.Caption = "Service Agreement ID";
            this.colLogServiceAgreementID.FieldName = "ServiceAgreementID";
            this.colLogServiceAgreementID.MinWidth = 30;
            this.colLogServiceAgreementID.Name = "colLogServiceAgreementID";
            this.colLogServiceAgreementID.Visible = true;
            this.colLogServiceAgreementID.VisibleIndex = 11;
            this.colLogServiceAgreementID.Width = 180;
            // 
            // colLogLastRequest
            // 
            this.colLogLastRequest.Caption = "Last Request";
            this.colLogLastRequest.ColumnEdit = this.txtLastRequest;
            this.colLogLastRequest.FieldName = "LastRequest";
            this.colLogLastRequest.MinWidth = 30;
            this.colLogLastRequest.Name = "colLogLastRequest";
            this.colLogLastRequest.Visible = true;
            this.colLogLastRequest.VisibleIndex = 12;
            this.colLogLastRequest.Width = 247;
            // 
            // txtLastRequest
            // 
            this.txtLastRequest.Appearance.Options.UseTextOptions = true;
            this.txtLastRequest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtLastRequest.Name = "txtLastRequest";
            // 
            // colLogUserName
            // 
            this.colLogUserName.Caption = "User";
            this.colLogUserName.FieldName = "User.FullName";
            this.colLogUserName.MinWidth = 30;
            this.colLogUserName.Name = "colLogUserName";
            this.colLogUserName.Visible = true;
            this.colLogUserName.VisibleIndex = 2;
            this.colLogUserName.Width = 150;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutItemProgressBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.Root.Size = new System.Drawing.Size(1546, 826);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1516, 764);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(1516, 33);
            this.layoutItemProgressBar.TextVisible = false;
            this.layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ctlQBSuccessLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.rbnQBSuccessLogs);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ctlQBSuccessLogs";
            this.Size = new System.Drawing.Size(1546, 912);
            this.Load += new System.EventHandler(this.ctlQBSuccessLogs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnQBSuccessLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSuccessLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQBSuccessLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
