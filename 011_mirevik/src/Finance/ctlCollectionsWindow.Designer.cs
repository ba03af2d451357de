namespace mirevik.Finance
{
    partial class ctlCollectionsWindow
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCollectionsWindow));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.viewPhoneMessages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPhoneMessagesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesHighPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesRequiredCallBackDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtGridRequiredCallBack = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colPhoneMessagesCallBackDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtGridCalledBack = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colPhoneMessagesMessageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridPhoneNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPhoneMessagesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesAssignedToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesAssignedToGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneMessagesCalledBackByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCollectionsGrid = new DevExpress.XtraGrid.GridControl();
            this.viewCollections = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCollectionsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsParentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsParentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsBillToPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsEndUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsDueBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtDueBy = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCollectionsExpectedPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtExpectedPayDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCollectionsLastCallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtLastCallDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCollectionsLastPhoneMessageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsExpectedCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtExpectedCompleteDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCollectionsTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsAppliedDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsThirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsSixty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsNinety = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsOverNinety = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsFinalInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsNonPaymentReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCollectionsCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionsParentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbnCollections = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNoteAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnPhoneMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyPayment = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyCredit = new DevExpress.XtraBars.BarButtonItem();
            this.rbnCorporateDivision = new DevExpress.XtraBars.BarEditItem();
            this.cboCorpDiv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnOpenParent = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompleteOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompleteProject = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupQuickActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tbnGroupOtherActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupComplete = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewPhoneMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridRequiredCallBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridRequiredCallBack.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridCalledBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridCalledBack.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridPhoneNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCollectionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCollections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedPayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedPayDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastCallDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastCallDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedCompleteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedCompleteDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCollections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewPhoneMessages
            // 
            this.viewPhoneMessages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPhoneMessagesID,
            this.colPhoneMessagesHighPriority,
            this.colPhoneMessagesRequiredCallBackDate,
            this.colPhoneMessagesCallBackDateTime,
            this.colPhoneMessagesMessageType,
            this.colPhoneMessagesNotes,
            this.colPhoneMessagesCreateDate,
            this.colPhoneMessagesCreatedByName,
            this.colPhoneMessagesAssignedToName,
            this.colPhoneMessagesAssignedToGroupName,
            this.colPhoneMessagesCalledBackByName});
            this.viewPhoneMessages.GridControl = this.gridCollectionsGrid;
            this.viewPhoneMessages.Name = "viewPhoneMessages";
            this.viewPhoneMessages.OptionsFind.AlwaysVisible = true;
            this.viewPhoneMessages.OptionsSelection.MultiSelect = true;
            this.viewPhoneMessages.OptionsView.RowAutoHeight = true;
            this.viewPhoneMessages.OptionsView.ShowGroupPanel = false;
            this.viewPhoneMessages.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewPhoneMessages_RowClick);
            this.viewPhoneMessages.ShownEditor += new System.EventHandler(this.viewPhoneMessages_ShownEditor);
            this.viewPhoneMessages.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewPhoneMessages_CellValueChanged);
            // 
            // colPhoneMessagesID
            // 
            this.colPhoneMessagesID.Caption = "ID";
            this.colPhoneMessagesID.FieldName = "ID";
            this.colPhoneMessagesID.MinWidth = 30;
            this.colPhoneMessagesID.Name = "colPhoneMessagesID";
            this.colPhoneMessagesID.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesID.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesID.Visible = true;
            this.colPhoneMessagesID.VisibleIndex = 0;
            this.colPhoneMessagesID.Width = 112;
            // 
            // colPhoneMessagesHighPriority
            // 
            this.colPhoneMessagesHighPriority.Caption = "High Priority";
            this.colPhoneMessagesHighPriority.FieldName = "HighPriority";
            this.colPhoneMessagesHighPriority.MinWidth = 30;
            this.colPhoneMessagesHighPriority.Name = "colPhoneMessagesHighPriority";
            this.colPhoneMessagesHighPriority.Visible = true;
            this.colPhoneMessagesHighPriority.VisibleIndex = 1;
            this.colPhoneMessagesHighPriority.Width = 112;
            // 
            // colPhoneMessagesRequiredCallBackDate
            // 
            this.colPhoneMessagesRequiredCallBackDate.Caption = "Required Call Back Date";
            this.colPhoneMessagesRequiredCallBackDate.ColumnEdit = this.dtGridRequiredCallBack;
            this.colPhoneMessagesRequiredCallBackDate.FieldName = "RequiredCallBackDate";
            this.colPhoneMessagesRequiredCallBackDate.MinWidth = 30;
            this.colPhoneMessagesRequiredCallBackDate.Name = "colPhoneMessagesRequiredCallBackDate";
            this.colPhoneMessagesRequiredCallBackDate.Visible = true;
            this.colPhoneMessagesRequiredCallBackDate.VisibleIndex = 2;
            this.colPhoneMessagesRequiredCallBackDate.Width = 112;
            // 
            // dtGridRequiredCallBack
            // 
            this.dtGridRequiredCallBack.AutoHeight = false;
            this.dtGridRequiredCallBack.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtGridRequiredCallBack.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtGridRequiredCallBack.Name = "dtGridRequiredCallBack";
            // 
            // colPhoneMessagesCallBackDateTime
            // 
            this.colPhoneMessagesCallBackDateTime.Caption = "Called Back";
            this.colPhoneMessagesCallBackDateTime.ColumnEdit = this.dtGridCalledBack;
            this.colPhoneMessagesCallBackDateTime.FieldName = "CallBackDateTime";
            this.colPhoneMessagesCallBackDateTime.MinWidth = 30;
            this.colPhoneMessagesCallBackDateTime.Name = "colPhoneMessagesCallBackDateTime";
            this.colPhoneMessagesCallBackDateTime.Visible = true;
            this.colPhoneMessagesCallBackDateTime.VisibleIndex = 3;
            this.colPhoneMessagesCallBackDateTime.Width = 112;
            // 
            // dtGridCalledBack
            // 
            this.dtGridCalledBack.AutoHeight = false;
            this.dtGridCalledBack.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtGridCalledBack.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtGridCalledBack.Name = "dtGridCalledBack";
            // 
            // colPhoneMessagesMessageType
            // 
            this.colPhoneMessagesMessageType.Caption = "Message Type";
            this.colPhoneMessagesMessageType.FieldName = "MessageType";
            this.colPhoneMessagesMessageType.MinWidth = 30;
            this.colPhoneMessagesMessageType.Name = "colPhoneMessagesMessageType";
            this.colPhoneMessagesMessageType.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesMessageType.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesMessageType.Visible = true;
            this.colPhoneMessagesMessageType.VisibleIndex = 4;
            this.colPhoneMessagesMessageType.Width = 112;
            // 
            // colPhoneMessagesNotes
            // 
            this.colPhoneMessagesNotes.AppearanceCell.Options.UseTextOptions = true;
            this.colPhoneMessagesNotes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPhoneMessagesNotes.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPhoneMessagesNotes.Caption = "Notes";
            this.colPhoneMessagesNotes.ColumnEdit = this.txtGridPhoneNotes;
            this.colPhoneMessagesNotes.FieldName = "Notes";
            this.colPhoneMessagesNotes.MinWidth = 30;
            this.colPhoneMessagesNotes.Name = "colPhoneMessagesNotes";
            this.colPhoneMessagesNotes.Visible = true;
            this.colPhoneMessagesNotes.VisibleIndex = 5;
            this.colPhoneMessagesNotes.Width = 112;
            // 
            // txtGridPhoneNotes
            // 
            this.txtGridPhoneNotes.Name = "txtGridPhoneNotes";
            // 
            // colPhoneMessagesCreateDate
            // 
            this.colPhoneMessagesCreateDate.Caption = "Create Date";
            this.colPhoneMessagesCreateDate.FieldName = "CreateDate";
            this.colPhoneMessagesCreateDate.MinWidth = 30;
            this.colPhoneMessagesCreateDate.Name = "colPhoneMessagesCreateDate";
            this.colPhoneMessagesCreateDate.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesCreateDate.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesCreateDate.Visible = true;
            this.colPhoneMessagesCreateDate.VisibleIndex = 6;
            this.colPhoneMessagesCreateDate.Width = 112;
            // 
            // colPhoneMessagesCreatedByName
            // 
            this.colPhoneMessagesCreatedByName.Caption = "Created By";
            this.colPhoneMessagesCreatedByName.FieldName = "CreatedByName";
            this.colPhoneMessagesCreatedByName.MinWidth = 30;
            this.colPhoneMessagesCreatedByName.Name = "colPhoneMessagesCreatedByName";
            this.colPhoneMessagesCreatedByName.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesCreatedByName.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesCreatedByName.Visible = true;
            this.colPhoneMessagesCreatedByName.VisibleIndex = 7;
            this.colPhoneMessagesCreatedByName.Width = 112;
            // 
            // colPhoneMessagesAssignedToName
            // 
            this.colPhoneMessagesAssignedToName.Caption = "Assigned To";
            this.colPhoneMessagesAssignedToName.FieldName = "AssignedToName";
            this.colPhoneMessagesAssignedToName.MinWidth = 30;
            this.colPhoneMessagesAssignedToName.Name = "colPhoneMessagesAssignedToName";
            this.colPhoneMessagesAssignedToName.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesAssignedToName.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesAssignedToName.Visible = true;
            this.colPhoneMessagesAssignedToName.VisibleIndex = 8;
            this.colPhoneMessagesAssignedToName.Width = 112;
            // 
            // colPhoneMessagesAssignedToGroupName
            // 
            this.colPhoneMessagesAssignedToGroupName.Caption = "Assigned To Group";
            this.colPhoneMessagesAssignedToGroupName.FieldName = "AssignedToGroupName";
            this.colPhoneMessagesAssignedToGroupName.MinWidth = 30;
            this.colPhoneMessagesAssignedToGroupName.Name = "colPhoneMessagesAssignedToGroupName";
            this.colPhoneMessagesAssignedToGroupName.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesAssignedToGroupName.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesAssignedToGroupName.Visible = true;
            this.colPhoneMessagesAssignedToGroupName.VisibleIndex = 9;
            this.colPhoneMessagesAssignedToGroupName.Width = 112;
            // 
            // colPhoneMessagesCalledBackByName
            // 
            this.colPhoneMessagesCalledBackByName.Caption = "Called Back By";
            this.colPhoneMessagesCalledBackByName.FieldName = "CalledBackByName";
            this.colPhoneMessagesCalledBackByName.MinWidth = 30;
            this.colPhoneMessagesCalledBackByName.Name = "colPhoneMessagesCalledBackByName";
            this.colPhoneMessagesCalledBackByName.OptionsColumn.AllowEdit = false;
            this.colPhoneMessagesCalledBackByName.OptionsColumn.ReadOnly = true;
            this.colPhoneMessagesCalledBackByName.Visible = true;
            this.colPhoneMessagesCalledBackByName.VisibleIndex = 10;
            this.colPhoneMessagesCalledBackByName.Width = 112;
            // 
            // gridCollectionsGrid
            // 
            this.gridCollectionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewPhoneMessages;
            gridLevelNode1.RelationName = "PhoneMessages";
            this.gridCollectionsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCollectionsGrid.Location = new System.Drawing.Point(0, 0);
            this.gridCollectionsGrid.MainView = this.viewCollections;
            this.gridCollectionsGrid.MenuManager = this.rbnCollections;
            this.gridCollectionsGrid.Name = "gridCollectionsGrid";
            this.gridCollectionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtExpectedCompleteDate,
            this.dtExpectedPayDate,
            this.dtLastCallDate,
            this.dtDueBy,
            this.txtNote,
            this.dtGridRequiredCallBack,
            this.dtGridCalledBack,
            this.txtGridPhoneNotes});
            this.gridCollectionsGrid.ShowOnlyPredefinedDetails = true;
            this.gridCollectionsGrid.Size = new System.Drawing.Size(2059, 1100);
            this.gridCollectionsGrid.TabIndex = 0;
            this.gridCollectionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCollections,
            this.viewPhoneMessages});
            // 
            // viewCollections
            // 
            this.viewCollections.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCollectionsID,
            this.colCollectionsParentID,
            this.colCollectionsParentName,
            this.colCollectionsBillTo,
            this.colCollectionsInvoiceType,
            this.colCollectionsInvoiceNumber,
            this.colCollectionsContact,
            this.colCollectionsBillToPhone,
            this.colCollectionsEndUser,
            this.colCollectionsInvoiceDate,
            this.colCollectionsDueBy,
            this.colCollectionsExpectedPayDate,
            this.colCollectionsLastCallDate,
            this.colCollectionsLastPhoneMessageDate,
            this.colCollectionsExpectedCompleteDate,
            this.colCollectionsTotal,
            this.colCollectionsAmount,
            this.colCollectionsTax,
            this.colCollectionsDiscountAmount,
            this.colCollectionsAppliedDeposits,
            this.colCollectionsPaid,
            this.colCollectionsBalance,
            this.colCollectionsCurrent,
            this.colCollectionsThirty,
            this.colCollectionsSixty,
            this.colCollectionsNinety,
            this.colCollectionsOverNinety,
            this.colCollectionsFinalInvoice,
            this.colCollectionsSalesperson,
            this.colCollectionsCorporateDivision,
            this.colCollectionsCorporateDivisionID,
            this.colCollectionsNonPaymentReason,
            this.colCollectionsNote,
            this.colCollectionsCustomerPO,
            this.colCollectionsOrderType,
            this.colCollectionsProjectName,
            this.colCollectionsAddress,
            this.colCollectionsSalesTerritory,
            this.colCollectionsParentType});
            this.viewCollections.GridControl = this.gridCollectionsGrid;
            this.viewCollections.Name = "viewCollections";
            this.viewCollections.OptionsFind.AlwaysVisible = true;
            this.viewCollections.OptionsSelection.MultiSelect = true;
            this.viewCollections.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewCollections.OptionsView.RowAutoHeight = true;
            this.viewCollections.OptionsView.ShowFooter = true;
            this.viewCollections.OptionsView.ShowGroupPanel = false;
            this.viewCollections.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewCollections_SelectionChanged);
            this.viewCollections.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewCollections_ShowingEditor);
            this.viewCollections.ShownEditor += new System.EventHandler(this.viewCollections_ShownEditor);
            this.viewCollections.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewCollections_FocusedRowChanged);
            this.viewCollections.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCollections_CellValueChanged);
            // 
            // colCollectionsID
            // 
            this.colCollectionsID.Caption = "Invoice ID";
            this.colCollectionsID.FieldName = "InvoiceID";
            this.colCollectionsID.MinWidth = 30;
            this.colCollectionsID.Name = "colCollectionsID";
            this.colCollectionsID.OptionsColumn.AllowEdit = false;
            this.colCollectionsID.OptionsColumn.ReadOnly = true;
            this.colCollectionsID.Width = 112;
            // 
            // colCollectionsParentID
            // 
            this.colCollectionsParentID.Caption = "Parent ID";
            this.colCollectionsParentID.FieldName = "ParentID";
            this.colCollectionsParentID.MinWidth = 30;
            this.colCollectionsParentID.Name = "colCollectionsParentID";
            this.colCollectionsParentID.OptionsColumn.AllowEdit = false;
            this.colCollectionsParentID.OptionsColumn.ReadOnly = true;
            this.colCollectionsParentID.Width = 112;
            // 
            // colCollectionsParentName
            // 
            this.colCollectionsParentName.Caption = "Parent Name";
            this.colCollectionsParentName.FieldName = "ParentName";
            this.colCollectionsParentName.MinWidth = 30;
            this.colCollectionsParentName.Name = "colCollectionsParentName";
            this.colCollectionsParentName.OptionsColumn.AllowEdit = false;
            this.colCollectionsParentName.OptionsColumn.ReadOnly = true;
            this.colCollectionsParentName.Width = 112;
            // 
            // colCollectionsBillTo
            // 
            this.colCollectionsBillTo.Caption = "Bill To";
            this.colCollectionsBillTo.FieldName = "BillTo.Name";
            this.colCollectionsBillTo.MinWidth = 30;
            this.colCollectionsBillTo.Name = "colCollectionsBillTo";
            this.colCollectionsBillTo.OptionsColumn.AllowEdit = false;
            this.colCollectionsBillTo.OptionsColumn.ReadOnly = true;
            this.colCollectionsBillTo.Width = 112;
            // 
            // colCollectionsInvoiceType
            // 
            this.colCollectionsInvoiceType.Caption = "Invoice Type";
            this.colCollectionsInvoiceType.FieldName = "InvoiceType";
            this.colCollectionsInvoiceType.MinWidth = 30;
            this.colCollectionsInvoiceType.Name = "colCollectionsInvoiceType";
            this.colCollectionsInvoiceType.OptionsColumn.AllowEdit = false;
            this.colCollectionsInvoiceType.OptionsColumn.ReadOnly = true;
            this.colCollectionsInvoiceType.Width = 112;
            // 
            // colCollectionsInvoiceNumber
            // 
            this.colCollectionsInvoiceNumber.Caption = "Invoice Number";
            this.colCollectionsInvoiceNumber.FieldName = "InvoiceNumber";
            this.colCollectionsInvoiceNumber.MinWidth = 30;
            this.colCollectionsInvoiceNumber.Name = "colCollectionsInvoiceNumber";
            this.colCollectionsInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colCollectionsInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.colCollectionsInvoiceNumber.Visible = true;
            this.colCollectionsInvoiceNumber.VisibleIndex = 2;
            this.colCollectionsInvoiceNumber.Width = 131;
            // 
            // colCollectionsContact
            // 
            this.colCollectionsContact.Caption = "Contact";
            this.colCollectionsContact.FieldName = "Contact";
            this.colCollectionsContact.MinWidth = 30;
            this.colCollectionsContact.Name = "colCollectionsContact";
            this.colCollectionsContact.Width = 112;
            // 
            // colCollectionsBillToPhone
            // 
            this.colCollectionsBillToPhone.Caption = "Main Phone";
            this.colCollectionsBillToPhone.FieldName = "BillTo.MainPhoneNumber";
            this.colCollectionsBillToPhone.MinWidth = 30;
            this.colCollectionsBillToPhone.Name = "colCollectionsBillToPhone";
            this.colCollectionsBillToPhone.OptionsColumn.AllowEdit = false;
            this.colCollectionsBillToPhone.OptionsColumn.ReadOnly = true;
            this.colCollectionsBillToPhone.Width = 112;
            // 
            // colCollectionsEndUser
            // 
            this.colCollectionsEndUser.Caption = "End User";
            this.colCollectionsEndUser.FieldName = "EndUser";
            this.colCollectionsEndUser.MinWidth = 30;
            this.colCollectionsEndUser.Name = "colCollectionsEndUser";
            this.colCollectionsEndUser.OptionsColumn.AllowEdit = false;
            this.colCollectionsEndUser.OptionsColumn.ReadOnly = true;
            this.colCollectionsEndUser.Visible = true;
            this.colCollectionsEndUser.VisibleIndex = 4;
            this.colCollectionsEndUser.Width = 112;
            // 
            // colCollectionsInvoiceDate
            // 
            this.colCollectionsInvoiceDate.Caption = "Invoice Date";
            this.colCollectionsInvoiceDate.FieldName = "InvoiceDate";
            this.colCollectionsInvoiceDate.MinWidth = 30;
            this.colCollectionsInvoiceDate.Name = "colCollectionsInvoiceDate";
            this.colCollectionsInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colCollectionsInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colCollectionsInvoiceDate.Visible = true;
            this.colCollectionsInvoiceDate.VisibleIndex = 6;
            this.colCollectionsInvoiceDate.Width = 112;
            // 
            // colCollectionsDueBy
            // 
            this.colCollectionsDueBy.Caption = "Due By";
            this.colCollectionsDueBy.ColumnEdit = this.dtDueBy;
            this.colCollectionsDueBy.FieldName = "DueBy";
            this.colCollectionsDueBy.MinWidth = 30;
            this.colCollectionsDueBy.Name = "colCollectionsDueBy";
            this.colCollectionsDueBy.Visible = true;
            this.colCollectionsDueBy.VisibleIndex = 7;
            this.colCollectionsDueBy.Width = 112;
            // 
            // dtDueBy
            // 
            this.dtDueBy.AutoHeight = false;
            this.dtDueBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBy.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBy.Name = "dtDueBy";
            // 
            // colCollectionsExpectedPayDate
            // 
            this.colCollectionsExpectedPayDate.Caption = "Expected Pay Date";
            this.colCollectionsExpectedPayDate.ColumnEdit = this.dtExpectedPayDate;
            this.colCollectionsExpectedPayDate.FieldName = "ExpectedPayDate";
            this.colCollectionsExpectedPayDate.MinWidth = 30;
            this.colCollectionsExpectedPayDate.Name = "colCollectionsExpectedPayDate";
            this.colCollectionsExpectedPayDate.Visible = true;
            this.colCollectionsExpectedPayDate.VisibleIndex = 9;
            this.colCollectionsExpectedPayDate.Width = 148;
            // 
            // dtExpectedPayDate
            // 
            this.dtExpectedPayDate.AutoHeight = false;
            this.dtExpectedPayDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedPayDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedPayDate.Name = "dtExpectedPayDate";
            // 
            // colCollectionsLastCallDate
            // 
            this.colCollectionsLastCallDate.Caption = "Last Call Date";
            this.colCollectionsLastCallDate.ColumnEdit = this.dtLastCallDate;
            this.colCollectionsLastCallDate.FieldName = "LastCallDate";
            this.colCollectionsLastCallDate.MinWidth = 30;
            this.colCollectionsLastCallDate.Name = "colCollectionsLastCallDate";
            this.colCollectionsLastCallDate.Visible = true;
            this.colCollectionsLastCallDate.VisibleIndex = 10;
            this.colCollectionsLastCallDate.Width = 112;
            // 
            // dtLastCallDate
            // 
            this.dtLastCallDate.AutoHeight = false;
            this.dtLastCallDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastCallDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastCallDate.Name = "dtLastCallDate";
            // 
            // colCollectionsLastPhoneMessageDate
            // 
            this.colCollectionsLastPhoneMessageDate.Caption = "Last Phone Message Date";
            this.colCollectionsLastPhoneMessageDate.FieldName = "LastPhoneMessageDate";
            this.colCollectionsLastPhoneMessageDate.MinWidth = 30;
            this.colCollectionsLastPhoneMessageDate.Name = "colCollectionsLastPhoneMessageDate";
            this.colCollectionsLastPhoneMessageDate.OptionsColumn.AllowEdit = false;
            this.colCollectionsLastPhoneMessageDate.OptionsColumn.ReadOnly = true;
            this.colCollectionsLastPhoneMessageDate.Width = 112;
            // 
            // colCollectionsExpectedCompleteDate
            // 
            this.colCollectionsExpectedCompleteDate.Caption = "Expected Complete";
            this.colCollectionsExpectedCompleteDate.ColumnEdit = this.dtExpectedCompleteDate;
            this.colCollectionsExpectedCompleteDate.FieldName = "ExpectedCompleteDate";
            this.colCollectionsExpectedCompleteDate.MinWidth = 30;
            this.colCollectionsExpectedCompleteDate.Name = "colCollectionsExpectedCompleteDate";
            this.colCollectionsExpectedCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCollectionsExpectedCompleteDate.OptionsColumn.ReadOnly = true;
            this.colCollectionsExpectedCompleteDate.Visible = true;
            this.colCollectionsExpectedCompleteDate.VisibleIndex = 8;
            this.colCollectionsExpectedCompleteDate.Width = 153;
            // 
            // dtExpectedCompleteDate
            // 
            this.dtExpectedCompleteDate.AutoHeight = false;
            this.dtExpectedCompleteDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedCompleteDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedCompleteDate.Name = "dtExpectedCompleteDate";
            // 
            // colCollectionsTotal
            // 
            this.colCollectionsTotal.Caption = "Total";
            this.colCollectionsTotal.DisplayFormat.FormatString = "C2";
            this.colCollectionsTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsTotal.FieldName = "Total";
            this.colCollectionsTotal.MinWidth = 30;
            this.colCollectionsTotal.Name = "colCollectionsTotal";
            this.colCollectionsTotal.OptionsColumn.AllowEdit = false;
            this.colCollectionsTotal.OptionsColumn.ReadOnly = true;
            this.colCollectionsTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:C2}")});
            this.colCollectionsTotal.Visible = true;
            this.colCollectionsTotal.VisibleIndex = 19;
            this.colCollectionsTotal.Width = 112;
            // 
            // colCollectionsAmount
            // 
            this.colCollectionsAmount.Caption = "Amount";
            this.colCollectionsAmount.DisplayFormat.FormatString = "C2";
            this.colCollectionsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsAmount.FieldName = "Amount";
            this.colCollectionsAmount.MinWidth = 30;
            this.colCollectionsAmount.Name = "colCollectionsAmount";
            this.colCollectionsAmount.OptionsColumn.AllowEdit = false;
            this.colCollectionsAmount.OptionsColumn.ReadOnly = true;
            this.colCollectionsAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:C2}")});
            this.colCollectionsAmount.Width = 112;
            // 
            // colCollectionsTax
            // 
            this.colCollectionsTax.Caption = "Tax";
            this.colCollectionsTax.DisplayFormat.FormatString = "C2";
            this.colCollectionsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsTax.FieldName = "Tax";
            this.colCollectionsTax.MinWidth = 30;
            this.colCollectionsTax.Name = "colCollectionsTax";
            this.colCollectionsTax.OptionsColumn.AllowEdit = false;
            this.colCollectionsTax.OptionsColumn.ReadOnly = true;
            this.colCollectionsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:C2}")});
            this.colCollectionsTax.Width = 112;
            // 
            // colCollectionsDiscountAmount
            // 
            this.colCollectionsDiscountAmount.Caption = "Discount";
            this.colCollectionsDiscountAmount.DisplayFormat.FormatString = "C2";
            this.colCollectionsDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsDiscountAmount.FieldName = "DiscountAmount";
            this.colCollectionsDiscountAmount.MinWidth = 30;
            this.colCollectionsDiscountAmount.Name = "colCollectionsDiscountAmount";
            this.colCollectionsDiscountAmount.OptionsColumn.AllowEdit = false;
            this.colCollectionsDiscountAmount.OptionsColumn.ReadOnly = true;
            this.colCollectionsDiscountAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:C2}")});
            this.colCollectionsDiscountAmount.Width = 112;
            // 
            // colCollectionsAppliedDeposits
            // 
            this.colCollectionsAppliedDeposits.Caption = "Applied Deposits";
            this.colCollectionsAppliedDeposits.DisplayFormat.FormatString = "C2";
            this.colCollectionsAppliedDeposits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsAppliedDeposits.FieldName = "AppliedDeposits";
            this.colCollectionsAppliedDeposits.MinWidth = 30;
            this.colCollectionsAppliedDeposits.Name = "colCollectionsAppliedDeposits";
            this.colCollectionsAppliedDeposits.OptionsColumn.AllowEdit = false;
            this.colCollectionsAppliedDeposits.OptionsColumn.ReadOnly = true;
            this.colCollectionsAppliedDeposits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AppliedDeposits", "{0:C2}")});
            this.colCollectionsAppliedDeposits.Width = 112;
            // 
            // colCollectionsPaid
            // 
            this.colCollectionsPaid.Caption = "Paid";
            this.colCollectionsPaid.DisplayFormat.FormatString = "C2";
            this.colCollectionsPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsPaid.FieldName = "Paid";
            this.colCollectionsPaid.MinWidth = 30;
            this.colCollectionsPaid.Name = "colCollectionsPaid";
            this.colCollectionsPaid.OptionsColumn.AllowEdit = false;
            this.colCollectionsPaid.OptionsColumn.ReadOnly = true;
            this.colCollectionsPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Paid", "{0:C2}")});
            this.colCollectionsPaid.Visible = true;
            this.colCollectionsPaid.VisibleIndex = 18;
            this.colCollectionsPaid.Width = 112;
            // 
            // colCollectionsBalance
            // 
            this.colCollectionsBalance.Caption = "Balance";
            this.colCollectionsBalance.DisplayFormat.FormatString = "C2";
            this.colCollectionsBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsBalance.FieldName = "Balance";
            this.colCollectionsBalance.MinWidth = 30;
            this.colCollectionsBalance.Name = "colCollectionsBalance";
            this.colCollectionsBalance.OptionsColumn.AllowEdit = false;
            this.colCollectionsBalance.OptionsColumn.ReadOnly = true;
            this.colCollectionsBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:C2}")});
            this.colCollectionsBalance.Visible = true;
            this.colCollectionsBalance.VisibleIndex = 12;
            this.colCollectionsBalance.Width = 112;
            // 
            // colCollectionsCurrent
            // 
            this.colCollectionsCurrent.Caption = "Current";
            this.colCollectionsCurrent.DisplayFormat.FormatString = "C2";
            this.colCollectionsCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsCurrent.FieldName = "Current";
            this.colCollectionsCurrent.MinWidth = 30;
            this.colCollectionsCurrent.Name = "colCollectionsCurrent";
            this.colCollectionsCurrent.OptionsColumn.AllowEdit = false;
            this.colCollectionsCurrent.OptionsColumn.ReadOnly = true;
            this.colCollectionsCurrent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Current", "{0:C2}")});
            this.colCollectionsCurrent.Visible = true;
            this.colCollectionsCurrent.VisibleIndex = 13;
            this.colCollectionsCurrent.Width = 112;
            // 
            // colCollectionsThirty
            // 
            this.colCollectionsThirty.Caption = "Thirty";
            this.colCollectionsThirty.DisplayFormat.FormatString = "C2";
            this.colCollectionsThirty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsThirty.FieldName = "Thirty";
            this.colCollectionsThirty.MinWidth = 30;
            this.colCollectionsThirty.Name = "colCollectionsThirty";
            this.colCollectionsThirty.OptionsColumn.AllowEdit = false;
            this.colCollectionsThirty.OptionsColumn.ReadOnly = true;
            this.colCollectionsThirty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Thirty", "{0:C2}")});
            this.colCollectionsThirty.Visible = true;
            this.colCollectionsThirty.VisibleIndex = 14;
            this.colCollectionsThirty.Width = 112;
            // 
            // colCollectionsSixty
            // 
            this.colCollectionsSixty.Caption = "Sixty";
            this.colCollectionsSixty.DisplayFormat.FormatString = "C2";
            this.colCollectionsSixty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsSixty.FieldName = "Sixty";
            this.colCollectionsSixty.MinWidth = 30;
            this.colCollectionsSixty.Name = "colCollectionsSixty";
            this.colCollectionsSixty.OptionsColumn.AllowEdit = false;
            this.colCollectionsSixty.OptionsColumn.ReadOnly = true;
            this.colCollectionsSixty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sixty", "{0:C2}")});
            this.colCollectionsSixty.Visible = true;
            this.colCollectionsSixty.VisibleIndex = 15;
            this.colCollectionsSixty.Width = 112;
            // 
            // colCollectionsNinety
            // 
            this.colCollectionsNinety.Caption = "Ninety";
            this.colCollectionsNinety.DisplayFormat.FormatString = "C2";
            this.colCollectionsNinety.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsNinety.FieldName = "Ninety";
            this.colCollectionsNinety.MinWidth = 30;
            this.colCollectionsNinety.Name = "colCollectionsNinety";
            this.colCollectionsNinety.OptionsColumn.AllowEdit = false;
            this.colCollectionsNinety.OptionsColumn.ReadOnly = true;
            this.colCollectionsNinety.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ninety", "{0:C2}")});
            this.colCollectionsNinety.Visible = true;
            this.colCollectionsNinety.VisibleIndex = 16;
            this.colCollectionsNinety.Width = 112;
            // 
            // colCollectionsOverNinety
            // 
            this.colCollectionsOverNinety.Caption = "Over Ninety";
            this.colCollectionsOverNinety.DisplayFormat.FormatString = "C2";
            this.colCollectionsOverNinety.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectionsOverNinety.FieldName = "OverNinety";
            this.colCollectionsOverNinety.MinWidth = 30;
            this.colCollectionsOverNinety.Name = "colCollectionsOverNinety";
            this.colCollectionsOverNinety.OptionsColumn.AllowEdit = false;
            this.colCollectionsOverNinety.OptionsColumn.ReadOnly = true;
            this.colCollectionsOverNinety.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OverNinety", "{0:C2}")});
            this.colCollectionsOverNinety.Visible = true;
            this.colCollectionsOverNinety.VisibleIndex = 17;
            this.colCollectionsOverNinety.Width = 112;
            // 
            // colCollectionsFinalInvoice
            // 
            this.colCollectionsFinalInvoice.Caption = "Final Invoice";
            this.colCollectionsFinalInvoice.FieldName = "FinalInvoice";
            this.colCollectionsFinalInvoice.MinWidth = 30;
            this.colCollectionsFinalInvoice.Name = "colCollectionsFinalInvoice";
            this.colCollectionsFinalInvoice.OptionsColumn.AllowEdit = false;
            this.colCollectionsFinalInvoice.OptionsColumn.ReadOnly = true;
            this.colCollectionsFinalInvoice.Visible = true;
            this.colCollectionsFinalInvoice.VisibleIndex = 5;
            this.colCollectionsFinalInvoice.Width = 112;
            // 
            // colCollectionsSalesperson
            // 
            this.colCollectionsSalesperson.Caption = "Salesperson";
            this.colCollectionsSalesperson.FieldName = "Salesperson";
            this.colCollectionsSalesperson.MinWidth = 30;
            this.colCollectionsSalesperson.Name = "colCollectionsSalesperson";
            this.colCollectionsSalesperson.OptionsColumn.AllowEdit = false;
            this.colCollectionsSalesperson.OptionsColumn.ReadOnly = true;
            this.colCollectionsSalesperson.Width = 112;
            // 
            // colCollectionsCorporateDivision
            // 
            this.colCollectionsCorporateDivision.Caption = "Corporate Division";
            this.colCollectionsCorporateDivision.FieldName = "Division";
            this.colCollectionsCorporateDivision.MinWidth = 30;
            this.colCollectionsCorporateDivision.Name = "colCollectionsCorporateDivision";
            this.colCollectionsCorporateDivision.OptionsColumn.AllowEdit = false;
            this.colCollectionsCorporateDivision.OptionsColumn.ReadOnly = true;
            this.colCollectionsCorporateDivision.Width = 112;
            // 
            // colCollectionsCorporateDivisionID
            // 
            this.colCollectionsCorporateDivisionID.Caption = "Corporate Division ID";
            this.colCollectionsCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.colCollectionsCorporateDivisionID.MinWidth = 30;
            this.colCollectionsCorporateDivisionID.Name = "colCollectionsCorporateDivisionID";
            this.colCollectionsCorporateDivisionID.OptionsColumn.AllowEdit = false;
            this.colCollectionsCorporateDivisionID.OptionsColumn.ReadOnly = true;
            this.colCollectionsCorporateDivisionID.Width = 112;
            // 
            // colCollectionsNonPaymentReason
            // 
            this.colCollectionsNonPaymentReason.AppearanceCell.Options.UseTextOptions = true;
            this.colCollectionsNonPaymentReason.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCollectionsNonPaymentReason.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCollectionsNonPaymentReason.Caption = "Non Payment Reason";
            this.colCollectionsNonPaymentReason.FieldName = "NonPaymentReason";
            this.colCollectionsNonPaymentReason.MinWidth = 30;
            this.colCollectionsNonPaymentReason.Name = "colCollectionsNonPaymentReason";
            this.colCollectionsNonPaymentReason.Visible = true;
            this.colCollectionsNonPaymentReason.VisibleIndex = 11;
            this.colCollectionsNonPaymentReason.Width = 169;
            // 
            // colCollectionsNote
            // 
            this.colCollectionsNote.Caption = "Note";
            this.colCollectionsNote.ColumnEdit = this.txtNote;
            this.colCollectionsNote.FieldName = "Note";
            this.colCollectionsNote.MinWidth = 30;
            this.colCollectionsNote.Name = "colCollectionsNote";
            this.colCollectionsNote.Width = 112;
            // 
            // txtNote
            // 
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // colCollectionsCustomerPO
            // 
            this.colCollectionsCustomerPO.Caption = "Customer PO";
            this.colCollectionsCustomerPO.FieldName = "CustomerPO";
            this.colCollectionsCustomerPO.MinWidth = 30;
            this.colCollectionsCustomerPO.Name = "colCollectionsCustomerPO";
            this.colCollectionsCustomerPO.OptionsColumn.AllowEdit = false;
            this.colCollectionsCustomerPO.OptionsColumn.ReadOnly = true;
            this.colCollectionsCustomerPO.Visible = true;
            this.colCollectionsCustomerPO.VisibleIndex = 3;
            this.colCollectionsCustomerPO.Width = 112;
            // 
            // colCollectionsOrderType
            // 
            this.colCollectionsOrderType.Caption = "Order Type";
            this.colCollectionsOrderType.FieldName = "OrderType";
            this.colCollectionsOrderType.MinWidth = 30;
            this.colCollectionsOrderType.Name = "colCollectionsOrderType";
            this.colCollectionsOrderType.OptionsColumn.AllowEdit = false;
            this.colCollectionsOrderType.OptionsColumn.ReadOnly = true;
            this.colCollectionsOrderType.Width = 112;
            // 
            // colCollectionsProjectName
            // 
            this.colCollectionsProjectName.Caption = "Project Name";
            this.colCollectionsProjectName.FieldName = "ProjectName";
            this.colCollectionsProjectName.MinWidth = 30;
            this.colCollectionsProjectName.Name = "colCollectionsProjectName";
            this.colCollectionsProjectName.OptionsColumn.AllowEdit = false;
            this.colCollectionsProjectName.OptionsColumn.ReadOnly = true;
            this.colCollectionsProjectName.Width = 112;
            // 
            // colCollectionsAddress
            // 
            this.colCollectionsAddress.Caption = "Address";
            this.colCollectionsAddress.FieldName = "BillTo.Address";
            this.colCollectionsAddress.MinWidth = 30;
            this.colCollectionsAddress.Name = "colCollectionsAddress";
            this.colCollectionsAddress.OptionsColumn.AllowEdit = false;
            this.colCollectionsAddress.OptionsColumn.ReadOnly = true;
            this.colCollectionsAddress.Width = 112;
            // 
            // colCollectionsSalesTerritory
            // 
            this.colCollectionsSalesTerritory.Caption = "Sales Territory";
            this.colCollectionsSalesTerritory.FieldName = "BillTo.SalesTerritory";
            this.colCollectionsSalesTerritory.MinWidth = 30;
            this.colCollectionsSalesTerritory.Name = "colCollectionsSalesTerritory";
            this.colCollectionsSalesTerritory.OptionsColumn.AllowEdit = false;
            this.colCollectionsSalesTerritory.OptionsColumn.ReadOnly = true;
            this.colCollectionsSalesTerritory.Width = 112;
            // 
            // colCollectionsParentType
            // 
            this.colCollectionsParentType.Caption = "Parent Type";
            this.colCollectionsParentType.FieldName = "InvoiceParentType";
            this.colCollectionsParentType.MinWidth = 30;
            this.colCollectionsParentType.Name = "colCollectionsParentType";
            this.colCollectionsParentType.OptionsColumn.AllowEdit = false;
            this.colCollectionsParentType.OptionsColumn.ReadOnly = true;
            this.colCollectionsParentType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "InvoiceParentType", "{0}")});
            this.colCollectionsParentType.Visible = true;
            this.colCollectionsParentType.VisibleIndex = 1;
            this.colCollectionsParentType.Width = 112;
            // 
            // rbnCollections
            // 
            this.rbnCollections.ExpandCollapseItem.Id = 0;
            this.rbnCollections.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCollections.ExpandCollapseItem,
            this.btnPrint,
            this.btnOpenInvoice,
            this.btnRefresh,
            this.btnAddNoteAlert,
            this.btnPhoneMessage,
            this.btnApplyPayment,
            this.btnApplyCredit,
            this.rbnCorporateDivision,
            this.btnOpenParent,
            this.btnHelpGuide,
            this.btnCompleteOrder,
            this.btnCompleteProject});
            this.rbnCollections.Location = new System.Drawing.Point(0, 0);
            this.rbnCollections.MaxItemId = 24;
            this.rbnCollections.Name = "rbnCollections";
            this.rbnCollections.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnCollections.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboCorpDiv});
            this.rbnCollections.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnCollections.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCollections.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnCollections.Size = new System.Drawing.Size(2077, 189);
            this.rbnCollections.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print Selected Invoice";
            this.btnPrint.Id = 1;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Print Selected Invoice";
            toolTipItem1.Text = "Print the Telerik Invoice Report for the\r\nInvoice(s) selected in the Grid.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnPrint.SuperTip = superToolTip1;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnOpenInvoice
            // 
            this.btnOpenInvoice.Caption = "Open Invoice";
            this.btnOpenInvoice.Id = 2;
            this.btnOpenInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenInvoice.ImageOptions.SvgImage")));
            this.btnOpenInvoice.Name = "btnOpenInvoice";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Open Invoice";
            toolTipItem2.Text = "Open the Modify Invoice window for the Invoice(s)\r\nselected in the grid.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnOpenInvoice.SuperTip = superToolTip2;
            this.btnOpenInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenInvoice_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem3.Text = "Refresh";
            toolTipItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem3.Text = "Refresh the Collections Grid. This will also\r\nreload Phone Messages.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnRefresh.SuperTip = superToolTip3;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnAddNoteAlert
            // 
            this.btnAddNoteAlert.Caption = "Add a Note / Alert";
            this.btnAddNoteAlert.Id = 5;
            this.btnAddNoteAlert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNoteAlert.ImageOptions.SvgImage")));
            this.btnAddNoteAlert.Name = "btnAddNoteAlert";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Add a Note / Alert";
            toolTipItem4.Text = "Open a window to attach a Note / Alert\r\nto the Parent Record of this Invoice.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnAddNoteAlert.SuperTip = superToolTip4;
            this.btnAddNoteAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNoteAlert_ItemClick);
            // 
            // btnPhoneMessage
            // 
            this.btnPhoneMessage.Caption = "Add a Phone Message";
            this.btnPhoneMessage.Id = 6;
            this.btnPhoneMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPhoneMessage.ImageOptions.SvgImage")));
            this.btnPhoneMessage.Name = "btnPhoneMessage";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Add a Phone Message";
            toolTipItem5.Text = "Open a window to add a Phone Messge to the \r\nselected Invoice. Phone Messages are visible\r\nin as a Sub Grid under each Invoice.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnPhoneMessage.SuperTip = superToolTip5;
            this.btnPhoneMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPhoneMessage_ItemClick);
            // 
            // btnApplyPayment
            // 
            this.btnApplyPayment.Caption = "Apply Payment";
            this.btnApplyPayment.Id = 7;
            this.btnApplyPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyPayment.ImageOptions.SvgImage")));
            this.btnApplyPayment.Name = "btnApplyPayment";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Apply Payment";
            toolTipItem6.Text = "Open the Payment window to apply a\r\npayment to this Invoice.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnApplyPayment.SuperTip = superToolTip6;
            this.btnApplyPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyPayment_ItemClick);
            // 
            // btnApplyCredit
            // 
            this.btnApplyCredit.Caption = "Apply Credit";
            this.btnApplyCredit.Id = 8;
            this.btnApplyCredit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyCredit.ImageOptions.SvgImage")));
            this.btnApplyCredit.Name = "btnApplyCredit";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Apply Credit";
            toolTipItem7.Text = "Open the Credit window to apply a credit\r\nto this Invoice.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnApplyCredit.SuperTip = superToolTip7;
            this.btnApplyCredit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyCredit_ItemClick);
            // 
            // rbnCorporateDivision
            // 
            this.rbnCorporateDivision.Edit = this.cboCorpDiv;
            this.rbnCorporateDivision.EditWidth = 200;
            this.rbnCorporateDivision.Id = 18;
            this.rbnCorporateDivision.Name = "rbnCorporateDivision";
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.AutoHeight = false;
            this.cboCorpDiv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.NullText = "";
            // 
            // btnOpenParent
            // 
            this.btnOpenParent.Caption = "Open Parent Record";
            this.btnOpenParent.Id = 19;
            this.btnOpenParent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenParent.ImageOptions.SvgImage")));
            this.btnOpenParent.Name = "btnOpenParent";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Open Parent Record";
            toolTipItem8.Text = "Open the Invoicing Module for the selected\r\nInvoice in the grid. This will open the parent\r\nProject, Service Agreement, or Service Ticket.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnOpenParent.SuperTip = superToolTip8;
            this.btnOpenParent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenParent_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Open Help Guide";
            this.btnHelpGuide.Id = 20;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Open Help Guide";
            toolTipItem9.Text = "Open our Help Guide in your web browser to\r\nthe Collections Window page.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnHelpGuide.SuperTip = superToolTip9;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // btnCompleteOrder
            // 
            this.btnCompleteOrder.Caption = "Complete Order";
            this.btnCompleteOrder.Enabled = false;
            this.btnCompleteOrder.Id = 22;
            this.btnCompleteOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCompleteOrder.ImageOptions.SvgImage")));
            this.btnCompleteOrder.Name = "btnCompleteOrder";
            this.btnCompleteOrder.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCompleteOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompleteOrder_ItemClick);
            // 
            // btnCompleteProject
            // 
            this.btnCompleteProject.Caption = "Complete Project";
            this.btnCompleteProject.Enabled = false;
            this.btnCompleteProject.Id = 23;
            this.btnCompleteProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCompleteProject.ImageOptions.SvgImage")));
            this.btnCompleteProject.Name = "btnCompleteProject";
            this.btnCompleteProject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCompleteProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompleteProject_ItemClick);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupQuickActions,
            this.tbnGroupOtherActions,
            this.rbnGroupComplete,
            this.rbnGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            // 
            // rbnGroupQuickActions
            // 
            this.rbnGroupQuickActions.ItemLinks.Add(this.btnPrint);
            this.rbnGroupQuickActions.ItemLinks.Add(this.btnOpenInvoice);
            this.rbnGroupQuickActions.ItemLinks.Add(this.btnOpenParent);
            this.rbnGroupQuickActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupQuickActions.Name = "rbnGroupQuickActions";
            this.rbnGroupQuickActions.Text = "Quick Actions";
            // 
            // tbnGroupOtherActions
            // 
            this.tbnGroupOtherActions.ItemLinks.Add(this.btnAddNoteAlert);
            this.tbnGroupOtherActions.ItemLinks.Add(this.btnPhoneMessage);
            this.tbnGroupOtherActions.ItemLinks.Add(this.btnApplyPayment);
            this.tbnGroupOtherActions.ItemLinks.Add(this.btnApplyCredit);
            this.tbnGroupOtherActions.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.tbnGroupOtherActions.Name = "tbnGroupOtherActions";
            this.tbnGroupOtherActions.Text = "Other Actions";
            // 
            // rbnGroupComplete
            // 
            this.rbnGroupComplete.ItemLinks.Add(this.btnCompleteOrder);
            this.rbnGroupComplete.ItemLinks.Add(this.btnCompleteProject);
            this.rbnGroupComplete.Name = "rbnGroupComplete";
            this.rbnGroupComplete.Text = "Complete";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.Location = new System.Drawing.Point(0, 189);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(2077, 1100);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridCollectionsGrid);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(2077, 1100);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 1;
            // 
            // ctlCollectionsWindow
            // 
            this.AccessibleDescription = "Collections Window";
            this.AccessibleName = "Collections Window";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTemplateControl1);
            this.Controls.Add(this.rbnCollections);
            this.Name = "ctlCollectionsWindow";
            this.Size = new System.Drawing.Size(2077, 1289);
            this.Load += new System.EventHandler(this.ctlCollectionsWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewPhoneMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridRequiredCallBack.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridRequiredCallBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridCalledBack.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridCalledBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridPhoneNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCollectionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCollections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedPayDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedPayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastCallDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastCallDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedCompleteDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedCompleteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCollections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCollections;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnOpenInvoice;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnAddNoteAlert;
        private DevExpress.XtraBars.BarButtonItem btnPhoneMessage;
        private DevExpress.XtraBars.BarButtonItem btnApplyPayment;
        private DevExpress.XtraBars.BarButtonItem btnApplyCredit;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupQuickActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup tbnGroupOtherActions;
        private DevExpress.XtraBars.BarEditItem rbnCorporateDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCorpDiv;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridCollectionsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCollections;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsParentID;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsParentName;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsContact;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsBillToPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsEndUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsDueBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsExpectedPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsLastCallDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsLastPhoneMessageDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsExpectedCompleteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsTax;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsAppliedDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsThirty;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsSixty;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsNinety;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsOverNinety;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsFinalInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsNonPaymentReason;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsNote;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsCustomerPO;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsSalesTerritory;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionsParentType;
        private DevExpress.XtraBars.BarButtonItem btnOpenParent;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtDueBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtExpectedPayDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtLastCallDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtExpectedCompleteDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtNote;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPhoneMessages;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesID;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesHighPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesRequiredCallBackDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCallBackDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesMessageType;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesAssignedToName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesAssignedToGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCalledBackByName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtGridRequiredCallBack;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtGridCalledBack;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridPhoneNotes;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraBars.BarButtonItem btnCompleteOrder;
        private DevExpress.XtraBars.BarButtonItem btnCompleteProject;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupComplete;
    }
}
