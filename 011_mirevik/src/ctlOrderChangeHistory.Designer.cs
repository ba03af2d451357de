namespace mirevik
{
    partial class ctlOrderChangeHistory
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControlOrderChangeHistory;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOrderHistory;
        private DevExpress.XtraGrid.GridControl gridOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOrderHistoryChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryCustomerPO;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryLastChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryChangedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryChangeType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryColumnCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHistoryNewValue;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOrderItemHistory;
        private DevExpress.XtraGrid.GridControl gridOrderItemHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOrderItemHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOrderItemHistoryChanges;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookItemOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryLastChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryChangedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryChangeOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryChangeType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryColumnCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItemHistoryNewValue;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPhases;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCriteria;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhases;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderHistory;
        private DevExpress.XtraLayout.SplitterItem splitterOrderHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderItemHistory;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOrderChangeHistory));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.viewOrderHistoryChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderHistoryChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryChangedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryChangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.viewOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderHistoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderHistoryLastChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOrderItemHistoryChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderItemHistoryChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryChangedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryChangeOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryChangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrderItemHistory = new DevExpress.XtraGrid.GridControl();
            this.viewOrderItemHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderItemHistoryOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookItemOrder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrderItemHistoryPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderItemHistoryLastChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlOrderChangeHistory = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateOrderHistory = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateOrderItemHistory = new mirevik.Grid_Template.GridTemplateControl();
            this.cboPhases = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboParts = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupCriteria = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPhases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrderHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterOrderHistory = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrderItemHistory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderHistoryChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderItemHistoryChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderItemHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderItemHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderChangeHistory)).BeginInit();
            this.layoutControlOrderChangeHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOrderHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOrderHistory.SplitContainer.SuspendLayout();
            this.gridTemplateOrderHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderItemHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderItemHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderItemHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOrderItemHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOrderItemHistory.SplitContainer.SuspendLayout();
            this.gridTemplateOrderItemHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderItemHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // viewOrderHistoryChanges
            // 
            this.viewOrderHistoryChanges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderHistoryChangeDate,
            this.colOrderHistoryChangedBy,
            this.colOrderHistoryChangeType,
            this.colOrderHistoryColumnCaption,
            this.colOrderHistoryOldValue,
            this.colOrderHistoryNewValue});
            this.viewOrderHistoryChanges.GridControl = this.gridOrderHistory;
            this.viewOrderHistoryChanges.Name = "viewOrderHistoryChanges";
            this.viewOrderHistoryChanges.OptionsBehavior.Editable = false;
            this.viewOrderHistoryChanges.OptionsBehavior.ReadOnly = true;
            this.viewOrderHistoryChanges.OptionsFind.AlwaysVisible = true;
            this.viewOrderHistoryChanges.OptionsView.ShowGroupPanel = false;
            this.viewOrderHistoryChanges.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderHistoryChangeDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colOrderHistoryChangeDate
            // 
            this.colOrderHistoryChangeDate.Caption = "Date";
            this.colOrderHistoryChangeDate.DisplayFormat.FormatString = "g";
            this.colOrderHistoryChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderHistoryChangeDate.FieldName = "ChangeDate";
            this.colOrderHistoryChangeDate.MinWidth = 30;
            this.colOrderHistoryChangeDate.Name = "colOrderHistoryChangeDate";
            this.colOrderHistoryChangeDate.Visible = true;
            this.colOrderHistoryChangeDate.VisibleIndex = 0;
            this.colOrderHistoryChangeDate.Width = 160;
            // 
            // colOrderHistoryChangedBy
            // 
            this.colOrderHistoryChangedBy.Caption = "Changed By";
            this.colOrderHistoryChangedBy.FieldName = "ChangedBy";
            this.colOrderHistoryChangedBy.MinWidth = 30;
            this.colOrderHistoryChangedBy.Name = "colOrderHistoryChangedBy";
            this.colOrderHistoryChangedBy.Visible = true;
            this.colOrderHistoryChangedBy.VisibleIndex = 1;
            this.colOrderHistoryChangedBy.Width = 160;
            // 
            // colOrderHistoryChangeType
            // 
            this.colOrderHistoryChangeType.Caption = "Change";
            this.colOrderHistoryChangeType.FieldName = "ChangeType";
            this.colOrderHistoryChangeType.MinWidth = 30;
            this.colOrderHistoryChangeType.Name = "colOrderHistoryChangeType";
            this.colOrderHistoryChangeType.Visible = true;
            this.colOrderHistoryChangeType.VisibleIndex = 2;
            this.colOrderHistoryChangeType.Width = 120;
            // 
            // colOrderHistoryColumnCaption
            // 
            this.colOrderHistoryColumnCaption.Caption = "Field";
            this.colOrderHistoryColumnCaption.FieldName = "ColumnCaption";
            this.colOrderHistoryColumnCaption.MinWidth = 30;
            this.colOrderHistoryColumnCaption.Name = "colOrderHistoryColumnCaption";
            this.colOrderHistoryColumnCaption.Visible = true;
            this.colOrderHistoryColumnCaption.VisibleIndex = 3;
            this.colOrderHistoryColumnCaption.Width = 160;
            // 
            // colOrderHistoryOldValue
            // 
            this.colOrderHistoryOldValue.Caption = "From";
            this.colOrderHistoryOldValue.FieldName = "OldValue";
            this.colOrderHistoryOldValue.MinWidth = 30;
            this.colOrderHistoryOldValue.Name = "colOrderHistoryOldValue";
            this.colOrderHistoryOldValue.Visible = true;
            this.colOrderHistoryOldValue.VisibleIndex = 4;
            this.colOrderHistoryOldValue.Width = 250;
            // 
            // colOrderHistoryNewValue
            // 
            this.colOrderHistoryNewValue.Caption = "To";
            this.colOrderHistoryNewValue.FieldName = "NewValue";
            this.colOrderHistoryNewValue.MinWidth = 30;
            this.colOrderHistoryNewValue.Name = "colOrderHistoryNewValue";
            this.colOrderHistoryNewValue.Visible = true;
            this.colOrderHistoryNewValue.VisibleIndex = 5;
            this.colOrderHistoryNewValue.Width = 250;
            // 
            // gridOrderHistory
            // 
            this.gridOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewOrderHistoryChanges;
            gridLevelNode1.RelationName = "History";
            this.gridOrderHistory.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.gridOrderHistory.MainView = this.viewOrderHistory;
            this.gridOrderHistory.Name = "gridOrderHistory";
            this.gridOrderHistory.ShowOnlyPredefinedDetails = true;
            this.gridOrderHistory.Size = new System.Drawing.Size(1714, 410);
            this.gridOrderHistory.TabIndex = 0;
            this.gridOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOrderHistory,
            this.viewOrderHistoryChanges});
            // 
            // viewOrderHistory
            // 
            this.viewOrderHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderHistoryName,
            this.colOrderHistoryStatus,
            this.colOrderHistoryCustomerPO,
            this.colOrderHistoryDeleted,
            this.colOrderHistoryChanges,
            this.colOrderHistoryLastChanged});
            this.viewOrderHistory.GridControl = this.gridOrderHistory;
            this.viewOrderHistory.Name = "viewOrderHistory";
            this.viewOrderHistory.OptionsBehavior.Editable = false;
            this.viewOrderHistory.OptionsBehavior.ReadOnly = true;
            this.viewOrderHistory.OptionsDetail.ShowDetailTabs = false;
            this.viewOrderHistory.OptionsFind.AlwaysVisible = true;
            this.viewOrderHistory.OptionsSelection.MultiSelect = true;
            this.viewOrderHistory.OptionsView.ShowGroupPanel = false;
            this.viewOrderHistory.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewOrderHistory_SelectionChanged);
            this.viewOrderHistory.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewOrderHistory_CustomUnboundColumnData);
            // 
            // colOrderHistoryName
            // 
            this.colOrderHistoryName.Caption = "Order";
            this.colOrderHistoryName.FieldName = "Name";
            this.colOrderHistoryName.MinWidth = 30;
            this.colOrderHistoryName.Name = "colOrderHistoryName";
            this.colOrderHistoryName.Visible = true;
            this.colOrderHistoryName.VisibleIndex = 0;
            this.colOrderHistoryName.Width = 300;
            // 
            // colOrderHistoryStatus
            // 
            this.colOrderHistoryStatus.Caption = "Order Status";
            this.colOrderHistoryStatus.FieldName = "Status";
            this.colOrderHistoryStatus.MinWidth = 30;
            this.colOrderHistoryStatus.Name = "colOrderHistoryStatus";
            this.colOrderHistoryStatus.Visible = true;
            this.colOrderHistoryStatus.VisibleIndex = 1;
            this.colOrderHistoryStatus.Width = 200;
            // 
            // colOrderHistoryCustomerPO
            // 
            this.colOrderHistoryCustomerPO.Caption = "Customer PO";
            this.colOrderHistoryCustomerPO.FieldName = "CustomerPO";
            this.colOrderHistoryCustomerPO.MinWidth = 30;
            this.colOrderHistoryCustomerPO.Name = "colOrderHistoryCustomerPO";
            this.colOrderHistoryCustomerPO.Visible = true;
            this.colOrderHistoryCustomerPO.VisibleIndex = 2;
            this.colOrderHistoryCustomerPO.Width = 200;
            // 
            // colOrderHistoryDeleted
            // 
            this.colOrderHistoryDeleted.Caption = "Deleted";
            this.colOrderHistoryDeleted.FieldName = "Deleted";
            this.colOrderHistoryDeleted.MinWidth = 30;
            this.colOrderHistoryDeleted.Name = "colOrderHistoryDeleted";
            this.colOrderHistoryDeleted.Visible = true;
            this.colOrderHistoryDeleted.VisibleIndex = 3;
            this.colOrderHistoryDeleted.Width = 90;
            // 
            // colOrderHistoryChanges
            // 
            this.colOrderHistoryChanges.Caption = "Changes";
            this.colOrderHistoryChanges.FieldName = "HistoryChanges";
            this.colOrderHistoryChanges.MinWidth = 30;
            this.colOrderHistoryChanges.Name = "colOrderHistoryChanges";
            this.colOrderHistoryChanges.UnboundDataType = typeof(int);
            this.colOrderHistoryChanges.Visible = true;
            this.colOrderHistoryChanges.VisibleIndex = 4;
            this.colOrderHistoryChanges.Width = 90;
            // 
            // colOrderHistoryLastChanged
            // 
            this.colOrderHistoryLastChanged.Caption = "Last Changed";
            this.colOrderHistoryLastChanged.DisplayFormat.FormatString = "g";
            this.colOrderHistoryLastChanged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderHistoryLastChanged.FieldName = "HistoryLastChanged";
            this.colOrderHistoryLastChanged.MinWidth = 30;
            this.colOrderHistoryLastChanged.Name = "colOrderHistoryLastChanged";
            this.colOrderHistoryLastChanged.UnboundDataType = typeof(System.DateTime);
            this.colOrderHistoryLastChanged.Visible = true;
            this.colOrderHistoryLastChanged.VisibleIndex = 5;
            this.colOrderHistoryLastChanged.Width = 160;
            // 
            // viewOrderItemHistoryChanges
            // 
            this.viewOrderItemHistoryChanges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderItemHistoryChangeDate,
            this.colOrderItemHistoryChangedBy,
            this.colOrderItemHistoryChangeOrder,
            this.colOrderItemHistoryChangeType,
            this.colOrderItemHistoryColumnCaption,
            this.colOrderItemHistoryOldValue,
            this.colOrderItemHistoryNewValue});
            this.viewOrderItemHistoryChanges.GridControl = this.gridOrderItemHistory;
            this.viewOrderItemHistoryChanges.Name = "viewOrderItemHistoryChanges";
            this.viewOrderItemHistoryChanges.OptionsBehavior.Editable = false;
            this.viewOrderItemHistoryChanges.OptionsBehavior.ReadOnly = true;
            this.viewOrderItemHistoryChanges.OptionsFind.AlwaysVisible = true;
            this.viewOrderItemHistoryChanges.OptionsView.ShowGroupPanel = false;
            this.viewOrderItemHistoryChanges.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderItemHistoryChangeDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colOrderItemHistoryChangeDate
            // 
            this.colOrderItemHistoryChangeDate.Caption = "Date";
            this.colOrderItemHistoryChangeDate.DisplayFormat.FormatString = "g";
            this.colOrderItemHistoryChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderItemHistoryChangeDate.FieldName = "ChangeDate";
            this.colOrderItemHistoryChangeDate.MinWidth = 30;
            this.colOrderItemHistoryChangeDate.Name = "colOrderItemHistoryChangeDate";
            this.colOrderItemHistoryChangeDate.Visible = true;
            this.colOrderItemHistoryChangeDate.VisibleIndex = 0;
            this.colOrderItemHistoryChangeDate.Width = 160;
            // 
            // colOrderItemHistoryChangedBy
            // 
            this.colOrderItemHistoryChangedBy.Caption = "Changed By";
            this.colOrderItemHistoryChangedBy.FieldName = "ChangedBy";
            this.colOrderItemHistoryChangedBy.MinWidth = 30;
            this.colOrderItemHistoryChangedBy.Name = "colOrderItemHistoryChangedBy";
            this.colOrderItemHistoryChangedBy.Visible = true;
            this.colOrderItemHistoryChangedBy.VisibleIndex = 1;
            this.colOrderItemHistoryChangedBy.Width = 160;
            // 
            // colOrderItemHistoryChangeOrder
            // 
            this.colOrderItemHistoryChangeOrder.Caption = "Order";
            this.colOrderItemHistoryChangeOrder.FieldName = "OrderName";
            this.colOrderItemHistoryChangeOrder.MinWidth = 30;
            this.colOrderItemHistoryChangeOrder.Name = "colOrderItemHistoryChangeOrder";
            this.colOrderItemHistoryChangeOrder.Visible = true;
            this.colOrderItemHistoryChangeOrder.VisibleIndex = 2;
            this.colOrderItemHistoryChangeOrder.Width = 200;
            // 
            // colOrderItemHistoryChangeType
            // 
            this.colOrderItemHistoryChangeType.Caption = "Change";
            this.colOrderItemHistoryChangeType.FieldName = "ChangeType";
            this.colOrderItemHistoryChangeType.MinWidth = 30;
            this.colOrderItemHistoryChangeType.Name = "colOrderItemHistoryChangeType";
            this.colOrderItemHistoryChangeType.Visible = true;
            this.colOrderItemHistoryChangeType.VisibleIndex = 3;
            this.colOrderItemHistoryChangeType.Width = 120;
            // 
            // colOrderItemHistoryColumnCaption
            // 
            this.colOrderItemHistoryColumnCaption.Caption = "Field";
            this.colOrderItemHistoryColumnCaption.FieldName = "ColumnCaption";
            this.colOrderItemHistoryColumnCaption.MinWidth = 30;
            this.colOrderItemHistoryColumnCaption.Name = "colOrderItemHistoryColumnCaption";
            this.colOrderItemHistoryColumnCaption.Visible = true;
            this.colOrderItemHistoryColumnCaption.VisibleIndex = 4;
            this.colOrderItemHistoryColumnCaption.Width = 160;
            // 
            // colOrderItemHistoryOldValue
            // 
            this.colOrderItemHistoryOldValue.Caption = "From";
            this.colOrderItemHistoryOldValue.FieldName = "OldValue";
            this.colOrderItemHistoryOldValue.MinWidth = 30;
            this.colOrderItemHistoryOldValue.Name = "colOrderItemHistoryOldValue";
            this.colOrderItemHistoryOldValue.Visible = true;
            this.colOrderItemHistoryOldValue.VisibleIndex = 5;
            this.colOrderItemHistoryOldValue.Width = 250;
            // 
            // colOrderItemHistoryNewValue
            // 
            this.colOrderItemHistoryNewValue.Caption = "To";
            this.colOrderItemHistoryNewValue.FieldName = "NewValue";
            this.colOrderItemHistoryNewValue.MinWidth = 30;
            this.colOrderItemHistoryNewValue.Name = "colOrderItemHistoryNewValue";
            this.colOrderItemHistoryNewValue.Visible = true;
            this.colOrderItemHistoryNewValue.VisibleIndex = 6;
            this.colOrderItemHistoryNewValue.Width = 250;
            // 
            // gridOrderItemHistory
            // 
            this.gridOrderItemHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.viewOrderItemHistoryChanges;
            gridLevelNode2.RelationName = "History";
            this.gridOrderItemHistory.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridOrderItemHistory.Location = new System.Drawing.Point(0, 0);
            this.gridOrderItemHistory.MainView = this.viewOrderItemHistory;
            this.gridOrderItemHistory.Name = "gridOrderItemHistory";
            this.gridOrderItemHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookItemOrder});
            this.gridOrderItemHistory.ShowOnlyPredefinedDetails = true;
            this.gridOrderItemHistory.Size = new System.Drawing.Size(1714, 411);
            this.gridOrderItemHistory.TabIndex = 0;
            this.gridOrderItemHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOrderItemHistory,
            this.viewOrderItemHistoryChanges});
            // 
            // viewOrderItemHistory
            // 
            this.viewOrderItemHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderItemHistoryOrder,
            this.colOrderItemHistoryPartNumber,
            this.colOrderItemHistoryDescription,
            this.colOrderItemHistoryPhase,
            this.colOrderItemHistoryDeleted,
            this.colOrderItemHistoryChanges,
            this.colOrderItemHistoryLastChanged});
            this.viewOrderItemHistory.GridControl = this.gridOrderItemHistory;
            this.viewOrderItemHistory.Name = "viewOrderItemHistory";
            this.viewOrderItemHistory.OptionsBehavior.Editable = false;
            this.viewOrderItemHistory.OptionsBehavior.ReadOnly = true;
            this.viewOrderItemHistory.OptionsDetail.ShowDetailTabs = false;
            this.viewOrderItemHistory.OptionsFind.AlwaysVisible = true;
            this.viewOrderItemHistory.OptionsSelection.MultiSelect = true;
            this.viewOrderItemHistory.OptionsView.ShowGroupPanel = false;
            this.viewOrderItemHistory.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewOrderItemHistory_CustomUnboundColumnData);
            // 
            // colOrderItemHistoryOrder
            // 
            this.colOrderItemHistoryOrder.Caption = "Order";
            this.colOrderItemHistoryOrder.ColumnEdit = this.lookItemOrder;
            this.colOrderItemHistoryOrder.FieldName = "ProjectOrderId";
            this.colOrderItemHistoryOrder.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colOrderItemHistoryOrder.MinWidth = 30;
            this.colOrderItemHistoryOrder.Name = "colOrderItemHistoryOrder";
            this.colOrderItemHistoryOrder.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colOrderItemHistoryOrder.Visible = true;
            this.colOrderItemHistoryOrder.VisibleIndex = 0;
            this.colOrderItemHistoryOrder.Width = 200;
            // 
            // lookItemOrder
            // 
            this.lookItemOrder.AutoHeight = false;
            this.lookItemOrder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookItemOrder.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Order")});
            this.lookItemOrder.DisplayMember = "Name";
            this.lookItemOrder.Name = "lookItemOrder";
            this.lookItemOrder.NullText = "";
            this.lookItemOrder.ShowHeader = false;
            this.lookItemOrder.ValueMember = "ID";
            // 
            // colOrderItemHistoryPartNumber
            // 
            this.colOrderItemHistoryPartNumber.Caption = "Part Number";
            this.colOrderItemHistoryPartNumber.FieldName = "PartNumber";
            this.colOrderItemHistoryPartNumber.MinWidth = 30;
            this.colOrderItemHistoryPartNumber.Name = "colOrderItemHistoryPartNumber";
            this.colOrderItemHistoryPartNumber.Visible = true;
            this.colOrderItemHistoryPartNumber.VisibleIndex = 1;
            this.colOrderItemHistoryPartNumber.Width = 200;
            // 
            // colOrderItemHistoryDescription
            // 
            this.colOrderItemHistoryDescription.Caption = "Description";
            this.colOrderItemHistoryDescription.FieldName = "Description";
            this.colOrderItemHistoryDescription.MinWidth = 30;
            this.colOrderItemHistoryDescription.Name = "colOrderItemHistoryDescription";
            this.colOrderItemHistoryDescription.Visible = true;
            this.colOrderItemHistoryDescription.VisibleIndex = 2;
            this.colOrderItemHistoryDescription.Width = 400;
            // 
            // colOrderItemHistoryPhase
            // 
            this.colOrderItemHistoryPhase.Caption = "Phase";
            this.colOrderItemHistoryPhase.FieldName = "Phase";
            this.colOrderItemHistoryPhase.MinWidth = 30;
            this.colOrderItemHistoryPhase.Name = "colOrderItemHistoryPhase";
            this.colOrderItemHistoryPhase.Visible = true;
            this.colOrderItemHistoryPhase.VisibleIndex = 3;
            this.colOrderItemHistoryPhase.Width = 200;
            // 
            // colOrderItemHistoryDeleted
            // 
            this.colOrderItemHistoryDeleted.Caption = "Deleted";
            this.colOrderItemHistoryDeleted.FieldName = "Deleted";
            this.colOrderItemHistoryDeleted.MinWidth = 30;
            this.colOrderItemHistoryDeleted.Name = "colOrderItemHistoryDeleted";
            this.colOrderItemHistoryDeleted.Visible = true;
            this.colOrderItemHistoryDeleted.VisibleIndex = 4;
            this.colOrderItemHistoryDeleted.Width = 90;
            // 
            // colOrderItemHistoryChanges
            // 
            this.colOrderItemHistoryChanges.Caption = "Changes";
            this.colOrderItemHistoryChanges.FieldName = "HistoryChanges";
            this.colOrderItemHistoryChanges.MinWidth = 30;
            this.colOrderItemHistoryChanges.Name = "colOrderItemHistoryChanges";
            this.colOrderItemHistoryChanges.UnboundDataType = typeof(int);
            this.colOrderItemHistoryChanges.Visible = true;
            this.colOrderItemHistoryChanges.VisibleIndex = 5;
            this.colOrderItemHistoryChanges.Width = 90;
            // 
            // colOrderItemHistoryLastChanged
            // 
            this.colOrderItemHistoryLastChanged.Caption = "Last Changed";
            this.colOrderItemHistoryLastChanged.DisplayFormat.FormatString = "g";
            this.colOrderItemHistoryLastChanged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderItemHistoryLastChanged.FieldName = "HistoryLastChanged";
            this.colOrderItemHistoryLastChanged.MinWidth = 30;
            this.colOrderItemHistoryLastChanged.Name = "colOrderItemHistoryLastChanged";
            this.colOrderItemHistoryLastChanged.UnboundDataType = typeof(System.DateTime);
            this.colOrderItemHistoryLastChanged.Visible = true;
            this.colOrderItemHistoryLastChanged.VisibleIndex = 6;
            this.colOrderItemHistoryLastChanged.Width = 160;
            // 
            // layoutControlOrderChangeHistory
            // 
            this.layoutControlOrderChangeHistory.Controls.Add(this.gridTemplateOrderHistory);
            this.layoutControlOrderChangeHistory.Controls.Add(this.gridTemplateOrderItemHistory);
            this.layoutControlOrderChangeHistory.Controls.Add(this.cboPhases);
            this.layoutControlOrderChangeHistory.Controls.Add(this.cboParts);
            this.layoutControlOrderChangeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOrderChangeHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOrderChangeHistory.Name = "layoutControlOrderChangeHistory";
            this.layoutControlOrderChangeHistory.Root = this.Root;
            this.layoutControlOrderChangeHistory.Size = new System.Drawing.Size(1758, 1041);
            this.layoutControlOrderChangeHistory.TabIndex = 0;
            this.layoutControlOrderChangeHistory.Text = "layoutControl1";
            // 
            // gridTemplateOrderHistory
            // 
            this.gridTemplateOrderHistory.Location = new System.Drawing.Point(13, 139);
            this.gridTemplateOrderHistory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOrderHistory.Name = "gridTemplateOrderHistory";
            this.gridTemplateOrderHistory.Size = new System.Drawing.Size(1732, 410);
            // 
            // gridTemplateOrderHistory.SplitContainer
            // 
            this.gridTemplateOrderHistory.SplitContainer.Collapsed = true;
            this.gridTemplateOrderHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOrderHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOrderHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOrderHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOrderHistory.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOrderHistory.SplitContainer.Panel1
            // 
            this.gridTemplateOrderHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOrderHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOrderHistory.SplitContainer.Panel2
            // 
            this.gridTemplateOrderHistory.SplitContainer.Panel2.Controls.Add(this.gridOrderHistory);
            this.gridTemplateOrderHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOrderHistory.SplitContainer.Size = new System.Drawing.Size(1732, 410);
            this.gridTemplateOrderHistory.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOrderHistory.SplitContainer.TabIndex = 1;
            this.gridTemplateOrderHistory.TabIndex = 6;
            // 
            // gridTemplateOrderItemHistory
            // 
            this.gridTemplateOrderItemHistory.Location = new System.Drawing.Point(13, 617);
            this.gridTemplateOrderItemHistory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOrderItemHistory.Name = "gridTemplateOrderItemHistory";
            this.gridTemplateOrderItemHistory.Size = new System.Drawing.Size(1732, 411);
            // 
            // gridTemplateOrderItemHistory.SplitContainer
            // 
            this.gridTemplateOrderItemHistory.SplitContainer.Collapsed = true;
            this.gridTemplateOrderItemHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOrderItemHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOrderItemHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOrderItemHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOrderItemHistory.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOrderItemHistory.SplitContainer.Panel1
            // 
            this.gridTemplateOrderItemHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOrderItemHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOrderItemHistory.SplitContainer.Panel2
            // 
            this.gridTemplateOrderItemHistory.SplitContainer.Panel2.Controls.Add(this.gridOrderItemHistory);
            this.gridTemplateOrderItemHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOrderItemHistory.SplitContainer.Size = new System.Drawing.Size(1732, 411);
            this.gridTemplateOrderItemHistory.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOrderItemHistory.SplitContainer.TabIndex = 1;
            this.gridTemplateOrderItemHistory.TabIndex = 7;
            // 
            // cboPhases
            // 
            this.cboPhases.Location = new System.Drawing.Point(158, 53);
            this.cboPhases.Name = "cboPhases";
            this.cboPhases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhases.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboPhases.Size = new System.Drawing.Size(718, 32);
            this.cboPhases.StyleController = this.layoutControlOrderChangeHistory;
            this.cboPhases.TabIndex = 4;
            this.cboPhases.EditValueChanged += new System.EventHandler(this.cboPhases_EditValueChanged);
            // 
            // cboParts
            // 
            this.cboParts.Location = new System.Drawing.Point(1023, 53);
            this.cboParts.Name = "cboParts";
            this.cboParts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParts.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboParts.Size = new System.Drawing.Size(718, 32);
            this.cboParts.StyleController = this.layoutControlOrderChangeHistory;
            this.cboParts.TabIndex = 5;
            this.cboParts.EditValueChanged += new System.EventHandler(this.cboParts_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupCriteria,
            this.layoutGroupOrders,
            this.splitterOrderHistory,
            this.layoutGroupItems});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(1758, 1041);
            this.Root.TextVisible = false;
            // 
            // layoutGroupCriteria
            // 
            this.layoutGroupCriteria.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCriteria.CaptionImageOptions.SvgImage")));
            this.layoutGroupCriteria.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCriteria.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPhases,
            this.layoutItemParts});
            this.layoutGroupCriteria.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupCriteria.Name = "layoutGroupCriteria";
            this.layoutGroupCriteria.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupCriteria.Size = new System.Drawing.Size(1746, 90);
            this.layoutGroupCriteria.Text = "Select History Criteria";
            // 
            // layoutItemPhases
            // 
            this.layoutItemPhases.Control = this.cboPhases;
            this.layoutItemPhases.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPhases.Name = "layoutItemPhases";
            this.layoutItemPhases.Size = new System.Drawing.Size(865, 38);
            this.layoutItemPhases.Text = "Selected Phase(s)";
            this.layoutItemPhases.TextSize = new System.Drawing.Size(123, 19);
            // 
            // layoutItemParts
            // 
            this.layoutItemParts.Control = this.cboParts;
            this.layoutItemParts.Location = new System.Drawing.Point(865, 0);
            this.layoutItemParts.Name = "layoutItemParts";
            this.layoutItemParts.Size = new System.Drawing.Size(865, 38);
            this.layoutItemParts.Text = "Selected Part(s)";
            this.layoutItemParts.TextSize = new System.Drawing.Size(123, 19);
            // 
            // layoutGroupOrders
            // 
            this.layoutGroupOrders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrders.CaptionImageOptions.SvgImage")));
            this.layoutGroupOrders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Fullscreen";
            toolTipItem1.Text = "Show only the Orders section. Click again to\r\nrestore the layout.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupOrders.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupOrders.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderHistory});
            this.layoutGroupOrders.Location = new System.Drawing.Point(0, 90);
            this.layoutGroupOrders.Name = "layoutGroupOrders";
            this.layoutGroupOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOrders.Size = new System.Drawing.Size(1746, 460);
            this.layoutGroupOrders.Text = "Orders";
            this.layoutGroupOrders.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupOrders_CustomButtonClick);
            // 
            // layoutItemOrderHistory
            // 
            this.layoutItemOrderHistory.Control = this.gridTemplateOrderHistory;
            this.layoutItemOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderHistory.Name = "layoutItemOrderHistory";
            this.layoutItemOrderHistory.Size = new System.Drawing.Size(1738, 416);
            this.layoutItemOrderHistory.TextVisible = false;
            // 
            // splitterOrderHistory
            // 
            this.splitterOrderHistory.Location = new System.Drawing.Point(0, 550);
            this.splitterOrderHistory.Name = "splitterOrderHistory";
            this.splitterOrderHistory.Size = new System.Drawing.Size(1746, 18);
            // 
            // layoutGroupItems
            // 
            this.layoutGroupItems.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupItems.CaptionImageOptions.SvgImage")));
            this.layoutGroupItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Fullscreen";
            toolTipItem2.Text = "Show only the Parts section and its criteria. Click\r\nagain to restore the layout.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.layoutGroupItems.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupItems.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderItemHistory});
            this.layoutGroupItems.Location = new System.Drawing.Point(0, 568);
            this.layoutGroupItems.Name = "layoutGroupItems";
            this.layoutGroupItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupItems.Size = new System.Drawing.Size(1746, 461);
            this.layoutGroupItems.Text = "Parts";
            this.layoutGroupItems.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupItems_CustomButtonClick);
            // 
            // layoutItemOrderItemHistory
            // 
            this.layoutItemOrderItemHistory.Control = this.gridTemplateOrderItemHistory;
            this.layoutItemOrderItemHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderItemHistory.Name = "layoutItemOrderItemHistory";
            this.layoutItemOrderItemHistory.Size = new System.Drawing.Size(1738, 417);
            this.layoutItemOrderItemHistory.TextVisible = false;
            // 
            // ctlOrderChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlOrderChangeHistory);
            this.Name = "ctlOrderChangeHistory";
            this.Size = new System.Drawing.Size(1758, 1041);
            this.Load += new System.EventHandler(this.ctlOrderChangeHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderHistoryChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderItemHistoryChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderItemHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrderItemHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderChangeHistory)).EndInit();
            this.layoutControlOrderChangeHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOrderHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderHistory.SplitContainer)).EndInit();
            this.gridTemplateOrderHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplateOrderHistory.ResumeLayout(false);
            this.gridTemplateOrderHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderItemHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderItemHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOrderItemHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOrderItemHistory.SplitContainer)).EndInit();
            this.gridTemplateOrderItemHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplateOrderItemHistory.ResumeLayout(false);
            this.gridTemplateOrderItemHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderItemHistory)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
