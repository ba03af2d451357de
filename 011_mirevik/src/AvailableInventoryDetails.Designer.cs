using DevExpress.XtraEditors;

using jalvoTec;

using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class AvailableInventoryDetails : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbnBulkEdit = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.chkFilterAvailable = new DevExpress.XtraBars.BarCheckItem();
            this.chkFilterOnOrder = new DevExpress.XtraBars.BarCheckItem();
            this.chkFilterHistorical = new DevExpress.XtraBars.BarCheckItem();
            this.chkFilterWarehousing = new DevExpress.XtraBars.BarCheckItem();
            this.chkFilterReserved = new DevExpress.XtraBars.BarCheckItem();
            this.btnRunFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllocate = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.btnLost = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearReservation = new DevExpress.XtraBars.BarButtonItem();
            this.btnIssueInventory = new DevExpress.XtraBars.BarButtonItem();
            this.btnReloadGrid = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInventoryDetails = new DevExpress.XtraGrid.GridControl();
            this.viewInventoryDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlFlyoutAllocate = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlAllocate = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutAllocate = new DevExpress.XtraLayout.LayoutControl();
            this.cboProject = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProjectOrders = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAllocateConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.rootAllocate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCboProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectOrders = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBtnAllocateConfirm = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlFlyoutTransfer = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlTransfer = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutTransfer = new DevExpress.XtraLayout.LayoutControl();
            this.cboDestWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.btnTransferConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.rootTransfer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDestWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBtnTransferConfirm = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutAllocate)).BeginInit();
            this.pnlFlyoutAllocate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlAllocate)).BeginInit();
            this.flyoutPanelControlAllocate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAllocate)).BeginInit();
            this.layoutAllocate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootAllocate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCboProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnAllocateConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutTransfer)).BeginInit();
            this.pnlFlyoutTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlTransfer)).BeginInit();
            this.flyoutPanelControlTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTransfer)).BeginInit();
            this.layoutTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDestWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnTransferConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnBulkEdit
            // 
            this.rbnBulkEdit.ExpandCollapseItem.Id = 0;
            this.rbnBulkEdit.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnBulkEdit.ExpandCollapseItem,
            this.chkFilterAvailable,
            this.chkFilterOnOrder,
            this.chkFilterHistorical,
            this.chkFilterWarehousing,
            this.chkFilterReserved,
            this.btnRunFilter,
            this.btnAllocate,
            this.btnTransfer,
            this.btnLost,
            this.btnClearReservation,
            this.btnIssueInventory,
            this.btnReloadGrid});
            this.rbnBulkEdit.Location = new System.Drawing.Point(0, 0);
            this.rbnBulkEdit.MaxItemId = 13;
            this.rbnBulkEdit.Name = "rbnBulkEdit";
            this.rbnBulkEdit.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnBulkEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnBulkEdit.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBulkEdit.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBulkEdit.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBulkEdit.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnBulkEdit.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnBulkEdit.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Show;
            this.rbnBulkEdit.ShowQatLocationSelector = false;
            this.rbnBulkEdit.ShowToolbarCustomizeItem = false;
            this.rbnBulkEdit.Size = new System.Drawing.Size(1185, 127);
            this.rbnBulkEdit.Toolbar.ShowCustomizeItem = false;
            this.rbnBulkEdit.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // chkFilterAvailable
            // 
            this.chkFilterAvailable.BindableChecked = true;
            this.chkFilterAvailable.Caption = "Available";
            this.chkFilterAvailable.Checked = true;
            this.chkFilterAvailable.GroupIndex = 1;
            this.chkFilterAvailable.Id = 1;
            this.chkFilterAvailable.Name = "chkFilterAvailable";
            this.chkFilterAvailable.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.chkFilterAvailable.Tag = "Available";
            this.chkFilterAvailable.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkFilterOnOrder
            // 
            this.chkFilterOnOrder.Caption = "On Order";
            this.chkFilterOnOrder.GroupIndex = 1;
            this.chkFilterOnOrder.Id = 2;
            this.chkFilterOnOrder.Name = "chkFilterOnOrder";
            this.chkFilterOnOrder.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.chkFilterOnOrder.Tag = "OnOrder";
            this.chkFilterOnOrder.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkFilterHistorical
            // 
            this.chkFilterHistorical.Caption = "Historical";
            this.chkFilterHistorical.GroupIndex = 1;
            this.chkFilterHistorical.Id = 3;
            this.chkFilterHistorical.Name = "chkFilterHistorical";
            this.chkFilterHistorical.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.chkFilterHistorical.Tag = "Historical";
            this.chkFilterHistorical.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkFilterWarehousing
            // 
            this.chkFilterWarehousing.Caption = "Warehousing";
            this.chkFilterWarehousing.GroupIndex = 1;
            this.chkFilterWarehousing.Id = 4;
            this.chkFilterWarehousing.Name = "chkFilterWarehousing";
            this.chkFilterWarehousing.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.chkFilterWarehousing.Tag = "Warehousing";
            this.chkFilterWarehousing.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkFilterReserved
            // 
            this.chkFilterReserved.Caption = "Reserved";
            this.chkFilterReserved.GroupIndex = 1;
            this.chkFilterReserved.Id = 5;
            this.chkFilterReserved.Name = "chkFilterReserved";
            this.chkFilterReserved.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.chkFilterReserved.Tag = "Reserved";
            this.chkFilterReserved.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkFilter_CheckedChanged);
            // 
            // btnRunFilter
            // 
            this.btnRunFilter.Caption = "Run";
            this.btnRunFilter.Hint = "Load the grid with the selected filter";
            this.btnRunFilter.Id = 6;
            this.btnRunFilter.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.btnRunFilter.Name = "btnRunFilter";
            this.btnRunFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunFilter_ItemClick);
            // 
            // btnAllocate
            // 
            this.btnAllocate.Caption = "Allocate";
            this.btnAllocate.Hint = "Allocate the selected parts to a project and customer order";
            this.btnAllocate.Id = 7;
            this.btnAllocate.ImageOptions.ImageUri.Uri = "business%20objects/bo_order";
            this.btnAllocate.Name = "btnAllocate";
            this.btnAllocate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllocate_ItemClick);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Caption = "Transfer";
            this.btnTransfer.Hint = "Transfer the selected parts to another warehouse";
            this.btnTransfer.Id = 8;
            this.btnTransfer.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow4right";
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransfer_ItemClick);
            // 
            // btnLost
            // 
            this.btnLost.Caption = "Lost / Stolen";
            this.btnLost.Hint = "Mark the selected parts as lost or stolen";
            this.btnLost.Id = 9;
            this.btnLost.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.btnLost.Name = "btnLost";
            this.btnLost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLost_ItemClick);
            // 
            // btnClearReservation
            // 
            this.btnClearReservation.Caption = "Clear Reservation";
            this.btnClearReservation.Enabled = false;
            this.btnClearReservation.Hint = "Clear the reservation on the selected parts. Available with the Reserved filter.";
            this.btnClearReservation.Id = 10;
            this.btnClearReservation.ImageOptions.ImageUri.Uri = "icon%20builder/actions_clear";
            this.btnClearReservation.Name = "btnClearReservation";
            this.btnClearReservation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearReservation_ItemClick);
            // 
            // btnIssueInventory
            // 
            this.btnIssueInventory.Caption = "Issue Inventory";
            this.btnIssueInventory.Hint = "Issue the selected allocated parts to their orders";
            this.btnIssueInventory.Id = 11;
            this.btnIssueInventory.ImageOptions.ImageUri.Uri = "icon%20builder/actions_checkcircled";
            this.btnIssueInventory.Name = "btnIssueInventory";
            this.btnIssueInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueInventory_ItemClick);
            // 
            // btnReloadGrid
            // 
            this.btnReloadGrid.Caption = "Reload Grid";
            this.btnReloadGrid.Id = 12;
            this.btnReloadGrid.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnReloadGrid.Name = "btnReloadGrid";
            this.btnReloadGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReloadGrid_ItemClick);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupFilters,
            this.rbnGroupActions});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "Bulk Edit";
            // 
            // rbnGroupFilters
            // 
            this.rbnGroupFilters.ItemLinks.Add(this.chkFilterAvailable);
            this.rbnGroupFilters.ItemLinks.Add(this.chkFilterOnOrder);
            this.rbnGroupFilters.ItemLinks.Add(this.chkFilterHistorical);
            this.rbnGroupFilters.ItemLinks.Add(this.chkFilterWarehousing);
            this.rbnGroupFilters.ItemLinks.Add(this.chkFilterReserved);
            this.rbnGroupFilters.ItemLinks.Add(this.btnRunFilter);
            this.rbnGroupFilters.Name = "rbnGroupFilters";
            this.rbnGroupFilters.Text = "Filters";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnAllocate);
            this.rbnGroupActions.ItemLinks.Add(this.btnTransfer);
            this.rbnGroupActions.ItemLinks.Add(this.btnLost);
            this.rbnGroupActions.ItemLinks.Add(this.btnClearReservation);
            this.rbnGroupActions.ItemLinks.Add(this.btnIssueInventory);
            this.rbnGroupActions.ItemLinks.Add(this.btnReloadGrid);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 127);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1185, 512);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(10, 10);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1165, 492);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridInventoryDetails);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1165, 492);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 12;
            // 
            // gridInventoryDetails
            // 
            this.gridInventoryDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInventoryDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryDetails.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryDetails.MainView = this.viewInventoryDetails;
            this.gridInventoryDetails.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryDetails.MenuManager = this.rbnBulkEdit;
            this.gridInventoryDetails.Name = "gridInventoryDetails";
            this.gridInventoryDetails.Size = new System.Drawing.Size(1147, 492);
            this.gridInventoryDetails.TabIndex = 0;
            this.gridInventoryDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryDetails});
            // 
            // viewInventoryDetails
            // 
            this.viewInventoryDetails.DetailHeight = 512;
            this.viewInventoryDetails.GridControl = this.gridInventoryDetails;
            this.viewInventoryDetails.Name = "viewInventoryDetails";
            this.viewInventoryDetails.OptionsEditForm.PopupEditFormWidth = 1200;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1185, 512);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl1;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1171, 498);
            this.layoutItemGrid.TextVisible = false;
            // 
            // pnlFlyoutAllocate
            // 
            this.pnlFlyoutAllocate.Controls.Add(this.flyoutPanelControlAllocate);
            this.pnlFlyoutAllocate.Location = new System.Drawing.Point(10, 130);
            this.pnlFlyoutAllocate.Name = "pnlFlyoutAllocate";
            this.pnlFlyoutAllocate.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.pnlFlyoutAllocate.Options.CloseOnOuterClick = true;
            this.pnlFlyoutAllocate.Options.HorzIndent = 10;
            this.pnlFlyoutAllocate.OwnerControl = this.rbnBulkEdit;
            this.pnlFlyoutAllocate.Size = new System.Drawing.Size(640, 140);
            this.pnlFlyoutAllocate.TabIndex = 1;
            // 
            // flyoutPanelControlAllocate
            // 
            this.flyoutPanelControlAllocate.Controls.Add(this.layoutAllocate);
            this.flyoutPanelControlAllocate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlAllocate.FlyoutPanel = this.pnlFlyoutAllocate;
            this.flyoutPanelControlAllocate.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlAllocate.Name = "flyoutPanelControlAllocate";
            this.flyoutPanelControlAllocate.Size = new System.Drawing.Size(640, 140);
            this.flyoutPanelControlAllocate.TabIndex = 0;
            // 
            // layoutAllocate
            // 
            this.layoutAllocate.Controls.Add(this.cboProject);
            this.layoutAllocate.Controls.Add(this.cboProjectOrders);
            this.layoutAllocate.Controls.Add(this.btnAllocateConfirm);
            this.layoutAllocate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutAllocate.Location = new System.Drawing.Point(2, 2);
            this.layoutAllocate.Name = "layoutAllocate";
            this.layoutAllocate.Root = this.rootAllocate;
            this.layoutAllocate.Size = new System.Drawing.Size(636, 136);
            this.layoutAllocate.TabIndex = 0;
            this.layoutAllocate.Text = "layoutAllocate";
            // 
            // cboProject
            // 
            this.cboProject.Location = new System.Drawing.Point(130, 12);
            this.cboProject.Name = "cboProject";
            this.cboProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProject.Properties.NullText = "";
            this.cboProject.Size = new System.Drawing.Size(494, 26);
            this.cboProject.StyleController = this.layoutAllocate;
            this.cboProject.TabIndex = 0;
            this.cboProject.SelectionChanged += new System.EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs>(this.cboProject_SelectionChanged);
            // 
            // cboProjectOrders
            // 
            this.cboProjectOrders.Location = new System.Drawing.Point(130, 42);
            this.cboProjectOrders.Name = "cboProjectOrders";
            this.cboProjectOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectOrders.Properties.NullText = "";
            this.cboProjectOrders.Size = new System.Drawing.Size(494, 26);
            this.cboProjectOrders.StyleController = this.layoutAllocate;
            this.cboProjectOrders.TabIndex = 1;
            // 
            // btnAllocateConfirm
            // 
            this.btnAllocateConfirm.Location = new System.Drawing.Point(12, 72);
            this.btnAllocateConfirm.Name = "btnAllocateConfirm";
            this.btnAllocateConfirm.Size = new System.Drawing.Size(612, 30);
            this.btnAllocateConfirm.StyleController = this.layoutAllocate;
            this.btnAllocateConfirm.TabIndex = 2;
            this.btnAllocateConfirm.Text = "Allocate Selected Parts";
            this.btnAllocateConfirm.Click += new System.EventHandler(this.btnAllocateConfirm_Click);
            // 
            // rootAllocate
            // 
            this.rootAllocate.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootAllocate.GroupBordersVisible = false;
            this.rootAllocate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCboProject,
            this.layoutItemProjectOrders,
            this.layoutItemBtnAllocateConfirm});
            this.rootAllocate.Name = "rootAllocate";
            this.rootAllocate.Size = new System.Drawing.Size(636, 136);
            this.rootAllocate.TextVisible = false;
            // 
            // layoutItemCboProject
            // 
            this.layoutItemCboProject.Control = this.cboProject;
            this.layoutItemCboProject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCboProject.Name = "layoutItemCboProject";
            this.layoutItemCboProject.Size = new System.Drawing.Size(616, 30);
            this.layoutItemCboProject.Text = "Project / Job";
            this.layoutItemCboProject.TextSize = new System.Drawing.Size(106, 16);
            // 
            // layoutItemProjectOrders
            // 
            this.layoutItemProjectOrders.Control = this.cboProjectOrders;
            this.layoutItemProjectOrders.Location = new System.Drawing.Point(0, 30);
            this.layoutItemProjectOrders.Name = "layoutItemProjectOrders";
            this.layoutItemProjectOrders.Size = new System.Drawing.Size(616, 30);
            this.layoutItemProjectOrders.Text = "Customer Order";
            this.layoutItemProjectOrders.TextSize = new System.Drawing.Size(106, 16);
            // 
            // layoutItemBtnAllocateConfirm
            // 
            this.layoutItemBtnAllocateConfirm.Control = this.btnAllocateConfirm;
            this.layoutItemBtnAllocateConfirm.Location = new System.Drawing.Point(0, 60);
            this.layoutItemBtnAllocateConfirm.Name = "layoutItemBtnAllocateConfirm";
            this.layoutItemBtnAllocateConfirm.Size = new System.Drawing.Size(616, 56);
            this.layoutItemBtnAllocateConfirm.TextVisible = false;
            // 
            // pnlFlyoutTransfer
            // 
            this.pnlFlyoutTransfer.Controls.Add(this.flyoutPanelControlTransfer);
            this.pnlFlyoutTransfer.Location = new System.Drawing.Point(10, 280);
            this.pnlFlyoutTransfer.Name = "pnlFlyoutTransfer";
            this.pnlFlyoutTransfer.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.pnlFlyoutTransfer.Options.CloseOnOuterClick = true;
            this.pnlFlyoutTransfer.Options.HorzIndent = 10;
            this.pnlFlyoutTransfer.OwnerControl = this.rbnBulkEdit;
            this.pnlFlyoutTransfer.Size = new System.Drawing.Size(640, 110);
            this.pnlFlyoutTransfer.TabIndex = 2;
            // 
            // flyoutPanelControlTransfer
            // 
            this.flyoutPanelControlTransfer.Controls.Add(this.layoutTransfer);
            this.flyoutPanelControlTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlTransfer.FlyoutPanel = this.pnlFlyoutTransfer;
            this.flyoutPanelControlTransfer.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlTransfer.Name = "flyoutPanelControlTransfer";
            this.flyoutPanelControlTransfer.Size = new System.Drawing.Size(640, 110);
            this.flyoutPanelControlTransfer.TabIndex = 0;
            // 
            // layoutTransfer
            // 
            this.layoutTransfer.Controls.Add(this.cboDestWarehouse);
            this.layoutTransfer.Controls.Add(this.btnTransferConfirm);
            this.layoutTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutTransfer.Location = new System.Drawing.Point(2, 2);
            this.layoutTransfer.Name = "layoutTransfer";
            this.layoutTransfer.Root = this.rootTransfer;
            this.layoutTransfer.Size = new System.Drawing.Size(636, 106);
            this.layoutTransfer.TabIndex = 0;
            this.layoutTransfer.Text = "layoutTransfer";
            // 
            // cboDestWarehouse
            // 
            this.cboDestWarehouse.Location = new System.Drawing.Point(130, 12);
            this.cboDestWarehouse.Name = "cboDestWarehouse";
            this.cboDestWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDestWarehouse.Properties.NullText = "";
            this.cboDestWarehouse.Size = new System.Drawing.Size(494, 26);
            this.cboDestWarehouse.StyleController = this.layoutTransfer;
            this.cboDestWarehouse.TabIndex = 0;
            // 
            // btnTransferConfirm
            // 
            this.btnTransferConfirm.Location = new System.Drawing.Point(12, 42);
            this.btnTransferConfirm.Name = "btnTransferConfirm";
            this.btnTransferConfirm.Size = new System.Drawing.Size(612, 30);
            this.btnTransferConfirm.StyleController = this.layoutTransfer;
            this.btnTransferConfirm.TabIndex = 1;
            this.btnTransferConfirm.Text = "Transfer Selected Parts";
            this.btnTransferConfirm.Click += new System.EventHandler(this.btnTransferConfirm_Click);
            // 
            // rootTransfer
            // 
            this.rootTransfer.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootTransfer.GroupBordersVisible = false;
            this.rootTransfer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDestWarehouse,
            this.layoutItemBtnTransferConfirm});
            this.rootTransfer.Name = "rootTransfer";
            this.rootTransfer.Size = new System.Drawing.Size(636, 106);
            this.rootTransfer.TextVisible = false;
            // 
            // layoutItemDestWarehouse
            // 
            this.layoutItemDestWarehouse.Control = this.cboDestWarehouse;
            this.layoutItemDestWarehouse.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDestWarehouse.Name = "layoutItemDestWarehouse";
            this.layoutItemDestWarehouse.Size = new System.Drawing.Size(616, 30);
            this.layoutItemDestWarehouse.Text = "Transfer To";
            this.layoutItemDestWarehouse.TextSize = new System.Drawing.Size(106, 16);
            // 
            // layoutItemBtnTransferConfirm
            // 
            this.layoutItemBtnTransferConfirm.Control = this.btnTransferConfirm;
            this.layoutItemBtnTransferConfirm.Location = new System.Drawing.Point(0, 30);
            this.layoutItemBtnTransferConfirm.Name = "layoutItemBtnTransferConfirm";
            this.layoutItemBtnTransferConfirm.Size = new System.Drawing.Size(616, 56);
            this.layoutItemBtnTransferConfirm.TextVisible = false;
            // 
            // AvailableInventoryDetails
            // 
            this.AccessibleDescription = "Bulk Edit Items";
            this.AccessibleName = "Bulk Edit Items";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.pnlFlyoutAllocate);
            this.Controls.Add(this.pnlFlyoutTransfer);
            this.Controls.Add(this.rbnBulkEdit);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AvailableInventoryDetails";
            this.Size = new System.Drawing.Size(1185, 639);
            this.Load += new System.EventHandler(this.AvailableInventoryDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutAllocate)).EndInit();
            this.pnlFlyoutAllocate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlAllocate)).EndInit();
            this.flyoutPanelControlAllocate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutAllocate)).EndInit();
            this.layoutAllocate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootAllocate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCboProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnAllocateConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutTransfer)).EndInit();
            this.pnlFlyoutTransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlTransfer)).EndInit();
            this.flyoutPanelControlTransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutTransfer)).EndInit();
            this.layoutTransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDestWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDestWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnTransferConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnBulkEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupFilters;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.BarCheckItem chkFilterAvailable;
        private DevExpress.XtraBars.BarCheckItem chkFilterOnOrder;
        private DevExpress.XtraBars.BarCheckItem chkFilterHistorical;
        private DevExpress.XtraBars.BarCheckItem chkFilterWarehousing;
        private DevExpress.XtraBars.BarCheckItem chkFilterReserved;
        private DevExpress.XtraBars.BarButtonItem btnRunFilter;
        private DevExpress.XtraBars.BarButtonItem btnAllocate;
        private DevExpress.XtraBars.BarButtonItem btnTransfer;
        private DevExpress.XtraBars.BarButtonItem btnLost;
        private DevExpress.XtraBars.BarButtonItem btnClearReservation;
        private DevExpress.XtraBars.BarButtonItem btnIssueInventory;
        private DevExpress.XtraBars.BarButtonItem btnReloadGrid;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridInventoryDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryDetails;
        private DevExpress.Utils.FlyoutPanel pnlFlyoutAllocate;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlAllocate;
        private DevExpress.XtraLayout.LayoutControl layoutAllocate;
        private DevExpress.XtraLayout.LayoutControlGroup rootAllocate;
        private DevExpress.XtraEditors.LookUpEdit cboProject;
        private DevExpress.XtraEditors.LookUpEdit cboProjectOrders;
        private DevExpress.XtraEditors.SimpleButton btnAllocateConfirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCboProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnAllocateConfirm;
        private DevExpress.Utils.FlyoutPanel pnlFlyoutTransfer;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlTransfer;
        private DevExpress.XtraLayout.LayoutControl layoutTransfer;
        private DevExpress.XtraLayout.LayoutControlGroup rootTransfer;
        private DevExpress.XtraEditors.LookUpEdit cboDestWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnTransferConfirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDestWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnTransferConfirm;
    }
}
