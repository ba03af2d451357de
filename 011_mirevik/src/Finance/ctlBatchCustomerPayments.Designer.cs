using System.ComponentModel;

namespace mirevik.Finance;

partial class ctlBatchCustomerPayments
{
	private void InitializeComponent()
	{
		var gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlBatchCustomerPayments));
		viewPhoneMessages = new DevExpress.XtraGrid.Views.Grid.GridView();
		colPhoneMessagesID = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesHighPriority = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesRequiredCallBackDate = new DevExpress.XtraGrid.Columns.GridColumn();
		dtGridRequiredCallBack = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		colPhoneMessagesCallBackDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
		dtGridCalledBack = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		colPhoneMessagesMessageType = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesNotes = new DevExpress.XtraGrid.Columns.GridColumn();
		txtGridPhoneNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
		colPhoneMessagesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesAssignedToName = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesAssignedToGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
		colPhoneMessagesCalledBackByName = new DevExpress.XtraGrid.Columns.GridColumn();
		gridBatchCustomerPaymentInvoices = new DevExpress.XtraGrid.GridControl();
		viewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
		colInvoicesApply = new DevExpress.XtraGrid.Columns.GridColumn();
		repoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		colInvoicesCompleteOrder = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesCompleteProject = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesParentName = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesEndUser = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesContact = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesBillToPhone = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesDueBy = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesTotal = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesPaid = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesCredited = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesAppliedDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
		repoSpinPercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
		colInvoicesDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
		repoCalcMoney = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		colInvoicesPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesBalance = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesDiscountAccount = new DevExpress.XtraGrid.Columns.GridColumn();
		repoDiscountAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
		colInvoicesDiscountClass = new DevExpress.XtraGrid.Columns.GridColumn();
		repoDiscountClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
		colInvoicesCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesThirty = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesSixty = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesNinety = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesOverNinety = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
		colInvoicesNote = new DevExpress.XtraGrid.Columns.GridColumn();
		rbnBatchPayments = new DevExpress.XtraBars.Ribbon.RibbonControl();
		btnProcessPayments = new DevExpress.XtraBars.BarButtonItem();
		btnPrint = new DevExpress.XtraBars.BarButtonItem();
		btnOpenInvoice = new DevExpress.XtraBars.BarButtonItem();
		btnOpenParent = new DevExpress.XtraBars.BarButtonItem();
		btnAddNoteAlert = new DevExpress.XtraBars.BarButtonItem();
		btnPhoneMessage = new DevExpress.XtraBars.BarButtonItem();
		btnCompleteOrder = new DevExpress.XtraBars.BarButtonItem();
		btnCompleteProject = new DevExpress.XtraBars.BarButtonItem();
		btnApplyCredit = new DevExpress.XtraBars.BarButtonItem();
		rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
		rbnGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		rbnGroupQuickActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		rbnGroupComplete = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		lcBatchCustomerPayments = new DevExpress.XtraLayout.LayoutControl();
		cboDiscountClass = new DevExpress.XtraEditors.LookUpEdit();
		cboDiscountAccount = new DevExpress.XtraEditors.LookUpEdit();
		gridTemplateBatchPayments = new Grid_Template.GridTemplateControl();
		cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
		rgCompanyType = new DevExpress.XtraEditors.RadioGroup();
		cboPaidBy = new DevExpress.XtraEditors.ComboBoxEdit();
		txtReference = new DevExpress.XtraEditors.TextEdit();
		dteReceived = new DevExpress.XtraEditors.DateEdit();
		txtTotalPayment = new DevExpress.XtraEditors.CalcEdit();
		txtDiscountPercent = new DevExpress.XtraEditors.SpinEdit();
		txtApplied = new DevExpress.XtraEditors.TextEdit();
		txtRemaining = new DevExpress.XtraEditors.TextEdit();
		cboCustomer = new DevExpress.XtraEditors.LookUpEdit();
		lcgHeader = new DevExpress.XtraLayout.LayoutControlGroup();
		splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
		lcgGrid = new DevExpress.XtraLayout.LayoutControlGroup();
		lciGrid = new DevExpress.XtraLayout.LayoutControlItem();
		lcgCompanyInfo = new DevExpress.XtraLayout.LayoutControlGroup();
		lciCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
		lciCompanyType = new DevExpress.XtraLayout.LayoutControlItem();
		lciCustomer = new DevExpress.XtraLayout.LayoutControlItem();
		lcgPaymentInfo = new DevExpress.XtraLayout.LayoutControlGroup();
		lciReference = new DevExpress.XtraLayout.LayoutControlItem();
		lciPaidBy = new DevExpress.XtraLayout.LayoutControlItem();
		lciTotalPayment = new DevExpress.XtraLayout.LayoutControlItem();
		lciReceivedOn = new DevExpress.XtraLayout.LayoutControlItem();
		emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
		lciDiscountAccount = new DevExpress.XtraLayout.LayoutControlItem();
		lciDiscountClass = new DevExpress.XtraLayout.LayoutControlItem();
		lciDiscountPercent = new DevExpress.XtraLayout.LayoutControlItem();
		layoutGroupApplied = new DevExpress.XtraLayout.LayoutControlGroup();
		lciApplied = new DevExpress.XtraLayout.LayoutControlItem();
		lciRemaining = new DevExpress.XtraLayout.LayoutControlItem();
		emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
		emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
		splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
		emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		pnlMain = new DevExpress.XtraEditors.PanelControl();
		((ISupportInitialize)viewPhoneMessages).BeginInit();
		((ISupportInitialize)dtGridRequiredCallBack).BeginInit();
		((ISupportInitialize)dtGridRequiredCallBack.CalendarTimeProperties).BeginInit();
		((ISupportInitialize)dtGridCalledBack).BeginInit();
		((ISupportInitialize)dtGridCalledBack.CalendarTimeProperties).BeginInit();
		((ISupportInitialize)txtGridPhoneNotes).BeginInit();
		((ISupportInitialize)gridBatchCustomerPaymentInvoices).BeginInit();
		((ISupportInitialize)viewInvoices).BeginInit();
		((ISupportInitialize)repoCheck).BeginInit();
		((ISupportInitialize)repoSpinPercent).BeginInit();
		((ISupportInitialize)repoCalcMoney).BeginInit();
		((ISupportInitialize)repoDiscountAccount).BeginInit();
		((ISupportInitialize)repoDiscountClass).BeginInit();
		((ISupportInitialize)rbnBatchPayments).BeginInit();
		((ISupportInitialize)lcBatchCustomerPayments).BeginInit();
		lcBatchCustomerPayments.SuspendLayout();
		((ISupportInitialize)cboDiscountClass.Properties).BeginInit();
		((ISupportInitialize)cboDiscountAccount.Properties).BeginInit();
		((ISupportInitialize)gridTemplateBatchPayments.SplitContainer).BeginInit();
		((ISupportInitialize)gridTemplateBatchPayments.SplitContainer.Panel1).BeginInit();
		((ISupportInitialize)gridTemplateBatchPayments.SplitContainer.Panel2).BeginInit();
		gridTemplateBatchPayments.SplitContainer.Panel2.SuspendLayout();
		gridTemplateBatchPayments.SplitContainer.SuspendLayout();
		gridTemplateBatchPayments.SuspendLayout();
		((ISupportInitialize)cboCorporateDivision.Properties).BeginInit();
		((ISupportInitialize)rgCompanyType.Properties).BeginInit();
		((ISupportInitialize)cboPaidBy.Properties).BeginInit();
		((ISupportInitialize)txtReference.Properties).BeginInit();
		((ISupportInitialize)dteReceived.Properties).BeginInit();
		((ISupportInitialize)dteReceived.Properties.CalendarTimeProperties).BeginInit();
		((ISupportInitialize)txtTotalPayment.Properties).BeginInit();
		((ISupportInitialize)txtDiscountPercent.Properties).BeginInit();
		((ISupportInitialize)txtApplied.Properties).BeginInit();
		((ISupportInitialize)txtRemaining.Properties).BeginInit();
		((ISupportInitialize)cboCustomer.Properties).BeginInit();
		((ISupportInitialize)lcgHeader).BeginInit();
		((ISupportInitialize)splitterItem1).BeginInit();
		((ISupportInitialize)lcgGrid).BeginInit();
		((ISupportInitialize)lciGrid).BeginInit();
		((ISupportInitialize)lcgCompanyInfo).BeginInit();
		((ISupportInitialize)lciCorporateDivision).BeginInit();
		((ISupportInitialize)lciCompanyType).BeginInit();
		((ISupportInitialize)lciCustomer).BeginInit();
		((ISupportInitialize)lcgPaymentInfo).BeginInit();
		((ISupportInitialize)lciReference).BeginInit();
		((ISupportInitialize)lciPaidBy).BeginInit();
		((ISupportInitialize)lciTotalPayment).BeginInit();
		((ISupportInitialize)lciReceivedOn).BeginInit();
		((ISupportInitialize)emptySpaceItem4).BeginInit();
		((ISupportInitialize)lciDiscountAccount).BeginInit();
		((ISupportInitialize)lciDiscountClass).BeginInit();
		((ISupportInitialize)lciDiscountPercent).BeginInit();
		((ISupportInitialize)layoutGroupApplied).BeginInit();
		((ISupportInitialize)lciApplied).BeginInit();
		((ISupportInitialize)lciRemaining).BeginInit();
		((ISupportInitialize)emptySpaceItem3).BeginInit();
		((ISupportInitialize)emptySpaceItem1).BeginInit();
		((ISupportInitialize)splitterItem2).BeginInit();
		((ISupportInitialize)emptySpaceItem2).BeginInit();
		((ISupportInitialize)pnlMain).BeginInit();
		pnlMain.SuspendLayout();
		SuspendLayout();
		// 
		// viewPhoneMessages
		// 
		viewPhoneMessages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPhoneMessagesID, colPhoneMessagesHighPriority, colPhoneMessagesRequiredCallBackDate, colPhoneMessagesCallBackDateTime, colPhoneMessagesMessageType, colPhoneMessagesNotes, colPhoneMessagesCreateDate, colPhoneMessagesCreatedByName, colPhoneMessagesAssignedToName, colPhoneMessagesAssignedToGroupName, colPhoneMessagesCalledBackByName });
		viewPhoneMessages.GridControl = gridBatchCustomerPaymentInvoices;
		viewPhoneMessages.Name = "viewPhoneMessages";
		viewPhoneMessages.OptionsFind.AlwaysVisible = true;
		viewPhoneMessages.OptionsSelection.MultiSelect = true;
		viewPhoneMessages.OptionsView.RowAutoHeight = true;
		viewPhoneMessages.OptionsView.ShowGroupPanel = false;
		viewPhoneMessages.RowClick += viewPhoneMessages_RowClick;
		viewPhoneMessages.ShownEditor += viewPhoneMessages_ShownEditor;
		viewPhoneMessages.CellValueChanged += viewPhoneMessages_CellValueChanged;
		// 
		// colPhoneMessagesID
		// 
		colPhoneMessagesID.Caption = "ID";
		colPhoneMessagesID.FieldName = "ID";
		colPhoneMessagesID.MinWidth = 30;
		colPhoneMessagesID.Name = "colPhoneMessagesID";
		colPhoneMessagesID.OptionsColumn.AllowEdit = false;
		colPhoneMessagesID.OptionsColumn.ReadOnly = true;
		colPhoneMessagesID.Visible = true;
		colPhoneMessagesID.VisibleIndex = 0;
		colPhoneMessagesID.Width = 112;
		// 
		// colPhoneMessagesHighPriority
		// 
		colPhoneMessagesHighPriority.Caption = "High Priority";
		colPhoneMessagesHighPriority.FieldName = "HighPriority";
		colPhoneMessagesHighPriority.MinWidth = 30;
		colPhoneMessagesHighPriority.Name = "colPhoneMessagesHighPriority";
		colPhoneMessagesHighPriority.Visible = true;
		colPhoneMessagesHighPriority.VisibleIndex = 1;
		colPhoneMessagesHighPriority.Width = 112;
		// 
		// colPhoneMessagesRequiredCallBackDate
		// 
		colPhoneMessagesRequiredCallBackDate.Caption = "Required Call Back Date";
		colPhoneMessagesRequiredCallBackDate.ColumnEdit = dtGridRequiredCallBack;
		colPhoneMessagesRequiredCallBackDate.FieldName = "RequiredCallBackDate";
		colPhoneMessagesRequiredCallBackDate.MinWidth = 30;
		colPhoneMessagesRequiredCallBackDate.Name = "colPhoneMessagesRequiredCallBackDate";
		colPhoneMessagesRequiredCallBackDate.Visible = true;
		colPhoneMessagesRequiredCallBackDate.VisibleIndex = 2;
		colPhoneMessagesRequiredCallBackDate.Width = 112;
		// 
		// dtGridRequiredCallBack
		// 
		dtGridRequiredCallBack.AutoHeight = false;
		dtGridRequiredCallBack.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		dtGridRequiredCallBack.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		dtGridRequiredCallBack.Name = "dtGridRequiredCallBack";
		// 
		// colPhoneMessagesCallBackDateTime
		// 
		colPhoneMessagesCallBackDateTime.Caption = "Called Back";
		colPhoneMessagesCallBackDateTime.ColumnEdit = dtGridCalledBack;
		colPhoneMessagesCallBackDateTime.FieldName = "CallBackDateTime";
		colPhoneMessagesCallBackDateTime.MinWidth = 30;
		colPhoneMessagesCallBackDateTime.Name = "colPhoneMessagesCallBackDateTime";
		colPhoneMessagesCallBackDateTime.Visible = true;
		colPhoneMessagesCallBackDateTime.VisibleIndex = 3;
		colPhoneMessagesCallBackDateTime.Width = 112;
		// 
		// dtGridCalledBack
		// 
		dtGridCalledBack.AutoHeight = false;
		dtGridCalledBack.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		dtGridCalledBack.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		dtGridCalledBack.Name = "dtGridCalledBack";
		// 
		// colPhoneMessagesMessageType
		// 
		colPhoneMessagesMessageType.Caption = "Message Type";
		colPhoneMessagesMessageType.FieldName = "MessageType";
		colPhoneMessagesMessageType.MinWidth = 30;
		colPhoneMessagesMessageType.Name = "colPhoneMessagesMessageType";
		colPhoneMessagesMessageType.OptionsColumn.AllowEdit = false;
		colPhoneMessagesMessageType.OptionsColumn.ReadOnly = true;
		colPhoneMessagesMessageType.Visible = true;
		colPhoneMessagesMessageType.VisibleIndex = 4;
		colPhoneMessagesMessageType.Width = 112;
		// 
		// colPhoneMessagesNotes
		// 
		colPhoneMessagesNotes.AppearanceCell.Options.UseTextOptions = true;
		colPhoneMessagesNotes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		colPhoneMessagesNotes.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		colPhoneMessagesNotes.Caption = "Notes";
		colPhoneMessagesNotes.ColumnEdit = txtGridPhoneNotes;
		colPhoneMessagesNotes.FieldName = "Notes";
		colPhoneMessagesNotes.MinWidth = 30;
		colPhoneMessagesNotes.Name = "colPhoneMessagesNotes";
		colPhoneMessagesNotes.Visible = true;
		colPhoneMessagesNotes.VisibleIndex = 5;
		colPhoneMessagesNotes.Width = 112;
		// 
		// txtGridPhoneNotes
		// 
		txtGridPhoneNotes.Name = "txtGridPhoneNotes";
		// 
		// colPhoneMessagesCreateDate
		// 
		colPhoneMessagesCreateDate.Caption = "Create Date";
		colPhoneMessagesCreateDate.FieldName = "CreateDate";
		colPhoneMessagesCreateDate.MinWidth = 30;
		colPhoneMessagesCreateDate.Name = "colPhoneMessagesCreateDate";
		colPhoneMessagesCreateDate.OptionsColumn.AllowEdit = false;
		colPhoneMessagesCreateDate.OptionsColumn.ReadOnly = true;
		colPhoneMessagesCreateDate.Visible = true;
		colPhoneMessagesCreateDate.VisibleIndex = 6;
		colPhoneMessagesCreateDate.Width = 112;
		// 
		// colPhoneMessagesCreatedByName
		// 
		colPhoneMessagesCreatedByName.Caption = "Created By";
		colPhoneMessagesCreatedByName.FieldName = "CreatedByName";
		colPhoneMessagesCreatedByName.MinWidth = 30;
		colPhoneMessagesCreatedByName.Name = "colPhoneMessagesCreatedByName";
		colPhoneMessagesCreatedByName.OptionsColumn.AllowEdit = false;
		colPhoneMessagesCreatedByName.OptionsColumn.ReadOnly = true;
		colPhoneMessagesCreatedByName.Visible = true;
		colPhoneMessagesCreatedByName.VisibleIndex = 7;
		colPhoneMessagesCreatedByName.Width = 112;
		// 
		// colPhoneMessagesAssignedToName
		// 
		colPhoneMessagesAssignedToName.Caption = "Assigned To";
		colPhoneMessagesAssignedToName.FieldName = "AssignedToName";
		colPhoneMessagesAssignedToName.MinWidth = 30;
		colPhoneMessagesAssignedToName.Name = "colPhoneMessagesAssignedToName";
		colPhoneMessagesAssignedToName.OptionsColumn.AllowEdit = false;
		colPhoneMessagesAssignedToName.OptionsColumn.ReadOnly = true;
		colPhoneMessagesAssignedToName.Visible = true;
		colPhoneMessagesAssignedToName.VisibleIndex = 8;
		colPhoneMessagesAssignedToName.Width = 112;
		// 
		// colPhoneMessagesAssignedToGroupName
		// 
		colPhoneMessagesAssignedToGroupName.Caption = "Assigned To Group";
		colPhoneMessagesAssignedToGroupName.FieldName = "AssignedToGroupName";
		colPhoneMessagesAssignedToGroupName.MinWidth = 30;
		colPhoneMessagesAssignedToGroupName.Name = "colPhoneMessagesAssignedToGroupName";
		colPhoneMessagesAssignedToGroupName.OptionsColumn.AllowEdit = false;
		colPhoneMessagesAssignedToGroupName.OptionsColumn.ReadOnly = true;
		colPhoneMessagesAssignedToGroupName.Visible = true;
		colPhoneMessagesAssignedToGroupName.VisibleIndex = 9;
		colPhoneMessagesAssignedToGroupName.Width = 112;
		// 
		// colPhoneMessagesCalledBackByName
		// 
		colPhoneMessagesCalledBackByName.Caption = "Called Back By";
		colPhoneMessagesCalledBackByName.FieldName = "CalledBackByName";
		colPhoneMessagesCalledBackByName.MinWidth = 30;
		colPhoneMessagesCalledBackByName.Name = "colPhoneMessagesCalledBackByName";
		colPhoneMessagesCalledBackByName.OptionsColumn.AllowEdit = false;
		colPhoneMessagesCalledBackByName.OptionsColumn.ReadOnly = true;
		colPhoneMessagesCalledBackByName.Visible = true;
		colPhoneMessagesCalledBackByName.VisibleIndex = 10;
		colPhoneMessagesCalledBackByName.Width = 112;
		// 
		// gridBatchCustomerPaymentInvoices
		// 
		gridBatchCustomerPaymentInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
		gridLevelNode1.LevelTemplate = viewPhoneMessages;
		gridLevelNode1.RelationName = "PhoneMessages";
		gridBatchCustomerPaymentInvoices.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
		gridBatchCustomerPaymentInvoices.Location = new System.Drawing.Point(0, 0);
		gridBatchCustomerPaymentInvoices.MainView = viewInvoices;
		gridBatchCustomerPaymentInvoices.MenuManager = rbnBatchPayments;
		gridBatchCustomerPaymentInvoices.Name = "gridBatchCustomerPaymentInvoices";
		gridBatchCustomerPaymentInvoices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoCheck, repoCalcMoney, repoSpinPercent, repoDiscountAccount, repoDiscountClass, dtGridRequiredCallBack, dtGridCalledBack, txtGridPhoneNotes });
		gridBatchCustomerPaymentInvoices.ShowOnlyPredefinedDetails = true;
		gridBatchCustomerPaymentInvoices.Size = new System.Drawing.Size(2027, 803);
		gridBatchCustomerPaymentInvoices.TabIndex = 0;
		gridBatchCustomerPaymentInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewInvoices, viewPhoneMessages });
		// 
		// viewInvoices
		// 
		viewInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colInvoicesApply, colInvoicesCompleteOrder, colInvoicesCompleteProject, colInvoicesInvoiceType, colInvoicesInvoiceNumber, colInvoicesParentName, colInvoicesEndUser, colInvoicesBillTo, colInvoicesContact, colInvoicesBillToPhone, colInvoicesInvoiceDate, colInvoicesDueBy, colInvoicesTotal, colInvoicesPaid, colInvoicesCredited, colInvoicesAppliedDeposits, colInvoicesDiscountPercent, colInvoicesDiscountAmount, colInvoicesPaymentAmount, colInvoicesBalance, colInvoicesRemaining, colInvoicesDiscountAccount, colInvoicesDiscountClass, colInvoicesCurrent, colInvoicesThirty, colInvoicesSixty, colInvoicesNinety, colInvoicesOverNinety, colInvoicesCustomerPO, colInvoicesSalesperson, colInvoicesNote });
		viewInvoices.GridControl = gridBatchCustomerPaymentInvoices;
		viewInvoices.Name = "viewInvoices";
		viewInvoices.OptionsSelection.MultiSelect = true;
		viewInvoices.OptionsView.ShowFooter = true;
		viewInvoices.OptionsView.ShowGroupPanel = false;
		viewInvoices.SelectionChanged += viewInvoices_SelectionChanged;
		viewInvoices.ShowingEditor += viewInvoices_ShowingEditor;
		viewInvoices.FocusedRowChanged += viewInvoices_FocusedRowChanged;
		viewInvoices.CellValueChanged += viewInvoices_CellValueChanged;
		// 
		// colInvoicesApply
		// 
		colInvoicesApply.Caption = "Apply";
		colInvoicesApply.ColumnEdit = repoCheck;
		colInvoicesApply.FieldName = "Apply";
		colInvoicesApply.MinWidth = 30;
		colInvoicesApply.Name = "colInvoicesApply";
		colInvoicesApply.Visible = true;
		colInvoicesApply.VisibleIndex = 0;
		colInvoicesApply.Width = 70;
		// 
		// repoCheck
		// 
		repoCheck.AutoHeight = false;
		repoCheck.Name = "repoCheck";
		// 
		// colInvoicesCompleteOrder
		// 
		colInvoicesCompleteOrder.Caption = "Complete Order";
		colInvoicesCompleteOrder.ColumnEdit = repoCheck;
		colInvoicesCompleteOrder.FieldName = "CompleteOrder";
		colInvoicesCompleteOrder.MinWidth = 30;
		colInvoicesCompleteOrder.Name = "colInvoicesCompleteOrder";
		colInvoicesCompleteOrder.Visible = true;
		colInvoicesCompleteOrder.VisibleIndex = 1;
		colInvoicesCompleteOrder.Width = 90;
		// 
		// colInvoicesCompleteProject
		// 
		colInvoicesCompleteProject.Caption = "Complete Project";
		colInvoicesCompleteProject.ColumnEdit = repoCheck;
		colInvoicesCompleteProject.FieldName = "CompleteProject";
		colInvoicesCompleteProject.MinWidth = 30;
		colInvoicesCompleteProject.Name = "colInvoicesCompleteProject";
		colInvoicesCompleteProject.Visible = true;
		colInvoicesCompleteProject.VisibleIndex = 2;
		colInvoicesCompleteProject.Width = 90;
		// 
		// colInvoicesInvoiceType
		// 
		colInvoicesInvoiceType.Caption = "Invoice Type";
		colInvoicesInvoiceType.FieldName = "InvoiceParentType";
		colInvoicesInvoiceType.MinWidth = 30;
		colInvoicesInvoiceType.Name = "colInvoicesInvoiceType";
		colInvoicesInvoiceType.OptionsColumn.AllowEdit = false;
		colInvoicesInvoiceType.OptionsColumn.ReadOnly = true;
		colInvoicesInvoiceType.Visible = true;
		colInvoicesInvoiceType.VisibleIndex = 3;
		colInvoicesInvoiceType.Width = 112;
		// 
		// colInvoicesInvoiceNumber
		// 
		colInvoicesInvoiceNumber.Caption = "Invoice #";
		colInvoicesInvoiceNumber.FieldName = "InvoiceNumber";
		colInvoicesInvoiceNumber.MinWidth = 30;
		colInvoicesInvoiceNumber.Name = "colInvoicesInvoiceNumber";
		colInvoicesInvoiceNumber.OptionsColumn.AllowEdit = false;
		colInvoicesInvoiceNumber.OptionsColumn.ReadOnly = true;
		colInvoicesInvoiceNumber.Visible = true;
		colInvoicesInvoiceNumber.VisibleIndex = 4;
		colInvoicesInvoiceNumber.Width = 112;
		// 
		// colInvoicesParentName
		// 
		colInvoicesParentName.Caption = "Parent";
		colInvoicesParentName.FieldName = "ParentName";
		colInvoicesParentName.MinWidth = 30;
		colInvoicesParentName.Name = "colInvoicesParentName";
		colInvoicesParentName.OptionsColumn.AllowEdit = false;
		colInvoicesParentName.OptionsColumn.ReadOnly = true;
		colInvoicesParentName.Visible = true;
		colInvoicesParentName.VisibleIndex = 5;
		colInvoicesParentName.Width = 112;
		// 
		// colInvoicesEndUser
		// 
		colInvoicesEndUser.Caption = "End User";
		colInvoicesEndUser.FieldName = "EndUser";
		colInvoicesEndUser.MinWidth = 30;
		colInvoicesEndUser.Name = "colInvoicesEndUser";
		colInvoicesEndUser.OptionsColumn.AllowEdit = false;
		colInvoicesEndUser.OptionsColumn.ReadOnly = true;
		colInvoicesEndUser.Visible = true;
		colInvoicesEndUser.VisibleIndex = 6;
		colInvoicesEndUser.Width = 112;
		// 
		// colInvoicesBillTo
		// 
		colInvoicesBillTo.Caption = "Bill To";
		colInvoicesBillTo.FieldName = "BillTo.Name";
		colInvoicesBillTo.MinWidth = 30;
		colInvoicesBillTo.Name = "colInvoicesBillTo";
		colInvoicesBillTo.OptionsColumn.AllowEdit = false;
		colInvoicesBillTo.OptionsColumn.ReadOnly = true;
		colInvoicesBillTo.Visible = true;
		colInvoicesBillTo.VisibleIndex = 7;
		colInvoicesBillTo.Width = 112;
		// 
		// colInvoicesContact
		// 
		colInvoicesContact.Caption = "Contact";
		colInvoicesContact.FieldName = "Contact";
		colInvoicesContact.MinWidth = 30;
		colInvoicesContact.Name = "colInvoicesContact";
		colInvoicesContact.OptionsColumn.AllowEdit = false;
		colInvoicesContact.OptionsColumn.ReadOnly = true;
		colInvoicesContact.Visible = true;
		colInvoicesContact.VisibleIndex = 8;
		colInvoicesContact.Width = 112;
		// 
		// colInvoicesBillToPhone
		// 
		colInvoicesBillToPhone.Caption = "Phone";
		colInvoicesBillToPhone.FieldName = "BillTo.MainPhoneNumber";
		colInvoicesBillToPhone.MinWidth = 30;
		colInvoicesBillToPhone.Name = "colInvoicesBillToPhone";
		colInvoicesBillToPhone.OptionsColumn.AllowEdit = false;
		colInvoicesBillToPhone.OptionsColumn.ReadOnly = true;
		colInvoicesBillToPhone.Visible = true;
		colInvoicesBillToPhone.VisibleIndex = 9;
		colInvoicesBillToPhone.Width = 112;
		// 
		// colInvoicesInvoiceDate
		// 
		colInvoicesInvoiceDate.Caption = "Invoice Date";
		colInvoicesInvoiceDate.DisplayFormat.FormatString = "d";
		colInvoicesInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		colInvoicesInvoiceDate.FieldName = "InvoiceDate";
		colInvoicesInvoiceDate.MinWidth = 30;
		colInvoicesInvoiceDate.Name = "colInvoicesInvoiceDate";
		colInvoicesInvoiceDate.OptionsColumn.AllowEdit = false;
		colInvoicesInvoiceDate.OptionsColumn.ReadOnly = true;
		colInvoicesInvoiceDate.Visible = true;
		colInvoicesInvoiceDate.VisibleIndex = 10;
		colInvoicesInvoiceDate.Width = 112;
		// 
		// colInvoicesDueBy
		// 
		colInvoicesDueBy.Caption = "Due By";
		colInvoicesDueBy.DisplayFormat.FormatString = "d";
		colInvoicesDueBy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		colInvoicesDueBy.FieldName = "DueBy";
		colInvoicesDueBy.MinWidth = 30;
		colInvoicesDueBy.Name = "colInvoicesDueBy";
		colInvoicesDueBy.OptionsColumn.AllowEdit = false;
		colInvoicesDueBy.OptionsColumn.ReadOnly = true;
		colInvoicesDueBy.Visible = true;
		colInvoicesDueBy.VisibleIndex = 11;
		colInvoicesDueBy.Width = 112;
		// 
		// colInvoicesTotal
		// 
		colInvoicesTotal.Caption = "Total";
		colInvoicesTotal.DisplayFormat.FormatString = "C2";
		colInvoicesTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesTotal.FieldName = "Total";
		colInvoicesTotal.MinWidth = 30;
		colInvoicesTotal.Name = "colInvoicesTotal";
		colInvoicesTotal.OptionsColumn.AllowEdit = false;
		colInvoicesTotal.OptionsColumn.ReadOnly = true;
		colInvoicesTotal.Visible = true;
		colInvoicesTotal.VisibleIndex = 12;
		colInvoicesTotal.Width = 112;
		// 
		// colInvoicesPaid
		// 
		colInvoicesPaid.Caption = "Paid";
		colInvoicesPaid.DisplayFormat.FormatString = "C2";
		colInvoicesPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesPaid.FieldName = "Paid";
		colInvoicesPaid.MinWidth = 30;
		colInvoicesPaid.Name = "colInvoicesPaid";
		colInvoicesPaid.OptionsColumn.AllowEdit = false;
		colInvoicesPaid.OptionsColumn.ReadOnly = true;
		colInvoicesPaid.Visible = true;
		colInvoicesPaid.VisibleIndex = 13;
		colInvoicesPaid.Width = 112;
		// 
		// colInvoicesCredited
		// 
		colInvoicesCredited.Caption = "Credited";
		colInvoicesCredited.DisplayFormat.FormatString = "C2";
		colInvoicesCredited.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesCredited.FieldName = "Credited";
		colInvoicesCredited.MinWidth = 30;
		colInvoicesCredited.Name = "colInvoicesCredited";
		colInvoicesCredited.OptionsColumn.AllowEdit = false;
		colInvoicesCredited.OptionsColumn.ReadOnly = true;
		colInvoicesCredited.Visible = true;
		colInvoicesCredited.VisibleIndex = 14;
		colInvoicesCredited.Width = 112;
		// 
		// colInvoicesAppliedDeposits
		// 
		colInvoicesAppliedDeposits.Caption = "Deposits";
		colInvoicesAppliedDeposits.DisplayFormat.FormatString = "C2";
		colInvoicesAppliedDeposits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesAppliedDeposits.FieldName = "AppliedDeposits";
		colInvoicesAppliedDeposits.MinWidth = 30;
		colInvoicesAppliedDeposits.Name = "colInvoicesAppliedDeposits";
		colInvoicesAppliedDeposits.OptionsColumn.AllowEdit = false;
		colInvoicesAppliedDeposits.OptionsColumn.ReadOnly = true;
		colInvoicesAppliedDeposits.Visible = true;
		colInvoicesAppliedDeposits.VisibleIndex = 15;
		colInvoicesAppliedDeposits.Width = 112;
		// 
		// colInvoicesDiscountPercent
		// 
		colInvoicesDiscountPercent.Caption = "Discount %";
		colInvoicesDiscountPercent.ColumnEdit = repoSpinPercent;
		colInvoicesDiscountPercent.FieldName = "DiscountPercent";
		colInvoicesDiscountPercent.MinWidth = 30;
		colInvoicesDiscountPercent.Name = "colInvoicesDiscountPercent";
		colInvoicesDiscountPercent.Visible = true;
		colInvoicesDiscountPercent.VisibleIndex = 16;
		colInvoicesDiscountPercent.Width = 112;
		// 
		// repoSpinPercent
		// 
		repoSpinPercent.AutoHeight = false;
		repoSpinPercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		repoSpinPercent.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
		repoSpinPercent.MaskSettings.Set("mask", "n2");
		repoSpinPercent.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
		repoSpinPercent.Name = "repoSpinPercent";
		repoSpinPercent.UseMaskAsDisplayFormat = true;
		// 
		// colInvoicesDiscountAmount
		// 
		colInvoicesDiscountAmount.Caption = "Discount Amount";
		colInvoicesDiscountAmount.ColumnEdit = repoCalcMoney;
		colInvoicesDiscountAmount.FieldName = "DiscountAmount";
		colInvoicesDiscountAmount.MinWidth = 30;
		colInvoicesDiscountAmount.Name = "colInvoicesDiscountAmount";
		colInvoicesDiscountAmount.Visible = true;
		colInvoicesDiscountAmount.VisibleIndex = 17;
		colInvoicesDiscountAmount.Width = 112;
		// 
		// repoCalcMoney
		// 
		repoCalcMoney.AutoHeight = false;
		repoCalcMoney.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		repoCalcMoney.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
		repoCalcMoney.MaskSettings.Set("mask", "c2");
		repoCalcMoney.Name = "repoCalcMoney";
		repoCalcMoney.UseMaskAsDisplayFormat = true;
		// 
		// colInvoicesPaymentAmount
		// 
		colInvoicesPaymentAmount.Caption = "Payment Amount";
		colInvoicesPaymentAmount.ColumnEdit = repoCalcMoney;
		colInvoicesPaymentAmount.FieldName = "PaymentAmount";
		colInvoicesPaymentAmount.MinWidth = 30;
		colInvoicesPaymentAmount.Name = "colInvoicesPaymentAmount";
		colInvoicesPaymentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmount", "{0:C2}") });
		colInvoicesPaymentAmount.Visible = true;
		colInvoicesPaymentAmount.VisibleIndex = 18;
		colInvoicesPaymentAmount.Width = 112;
		// 
		// colInvoicesBalance
		// 
		colInvoicesBalance.Caption = "Balance";
		colInvoicesBalance.DisplayFormat.FormatString = "C2";
		colInvoicesBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesBalance.FieldName = "Balance";
		colInvoicesBalance.MinWidth = 30;
		colInvoicesBalance.Name = "colInvoicesBalance";
		colInvoicesBalance.OptionsColumn.AllowEdit = false;
		colInvoicesBalance.OptionsColumn.ReadOnly = true;
		colInvoicesBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:C2}") });
		colInvoicesBalance.Visible = true;
		colInvoicesBalance.VisibleIndex = 19;
		colInvoicesBalance.Width = 112;
		// 
		// colInvoicesRemaining
		// 
		colInvoicesRemaining.Caption = "Remaining";
		colInvoicesRemaining.DisplayFormat.FormatString = "C2";
		colInvoicesRemaining.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesRemaining.FieldName = "Remaining";
		colInvoicesRemaining.MinWidth = 30;
		colInvoicesRemaining.Name = "colInvoicesRemaining";
		colInvoicesRemaining.OptionsColumn.AllowEdit = false;
		colInvoicesRemaining.OptionsColumn.ReadOnly = true;
		colInvoicesRemaining.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Remaining", "{0:C2}") });
		colInvoicesRemaining.Visible = true;
		colInvoicesRemaining.VisibleIndex = 20;
		colInvoicesRemaining.Width = 112;
		// 
		// colInvoicesDiscountAccount
		// 
		colInvoicesDiscountAccount.Caption = "Discount Account";
		colInvoicesDiscountAccount.ColumnEdit = repoDiscountAccount;
		colInvoicesDiscountAccount.FieldName = "DiscountAccountID";
		colInvoicesDiscountAccount.MinWidth = 30;
		colInvoicesDiscountAccount.Name = "colInvoicesDiscountAccount";
		colInvoicesDiscountAccount.Visible = true;
		colInvoicesDiscountAccount.VisibleIndex = 21;
		colInvoicesDiscountAccount.Width = 150;
		// 
		// repoDiscountAccount
		// 
		repoDiscountAccount.AutoHeight = false;
		repoDiscountAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		repoDiscountAccount.Name = "repoDiscountAccount";
		repoDiscountAccount.NullText = "";
		// 
		// colInvoicesDiscountClass
		// 
		colInvoicesDiscountClass.Caption = "Discount Class";
		colInvoicesDiscountClass.ColumnEdit = repoDiscountClass;
		colInvoicesDiscountClass.FieldName = "DiscountClassID";
		colInvoicesDiscountClass.MinWidth = 30;
		colInvoicesDiscountClass.Name = "colInvoicesDiscountClass";
		colInvoicesDiscountClass.Visible = true;
		colInvoicesDiscountClass.VisibleIndex = 22;
		colInvoicesDiscountClass.Width = 150;
		// 
		// repoDiscountClass
		// 
		repoDiscountClass.AutoHeight = false;
		repoDiscountClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		repoDiscountClass.Name = "repoDiscountClass";
		repoDiscountClass.NullText = "";
		// 
		// colInvoicesCurrent
		// 
		colInvoicesCurrent.Caption = "Current";
		colInvoicesCurrent.DisplayFormat.FormatString = "C2";
		colInvoicesCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesCurrent.FieldName = "Current";
		colInvoicesCurrent.MinWidth = 30;
		colInvoicesCurrent.Name = "colInvoicesCurrent";
		colInvoicesCurrent.OptionsColumn.AllowEdit = false;
		colInvoicesCurrent.OptionsColumn.ReadOnly = true;
		colInvoicesCurrent.Visible = true;
		colInvoicesCurrent.VisibleIndex = 23;
		colInvoicesCurrent.Width = 112;
		// 
		// colInvoicesThirty
		// 
		colInvoicesThirty.Caption = "1-30";
		colInvoicesThirty.DisplayFormat.FormatString = "C2";
		colInvoicesThirty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesThirty.FieldName = "Thirty";
		colInvoicesThirty.MinWidth = 30;
		colInvoicesThirty.Name = "colInvoicesThirty";
		colInvoicesThirty.OptionsColumn.AllowEdit = false;
		colInvoicesThirty.OptionsColumn.ReadOnly = true;
		colInvoicesThirty.Visible = true;
		colInvoicesThirty.VisibleIndex = 24;
		colInvoicesThirty.Width = 112;
		// 
		// colInvoicesSixty
		// 
		colInvoicesSixty.Caption = "31-60";
		colInvoicesSixty.DisplayFormat.FormatString = "C2";
		colInvoicesSixty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesSixty.FieldName = "Sixty";
		colInvoicesSixty.MinWidth = 30;
		colInvoicesSixty.Name = "colInvoicesSixty";
		colInvoicesSixty.OptionsColumn.AllowEdit = false;
		colInvoicesSixty.OptionsColumn.ReadOnly = true;
		colInvoicesSixty.Visible = true;
		colInvoicesSixty.VisibleIndex = 25;
		colInvoicesSixty.Width = 112;
		// 
		// colInvoicesNinety
		// 
		colInvoicesNinety.Caption = "61-90";
		colInvoicesNinety.DisplayFormat.FormatString = "C2";
		colInvoicesNinety.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesNinety.FieldName = "Ninety";
		colInvoicesNinety.MinWidth = 30;
		colInvoicesNinety.Name = "colInvoicesNinety";
		colInvoicesNinety.OptionsColumn.AllowEdit = false;
		colInvoicesNinety.OptionsColumn.ReadOnly = true;
		colInvoicesNinety.Visible = true;
		colInvoicesNinety.VisibleIndex = 26;
		colInvoicesNinety.Width = 112;
		// 
		// colInvoicesOverNinety
		// 
		colInvoicesOverNinety.Caption = "90+";
		colInvoicesOverNinety.DisplayFormat.FormatString = "C2";
		colInvoicesOverNinety.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colInvoicesOverNinety.FieldName = "OverNinety";
		colInvoicesOverNinety.MinWidth = 30;
		colInvoicesOverNinety.Name = "colInvoicesOverNinety";
		colInvoicesOverNinety.OptionsColumn.AllowEdit = false;
		colInvoicesOverNinety.OptionsColumn.ReadOnly = true;
		colInvoicesOverNinety.Visible = true;
		colInvoicesOverNinety.VisibleIndex = 27;
		colInvoicesOverNinety.Width = 112;
		// 
		// colInvoicesCustomerPO
		// 
		colInvoicesCustomerPO.Caption = "Customer PO";
		colInvoicesCustomerPO.FieldName = "CustomerPO";
		colInvoicesCustomerPO.MinWidth = 30;
		colInvoicesCustomerPO.Name = "colInvoicesCustomerPO";
		colInvoicesCustomerPO.OptionsColumn.AllowEdit = false;
		colInvoicesCustomerPO.OptionsColumn.ReadOnly = true;
		colInvoicesCustomerPO.Visible = true;
		colInvoicesCustomerPO.VisibleIndex = 28;
		colInvoicesCustomerPO.Width = 112;
		// 
		// colInvoicesSalesperson
		// 
		colInvoicesSalesperson.Caption = "Salesperson";
		colInvoicesSalesperson.FieldName = "Salesperson";
		colInvoicesSalesperson.MinWidth = 30;
		colInvoicesSalesperson.Name = "colInvoicesSalesperson";
		colInvoicesSalesperson.OptionsColumn.AllowEdit = false;
		colInvoicesSalesperson.OptionsColumn.ReadOnly = true;
		colInvoicesSalesperson.Visible = true;
		colInvoicesSalesperson.VisibleIndex = 29;
		colInvoicesSalesperson.Width = 112;
		// 
		// colInvoicesNote
		// 
		colInvoicesNote.Caption = "Note";
		colInvoicesNote.FieldName = "Note";
		colInvoicesNote.MinWidth = 30;
		colInvoicesNote.Name = "colInvoicesNote";
		colInvoicesNote.OptionsColumn.AllowEdit = false;
		colInvoicesNote.OptionsColumn.ReadOnly = true;
		colInvoicesNote.Visible = true;
		colInvoicesNote.VisibleIndex = 30;
		colInvoicesNote.Width = 112;
		// 
		// rbnBatchPayments
		// 
		rbnBatchPayments.ExpandCollapseItem.Id = 0;
		rbnBatchPayments.Items.AddRange(new DevExpress.XtraBars.BarItem[] { rbnBatchPayments.ExpandCollapseItem, btnProcessPayments, btnPrint, btnOpenInvoice, btnOpenParent, btnAddNoteAlert, btnPhoneMessage, btnCompleteOrder, btnCompleteProject, btnApplyCredit });
		rbnBatchPayments.Location = new System.Drawing.Point(0, 0);
		rbnBatchPayments.MaxItemId = 10;
		rbnBatchPayments.Name = "rbnBatchPayments";
		rbnBatchPayments.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageMain });
		rbnBatchPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
		rbnBatchPayments.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
		rbnBatchPayments.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
		rbnBatchPayments.Size = new System.Drawing.Size(2077, 189);
		rbnBatchPayments.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
		// 
		// btnProcessPayments
		// 
		btnProcessPayments.Caption = "Process Payments";
		btnProcessPayments.Enabled = false;
		btnProcessPayments.Id = 1;
		btnProcessPayments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnProcessPayments.ImageOptions.SvgImage");
		btnProcessPayments.Name = "btnProcessPayments";
		btnProcessPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
		btnProcessPayments.ItemClick += btnProcessPayments_ItemClick;
		// 
		// btnPrint
		// 
		btnPrint.Caption = "Print Invoice";
		btnPrint.Id = 2;
		btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
		btnPrint.Name = "btnPrint";
		var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
		var toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
		var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
		var superToolTip1 = new DevExpress.Utils.SuperToolTip();
		toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
		toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem1.Text = "Print Invoice";
		toolTipItem1.Text = "Print the Telerik Invoice Report for the\r\nInvoice(s) selected in the Grid.";
		superToolTip1.Items.Add(toolTipTitleItem1);
		superToolTip1.Items.Add(toolTipSeparatorItem1);
		superToolTip1.Items.Add(toolTipItem1);
		btnPrint.SuperTip = superToolTip1;
		btnPrint.ItemClick += btnPrint_ItemClick;
		// 
		// btnOpenInvoice
		// 
		btnOpenInvoice.Caption = "Open Invoice";
		btnOpenInvoice.Id = 3;
		btnOpenInvoice.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOpenInvoice.ImageOptions.SvgImage");
		btnOpenInvoice.Name = "btnOpenInvoice";
		var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
		var toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
		var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
		var superToolTip2 = new DevExpress.Utils.SuperToolTip();
		toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
		toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem2.Text = "Open Invoice";
		toolTipItem2.Text = "Open the Modify Invoice window for the Invoice(s)\r\nselected in the grid.";
		superToolTip2.Items.Add(toolTipTitleItem2);
		superToolTip2.Items.Add(toolTipSeparatorItem2);
		superToolTip2.Items.Add(toolTipItem2);
		btnOpenInvoice.SuperTip = superToolTip2;
		btnOpenInvoice.ItemClick += btnOpenInvoice_ItemClick;
		// 
		// btnOpenParent
		// 
		btnOpenParent.Caption = "Open Parent Record";
		btnOpenParent.Id = 4;
		btnOpenParent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOpenParent.ImageOptions.SvgImage");
		btnOpenParent.Name = "btnOpenParent";
		var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
		var toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
		var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
		var superToolTip3 = new DevExpress.Utils.SuperToolTip();
		toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
		toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem3.Text = "Open Parent Record";
		toolTipItem3.Text = "Open the Invoicing Module for the selected\r\nInvoice in the grid. This will open the parent\r\nProject, Service Agreement, or Service Ticket.";
		superToolTip3.Items.Add(toolTipTitleItem3);
		superToolTip3.Items.Add(toolTipSeparatorItem3);
		superToolTip3.Items.Add(toolTipItem3);
		btnOpenParent.SuperTip = superToolTip3;
		btnOpenParent.ItemClick += btnOpenParent_ItemClick;
		// 
		// btnAddNoteAlert
		// 
		btnAddNoteAlert.Caption = "Add Note / Alert";
		btnAddNoteAlert.Id = 5;
		btnAddNoteAlert.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddNoteAlert.ImageOptions.SvgImage");
		btnAddNoteAlert.Name = "btnAddNoteAlert";
		var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
		var toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
		var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
		var superToolTip4 = new DevExpress.Utils.SuperToolTip();
		toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3");
		toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem4.Text = "Add Note / Alert";
		toolTipItem4.Text = "Open a window to attach a Note / Alert\r\nto the Parent Record of this Invoice.";
		superToolTip4.Items.Add(toolTipTitleItem4);
		superToolTip4.Items.Add(toolTipSeparatorItem4);
		superToolTip4.Items.Add(toolTipItem4);
		btnAddNoteAlert.SuperTip = superToolTip4;
		btnAddNoteAlert.ItemClick += btnAddNoteAlert_ItemClick;
		// 
		// btnPhoneMessage
		// 
		btnPhoneMessage.Caption = "Add Phone Message";
		btnPhoneMessage.Id = 6;
		btnPhoneMessage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPhoneMessage.ImageOptions.SvgImage");
		btnPhoneMessage.Name = "btnPhoneMessage";
		var toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
		var toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
		var toolTipItem5 = new DevExpress.Utils.ToolTipItem();
		var superToolTip5 = new DevExpress.Utils.SuperToolTip();
		toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage4");
		toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem5.Text = "Add Phone Message";
		toolTipItem5.Text = "Open a window to add a Phone Messge to the \r\nselected Invoice. Phone Messages are visible\r\nin as a Sub Grid under each Invoice.";
		superToolTip5.Items.Add(toolTipTitleItem5);
		superToolTip5.Items.Add(toolTipSeparatorItem5);
		superToolTip5.Items.Add(toolTipItem5);
		btnPhoneMessage.SuperTip = superToolTip5;
		btnPhoneMessage.ItemClick += btnPhoneMessage_ItemClick;
		// 
		// btnCompleteOrder
		// 
		btnCompleteOrder.Caption = "Complete Order";
		btnCompleteOrder.Enabled = false;
		btnCompleteOrder.Id = 7;
		btnCompleteOrder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCompleteOrder.ImageOptions.SvgImage");
		btnCompleteOrder.Name = "btnCompleteOrder";
		btnCompleteOrder.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
		btnCompleteOrder.ItemClick += btnCompleteOrder_ItemClick;
		// 
		// btnCompleteProject
		// 
		btnCompleteProject.Caption = "Complete Project";
		btnCompleteProject.Enabled = false;
		btnCompleteProject.Id = 8;
		btnCompleteProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCompleteProject.ImageOptions.SvgImage");
		btnCompleteProject.Name = "btnCompleteProject";
		btnCompleteProject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
		btnCompleteProject.ItemClick += btnCompleteProject_ItemClick;
		// 
		// btnApplyCredit
		// 
		btnApplyCredit.Caption = "Apply Credit";
		btnApplyCredit.Id = 9;
		btnApplyCredit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnApplyCredit.ImageOptions.SvgImage");
		btnApplyCredit.Name = "btnApplyCredit";
		btnApplyCredit.ItemClick += btnApplyCredit_ItemClick;
		// 
		// rbnPageMain
		// 
		rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupProcess, rbnGroupQuickActions, rbnGroupComplete });
		rbnPageMain.Name = "rbnPageMain";
		// 
		// rbnGroupProcess
		// 
		rbnGroupProcess.ItemLinks.Add(btnProcessPayments);
		rbnGroupProcess.Name = "rbnGroupProcess";
		rbnGroupProcess.Text = "Process";
		// 
		// rbnGroupQuickActions
		// 
		rbnGroupQuickActions.ItemLinks.Add(btnPrint);
		rbnGroupQuickActions.ItemLinks.Add(btnOpenInvoice);
		rbnGroupQuickActions.ItemLinks.Add(btnApplyCredit);
		rbnGroupQuickActions.ItemLinks.Add(btnOpenParent);
		rbnGroupQuickActions.ItemLinks.Add(btnAddNoteAlert);
		rbnGroupQuickActions.ItemLinks.Add(btnPhoneMessage);
		rbnGroupQuickActions.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
		rbnGroupQuickActions.Name = "rbnGroupQuickActions";
		rbnGroupQuickActions.Text = "Quick Actions";
		// 
		// rbnGroupComplete
		// 
		rbnGroupComplete.ItemLinks.Add(btnCompleteOrder);
		rbnGroupComplete.ItemLinks.Add(btnCompleteProject);
		rbnGroupComplete.Name = "rbnGroupComplete";
		rbnGroupComplete.Text = "Complete";
		// 
		// lcBatchCustomerPayments
		// 
		lcBatchCustomerPayments.Controls.Add(cboDiscountClass);
		lcBatchCustomerPayments.Controls.Add(cboDiscountAccount);
		lcBatchCustomerPayments.Controls.Add(gridTemplateBatchPayments);
		lcBatchCustomerPayments.Controls.Add(cboCorporateDivision);
		lcBatchCustomerPayments.Controls.Add(rgCompanyType);
		lcBatchCustomerPayments.Controls.Add(cboPaidBy);
		lcBatchCustomerPayments.Controls.Add(txtReference);
		lcBatchCustomerPayments.Controls.Add(dteReceived);
		lcBatchCustomerPayments.Controls.Add(txtTotalPayment);
		lcBatchCustomerPayments.Controls.Add(txtDiscountPercent);
		lcBatchCustomerPayments.Controls.Add(txtApplied);
		lcBatchCustomerPayments.Controls.Add(txtRemaining);
		lcBatchCustomerPayments.Controls.Add(cboCustomer);
		lcBatchCustomerPayments.Dock = System.Windows.Forms.DockStyle.Fill;
		lcBatchCustomerPayments.Location = new System.Drawing.Point(2, 2);
		lcBatchCustomerPayments.Name = "lcBatchCustomerPayments";
		lcBatchCustomerPayments.Root = lcgHeader;
		lcBatchCustomerPayments.Size = new System.Drawing.Size(2073, 1096);
		lcBatchCustomerPayments.TabIndex = 0;
		lcBatchCustomerPayments.Text = "lcHeader";
		// 
		// cboDiscountClass
		// 
		cboDiscountClass.Location = new System.Drawing.Point(1131, 132);
		cboDiscountClass.MenuManager = rbnBatchPayments;
		cboDiscountClass.Name = "cboDiscountClass";
		cboDiscountClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		cboDiscountClass.Properties.NullText = "";
		cboDiscountClass.Properties.ValueMember = "ID";
		cboDiscountClass.Size = new System.Drawing.Size(255, 32);
		cboDiscountClass.StyleController = lcBatchCustomerPayments;
		cboDiscountClass.TabIndex = 11;
		cboDiscountClass.EditValueChanged += cboDiscountClass_EditValueChanged;
		// 
		// cboDiscountAccount
		// 
		cboDiscountAccount.Location = new System.Drawing.Point(1131, 94);
		cboDiscountAccount.MenuManager = rbnBatchPayments;
		cboDiscountAccount.Name = "cboDiscountAccount";
		cboDiscountAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		cboDiscountAccount.Properties.NullText = "";
		cboDiscountAccount.Properties.ValueMember = "ID";
		cboDiscountAccount.Size = new System.Drawing.Size(255, 32);
		cboDiscountAccount.StyleController = lcBatchCustomerPayments;
		cboDiscountAccount.TabIndex = 10;
		cboDiscountAccount.EditValueChanged += cboDiscountAccount_EditValueChanged;
		// 
		// gridTemplateBatchPayments
		// 
		gridTemplateBatchPayments.Location = new System.Drawing.Point(14, 279);
		gridTemplateBatchPayments.Margin = new System.Windows.Forms.Padding(4);
		gridTemplateBatchPayments.Name = "gridTemplateBatchPayments";
		gridTemplateBatchPayments.Size = new System.Drawing.Size(2045, 803);
		//
		// gridTemplateBatchPayments.SplitContainer
		//
		gridTemplateBatchPayments.SplitContainer.Collapsed = true;
		gridTemplateBatchPayments.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
		gridTemplateBatchPayments.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		gridTemplateBatchPayments.SplitContainer.Location = new System.Drawing.Point(0, 0);
		gridTemplateBatchPayments.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
		gridTemplateBatchPayments.SplitContainer.Name = "SplitContainer";
		gridTemplateBatchPayments.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		gridTemplateBatchPayments.SplitContainer.Panel1.Text = "Panel1";
		gridTemplateBatchPayments.SplitContainer.Panel2.Controls.Add(gridBatchCustomerPaymentInvoices);
		gridTemplateBatchPayments.SplitContainer.Panel2.Text = "Panel2";
		gridTemplateBatchPayments.SplitContainer.Size = new System.Drawing.Size(2045, 803);
		gridTemplateBatchPayments.SplitContainer.SplitterPosition = 378;
		gridTemplateBatchPayments.SplitContainer.TabIndex = 1;
		gridTemplateBatchPayments.TabIndex = 1;
		// 
		// cboCorporateDivision
		// 
		cboCorporateDivision.Location = new System.Drawing.Point(161, 56);
		cboCorporateDivision.MenuManager = rbnBatchPayments;
		cboCorporateDivision.Name = "cboCorporateDivision";
		cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		cboCorporateDivision.Properties.NullText = "";
		cboCorporateDivision.Size = new System.Drawing.Size(346, 32);
		cboCorporateDivision.StyleController = lcBatchCustomerPayments;
		cboCorporateDivision.TabIndex = 0;
		cboCorporateDivision.EditValueChanged += cboCorporateDivision_EditValueChanged;
		// 
		// rgCompanyType
		// 
		rgCompanyType.EditValue = "Bill To";
		rgCompanyType.Location = new System.Drawing.Point(161, 94);
		rgCompanyType.MenuManager = rbnBatchPayments;
		rgCompanyType.Name = "rgCompanyType";
		rgCompanyType.Properties.Columns = 2;
		rgCompanyType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Bill To", "Bill To"), new DevExpress.XtraEditors.Controls.RadioGroupItem("End User", "End User") });
		rgCompanyType.Size = new System.Drawing.Size(346, 70);
		rgCompanyType.StyleController = lcBatchCustomerPayments;
		rgCompanyType.TabIndex = 1;
		rgCompanyType.EditValueChanged += rgCompanyType_EditValueChanged;
		// 
		// cboPaidBy
		// 
		cboPaidBy.Location = new System.Drawing.Point(692, 170);
		cboPaidBy.MenuManager = rbnBatchPayments;
		cboPaidBy.Name = "cboPaidBy";
		cboPaidBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		cboPaidBy.Size = new System.Drawing.Size(265, 32);
		cboPaidBy.StyleController = lcBatchCustomerPayments;
		cboPaidBy.TabIndex = 3;
		// 
		// txtReference
		// 
		txtReference.Location = new System.Drawing.Point(692, 132);
		txtReference.MenuManager = rbnBatchPayments;
		txtReference.Name = "txtReference";
		txtReference.Size = new System.Drawing.Size(265, 32);
		txtReference.StyleController = lcBatchCustomerPayments;
		txtReference.TabIndex = 4;
		// 
		// dteReceived
		// 
		dteReceived.EditValue = null;
		dteReceived.Location = new System.Drawing.Point(692, 94);
		dteReceived.MenuManager = rbnBatchPayments;
		dteReceived.Name = "dteReceived";
		dteReceived.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		dteReceived.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		dteReceived.Size = new System.Drawing.Size(265, 32);
		dteReceived.StyleController = lcBatchCustomerPayments;
		dteReceived.TabIndex = 5;
		// 
		// txtTotalPayment
		// 
		txtTotalPayment.Location = new System.Drawing.Point(692, 56);
		txtTotalPayment.MenuManager = rbnBatchPayments;
		txtTotalPayment.Name = "txtTotalPayment";
		txtTotalPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		txtTotalPayment.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
		txtTotalPayment.Properties.MaskSettings.Set("mask", "c2");
		txtTotalPayment.Properties.UseMaskAsDisplayFormat = true;
		txtTotalPayment.Size = new System.Drawing.Size(265, 32);
		txtTotalPayment.StyleController = lcBatchCustomerPayments;
		txtTotalPayment.TabIndex = 6;
		txtTotalPayment.EditValueChanged += txtTotalPayment_EditValueChanged;
		// 
		// txtDiscountPercent
		// 
		txtDiscountPercent.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		txtDiscountPercent.Location = new System.Drawing.Point(1131, 56);
		txtDiscountPercent.MenuManager = rbnBatchPayments;
		txtDiscountPercent.Name = "txtDiscountPercent";
		txtDiscountPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		txtDiscountPercent.Properties.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
		txtDiscountPercent.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
		txtDiscountPercent.Properties.MaskSettings.Set("mask", "n2");
		txtDiscountPercent.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
		txtDiscountPercent.Properties.UseMaskAsDisplayFormat = true;
		txtDiscountPercent.Size = new System.Drawing.Size(255, 32);
		txtDiscountPercent.StyleController = lcBatchCustomerPayments;
		txtDiscountPercent.TabIndex = 7;
		// 
		// txtApplied
		// 
		txtApplied.Location = new System.Drawing.Point(1571, 56);
		txtApplied.MenuManager = rbnBatchPayments;
		txtApplied.Name = "txtApplied";
		txtApplied.Properties.DisplayFormat.FormatString = "C2";
		txtApplied.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		txtApplied.Properties.ReadOnly = true;
		txtApplied.Size = new System.Drawing.Size(230, 32);
		txtApplied.StyleController = lcBatchCustomerPayments;
		txtApplied.TabIndex = 8;
		// 
		// txtRemaining
		// 
		txtRemaining.Location = new System.Drawing.Point(1571, 94);
		txtRemaining.MenuManager = rbnBatchPayments;
		txtRemaining.Name = "txtRemaining";
		txtRemaining.Properties.DisplayFormat.FormatString = "C2";
		txtRemaining.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		txtRemaining.Properties.ReadOnly = true;
		txtRemaining.Size = new System.Drawing.Size(230, 32);
		txtRemaining.StyleController = lcBatchCustomerPayments;
		txtRemaining.TabIndex = 9;
		// 
		// cboCustomer
		// 
		cboCustomer.Location = new System.Drawing.Point(161, 170);
		cboCustomer.MenuManager = rbnBatchPayments;
		cboCustomer.Name = "cboCustomer";
		cboCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		cboCustomer.Properties.DisplayMember = "Name";
		cboCustomer.Properties.NullText = "";
		cboCustomer.Properties.ValueMember = "Name";
		cboCustomer.Size = new System.Drawing.Size(346, 32);
		cboCustomer.StyleController = lcBatchCustomerPayments;
		cboCustomer.TabIndex = 2;
		cboCustomer.EditValueChanged += cboCustomer_EditValueChanged;
		// 
		// lcgHeader
		// 
		lcgHeader.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		lcgHeader.GroupBordersVisible = false;
		lcgHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { splitterItem1, lcgGrid, lcgCompanyInfo, lcgPaymentInfo, layoutGroupApplied, emptySpaceItem1, splitterItem2, emptySpaceItem2 });
		lcgHeader.Name = "lcgHeader";
		lcgHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
		lcgHeader.Size = new System.Drawing.Size(2073, 1096);
		lcgHeader.TextVisible = false;
		// 
		// splitterItem1
		// 
		splitterItem1.Location = new System.Drawing.Point(513, 0);
		splitterItem1.Name = "splitterItem1";
		splitterItem1.Size = new System.Drawing.Size(18, 208);
		// 
		// lcgGrid
		// 
		lcgGrid.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lcgGrid.CaptionImageOptions.SvgImage");
		lcgGrid.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
		lcgGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciGrid });
		lcgGrid.Location = new System.Drawing.Point(0, 229);
		lcgGrid.Name = "lcgGrid";
		lcgGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
		lcgGrid.Size = new System.Drawing.Size(2059, 853);
		lcgGrid.Text = "Open Invoices";
		// 
		// lciGrid
		// 
		lciGrid.Control = gridTemplateBatchPayments;
		lciGrid.Location = new System.Drawing.Point(0, 0);
		lciGrid.Name = "lciGrid";
		lciGrid.Size = new System.Drawing.Size(2051, 809);
		lciGrid.TextVisible = false;
		// 
		// lcgCompanyInfo
		// 
		lcgCompanyInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lcgCompanyInfo.CaptionImageOptions.SvgImage");
		lcgCompanyInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
		lcgCompanyInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciCorporateDivision, lciCompanyType, lciCustomer });
		lcgCompanyInfo.Location = new System.Drawing.Point(0, 0);
		lcgCompanyInfo.Name = "lcgCompanyInfo";
		lcgCompanyInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
		lcgCompanyInfo.Size = new System.Drawing.Size(513, 208);
		lcgCompanyInfo.Text = "Company Information";
		// 
		// lciCorporateDivision
		// 
		lciCorporateDivision.Control = cboCorporateDivision;
		lciCorporateDivision.Location = new System.Drawing.Point(0, 0);
		lciCorporateDivision.Name = "lciCorporateDivision";
		lciCorporateDivision.Size = new System.Drawing.Size(493, 38);
		lciCorporateDivision.Text = "Division";
		lciCorporateDivision.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciCompanyType
		// 
		lciCompanyType.Control = rgCompanyType;
		lciCompanyType.Location = new System.Drawing.Point(0, 38);
		lciCompanyType.Name = "lciCompanyType";
		lciCompanyType.Size = new System.Drawing.Size(493, 76);
		lciCompanyType.Text = "Customer Type";
		lciCompanyType.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciCustomer
		// 
		lciCustomer.Control = cboCustomer;
		lciCustomer.Location = new System.Drawing.Point(0, 114);
		lciCustomer.Name = "lciCustomer";
		lciCustomer.Size = new System.Drawing.Size(493, 38);
		lciCustomer.Text = "Customer";
		lciCustomer.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lcgPaymentInfo
		// 
		lcgPaymentInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lcgPaymentInfo.CaptionImageOptions.SvgImage");
		lcgPaymentInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
		lcgPaymentInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciReference, lciPaidBy, lciTotalPayment, lciReceivedOn, emptySpaceItem4, lciDiscountAccount, lciDiscountClass, lciDiscountPercent });
		lcgPaymentInfo.Location = new System.Drawing.Point(531, 0);
		lcgPaymentInfo.Name = "lcgPaymentInfo";
		lcgPaymentInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
		lcgPaymentInfo.Size = new System.Drawing.Size(861, 208);
		lcgPaymentInfo.Text = "Payment Information";
		// 
		// lciReference
		// 
		lciReference.Control = txtReference;
		lciReference.Location = new System.Drawing.Point(0, 76);
		lciReference.Name = "lciReference";
		lciReference.Size = new System.Drawing.Size(412, 38);
		lciReference.Text = "Reference #";
		lciReference.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciPaidBy
		// 
		lciPaidBy.Control = cboPaidBy;
		lciPaidBy.Location = new System.Drawing.Point(0, 114);
		lciPaidBy.Name = "lciPaidBy";
		lciPaidBy.Size = new System.Drawing.Size(412, 38);
		lciPaidBy.Text = "Paid By";
		lciPaidBy.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciTotalPayment
		// 
		lciTotalPayment.Control = txtTotalPayment;
		lciTotalPayment.Location = new System.Drawing.Point(0, 0);
		lciTotalPayment.Name = "lciTotalPayment";
		lciTotalPayment.Size = new System.Drawing.Size(412, 38);
		lciTotalPayment.Text = "Total Payment";
		lciTotalPayment.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciReceivedOn
		// 
		lciReceivedOn.Control = dteReceived;
		lciReceivedOn.Location = new System.Drawing.Point(0, 38);
		lciReceivedOn.Name = "lciReceivedOn";
		lciReceivedOn.Size = new System.Drawing.Size(412, 38);
		lciReceivedOn.Text = "Received On";
		lciReceivedOn.TextSize = new System.Drawing.Size(123, 19);
		// 
		// emptySpaceItem4
		// 
		emptySpaceItem4.Location = new System.Drawing.Point(412, 0);
		emptySpaceItem4.MaxSize = new System.Drawing.Size(27, 0);
		emptySpaceItem4.MinSize = new System.Drawing.Size(27, 15);
		emptySpaceItem4.Name = "emptySpaceItem4";
		emptySpaceItem4.Size = new System.Drawing.Size(27, 152);
		emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		// 
		// lciDiscountAccount
		// 
		lciDiscountAccount.Control = cboDiscountAccount;
		lciDiscountAccount.Location = new System.Drawing.Point(439, 38);
		lciDiscountAccount.Name = "lciDiscountAccount";
		lciDiscountAccount.Size = new System.Drawing.Size(402, 38);
		lciDiscountAccount.Text = "Discount Account";
		lciDiscountAccount.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciDiscountClass
		// 
		lciDiscountClass.Control = cboDiscountClass;
		lciDiscountClass.Location = new System.Drawing.Point(439, 76);
		lciDiscountClass.Name = "lciDiscountClass";
		lciDiscountClass.Size = new System.Drawing.Size(402, 76);
		lciDiscountClass.Text = "Discount Class";
		lciDiscountClass.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciDiscountPercent
		// 
		lciDiscountPercent.Control = txtDiscountPercent;
		lciDiscountPercent.Location = new System.Drawing.Point(439, 0);
		lciDiscountPercent.Name = "lciDiscountPercent";
		lciDiscountPercent.Size = new System.Drawing.Size(402, 38);
		lciDiscountPercent.Text = "Discount %";
		lciDiscountPercent.TextSize = new System.Drawing.Size(123, 19);
		// 
		// layoutGroupApplied
		// 
		layoutGroupApplied.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupApplied.CaptionImageOptions.SvgImage");
		layoutGroupApplied.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
		layoutGroupApplied.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciApplied, lciRemaining, emptySpaceItem3 });
		layoutGroupApplied.Location = new System.Drawing.Point(1410, 0);
		layoutGroupApplied.Name = "layoutGroupApplied";
		layoutGroupApplied.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
		layoutGroupApplied.Size = new System.Drawing.Size(397, 208);
		layoutGroupApplied.Text = "Applied";
		// 
		// lciApplied
		// 
		lciApplied.Control = txtApplied;
		lciApplied.Location = new System.Drawing.Point(0, 0);
		lciApplied.Name = "lciApplied";
		lciApplied.Size = new System.Drawing.Size(377, 38);
		lciApplied.Text = "Applied";
		lciApplied.TextSize = new System.Drawing.Size(123, 19);
		// 
		// lciRemaining
		// 
		lciRemaining.Control = txtRemaining;
		lciRemaining.Location = new System.Drawing.Point(0, 38);
		lciRemaining.Name = "lciRemaining";
		lciRemaining.Size = new System.Drawing.Size(377, 38);
		lciRemaining.Text = "Remaining";
		lciRemaining.TextSize = new System.Drawing.Size(123, 19);
		// 
		// emptySpaceItem3
		// 
		emptySpaceItem3.Location = new System.Drawing.Point(0, 76);
		emptySpaceItem3.Name = "emptySpaceItem3";
		emptySpaceItem3.Size = new System.Drawing.Size(377, 76);
		// 
		// emptySpaceItem1
		// 
		emptySpaceItem1.Location = new System.Drawing.Point(1807, 0);
		emptySpaceItem1.Name = "emptySpaceItem1";
		emptySpaceItem1.Size = new System.Drawing.Size(252, 208);
		// 
		// splitterItem2
		// 
		splitterItem2.Location = new System.Drawing.Point(1392, 0);
		splitterItem2.Name = "splitterItem2";
		splitterItem2.Size = new System.Drawing.Size(18, 208);
		// 
		// emptySpaceItem2
		// 
		emptySpaceItem2.Location = new System.Drawing.Point(0, 208);
		emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 21);
		emptySpaceItem2.MinSize = new System.Drawing.Size(10, 21);
		emptySpaceItem2.Name = "emptySpaceItem2";
		emptySpaceItem2.Size = new System.Drawing.Size(2059, 21);
		emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		// 
		// pnlMain
		// 
		pnlMain.Controls.Add(lcBatchCustomerPayments);
		pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
		pnlMain.Location = new System.Drawing.Point(0, 189);
		pnlMain.Name = "pnlMain";
		pnlMain.Size = new System.Drawing.Size(2077, 1100);
		pnlMain.TabIndex = 3;
		// 
		// ctlBatchCustomerPayments
		// 
		AccessibleDescription = "Batch Customer Payments";
		AccessibleName = "Batch Customer Payments";
		AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		Controls.Add(pnlMain);
		Controls.Add(rbnBatchPayments);
		Name = "ctlBatchCustomerPayments";
		Size = new System.Drawing.Size(2077, 1289);
		Load += ctlBatchCustomerPayments_Load;
		((ISupportInitialize)viewPhoneMessages).EndInit();
		((ISupportInitialize)dtGridRequiredCallBack.CalendarTimeProperties).EndInit();
		((ISupportInitialize)dtGridRequiredCallBack).EndInit();
		((ISupportInitialize)dtGridCalledBack.CalendarTimeProperties).EndInit();
		((ISupportInitialize)dtGridCalledBack).EndInit();
		((ISupportInitialize)txtGridPhoneNotes).EndInit();
		((ISupportInitialize)gridBatchCustomerPaymentInvoices).EndInit();
		((ISupportInitialize)viewInvoices).EndInit();
		((ISupportInitialize)repoCheck).EndInit();
		((ISupportInitialize)repoSpinPercent).EndInit();
		((ISupportInitialize)repoCalcMoney).EndInit();
		((ISupportInitialize)repoDiscountAccount).EndInit();
		((ISupportInitialize)repoDiscountClass).EndInit();
		((ISupportInitialize)rbnBatchPayments).EndInit();
		((ISupportInitialize)lcBatchCustomerPayments).EndInit();
		lcBatchCustomerPayments.ResumeLayout(false);
		((ISupportInitialize)cboDiscountClass.Properties).EndInit();
		((ISupportInitialize)cboDiscountAccount.Properties).EndInit();
		((ISupportInitialize)gridTemplateBatchPayments.SplitContainer.Panel1).EndInit();
		((ISupportInitialize)gridTemplateBatchPayments.SplitContainer.Panel2).EndInit();
		gridTemplateBatchPayments.SplitContainer.Panel2.ResumeLayout(false);
		((ISupportInitialize)gridTemplateBatchPayments.SplitContainer).EndInit();
		gridTemplateBatchPayments.SplitContainer.ResumeLayout(false);
		gridTemplateBatchPayments.ResumeLayout(false);
		gridTemplateBatchPayments.PerformLayout();
		((ISupportInitialize)cboCorporateDivision.Properties).EndInit();
		((ISupportInitialize)rgCompanyType.Properties).EndInit();
		((ISupportInitialize)cboPaidBy.Properties).EndInit();
		((ISupportInitialize)txtReference.Properties).EndInit();
		((ISupportInitialize)dteReceived.Properties.CalendarTimeProperties).EndInit();
		((ISupportInitialize)dteReceived.Properties).EndInit();
		((ISupportInitialize)txtTotalPayment.Properties).EndInit();
		((ISupportInitialize)txtDiscountPercent.Properties).EndInit();
		((ISupportInitialize)txtApplied.Properties).EndInit();
		((ISupportInitialize)txtRemaining.Properties).EndInit();
		((ISupportInitialize)cboCustomer.Properties).EndInit();
		((ISupportInitialize)lcgHeader).EndInit();
		((ISupportInitialize)splitterItem1).EndInit();
		((ISupportInitialize)lcgGrid).EndInit();
		((ISupportInitialize)lciGrid).EndInit();
		((ISupportInitialize)lcgCompanyInfo).EndInit();
		((ISupportInitialize)lciCorporateDivision).EndInit();
		((ISupportInitialize)lciCompanyType).EndInit();
		((ISupportInitialize)lciCustomer).EndInit();
		((ISupportInitialize)lcgPaymentInfo).EndInit();
		((ISupportInitialize)lciReference).EndInit();
		((ISupportInitialize)lciPaidBy).EndInit();
		((ISupportInitialize)lciTotalPayment).EndInit();
		((ISupportInitialize)lciReceivedOn).EndInit();
		((ISupportInitialize)emptySpaceItem4).EndInit();
		((ISupportInitialize)lciDiscountAccount).EndInit();
		((ISupportInitialize)lciDiscountClass).EndInit();
		((ISupportInitialize)lciDiscountPercent).EndInit();
		((ISupportInitialize)layoutGroupApplied).EndInit();
		((ISupportInitialize)lciApplied).EndInit();
		((ISupportInitialize)lciRemaining).EndInit();
		((ISupportInitialize)emptySpaceItem3).EndInit();
		((ISupportInitialize)emptySpaceItem1).EndInit();
		((ISupportInitialize)splitterItem2).EndInit();
		((ISupportInitialize)emptySpaceItem2).EndInit();
		((ISupportInitialize)pnlMain).EndInit();
		pnlMain.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
