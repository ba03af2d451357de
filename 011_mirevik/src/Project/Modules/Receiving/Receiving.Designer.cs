namespace mirevik.Project.Modules.Receiving
{
    partial class Receiving
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receiving));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            this.viewReceivedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemReceivedId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemReceivedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemReceivedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemReceivedLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLocationRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridReceiveItems = new DevExpress.XtraGrid.GridControl();
            this.viewReceivedItemParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAckPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartPartDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartShippedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartReceivedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewReceiveItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAcknowledgedExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfglineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoackItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectPoacknowledgementId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectPoitemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemPartsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemReceivedCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveThisQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridReceiveThisQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colItemPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.itemsReceiveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsUnreceiveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPalletsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printReceiversBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acksRefreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cartonsReceiveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cartonsUnreceiveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cartonsLocationBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.locationBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.ribbonLocationRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.itemsLocationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.btnMultipleReceivers = new DevExpress.XtraBars.BarCheckItem();
            this.acksRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.refreshRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.helpRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.itemsReceiveRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.cartonsReceiveRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.printRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.itemsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.cartonsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.cartonsLocationRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewReceiveCartonParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPartId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartCartonQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartShippedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartonPartReceivedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridReceiveCartons = new DevExpress.XtraGrid.GridControl();
            this.viewReceiveCartons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.acksDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.acksGridTemplateControl = new mirevik.Grid_Template.GridTemplateControl();
            this.gridReceivingAcks = new DevExpress.XtraGrid.GridControl();
            this.viewReceivingAcks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectPoacknowledgementId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBinLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceTicketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckReceivedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.itemsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.itemsGridTemplateControl = new mirevik.Grid_Template.GridTemplateControl();
            this.cartonsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cartonsGridTemplateControl = new mirevik.Grid_Template.GridTemplateControl();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelContainer2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.listAcksToPrint = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlPrintMultiReceivers = new DevExpress.XtraLayout.LayoutControl();
            this.btnPrintMultipleReceivers = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPrintMultiReceivers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAckList = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pnlSelectAcksToPrint = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocationRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivedItemParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceiveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridReceiveThisQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonLocationRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceiveCartonParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiveCartons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceiveCartons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.acksDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acksGridTemplateControl.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acksGridTemplateControl.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acksGridTemplateControl.SplitContainer.Panel2)).BeginInit();
            this.acksGridTemplateControl.SplitContainer.Panel2.SuspendLayout();
            this.acksGridTemplateControl.SplitContainer.SuspendLayout();
            this.acksGridTemplateControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceivingAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivingAcks)).BeginInit();
            this.dockPanel3.SuspendLayout();
            this.itemsDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridTemplateControl.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridTemplateControl.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridTemplateControl.SplitContainer.Panel2)).BeginInit();
            this.itemsGridTemplateControl.SplitContainer.Panel2.SuspendLayout();
            this.itemsGridTemplateControl.SplitContainer.SuspendLayout();
            this.itemsGridTemplateControl.SuspendLayout();
            this.cartonsDockPanel.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cartonsGridTemplateControl.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cartonsGridTemplateControl.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cartonsGridTemplateControl.SplitContainer.Panel2)).BeginInit();
            this.cartonsGridTemplateControl.SplitContainer.Panel2.SuspendLayout();
            this.cartonsGridTemplateControl.SplitContainer.SuspendLayout();
            this.cartonsGridTemplateControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listAcksToPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrintMultiReceivers)).BeginInit();
            this.layoutControlPrintMultiReceivers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrintMultiReceivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelectAcksToPrint)).BeginInit();
            this.pnlSelectAcksToPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewReceivedItems
            // 
            this.viewReceivedItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemReceivedId,
            this.colItemReceivedQty,
            this.colItemReceivedDate,
            this.colItemReceivedBy,
            this.colItemReceivedLocation});
            this.viewReceivedItems.GridControl = this.gridReceiveItems;
            this.viewReceivedItems.Name = "viewReceivedItems";
            this.viewReceivedItems.OptionsDetail.EnableMasterViewMode = false;
            this.viewReceivedItems.OptionsSelection.MultiSelect = true;
            this.viewReceivedItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewReceivedItems.OptionsView.ShowGroupPanel = false;
            this.viewReceivedItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colItemReceivedDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewReceivedItems.ViewCaption = "Received";
            this.viewReceivedItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ViewReceivedItems_CellValueChanging);
            this.viewReceivedItems.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // colItemReceivedId
            // 
            this.colItemReceivedId.Caption = "ID";
            this.colItemReceivedId.FieldName = "ID";
            this.colItemReceivedId.MinWidth = 35;
            this.colItemReceivedId.Name = "colItemReceivedId";
            this.colItemReceivedId.OptionsColumn.ReadOnly = true;
            this.colItemReceivedId.Width = 131;
            // 
            // colItemReceivedQty
            // 
            this.colItemReceivedQty.Caption = "Qty";
            this.colItemReceivedQty.FieldName = "ReceivedQuantity";
            this.colItemReceivedQty.MinWidth = 35;
            this.colItemReceivedQty.Name = "colItemReceivedQty";
            this.colItemReceivedQty.Visible = true;
            this.colItemReceivedQty.VisibleIndex = 3;
            this.colItemReceivedQty.Width = 131;
            // 
            // colItemReceivedDate
            // 
            this.colItemReceivedDate.Caption = "Date";
            this.colItemReceivedDate.FieldName = "ReceivedDate";
            this.colItemReceivedDate.MinWidth = 35;
            this.colItemReceivedDate.Name = "colItemReceivedDate";
            this.colItemReceivedDate.Visible = true;
            this.colItemReceivedDate.VisibleIndex = 1;
            this.colItemReceivedDate.Width = 131;
            // 
            // colItemReceivedBy
            // 
            this.colItemReceivedBy.Caption = "By";
            this.colItemReceivedBy.FieldName = "ReceivedBy.FullName";
            this.colItemReceivedBy.MinWidth = 35;
            this.colItemReceivedBy.Name = "colItemReceivedBy";
            this.colItemReceivedBy.OptionsColumn.ReadOnly = true;
            this.colItemReceivedBy.Visible = true;
            this.colItemReceivedBy.VisibleIndex = 2;
            this.colItemReceivedBy.Width = 131;
            // 
            // colItemReceivedLocation
            // 
            this.colItemReceivedLocation.Caption = "Location";
            this.colItemReceivedLocation.ColumnEdit = this.gridLocationRepositoryItemComboBox;
            this.colItemReceivedLocation.FieldName = "BinLocation";
            this.colItemReceivedLocation.MinWidth = 35;
            this.colItemReceivedLocation.Name = "colItemReceivedLocation";
            this.colItemReceivedLocation.Visible = true;
            this.colItemReceivedLocation.VisibleIndex = 4;
            this.colItemReceivedLocation.Width = 131;
            // 
            // gridLocationRepositoryItemComboBox
            // 
            this.gridLocationRepositoryItemComboBox.AutoHeight = false;
            this.gridLocationRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLocationRepositoryItemComboBox.Name = "gridLocationRepositoryItemComboBox";
            this.gridLocationRepositoryItemComboBox.PopupSizeable = true;
            this.gridLocationRepositoryItemComboBox.Sorted = true;
            // 
            // gridReceiveItems
            // 
            this.gridReceiveItems.DataSource = typeof(void);
            this.gridReceiveItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceiveItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.viewReceivedItems;
            gridLevelNode1.RelationName = "ReceivedItems";
            gridLevelNode2.LevelTemplate = this.viewReceivedItemParts;
            gridLevelNode2.RelationName = "Parts";
            this.gridReceiveItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridReceiveItems.Location = new System.Drawing.Point(0, 0);
            this.gridReceiveItems.MainView = this.viewReceiveItems;
            this.gridReceiveItems.MenuManager = this.mainRibbonControl;
            this.gridReceiveItems.Name = "gridReceiveItems";
            this.gridReceiveItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridReceiveThisQuantity,
            this.gridLocationRepositoryItemComboBox});
            this.gridReceiveItems.ShowOnlyPredefinedDetails = true;
            this.gridReceiveItems.Size = new System.Drawing.Size(1127, 733);
            this.gridReceiveItems.TabIndex = 0;
            this.gridReceiveItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReceivedItemParts,
            this.viewReceiveItems,
            this.viewReceivedItems});
            // 
            // viewReceivedItemParts
            // 
            this.viewReceivedItemParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAckPartID,
            this.colPartLineNumber,
            this.colPartPartNumber,
            this.colPartPartDescription,
            this.colPartQty,
            this.colPartShipped,
            this.colPartShippedQty,
            this.colPartReceived,
            this.colPartReceivedQty});
            this.viewReceivedItemParts.GridControl = this.gridReceiveItems;
            this.viewReceivedItemParts.Name = "viewReceivedItemParts";
            this.viewReceivedItemParts.OptionsBehavior.ReadOnly = true;
            this.viewReceivedItemParts.OptionsDetail.EnableMasterViewMode = false;
            this.viewReceivedItemParts.OptionsView.ShowGroupPanel = false;
            this.viewReceivedItemParts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPartLineNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewReceivedItemParts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // colAckPartID
            // 
            this.colAckPartID.Caption = "ID";
            this.colAckPartID.FieldName = "ID";
            this.colAckPartID.MinWidth = 35;
            this.colAckPartID.Name = "colAckPartID";
            this.colAckPartID.Width = 131;
            // 
            // colPartLineNumber
            // 
            this.colPartLineNumber.Caption = "Line Number";
            this.colPartLineNumber.FieldName = "ChildLineNumber";
            this.colPartLineNumber.MinWidth = 35;
            this.colPartLineNumber.Name = "colPartLineNumber";
            this.colPartLineNumber.Visible = true;
            this.colPartLineNumber.VisibleIndex = 0;
            this.colPartLineNumber.Width = 131;
            // 
            // colPartPartNumber
            // 
            this.colPartPartNumber.Caption = "Part Number";
            this.colPartPartNumber.FieldName = "SpecPartNumber";
            this.colPartPartNumber.MinWidth = 35;
            this.colPartPartNumber.Name = "colPartPartNumber";
            this.colPartPartNumber.Visible = true;
            this.colPartPartNumber.VisibleIndex = 1;
            this.colPartPartNumber.Width = 131;
            // 
            // colPartPartDescription
            // 
            this.colPartPartDescription.Caption = "Description";
            this.colPartPartDescription.FieldName = "SpecPartDescription";
            this.colPartPartDescription.MinWidth = 35;
            this.colPartPartDescription.Name = "colPartPartDescription";
            this.colPartPartDescription.Width = 131;
            // 
            // colPartQty
            // 
            this.colPartQty.Caption = "Qty";
            this.colPartQty.FieldName = "Quantity";
            this.colPartQty.MinWidth = 35;
            this.colPartQty.Name = "colPartQty";
            this.colPartQty.Visible = true;
            this.colPartQty.VisibleIndex = 2;
            this.colPartQty.Width = 131;
            // 
            // colPartShipped
            // 
            this.colPartShipped.Caption = "Shipped";
            this.colPartShipped.FieldName = "Shipped";
            this.colPartShipped.MinWidth = 35;
            this.colPartShipped.Name = "colPartShipped";
            this.colPartShipped.Width = 131;
            // 
            // colPartShippedQty
            // 
            this.colPartShippedQty.Caption = "Shipped Qty";
            this.colPartShippedQty.FieldName = "ShippedQty";
            this.colPartShippedQty.MinWidth = 35;
            this.colPartShippedQty.Name = "colPartShippedQty";
            this.colPartShippedQty.Width = 131;
            // 
            // colPartReceived
            // 
            this.colPartReceived.Caption = "Received";
            this.colPartReceived.FieldName = "Received";
            this.colPartReceived.MinWidth = 35;
            this.colPartReceived.Name = "colPartReceived";
            this.colPartReceived.Visible = true;
            this.colPartReceived.VisibleIndex = 4;
            this.colPartReceived.Width = 131;
            // 
            // colPartReceivedQty
            // 
            this.colPartReceivedQty.Caption = "Received Qty";
            this.colPartReceivedQty.FieldName = "ReceivedQty";
            this.colPartReceivedQty.MinWidth = 35;
            this.colPartReceivedQty.Name = "colPartReceivedQty";
            this.colPartReceivedQty.Visible = true;
            this.colPartReceivedQty.VisibleIndex = 3;
            this.colPartReceivedQty.Width = 131;
            // 
            // viewReceiveItems
            // 
            this.viewReceiveItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAcknowledgedExtPrice,
            this.colAcknowledgedPrice,
            this.colMfglineNumber,
            this.colAcknowledgedQty,
            this.colPoackItemId,
            this.colProjectPoacknowledgementId1,
            this.colProjectPoitemId,
            this.colItemShipped,
            this.colItemReceived,
            this.colItemPartsCount,
            this.colPartsShipped,
            this.colPartsReceived,
            this.colPartNumber,
            this.colLineNumber,
            this.colItemReceivedCount,
            this.colItemDescription,
            this.colReceiveThisQuantity,
            this.colItemPhase,
            this.colFullPartNumber,
            this.colFullDescription});
            this.viewReceiveItems.CustomizationFormBounds = new System.Drawing.Rectangle(902, 959, 441, 308);
            this.viewReceiveItems.GridControl = this.gridReceiveItems;
            this.viewReceiveItems.Name = "viewReceiveItems";
            this.viewReceiveItems.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.viewReceiveItems.OptionsFind.AlwaysVisible = true;
            this.viewReceiveItems.OptionsSelection.MultiSelect = true;
            this.viewReceiveItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewReceiveItems.OptionsView.ShowGroupPanel = false;
            this.viewReceiveItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLineNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewReceiveItems.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.ViewReceiveItems_RowCellClick);
            this.viewReceiveItems.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ViewReceiveItems_SelectionChanged);
            this.viewReceiveItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ViewReceiveItems_CellValueChanging);
            this.viewReceiveItems.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // colAcknowledgedExtPrice
            // 
            this.colAcknowledgedExtPrice.Caption = "Ext Cost";
            this.colAcknowledgedExtPrice.FieldName = "LineTotal";
            this.colAcknowledgedExtPrice.MinWidth = 35;
            this.colAcknowledgedExtPrice.Name = "colAcknowledgedExtPrice";
            this.colAcknowledgedExtPrice.OptionsColumn.ReadOnly = true;
            this.colAcknowledgedExtPrice.Width = 131;
            // 
            // colAcknowledgedPrice
            // 
            this.colAcknowledgedPrice.Caption = "Cost";
            this.colAcknowledgedPrice.FieldName = "DealerPrice";
            this.colAcknowledgedPrice.MinWidth = 35;
            this.colAcknowledgedPrice.Name = "colAcknowledgedPrice";
            this.colAcknowledgedPrice.OptionsColumn.ReadOnly = true;
            this.colAcknowledgedPrice.Width = 131;
            // 
            // colMfglineNumber
            // 
            this.colMfglineNumber.Caption = "MFG Line Number";
            this.colMfglineNumber.FieldName = "MFGLineNumber";
            this.colMfglineNumber.MinWidth = 35;
            this.colMfglineNumber.Name = "colMfglineNumber";
            this.colMfglineNumber.OptionsColumn.ReadOnly = true;
            this.colMfglineNumber.Width = 131;
            // 
            // colAcknowledgedQty
            // 
            this.colAcknowledgedQty.Caption = "Qty";
            this.colAcknowledgedQty.FieldName = "Quantity";
            this.colAcknowledgedQty.MinWidth = 35;
            this.colAcknowledgedQty.Name = "colAcknowledgedQty";
            this.colAcknowledgedQty.OptionsColumn.ReadOnly = true;
            this.colAcknowledgedQty.Visible = true;
            this.colAcknowledgedQty.VisibleIndex = 5;
            this.colAcknowledgedQty.Width = 127;
            // 
            // colPoackItemId
            // 
            this.colPoackItemId.Caption = "ID";
            this.colPoackItemId.FieldName = "ID";
            this.colPoackItemId.MinWidth = 35;
            this.colPoackItemId.Name = "colPoackItemId";
            this.colPoackItemId.OptionsColumn.ReadOnly = true;
            this.colPoackItemId.Width = 131;
            // 
            // colProjectPoacknowledgementId1
            // 
            this.colProjectPoacknowledgementId1.Caption = "Ack ID";
            this.colProjectPoacknowledgementId1.FieldName = "AcknowledgementID";
            this.colProjectPoacknowledgementId1.MinWidth = 35;
            this.colProjectPoacknowledgementId1.Name = "colProjectPoacknowledgementId1";
            this.colProjectPoacknowledgementId1.OptionsColumn.ReadOnly = true;
            this.colProjectPoacknowledgementId1.Width = 131;
            // 
            // colProjectPoitemId
            // 
            this.colProjectPoitemId.Caption = "PO Item ID";
            this.colProjectPoitemId.FieldName = "PurchaseOrderItem.ID";
            this.colProjectPoitemId.MinWidth = 35;
            this.colProjectPoitemId.Name = "colProjectPoitemId";
            this.colProjectPoitemId.OptionsColumn.ReadOnly = true;
            this.colProjectPoitemId.Width = 131;
            // 
            // colItemShipped
            // 
            this.colItemShipped.Caption = "Shipped";
            this.colItemShipped.FieldName = "Shipped";
            this.colItemShipped.MinWidth = 35;
            this.colItemShipped.Name = "colItemShipped";
            this.colItemShipped.OptionsColumn.ReadOnly = true;
            this.colItemShipped.Width = 131;
            // 
            // colItemReceived
            // 
            this.colItemReceived.Caption = "Received";
            this.colItemReceived.FieldName = "Received";
            this.colItemReceived.MinWidth = 35;
            this.colItemReceived.Name = "colItemReceived";
            this.colItemReceived.Visible = true;
            this.colItemReceived.VisibleIndex = 7;
            this.colItemReceived.Width = 134;
            // 
            // colItemPartsCount
            // 
            this.colItemPartsCount.Caption = "Part Count";
            this.colItemPartsCount.FieldName = "PartCount";
            this.colItemPartsCount.MinWidth = 35;
            this.colItemPartsCount.Name = "colItemPartsCount";
            this.colItemPartsCount.OptionsColumn.ReadOnly = true;
            this.colItemPartsCount.Width = 131;
            // 
            // colPartsShipped
            // 
            this.colPartsShipped.Caption = "Parts Shipped";
            this.colPartsShipped.FieldName = "PartsShipped";
            this.colPartsShipped.MinWidth = 35;
            this.colPartsShipped.Name = "colPartsShipped";
            this.colPartsShipped.OptionsColumn.ReadOnly = true;
            this.colPartsShipped.Width = 131;
            // 
            // colPartsReceived
            // 
            this.colPartsReceived.Caption = "Parts Received";
            this.colPartsReceived.FieldName = "PartsReceived";
            this.colPartsReceived.MinWidth = 35;
            this.colPartsReceived.Name = "colPartsReceived";
            this.colPartsReceived.OptionsColumn.ReadOnly = true;
            this.colPartsReceived.Width = 131;
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Part Number";
            this.colPartNumber.FieldName = "PurchaseOrderItem.PartNumber";
            this.colPartNumber.MinWidth = 35;
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.OptionsColumn.ReadOnly = true;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 3;
            this.colPartNumber.Width = 127;
            // 
            // colLineNumber
            // 
            this.colLineNumber.Caption = "LineNumber";
            this.colLineNumber.FieldName = "PurchaseOrderItem.LineNumber";
            this.colLineNumber.MinWidth = 35;
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.OptionsColumn.ReadOnly = true;
            this.colLineNumber.Visible = true;
            this.colLineNumber.VisibleIndex = 1;
            this.colLineNumber.Width = 134;
            // 
            // colItemReceivedCount
            // 
            this.colItemReceivedCount.Caption = "Received Qty";
            this.colItemReceivedCount.FieldName = "ReceivedQty";
            this.colItemReceivedCount.MinWidth = 35;
            this.colItemReceivedCount.Name = "colItemReceivedCount";
            this.colItemReceivedCount.OptionsColumn.ReadOnly = true;
            this.colItemReceivedCount.Visible = true;
            this.colItemReceivedCount.VisibleIndex = 6;
            this.colItemReceivedCount.Width = 127;
            // 
            // colItemDescription
            // 
            this.colItemDescription.Caption = "Description";
            this.colItemDescription.FieldName = "PurchaseOrderItem.Description";
            this.colItemDescription.MinWidth = 30;
            this.colItemDescription.Name = "colItemDescription";
            this.colItemDescription.Visible = true;
            this.colItemDescription.VisibleIndex = 4;
            this.colItemDescription.Width = 108;
            // 
            // colReceiveThisQuantity
            // 
            this.colReceiveThisQuantity.Caption = "Receive This Qty";
            this.colReceiveThisQuantity.ColumnEdit = this.txtGridReceiveThisQuantity;
            this.colReceiveThisQuantity.FieldName = "ReceiveThisQuantity";
            this.colReceiveThisQuantity.MinWidth = 30;
            this.colReceiveThisQuantity.Name = "colReceiveThisQuantity";
            this.colReceiveThisQuantity.Visible = true;
            this.colReceiveThisQuantity.VisibleIndex = 2;
            this.colReceiveThisQuantity.Width = 145;
            // 
            // txtGridReceiveThisQuantity
            // 
            this.txtGridReceiveThisQuantity.AutoHeight = false;
            this.txtGridReceiveThisQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGridReceiveThisQuantity.Name = "txtGridReceiveThisQuantity";
            // 
            // colItemPhase
            // 
            this.colItemPhase.Caption = "Phase";
            this.colItemPhase.FieldName = "PurchaseOrderItem.Phase";
            this.colItemPhase.MinWidth = 30;
            this.colItemPhase.Name = "colItemPhase";
            this.colItemPhase.OptionsColumn.AllowEdit = false;
            this.colItemPhase.Visible = true;
            this.colItemPhase.VisibleIndex = 8;
            this.colItemPhase.Width = 112;
            // 
            // colFullPartNumber
            // 
            this.colFullPartNumber.Caption = "Full Part Number";
            this.colFullPartNumber.FieldName = "PurchaseOrderItem.ExtendedPartNumber";
            this.colFullPartNumber.MinWidth = 35;
            this.colFullPartNumber.Name = "colFullPartNumber";
            this.colFullPartNumber.Width = 131;
            // 
            // colFullDescription
            // 
            this.colFullDescription.Caption = "Full Description";
            this.colFullDescription.FieldName = "PurchaseOrderItem.ExtendedDescription";
            this.colFullDescription.MinWidth = 35;
            this.colFullDescription.Name = "colFullDescription";
            this.colFullDescription.Width = 131;
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(50, 53, 50, 53);
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbonControl.ExpandCollapseItem,
            this.itemsReceiveBarButtonItem,
            this.itemsUnreceiveBarButtonItem,
            this.printPalletsBarButtonItem,
            this.printReceiversBarButtonItem,
            this.acksRefreshBarButtonItem,
            this.cartonsReceiveBarButtonItem,
            this.cartonsUnreceiveBarButtonItem,
            this.cartonsLocationBarEditItem,
            this.locationBarEditItem,
            this.btnHelp,
            this.barStaticItem1,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.itemsLocationBarButtonItem,
            this.btnMultipleReceivers});
            this.mainRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mainRibbonControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mainRibbonControl.MaxItemId = 31;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.OptionsMenuMinWidth = 550;
            this.mainRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.acksRibbonPage,
            this.itemsRibbonPage,
            this.cartonsRibbonPage});
            this.mainRibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.ribbonLocationRepositoryItemComboBox});
            this.mainRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mainRibbonControl.Size = new System.Drawing.Size(2323, 211);
            this.mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // itemsReceiveBarButtonItem
            // 
            this.itemsReceiveBarButtonItem.Caption = "Receive Selected";
            this.itemsReceiveBarButtonItem.Id = 10;
            this.itemsReceiveBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("itemsReceiveBarButtonItem.ImageOptions.SvgImage")));
            this.itemsReceiveBarButtonItem.Name = "itemsReceiveBarButtonItem";
            this.itemsReceiveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemsReceiveBarButtonItem_ItemClick);
            // 
            // itemsUnreceiveBarButtonItem
            // 
            this.itemsUnreceiveBarButtonItem.Caption = "Unreceive Selected";
            this.itemsUnreceiveBarButtonItem.Id = 11;
            this.itemsUnreceiveBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("itemsUnreceiveBarButtonItem.ImageOptions.SvgImage")));
            this.itemsUnreceiveBarButtonItem.Name = "itemsUnreceiveBarButtonItem";
            this.itemsUnreceiveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemsUnreceiveBarButtonItem_ItemClick);
            // 
            // printPalletsBarButtonItem
            // 
            this.printPalletsBarButtonItem.Caption = "Print Pallet Labels";
            this.printPalletsBarButtonItem.Id = 14;
            this.printPalletsBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printPalletsBarButtonItem.ImageOptions.SvgImage")));
            this.printPalletsBarButtonItem.Name = "printPalletsBarButtonItem";
            this.printPalletsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPalletsBarButtonItem_ItemClick);
            // 
            // printReceiversBarButtonItem
            // 
            this.printReceiversBarButtonItem.Caption = "Print Receivers";
            this.printReceiversBarButtonItem.Id = 15;
            this.printReceiversBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printReceiversBarButtonItem.ImageOptions.SvgImage")));
            this.printReceiversBarButtonItem.Name = "printReceiversBarButtonItem";
            this.printReceiversBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintReceiversBarButtonItem_ItemClick);
            // 
            // acksRefreshBarButtonItem
            // 
            this.acksRefreshBarButtonItem.Caption = "Refresh";
            this.acksRefreshBarButtonItem.Id = 16;
            this.acksRefreshBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acksRefreshBarButtonItem.ImageOptions.SvgImage")));
            this.acksRefreshBarButtonItem.Name = "acksRefreshBarButtonItem";
            this.acksRefreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AcksRefreshBarButtonItem_ItemClick);
            // 
            // cartonsReceiveBarButtonItem
            // 
            this.cartonsReceiveBarButtonItem.Caption = "Receive Selected";
            this.cartonsReceiveBarButtonItem.Id = 17;
            this.cartonsReceiveBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cartonsReceiveBarButtonItem.ImageOptions.SvgImage")));
            this.cartonsReceiveBarButtonItem.Name = "cartonsReceiveBarButtonItem";
            this.cartonsReceiveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CartonsReceiveBarButtonItem_ItemClick);
            // 
            // cartonsUnreceiveBarButtonItem
            // 
            this.cartonsUnreceiveBarButtonItem.Caption = "Unreceive Selected";
            this.cartonsUnreceiveBarButtonItem.Id = 18;
            this.cartonsUnreceiveBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cartonsUnreceiveBarButtonItem.ImageOptions.SvgImage")));
            this.cartonsUnreceiveBarButtonItem.Name = "cartonsUnreceiveBarButtonItem";
            this.cartonsUnreceiveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CartonsUnreceiveBarButtonItem_ItemClick);
            // 
            // cartonsLocationBarEditItem
            // 
            this.cartonsLocationBarEditItem.Caption = "Set Selected";
            this.cartonsLocationBarEditItem.CaptionToEditorIndent = 5;
            this.cartonsLocationBarEditItem.Edit = this.repositoryItemButtonEdit2;
            this.cartonsLocationBarEditItem.EditWidth = 200;
            this.cartonsLocationBarEditItem.Id = 19;
            this.cartonsLocationBarEditItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cartonsLocationBarEditItem.ImageOptions.SvgImage")));
            this.cartonsLocationBarEditItem.Name = "cartonsLocationBarEditItem";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // locationBarEditItem
            // 
            this.locationBarEditItem.Edit = this.ribbonLocationRepositoryItemComboBox;
            this.locationBarEditItem.EditWidth = 200;
            this.locationBarEditItem.Id = 22;
            this.locationBarEditItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("locationBarEditItem.ImageOptions.SvgImage")));
            this.locationBarEditItem.Name = "locationBarEditItem";
            this.locationBarEditItem.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.LocationBarEditItem_ShownEditor);
            // 
            // ribbonLocationRepositoryItemComboBox
            // 
            this.ribbonLocationRepositoryItemComboBox.AutoHeight = false;
            this.ribbonLocationRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribbonLocationRepositoryItemComboBox.Name = "ribbonLocationRepositoryItemComboBox";
            this.ribbonLocationRepositoryItemComboBox.PopupSizeable = true;
            this.ribbonLocationRepositoryItemComboBox.Sorted = true;
            this.ribbonLocationRepositoryItemComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RibbonLocationRepositoryItemComboBox_KeyDown);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help Guide";
            this.btnHelp.Id = 25;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Help Guide";
            toolTipItem1.Text = "Open the Help Guide to the relevant article\r\nin your default web browser.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnHelp.SuperTip = superToolTip1;
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Location";
            this.barStaticItem1.Id = 26;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItem1.Width = 245;
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 27;
            this.barButtonGroup1.ItemLinks.Add(this.locationBarEditItem);
            this.barButtonGroup1.ItemLinks.Add(this.itemsLocationBarButtonItem);
            this.barButtonGroup1.Name = "barButtonGroup1";
            this.barButtonGroup1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonGroup1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // itemsLocationBarButtonItem
            // 
            this.itemsLocationBarButtonItem.Caption = "Apply";
            this.itemsLocationBarButtonItem.Id = 29;
            this.itemsLocationBarButtonItem.Name = "itemsLocationBarButtonItem";
            this.itemsLocationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemsLocationBarButtonItem_ItemClick);
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 28;
            this.barButtonGroup2.ItemLinks.Add(this.barStaticItem1);
            this.barButtonGroup2.Name = "barButtonGroup2";
            this.barButtonGroup2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonGroup2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnMultipleReceivers
            // 
            this.btnMultipleReceivers.Caption = "Print Multiple Receivers";
            this.btnMultipleReceivers.Id = 30;
            this.btnMultipleReceivers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMultipleReceivers.ImageOptions.SvgImage")));
            this.btnMultipleReceivers.Name = "btnMultipleReceivers";
            this.btnMultipleReceivers.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultipleReceivers_CheckedChanged);
            // 
            // acksRibbonPage
            // 
            this.acksRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.refreshRibbonPageGroup,
            this.helpRibbonPageGroup,
            this.itemsReceiveRibbonPageGroup,
            this.cartonsReceiveRibbonPageGroup,
            this.printRibbonPageGroup});
            this.acksRibbonPage.MergeOrder = 0;
            this.acksRibbonPage.Name = "acksRibbonPage";
            this.acksRibbonPage.Text = "Acknowledgments";
            // 
            // refreshRibbonPageGroup
            // 
            this.refreshRibbonPageGroup.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Near;
            this.refreshRibbonPageGroup.AllowTextClipping = false;
            this.refreshRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.refreshRibbonPageGroup.ItemLinks.Add(this.acksRefreshBarButtonItem);
            this.refreshRibbonPageGroup.Name = "refreshRibbonPageGroup";
            // 
            // helpRibbonPageGroup
            // 
            this.helpRibbonPageGroup.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Near;
            this.helpRibbonPageGroup.ItemLinks.Add(this.btnHelp);
            this.helpRibbonPageGroup.Name = "helpRibbonPageGroup";
            this.helpRibbonPageGroup.Text = "Help";
            // 
            // itemsReceiveRibbonPageGroup
            // 
            this.itemsReceiveRibbonPageGroup.ItemLinks.Add(this.itemsReceiveBarButtonItem);
            this.itemsReceiveRibbonPageGroup.ItemLinks.Add(this.itemsUnreceiveBarButtonItem);
            this.itemsReceiveRibbonPageGroup.ItemLinks.Add(this.barButtonGroup1, true);
            this.itemsReceiveRibbonPageGroup.ItemLinks.Add(this.barButtonGroup2);
            this.itemsReceiveRibbonPageGroup.Name = "itemsReceiveRibbonPageGroup";
            this.itemsReceiveRibbonPageGroup.Text = "Line Items";
            // 
            // cartonsReceiveRibbonPageGroup
            // 
            this.cartonsReceiveRibbonPageGroup.ItemLinks.Add(this.cartonsReceiveBarButtonItem);
            this.cartonsReceiveRibbonPageGroup.ItemLinks.Add(this.cartonsUnreceiveBarButtonItem);
            this.cartonsReceiveRibbonPageGroup.Name = "cartonsReceiveRibbonPageGroup";
            this.cartonsReceiveRibbonPageGroup.Text = "Cartons";
            this.cartonsReceiveRibbonPageGroup.Visible = false;
            // 
            // printRibbonPageGroup
            // 
            this.printRibbonPageGroup.ItemLinks.Add(this.printPalletsBarButtonItem);
            this.printRibbonPageGroup.ItemLinks.Add(this.printReceiversBarButtonItem);
            this.printRibbonPageGroup.ItemLinks.Add(this.btnMultipleReceivers);
            this.printRibbonPageGroup.Name = "printRibbonPageGroup";
            this.printRibbonPageGroup.Text = "Print";
            // 
            // itemsRibbonPage
            // 
            this.itemsRibbonPage.Name = "itemsRibbonPage";
            this.itemsRibbonPage.Text = "Line Items";
            this.itemsRibbonPage.Visible = false;
            // 
            // cartonsRibbonPage
            // 
            this.cartonsRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.cartonsLocationRibbonPageGroup});
            this.cartonsRibbonPage.Name = "cartonsRibbonPage";
            this.cartonsRibbonPage.Text = "Cartons";
            this.cartonsRibbonPage.Visible = false;
            // 
            // cartonsLocationRibbonPageGroup
            // 
            this.cartonsLocationRibbonPageGroup.ItemLinks.Add(this.cartonsLocationBarEditItem);
            this.cartonsLocationRibbonPageGroup.Name = "cartonsLocationRibbonPageGroup";
            this.cartonsLocationRibbonPageGroup.Text = "Location";
            this.cartonsLocationRibbonPageGroup.Visible = false;
            // 
            // viewReceiveCartonParts
            // 
            this.viewReceiveCartonParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartId,
            this.colAckItemID,
            this.colCartonPartLineNumber,
            this.colCartonPartNumber,
            this.colCartonPartDescription,
            this.colPartCartonQty,
            this.colCartonPartQuantity,
            this.colCartonPartShipped,
            this.colCartonPartShippedQty,
            this.colCartonPartReceived,
            this.colCartonPartReceivedQty});
            this.viewReceiveCartonParts.GridControl = this.gridReceiveCartons;
            this.viewReceiveCartonParts.Name = "viewReceiveCartonParts";
            this.viewReceiveCartonParts.OptionsBehavior.ReadOnly = true;
            this.viewReceiveCartonParts.OptionsDetail.EnableMasterViewMode = false;
            this.viewReceiveCartonParts.OptionsView.ShowGroupPanel = false;
            this.viewReceiveCartonParts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCartonPartLineNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewReceiveCartonParts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // colPartId
            // 
            this.colPartId.Caption = "ID";
            this.colPartId.FieldName = "Part.AckPartID";
            this.colPartId.MinWidth = 35;
            this.colPartId.Name = "colPartId";
            this.colPartId.Width = 102;
            // 
            // colAckItemID
            // 
            this.colAckItemID.Caption = "AckItemID";
            this.colAckItemID.FieldName = "Part.POAckItemID";
            this.colAckItemID.MinWidth = 35;
            this.colAckItemID.Name = "colAckItemID";
            this.colAckItemID.Width = 103;
            // 
            // colCartonPartLineNumber
            // 
            this.colCartonPartLineNumber.Caption = "LineNumber";
            this.colCartonPartLineNumber.FieldName = "Part.ChildLineNumber";
            this.colCartonPartLineNumber.MinWidth = 35;
            this.colCartonPartLineNumber.Name = "colCartonPartLineNumber";
            this.colCartonPartLineNumber.Visible = true;
            this.colCartonPartLineNumber.VisibleIndex = 0;
            this.colCartonPartLineNumber.Width = 135;
            // 
            // colCartonPartNumber
            // 
            this.colCartonPartNumber.Caption = "PartNumber";
            this.colCartonPartNumber.FieldName = "Part.SpecPartNumber";
            this.colCartonPartNumber.MinWidth = 35;
            this.colCartonPartNumber.Name = "colCartonPartNumber";
            this.colCartonPartNumber.Visible = true;
            this.colCartonPartNumber.VisibleIndex = 1;
            this.colCartonPartNumber.Width = 122;
            // 
            // colCartonPartDescription
            // 
            this.colCartonPartDescription.Caption = "Description";
            this.colCartonPartDescription.FieldName = "Part.SpecPartDescription";
            this.colCartonPartDescription.MinWidth = 35;
            this.colCartonPartDescription.Name = "colCartonPartDescription";
            this.colCartonPartDescription.Width = 106;
            // 
            // colPartCartonQty
            // 
            this.colPartCartonQty.Caption = "QuantityInCarton";
            this.colPartCartonQty.FieldName = "Quantity";
            this.colPartCartonQty.MinWidth = 35;
            this.colPartCartonQty.Name = "colPartCartonQty";
            this.colPartCartonQty.Visible = true;
            this.colPartCartonQty.VisibleIndex = 2;
            this.colPartCartonQty.Width = 148;
            // 
            // colCartonPartQuantity
            // 
            this.colCartonPartQuantity.Caption = "TotalQuantity";
            this.colCartonPartQuantity.FieldName = "Part.Quantity";
            this.colCartonPartQuantity.MinWidth = 35;
            this.colCartonPartQuantity.Name = "colCartonPartQuantity";
            this.colCartonPartQuantity.Visible = true;
            this.colCartonPartQuantity.VisibleIndex = 3;
            this.colCartonPartQuantity.Width = 132;
            // 
            // colCartonPartShipped
            // 
            this.colCartonPartShipped.Caption = "Shipped";
            this.colCartonPartShipped.FieldName = "Part.Shipped";
            this.colCartonPartShipped.MinWidth = 35;
            this.colCartonPartShipped.Name = "colCartonPartShipped";
            this.colCartonPartShipped.Width = 102;
            // 
            // colCartonPartShippedQty
            // 
            this.colCartonPartShippedQty.Caption = "ShippedQuantity";
            this.colCartonPartShippedQty.FieldName = "Part.ShippedQty";
            this.colCartonPartShippedQty.MinWidth = 35;
            this.colCartonPartShippedQty.Name = "colCartonPartShippedQty";
            this.colCartonPartShippedQty.Width = 157;
            // 
            // colCartonPartReceived
            // 
            this.colCartonPartReceived.Caption = "Received";
            this.colCartonPartReceived.FieldName = "Part.Received";
            this.colCartonPartReceived.MinWidth = 35;
            this.colCartonPartReceived.Name = "colCartonPartReceived";
            this.colCartonPartReceived.Visible = true;
            this.colCartonPartReceived.VisibleIndex = 4;
            this.colCartonPartReceived.Width = 96;
            // 
            // colCartonPartReceivedQty
            // 
            this.colCartonPartReceivedQty.Caption = "ReceivedQty";
            this.colCartonPartReceivedQty.FieldName = "Part.ReceivedQty";
            this.colCartonPartReceivedQty.MinWidth = 35;
            this.colCartonPartReceivedQty.Name = "colCartonPartReceivedQty";
            this.colCartonPartReceivedQty.Width = 140;
            // 
            // gridReceiveCartons
            // 
            this.gridReceiveCartons.DataSource = typeof(void);
            this.gridReceiveCartons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceiveCartons.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode3.LevelTemplate = this.viewReceiveCartonParts;
            gridLevelNode3.RelationName = "Parts";
            this.gridReceiveCartons.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gridReceiveCartons.Location = new System.Drawing.Point(0, 0);
            this.gridReceiveCartons.MainView = this.viewReceiveCartons;
            this.gridReceiveCartons.MenuManager = this.mainRibbonControl;
            this.gridReceiveCartons.Name = "gridReceiveCartons";
            this.gridReceiveCartons.Size = new System.Drawing.Size(1130, 733);
            this.gridReceiveCartons.TabIndex = 0;
            this.gridReceiveCartons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReceiveCartons,
            this.viewReceiveCartonParts});
            // 
            // viewReceiveCartons
            // 
            this.viewReceiveCartons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colReceived,
            this.colHUID,
            this.colGUID});
            this.viewReceiveCartons.GridControl = this.gridReceiveCartons;
            this.viewReceiveCartons.Name = "viewReceiveCartons";
            this.viewReceiveCartons.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.viewReceiveCartons.OptionsFind.AlwaysVisible = true;
            this.viewReceiveCartons.OptionsSelection.MultiSelect = true;
            this.viewReceiveCartons.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewReceiveCartons.OptionsView.ShowGroupPanel = false;
            this.viewReceiveCartons.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewReceiveCartons.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.ViewReceiveCartons_RowCellClick);
            this.viewReceiveCartons.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ViewReceiveCartons_CellValueChanging);
            this.viewReceiveCartons.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.MinWidth = 35;
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 131;
            // 
            // colReceived
            // 
            this.colReceived.FieldName = "Received";
            this.colReceived.MinWidth = 35;
            this.colReceived.Name = "colReceived";
            this.colReceived.Visible = true;
            this.colReceived.VisibleIndex = 2;
            this.colReceived.Width = 131;
            // 
            // colHUID
            // 
            this.colHUID.FieldName = "HUID";
            this.colHUID.MinWidth = 35;
            this.colHUID.Name = "colHUID";
            this.colHUID.Width = 131;
            // 
            // colGUID
            // 
            this.colGUID.FieldName = "GUID";
            this.colGUID.MinWidth = 35;
            this.colGUID.Name = "colGUID";
            this.colGUID.Width = 131;
            // 
            // colReceivedPercent
            // 
            this.colReceivedPercent.AppearanceCell.Options.UseTextOptions = true;
            this.colReceivedPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceivedPercent.Caption = "Received Percent";
            this.colReceivedPercent.DisplayFormat.FormatString = "P2";
            this.colReceivedPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceivedPercent.FieldName = "colReceivedPercent";
            this.colReceivedPercent.MinWidth = 35;
            this.colReceivedPercent.Name = "colReceivedPercent";
            this.colReceivedPercent.OptionsColumn.AllowEdit = false;
            this.colReceivedPercent.UnboundDataType = typeof(float);
            this.colReceivedPercent.UnboundExpression = "[ReceivedQuantity] / [ReceivableItemsCount]";
            this.colReceivedPercent.Visible = true;
            this.colReceivedPercent.VisibleIndex = 6;
            this.colReceivedPercent.Width = 162;
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            this.dockManager1.ActivePanelChanged += new DevExpress.XtraBars.Docking.ActivePanelChangedEventHandler(this.DockManager1_ActivePanelChanged);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.acksDockPanel);
            this.dockPanel2.Controls.Add(this.dockPanel3);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("b53d3f9e-d481-4130-9b9c-85a557039db4");
            this.dockPanel2.Location = new System.Drawing.Point(0, 211);
            this.dockPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(2323, 200);
            this.dockPanel2.Size = new System.Drawing.Size(2323, 1246);
            this.dockPanel2.Text = "panelContainer2";
            // 
            // acksDockPanel
            // 
            this.acksDockPanel.Controls.Add(this.dockPanel1_Container);
            this.acksDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.acksDockPanel.ID = new System.Guid("65e6ce1f-4b0c-4a44-8744-d17d40407498");
            this.acksDockPanel.Location = new System.Drawing.Point(0, 0);
            this.acksDockPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.acksDockPanel.Name = "acksDockPanel";
            this.acksDockPanel.Options.ShowCloseButton = false;
            this.acksDockPanel.OriginalSize = new System.Drawing.Size(2091, 370);
            this.acksDockPanel.Size = new System.Drawing.Size(2323, 454);
            this.acksDockPanel.Text = "Acknowledgements";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.acksGridTemplateControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 54);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(2313, 391);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // acksGridTemplateControl
            // 
            this.acksGridTemplateControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acksGridTemplateControl.Location = new System.Drawing.Point(0, 0);
            this.acksGridTemplateControl.Margin = new System.Windows.Forms.Padding(6);
            this.acksGridTemplateControl.Name = "acksGridTemplateControl";
            this.acksGridTemplateControl.Size = new System.Drawing.Size(2313, 391);
            // 
            // acksGridTemplateControl.SplitContainer
            // 
            this.acksGridTemplateControl.SplitContainer.Collapsed = true;
            this.acksGridTemplateControl.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.acksGridTemplateControl.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acksGridTemplateControl.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.acksGridTemplateControl.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.acksGridTemplateControl.SplitContainer.Name = "SplitContainer";
            // 
            // acksGridTemplateControl.SplitContainer.Panel1
            // 
            this.acksGridTemplateControl.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.acksGridTemplateControl.SplitContainer.Panel1.Text = "Panel1";
            // 
            // acksGridTemplateControl.SplitContainer.Panel2
            // 
            this.acksGridTemplateControl.SplitContainer.Panel2.Controls.Add(this.gridReceivingAcks);
            this.acksGridTemplateControl.SplitContainer.Panel2.Text = "Panel2";
            this.acksGridTemplateControl.SplitContainer.Size = new System.Drawing.Size(2313, 391);
            this.acksGridTemplateControl.SplitContainer.SplitterPosition = 441;
            this.acksGridTemplateControl.SplitContainer.TabIndex = 1;
            this.acksGridTemplateControl.TabIndex = 0;
            // 
            // gridReceivingAcks
            // 
            this.gridReceivingAcks.DataSource = typeof(void);
            this.gridReceivingAcks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceivingAcks.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridReceivingAcks.Location = new System.Drawing.Point(0, 0);
            this.gridReceivingAcks.MainView = this.viewReceivingAcks;
            this.gridReceivingAcks.MenuManager = this.mainRibbonControl;
            this.gridReceivingAcks.Name = "gridReceivingAcks";
            this.gridReceivingAcks.Size = new System.Drawing.Size(2292, 391);
            this.gridReceivingAcks.TabIndex = 0;
            this.gridReceivingAcks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReceivingAcks});
            // 
            // viewReceivingAcks
            // 
            this.viewReceivingAcks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProjectId,
            this.colProjectOrderId,
            this.colPoid,
            this.colProjectPoacknowledgementId,
            this.colOrder,
            this.colPONumber,
            this.colAcknowledgementNumber,
            this.colVendor,
            this.colAckNote,
            this.colDeliveryGroup,
            this.colShipped,
            this.colAckReceived,
            this.colItemsCount,
            this.colItemsShipped,
            this.colItemsReceived,
            this.colReceivedPercent,
            this.colCreateDate,
            this.colAckShipDate,
            this.colShipDate,
            this.colPlannedDeliveryDate,
            this.colReceivedDate,
            this.colReceivedBy,
            this.colBinLocation,
            this.colOrderStatus,
            this.colServiceTicketId,
            this.colTrackingNumber,
            this.colShipmentType,
            this.colShippedBy,
            this.colAckReceivedQuantity});
            this.viewReceivingAcks.CustomizationFormBounds = new System.Drawing.Rectangle(2562, 499, 441, 712);
            gridFormatRule1.Column = this.colReceivedPercent;
            gridFormatRule1.Name = "FormatReceivedPercentDataBar";
            formatConditionRuleDataBar1.AllowNegativeAxis = false;
            formatConditionRuleDataBar1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            formatConditionRuleDataBar1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            formatConditionRuleDataBar1.Appearance.Options.UseBackColor = true;
            formatConditionRuleDataBar1.Appearance.Options.UseTextOptions = true;
            formatConditionRuleDataBar1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.PredefinedName = null;
            gridFormatRule1.Rule = formatConditionRuleDataBar1;
            this.viewReceivingAcks.FormatRules.Add(gridFormatRule1);
            this.viewReceivingAcks.GridControl = this.gridReceivingAcks;
            this.viewReceivingAcks.Name = "viewReceivingAcks";
            this.viewReceivingAcks.OptionsDetail.EnableMasterViewMode = false;
            this.viewReceivingAcks.OptionsFind.AlwaysVisible = true;
            this.viewReceivingAcks.OptionsView.ShowGroupPanel = false;
            this.viewReceivingAcks.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.AcksGridView_FocusedRowChanged);
            this.viewReceivingAcks.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewReceivingAcks_CellValueChanging);
            this.viewReceivingAcks.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // colProjectId
            // 
            this.colProjectId.Caption = "Project ID";
            this.colProjectId.FieldName = "PurchaseOrder.ProjectID";
            this.colProjectId.MinWidth = 35;
            this.colProjectId.Name = "colProjectId";
            this.colProjectId.OptionsColumn.AllowEdit = false;
            this.colProjectId.Width = 119;
            // 
            // colProjectOrderId
            // 
            this.colProjectOrderId.Caption = "Order ID";
            this.colProjectOrderId.FieldName = "PurchaseOrder.Order.ID";
            this.colProjectOrderId.MinWidth = 35;
            this.colProjectOrderId.Name = "colProjectOrderId";
            this.colProjectOrderId.OptionsColumn.AllowEdit = false;
            this.colProjectOrderId.Width = 140;
            // 
            // colPoid
            // 
            this.colPoid.Caption = "PO ID";
            this.colPoid.FieldName = "PurchaseOrder.ID";
            this.colPoid.MinWidth = 35;
            this.colPoid.Name = "colPoid";
            this.colPoid.OptionsColumn.AllowEdit = false;
            this.colPoid.Width = 167;
            // 
            // colProjectPoacknowledgementId
            // 
            this.colProjectPoacknowledgementId.Caption = "Ack ID";
            this.colProjectPoacknowledgementId.FieldName = "ID";
            this.colProjectPoacknowledgementId.MinWidth = 35;
            this.colProjectPoacknowledgementId.Name = "colProjectPoacknowledgementId";
            this.colProjectPoacknowledgementId.OptionsColumn.AllowEdit = false;
            this.colProjectPoacknowledgementId.Width = 136;
            // 
            // colOrder
            // 
            this.colOrder.Caption = "Order";
            this.colOrder.FieldName = "PurchaseOrder.Order.Name";
            this.colOrder.MinWidth = 35;
            this.colOrder.Name = "colOrder";
            this.colOrder.OptionsColumn.AllowEdit = false;
            this.colOrder.Visible = true;
            this.colOrder.VisibleIndex = 0;
            this.colOrder.Width = 120;
            // 
            // colPONumber
            // 
            this.colPONumber.Caption = "PO Number";
            this.colPONumber.FieldName = "PurchaseOrder.Number";
            this.colPONumber.MinWidth = 35;
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.OptionsColumn.AllowEdit = false;
            this.colPONumber.Visible = true;
            this.colPONumber.VisibleIndex = 1;
            this.colPONumber.Width = 126;
            // 
            // colAcknowledgementNumber
            // 
            this.colAcknowledgementNumber.Caption = "Acknowledgement Number";
            this.colAcknowledgementNumber.FieldName = "Number";
            this.colAcknowledgementNumber.MinWidth = 35;
            this.colAcknowledgementNumber.Name = "colAcknowledgementNumber";
            this.colAcknowledgementNumber.OptionsColumn.AllowEdit = false;
            this.colAcknowledgementNumber.Visible = true;
            this.colAcknowledgementNumber.VisibleIndex = 3;
            this.colAcknowledgementNumber.Width = 136;
            // 
            // colVendor
            // 
            this.colVendor.Caption = "Vendor";
            this.colVendor.FieldName = "PurchaseOrder.Vendor.Name";
            this.colVendor.MinWidth = 35;
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 2;
            this.colVendor.Width = 97;
            // 
            // colAckNote
            // 
            this.colAckNote.Caption = "Ack Note";
            this.colAckNote.FieldName = "Note";
            this.colAckNote.MinWidth = 35;
            this.colAckNote.Name = "colAckNote";
            this.colAckNote.OptionsColumn.AllowEdit = false;
            this.colAckNote.Visible = true;
            this.colAckNote.VisibleIndex = 5;
            this.colAckNote.Width = 114;
            // 
            // colDeliveryGroup
            // 
            this.colDeliveryGroup.Caption = "Delivery Group";
            this.colDeliveryGroup.FieldName = "DeliveryGroup";
            this.colDeliveryGroup.MinWidth = 35;
            this.colDeliveryGroup.Name = "colDeliveryGroup";
            this.colDeliveryGroup.OptionsColumn.AllowEdit = false;
            this.colDeliveryGroup.Width = 94;
            // 
            // colShipped
            // 
            this.colShipped.Caption = "Shipped";
            this.colShipped.FieldName = "Shipped";
            this.colShipped.MinWidth = 35;
            this.colShipped.Name = "colShipped";
            this.colShipped.OptionsColumn.AllowEdit = false;
            this.colShipped.Width = 61;
            // 
            // colAckReceived
            // 
            this.colAckReceived.Caption = "Received";
            this.colAckReceived.FieldName = "Received";
            this.colAckReceived.MinWidth = 35;
            this.colAckReceived.Name = "colAckReceived";
            this.colAckReceived.Visible = true;
            this.colAckReceived.VisibleIndex = 7;
            this.colAckReceived.Width = 130;
            // 
            // colItemsCount
            // 
            this.colItemsCount.Caption = "Items Count";
            this.colItemsCount.FieldName = "ReceivableItemsCount";
            this.colItemsCount.MinWidth = 35;
            this.colItemsCount.Name = "colItemsCount";
            this.colItemsCount.OptionsColumn.AllowEdit = false;
            this.colItemsCount.Width = 79;
            // 
            // colItemsShipped
            // 
            this.colItemsShipped.Caption = "Items Shipped";
            this.colItemsShipped.FieldName = "ItemsShipped";
            this.colItemsShipped.MinWidth = 35;
            this.colItemsShipped.Name = "colItemsShipped";
            this.colItemsShipped.OptionsColumn.AllowEdit = false;
            this.colItemsShipped.Width = 92;
            // 
            // colItemsReceived
            // 
            this.colItemsReceived.Caption = "Items Received";
            this.colItemsReceived.FieldName = "ItemsFullyReceived";
            this.colItemsReceived.MinWidth = 35;
            this.colItemsReceived.Name = "colItemsReceived";
            this.colItemsReceived.OptionsColumn.AllowEdit = false;
            this.colItemsReceived.Width = 97;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Create Date";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 35;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Width = 110;
            // 
            // colAckShipDate
            // 
            this.colAckShipDate.Caption = "Ack Ship Date";
            this.colAckShipDate.FieldName = "AcknowledgedShipDate";
            this.colAckShipDate.MinWidth = 35;
            this.colAckShipDate.Name = "colAckShipDate";
            this.colAckShipDate.OptionsColumn.AllowEdit = false;
            this.colAckShipDate.Visible = true;
            this.colAckShipDate.VisibleIndex = 8;
            this.colAckShipDate.Width = 170;
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "Ship Date";
            this.colShipDate.FieldName = "ShipDate";
            this.colShipDate.MinWidth = 35;
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.OptionsColumn.AllowEdit = false;
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 9;
            this.colShipDate.Width = 134;
            // 
            // colPlannedDeliveryDate
            // 
            this.colPlannedDeliveryDate.Caption = "Planned Delivery Date";
            this.colPlannedDeliveryDate.FieldName = "EstimatedDeliveryDate";
            this.colPlannedDeliveryDate.MinWidth = 35;
            this.colPlannedDeliveryDate.Name = "colPlannedDeliveryDate";
            this.colPlannedDeliveryDate.OptionsColumn.AllowEdit = false;
            this.colPlannedDeliveryDate.Visible = true;
            this.colPlannedDeliveryDate.VisibleIndex = 10;
            this.colPlannedDeliveryDate.Width = 193;
            // 
            // colReceivedDate
            // 
            this.colReceivedDate.Caption = "Received Date";
            this.colReceivedDate.FieldName = "ReceivedDate";
            this.colReceivedDate.MinWidth = 35;
            this.colReceivedDate.Name = "colReceivedDate";
            this.colReceivedDate.Visible = true;
            this.colReceivedDate.VisibleIndex = 11;
            this.colReceivedDate.Width = 223;
            // 
            // colReceivedBy
            // 
            this.colReceivedBy.Caption = "Received By";
            this.colReceivedBy.FieldName = "ReceivedBy";
            this.colReceivedBy.MinWidth = 35;
            this.colReceivedBy.Name = "colReceivedBy";
            this.colReceivedBy.OptionsColumn.AllowEdit = false;
            this.colReceivedBy.Visible = true;
            this.colReceivedBy.VisibleIndex = 12;
            this.colReceivedBy.Width = 243;
            // 
            // colBinLocation
            // 
            this.colBinLocation.Caption = "Bin Location";
            this.colBinLocation.FieldName = "BinLocation";
            this.colBinLocation.MinWidth = 35;
            this.colBinLocation.Name = "colBinLocation";
            this.colBinLocation.OptionsColumn.AllowEdit = false;
            this.colBinLocation.Width = 91;
            // 
            // colOrderStatus
            // 
            this.colOrderStatus.Caption = "Order Status";
            this.colOrderStatus.FieldName = "PurchaseOrder.Order.Status";
            this.colOrderStatus.MinWidth = 35;
            this.colOrderStatus.Name = "colOrderStatus";
            this.colOrderStatus.OptionsColumn.AllowEdit = false;
            this.colOrderStatus.Width = 36;
            // 
            // colServiceTicketId
            // 
            this.colServiceTicketId.Caption = "Service Ticket ID";
            this.colServiceTicketId.FieldName = "PurchaseOrder.ServiceTicketID";
            this.colServiceTicketId.MinWidth = 35;
            this.colServiceTicketId.Name = "colServiceTicketId";
            this.colServiceTicketId.OptionsColumn.AllowEdit = false;
            this.colServiceTicketId.Width = 150;
            // 
            // colTrackingNumber
            // 
            this.colTrackingNumber.Caption = "Tracking Number";
            this.colTrackingNumber.FieldName = "TrackingNumber";
            this.colTrackingNumber.MinWidth = 35;
            this.colTrackingNumber.Name = "colTrackingNumber";
            this.colTrackingNumber.OptionsColumn.AllowEdit = false;
            this.colTrackingNumber.Visible = true;
            this.colTrackingNumber.VisibleIndex = 4;
            this.colTrackingNumber.Width = 163;
            // 
            // colShipmentType
            // 
            this.colShipmentType.Caption = "Shipment Type";
            this.colShipmentType.FieldName = "ShipmentType";
            this.colShipmentType.MinWidth = 30;
            this.colShipmentType.Name = "colShipmentType";
            this.colShipmentType.OptionsColumn.AllowEdit = false;
            this.colShipmentType.Width = 112;
            // 
            // colShippedBy
            // 
            this.colShippedBy.Caption = "Shipped By";
            this.colShippedBy.FieldName = "ShippedBy";
            this.colShippedBy.MinWidth = 30;
            this.colShippedBy.Name = "colShippedBy";
            this.colShippedBy.OptionsColumn.AllowEdit = false;
            this.colShippedBy.Width = 112;
            // 
            // colAckReceivedQuantity
            // 
            this.colAckReceivedQuantity.Caption = "Received Qty";
            this.colAckReceivedQuantity.FieldName = "ReceivedQuantity";
            this.colAckReceivedQuantity.MinWidth = 30;
            this.colAckReceivedQuantity.Name = "colAckReceivedQuantity";
            this.colAckReceivedQuantity.OptionsColumn.AllowEdit = false;
            this.colAckReceivedQuantity.Visible = true;
            this.colAckReceivedQuantity.VisibleIndex = 13;
            this.colAckReceivedQuantity.Width = 112;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.itemsDockPanel);
            this.dockPanel3.Controls.Add(this.cartonsDockPanel);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.FloatVertical = true;
            this.dockPanel3.ID = new System.Guid("bb9805a3-b86a-4777-93ea-2425b32a59cf");
            this.dockPanel3.Location = new System.Drawing.Point(0, 454);
            this.dockPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(2091, 645);
            this.dockPanel3.Size = new System.Drawing.Size(2323, 792);
            this.dockPanel3.Text = "panelContainer1";
            // 
            // itemsDockPanel
            // 
            this.itemsDockPanel.Controls.Add(this.dockPanel2_Container);
            this.itemsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.itemsDockPanel.FloatVertical = true;
            this.itemsDockPanel.ID = new System.Guid("fbf8d176-854d-4149-ab50-7eefd654b6bc");
            this.itemsDockPanel.Location = new System.Drawing.Point(0, 0);
            this.itemsDockPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.itemsDockPanel.Name = "itemsDockPanel";
            this.itemsDockPanel.OriginalSize = new System.Drawing.Size(1046, 645);
            this.itemsDockPanel.Size = new System.Drawing.Size(1162, 792);
            this.itemsDockPanel.Text = "Line Items";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.itemsGridTemplateControl);
            this.dockPanel2_Container.Location = new System.Drawing.Point(5, 54);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1148, 733);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // itemsGridTemplateControl
            // 
            this.itemsGridTemplateControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGridTemplateControl.Location = new System.Drawing.Point(0, 0);
            this.itemsGridTemplateControl.Margin = new System.Windows.Forms.Padding(6);
            this.itemsGridTemplateControl.Name = "itemsGridTemplateControl";
            this.itemsGridTemplateControl.Size = new System.Drawing.Size(1148, 733);
            // 
            // itemsGridTemplateControl.SplitContainer
            // 
            this.itemsGridTemplateControl.SplitContainer.Collapsed = true;
            this.itemsGridTemplateControl.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.itemsGridTemplateControl.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGridTemplateControl.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.itemsGridTemplateControl.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.itemsGridTemplateControl.SplitContainer.Name = "SplitContainer";
            // 
            // itemsGridTemplateControl.SplitContainer.Panel1
            // 
            this.itemsGridTemplateControl.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemsGridTemplateControl.SplitContainer.Panel1.Text = "Panel1";
            // 
            // itemsGridTemplateControl.SplitContainer.Panel2
            // 
            this.itemsGridTemplateControl.SplitContainer.Panel2.Controls.Add(this.gridReceiveItems);
            this.itemsGridTemplateControl.SplitContainer.Panel2.Text = "Panel2";
            this.itemsGridTemplateControl.SplitContainer.Size = new System.Drawing.Size(1148, 733);
            this.itemsGridTemplateControl.SplitContainer.SplitterPosition = 441;
            this.itemsGridTemplateControl.SplitContainer.TabIndex = 1;
            this.itemsGridTemplateControl.TabIndex = 0;
            // 
            // cartonsDockPanel
            // 
            this.cartonsDockPanel.Controls.Add(this.dockPanel3_Container);
            this.cartonsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.cartonsDockPanel.ID = new System.Guid("1f4f8275-8038-409c-9dcc-306f316cc4a6");
            this.cartonsDockPanel.Location = new System.Drawing.Point(1162, 0);
            this.cartonsDockPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cartonsDockPanel.Name = "cartonsDockPanel";
            this.cartonsDockPanel.OriginalSize = new System.Drawing.Size(1045, 645);
            this.cartonsDockPanel.Size = new System.Drawing.Size(1161, 792);
            this.cartonsDockPanel.Text = "Cartons";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.cartonsGridTemplateControl);
            this.dockPanel3_Container.Location = new System.Drawing.Point(5, 54);
            this.dockPanel3_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(1151, 733);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // cartonsGridTemplateControl
            // 
            this.cartonsGridTemplateControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartonsGridTemplateControl.Location = new System.Drawing.Point(0, 0);
            this.cartonsGridTemplateControl.Margin = new System.Windows.Forms.Padding(6);
            this.cartonsGridTemplateControl.Name = "cartonsGridTemplateControl";
            this.cartonsGridTemplateControl.Size = new System.Drawing.Size(1151, 733);
            // 
            // cartonsGridTemplateControl.SplitContainer
            // 
            this.cartonsGridTemplateControl.SplitContainer.Collapsed = true;
            this.cartonsGridTemplateControl.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.cartonsGridTemplateControl.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartonsGridTemplateControl.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.cartonsGridTemplateControl.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.cartonsGridTemplateControl.SplitContainer.Name = "SplitContainer";
            // 
            // cartonsGridTemplateControl.SplitContainer.Panel1
            // 
            this.cartonsGridTemplateControl.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cartonsGridTemplateControl.SplitContainer.Panel1.Text = "Panel1";
            // 
            // cartonsGridTemplateControl.SplitContainer.Panel2
            // 
            this.cartonsGridTemplateControl.SplitContainer.Panel2.Controls.Add(this.gridReceiveCartons);
            this.cartonsGridTemplateControl.SplitContainer.Panel2.Text = "Panel2";
            this.cartonsGridTemplateControl.SplitContainer.Size = new System.Drawing.Size(1151, 733);
            this.cartonsGridTemplateControl.SplitContainer.SplitterPosition = 441;
            this.cartonsGridTemplateControl.SplitContainer.TabIndex = 1;
            this.cartonsGridTemplateControl.TabIndex = 0;
            // 
            // dockPanel1
            // 
            this.dockPanel1.ChildPanelOrientation = DevExpress.XtraBars.Docking.LayoutOrientation.Horizontal;
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("d98e023f-18c6-4fd5-8645-75528b137f1a");
            this.dockPanel1.Location = new System.Drawing.Point(0, 211);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(2323, 200);
            this.dockPanel1.Size = new System.Drawing.Size(2323, 1246);
            this.dockPanel1.Text = "panelContainer1";
            // 
            // panelContainer2
            // 
            this.panelContainer2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer2.ID = new System.Guid("c4fedbe7-0f2c-42d9-b440-84e059554686");
            this.panelContainer2.Location = new System.Drawing.Point(0, 211);
            this.panelContainer2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelContainer2.Name = "panelContainer2";
            this.panelContainer2.OriginalSize = new System.Drawing.Size(674, 200);
            this.panelContainer2.Size = new System.Drawing.Size(2323, 1246);
            this.panelContainer2.Text = "panelContainer2";
            // 
            // panelContainer1
            // 
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("55d67a35-8e60-4b60-bafe-e64d968fa220");
            this.panelContainer1.Location = new System.Drawing.Point(0, 468);
            this.panelContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(2091, 654);
            this.panelContainer1.Size = new System.Drawing.Size(2323, 778);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // listAcksToPrint
            // 
            this.listAcksToPrint.CheckOnClick = true;
            this.listAcksToPrint.Location = new System.Drawing.Point(33, 34);
            this.listAcksToPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listAcksToPrint.Name = "listAcksToPrint";
            this.listAcksToPrint.Size = new System.Drawing.Size(409, 183);
            this.listAcksToPrint.StyleController = this.layoutControlPrintMultiReceivers;
            this.listAcksToPrint.TabIndex = 0;
            // 
            // layoutControlPrintMultiReceivers
            // 
            this.layoutControlPrintMultiReceivers.Controls.Add(this.listAcksToPrint);
            this.layoutControlPrintMultiReceivers.Controls.Add(this.btnPrintMultipleReceivers);
            this.layoutControlPrintMultiReceivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPrintMultiReceivers.Location = new System.Drawing.Point(3, 3);
            this.layoutControlPrintMultiReceivers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlPrintMultiReceivers.Name = "layoutControlPrintMultiReceivers";
            this.layoutControlPrintMultiReceivers.Root = this.Root;
            this.layoutControlPrintMultiReceivers.Size = new System.Drawing.Size(475, 454);
            this.layoutControlPrintMultiReceivers.TabIndex = 2;
            this.layoutControlPrintMultiReceivers.Text = "layoutControl1";
            // 
            // btnPrintMultipleReceivers
            // 
            this.btnPrintMultipleReceivers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintMultipleReceivers.ImageOptions.SvgImage")));
            this.btnPrintMultipleReceivers.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintMultipleReceivers.Location = new System.Drawing.Point(33, 377);
            this.btnPrintMultipleReceivers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintMultipleReceivers.Name = "btnPrintMultipleReceivers";
            this.btnPrintMultipleReceivers.Size = new System.Drawing.Size(409, 43);
            this.btnPrintMultipleReceivers.StyleController = this.layoutControlPrintMultiReceivers;
            this.btnPrintMultipleReceivers.TabIndex = 1;
            this.btnPrintMultipleReceivers.Text = "Print Selected";
            this.btnPrintMultipleReceivers.Click += new System.EventHandler(this.btnPrintMultipleReceivers_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPrintMultiReceivers,
            this.layoutItemAckList,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 30, 31, 31);
            this.Root.Size = new System.Drawing.Size(475, 454);
            this.Root.TextVisible = false;
            // 
            // layoutItemPrintMultiReceivers
            // 
            this.layoutItemPrintMultiReceivers.Control = this.btnPrintMultipleReceivers;
            this.layoutItemPrintMultiReceivers.Location = new System.Drawing.Point(0, 343);
            this.layoutItemPrintMultiReceivers.Name = "layoutItemPrintMultiReceivers";
            this.layoutItemPrintMultiReceivers.Size = new System.Drawing.Size(415, 49);
            this.layoutItemPrintMultiReceivers.TextVisible = false;
            // 
            // layoutItemAckList
            // 
            this.layoutItemAckList.Control = this.listAcksToPrint;
            this.layoutItemAckList.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAckList.Name = "layoutItemAckList";
            this.layoutItemAckList.Size = new System.Drawing.Size(415, 189);
            this.layoutItemAckList.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 189);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 154);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(142, 154);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(415, 154);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // pnlSelectAcksToPrint
            // 
            this.pnlSelectAcksToPrint.Controls.Add(this.flyoutPanelControl1);
            this.pnlSelectAcksToPrint.Location = new System.Drawing.Point(1530, 94);
            this.pnlSelectAcksToPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSelectAcksToPrint.Name = "pnlSelectAcksToPrint";
            this.pnlSelectAcksToPrint.OptionsButtonPanel.ButtonPanelHeight = 36;
            this.pnlSelectAcksToPrint.OwnerControl = this.mainRibbonControl;
            this.pnlSelectAcksToPrint.Size = new System.Drawing.Size(481, 460);
            this.pnlSelectAcksToPrint.TabIndex = 2;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.layoutControlPrintMultiReceivers);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.pnlSelectAcksToPrint;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(481, 460);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // Receiving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.pnlSelectAcksToPrint);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.mainRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Receiving";
            this.Size = new System.Drawing.Size(2323, 1457);
            this.Load += new System.EventHandler(this.Receiving_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocationRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivedItemParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceiveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridReceiveThisQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonLocationRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceiveCartonParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceiveCartons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceiveCartons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.acksDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.acksGridTemplateControl.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acksGridTemplateControl.SplitContainer.Panel2)).EndInit();
            this.acksGridTemplateControl.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.acksGridTemplateControl.SplitContainer)).EndInit();
            this.acksGridTemplateControl.SplitContainer.ResumeLayout(false);
            this.acksGridTemplateControl.ResumeLayout(false);
            this.acksGridTemplateControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceivingAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivingAcks)).EndInit();
            this.dockPanel3.ResumeLayout(false);
            this.itemsDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridTemplateControl.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridTemplateControl.SplitContainer.Panel2)).EndInit();
            this.itemsGridTemplateControl.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridTemplateControl.SplitContainer)).EndInit();
            this.itemsGridTemplateControl.SplitContainer.ResumeLayout(false);
            this.itemsGridTemplateControl.ResumeLayout(false);
            this.itemsGridTemplateControl.PerformLayout();
            this.cartonsDockPanel.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cartonsGridTemplateControl.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cartonsGridTemplateControl.SplitContainer.Panel2)).EndInit();
            this.cartonsGridTemplateControl.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cartonsGridTemplateControl.SplitContainer)).EndInit();
            this.cartonsGridTemplateControl.SplitContainer.ResumeLayout(false);
            this.cartonsGridTemplateControl.ResumeLayout(false);
            this.cartonsGridTemplateControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listAcksToPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrintMultiReceivers)).EndInit();
            this.layoutControlPrintMultiReceivers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrintMultiReceivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelectAcksToPrint)).EndInit();
            this.pnlSelectAcksToPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage acksRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup refreshRibbonPageGroup;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel acksDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel itemsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel cartonsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private mirevik.Grid_Template.GridTemplateControl acksGridTemplateControl;
        private mirevik.Grid_Template.GridTemplateControl itemsGridTemplateControl;
        private mirevik.Grid_Template.GridTemplateControl cartonsGridTemplateControl;
        private DevExpress.XtraGrid.GridControl gridReceivingAcks;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReceivingAcks;
        private DevExpress.XtraGrid.GridControl gridReceiveCartons;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReceiveCartons;
        private DevExpress.XtraGrid.GridControl gridReceiveItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReceiveItems;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer2;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Ribbon.RibbonPage itemsRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage cartonsRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup cartonsReceiveRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem itemsReceiveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem itemsUnreceiveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printPalletsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printReceiversBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup printRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem acksRefreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cartonsReceiveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cartonsUnreceiveBarButtonItem;
        private DevExpress.XtraBars.BarEditItem cartonsLocationBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup cartonsLocationRibbonPageGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReceivedItemParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReceivedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReceiveCartonParts;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colPoid;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectPoacknowledgementId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colAckNote;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colAckReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAckShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colBinLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceTicketId;
        private DevExpress.XtraGrid.Columns.GridColumn colPartCartonQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPartId;
        private DevExpress.XtraGrid.Columns.GridColumn colAckItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartShippedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colCartonPartReceivedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHUID;
        private DevExpress.XtraGrid.Columns.GridColumn colGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgedExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMfglineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAcknowledgedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colPoackItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectPoacknowledgementId1;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectPoitemId;
        private DevExpress.XtraGrid.Columns.GridColumn colItemShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPartsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceivedCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAckPartID;
        private DevExpress.XtraGrid.Columns.GridColumn colPartLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartPartDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPartQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPartShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colPartShippedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPartReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colPartReceivedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceivedId;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceivedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceivedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colItemReceivedLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackingNumber;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup itemsReceiveRibbonPageGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentType;
        private DevExpress.XtraGrid.Columns.GridColumn colShippedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAckReceivedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveThisQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridReceiveThisQuantity;
        private DevExpress.XtraBars.BarEditItem locationBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribbonLocationRepositoryItemComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridLocationRepositoryItemComboBox;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup helpRibbonPageGroup;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonItem itemsLocationBarButtonItem;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraEditors.CheckedListBoxControl listAcksToPrint;
        private DevExpress.XtraBars.BarCheckItem btnMultipleReceivers;
        private DevExpress.Utils.FlyoutPanel pnlSelectAcksToPrint;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControlPrintMultiReceivers;
        private DevExpress.XtraEditors.SimpleButton btnPrintMultipleReceivers;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrintMultiReceivers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAckList;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colFullPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFullDescription;
    }
}
