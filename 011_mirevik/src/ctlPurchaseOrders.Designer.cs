using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace mirevik
{
    public partial class ctlPurchaseOrders : XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new Container();

            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlPurchaseOrders));
            this.viewSifOptions = new GridView();
            this.colOptionsCode = new GridColumn();
            this.colOptionsDescription = new GridColumn();
            this.colOptionsGroupDescription = new GridColumn();
            this.colOptionsError = new GridColumn();
            this.colOptionsSequence = new GridColumn();
            this.gridViewPOItems = new DevExpress.XtraGrid.GridControl();
            this.viewPOItems = new GridView();
            this.colPOItemsLineNumber = new GridColumn();
            this.colPOItemsVerified = new GridColumn();
            this.chkGridVerified = new RepositoryItemCheckEdit();
            this.colPOItemsQuantity = new GridColumn();
            this.txtGridQuantity = new RepositoryItemSpinEdit();
            this.colPOItemsExtendedPartNumber = new GridColumn();
            this.colPOItemsPartNumber = new GridColumn();
            this.colPOItemsDescription = new GridColumn();
            this.txtPOItemGridDescription = new RepositoryItemMemoEdit();
            this.colPOItemsExtendedDescription = new GridColumn();
            this.colPOItemsUnit = new GridColumn();
            this.cboGridUOM = new RepositoryItemComboBox();
            this.colPOItemsPriceEach = new GridColumn();
            this.txtGridPrice = new RepositoryItemSpinEdit();
            this.colPOItemsLineTotal = new GridColumn();
            this.colPOItemsTax = new GridColumn();
            this.txtGridTax = new RepositoryItemSpinEdit();
            this.colPOItemsWeightEach = new GridColumn();
            this.colPOItemsTotalWeight = new GridColumn();
            this.colPOItemsProductType = new GridColumn();
            this.cboGridProductType = new RepositoryItemComboBox();
            this.colPOItemsPartsCategory = new GridColumn();
            this.cboGridPartsCategory = new RepositoryItemComboBox();
            this.colPOItemsProjectPhaseID = new GridColumn();
            this.lookGridPhase = new RepositoryItemLookUpEdit();
            this.colPOItemsRequestedShipDate = new GridColumn();
            this.dtGridRequestedShipDate = new RepositoryItemDateEdit();
            this.colPOItemsRequestedShipToID = new GridColumn();
            this.lookGridShipTo = new RepositoryItemLookUpEdit();
            this.colPOItemsAcknowledgedToDate = new GridColumn();
            this.colPOItemsBalance = new GridColumn();
            this.colPOItemsAverageAcknowledgedPrice = new GridColumn();
            this.colPOItemsEstimatedQuantity = new GridColumn();
            this.colPOItemsEstimatedCost = new GridColumn();
            this.colPOItemsReceived = new GridColumn();
            this.colPOItemsLeadTime = new GridColumn();
            this.colPOItemsVerifiedBy = new GridColumn();
            this.colPOItemsVerifiedDate = new GridColumn();
            this.colPOItemsVendorRef = new GridColumn();
            this.colPOItemsMFGCode = new GridColumn();
            this.colPOItemsListEach = new GridColumn();
            this.colPOItemsOFDAComments = new GridColumn();
            this.colPOItemsPackagingTag = new GridColumn();
            this.colPOItemsBidNumber = new GridColumn();
            this.colPOItemsContractNumber = new GridColumn();
            this.colPOItemsSifTG = new GridColumn();
            this.colPOItemsSifT1 = new GridColumn();
            this.colPOItemsSifT2 = new GridColumn();
            this.colPOItemsSifT3 = new GridColumn();
            this.colPOItemsSifT4 = new GridColumn();
            this.colPOItemsSifT5 = new GridColumn();
            this.colPOItemsSifV3 = new GridColumn();
            this.colPOItemsSifSN = new GridColumn();
            this.colPOItemsSifNL = new GridColumn();
            this.colPOItemsSifNE = new GridColumn();
            this.colPOItemsSifL1 = new GridColumn();
            this.colPOItemsSifL2 = new GridColumn();
            this.colPOItemsSifL3 = new GridColumn();
            this.colPOItemsSifMG = new GridColumn();
            this.colPOItemsSifGC = new GridColumn();
            this.colPOItemsSifEC = new GridColumn();
            this.colPOItemsSifP = new GridColumn();
            this.colPOItemsSifS = new GridColumn();
            this.colPOItemsSifCG = new GridColumn();
            this.rbnPurchaseOrders = new RibbonControl();
            this.btnNewPO = new BarButtonItem();
            this.btnEditPO = new BarButtonItem();
            this.btnRevisePO = new BarButtonItem();
            this.btnPrintSelected = new BarButtonItem();
            this.btnExportXML = new BarButtonItem();
            this.btnZeroCost = new BarButtonItem();
            this.btnDeletePO = new BarButtonItem();
            this.barSendPOOn = new BarEditItem();
            this.repoDateSendPOOn = new RepositoryItemDateEdit();
            this.barIssuedOn = new BarEditItem();
            this.repoDateIssuedOn = new RepositoryItemDateEdit();
            this.btnApplyDates = new BarButtonItem();
            this.btnRefreshPOs = new BarButtonItem();
            this.btnAddParts = new BarButtonItem();
            this.btnMoveToNewPO = new BarButtonItem();
            this.btnMoveToExistingPO = new BarButtonItem();
            this.btnDeleteItems = new BarButtonItem();
            this.btnAssignLineNumbers = new BarButtonItem();
            this.btnSifOptions = new BarSubItem();
            this.btnNewOptionNumber = new BarButtonItem();
            this.btnChangeMultipleOptions = new BarButtonItem();
            this.btnDeleteOptions = new BarButtonItem();
            this.btnRefreshItems = new BarButtonItem();
            this.btnCopyItems = new BarButtonItem();
            this.btnPasteItems = new BarButtonItem();
            this.btnPOChangeHistory = new BarButtonItem();
            this.btnItemChangeHistory = new BarButtonItem();
            this.rbnPageMain = new RibbonPage();
            this.rbnGroupPurchaseOrders = new RibbonPageGroup();
            this.rbnGroupPODates = new RibbonPageGroup();
            this.rbnGroupItems = new RibbonPageGroup();
            this.popupPurchaseOrders = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupItems = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupOptions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnlMain = new PanelControl();
            this.layoutControlPurchaseOrders = new LayoutControl();
            this.txtCompanyInfo = new MemoEdit();
            this.gridTemplatePurchaseOrders = new Grid_Template.GridTemplateControl();
            this.gridViewPurchaseOrders = new DevExpress.XtraGrid.GridControl();
            this.viewPurchaseOrders = new GridView();
            this.colPOsNumber = new GridColumn();
            this.colPOsVendorName = new GridColumn();
            this.colPOsPhase = new GridColumn();
            this.colPOsOrderID = new GridColumn();
            this.lookGridOrder = new RepositoryItemLookUpEdit();
            this.colPOsEstimatedCost = new GridColumn();
            this.colPOsEstimatedTax = new GridColumn();
            this.colPOsBilledCost = new GridColumn();
            this.colPOsBilledTax = new GridColumn();
            this.colPOsCommissionableCost = new GridColumn();
            this.colPOsPercentAcknowledged = new GridColumn();
            this.colPOsPercentReceived = new GridColumn();
            this.colPOsPercentInvoiced = new GridColumn();
            this.colPOsSendToVendorOn = new GridColumn();
            this.colPOsIssuedToVendorOn = new GridColumn();
            this.colPOsQBMapping = new GridColumn();
            this.colPOsRequestedShipDate = new GridColumn();
            this.colPOsShipToName = new GridColumn();
            this.colPOsAttention = new GridColumn();
            this.colPOsCreatedByName = new GridColumn();
            this.colPOsCreateDate = new GridColumn();
            this.colPOsRevisedPONumber = new GridColumn();
            this.colPOsLastDatePrinted = new GridColumn();
            this.colPOsShipVia = new GridColumn();
            this.colPOsOFDAShipAccount = new GridColumn();
            this.colPOsLastAcknowledgedDate = new GridColumn();
            this.colPOsLastAckShipDate = new GridColumn();
            this.colPOsLastVendorInvoiceDate = new GridColumn();
            this.colPOsMarkFor = new GridColumn();
            this.colPOsSpecialInstructions = new GridColumn();
            this.colPOsEndUserCompany = new GridColumn();
            this.colPOsEndUserAddress = new GridColumn();
            this.colPOsEndUserCity = new GridColumn();
            this.colPOsEndUserState = new GridColumn();
            this.colPOsEndUserZip = new GridColumn();
            this.colPOsEndUserCustomerPO = new GridColumn();
            this.colPOsServiceTicketType = new GridColumn();
            this.colPOsServiceTicketStatus = new GridColumn();
            this.colPOsSentToVendorOn = new GridColumn();
            this.colPOSentToVendor = new GridColumn();
            this.colPOAckCost = new GridColumn();

            this.cboShipTo = new LookUpEdit();
            this.txtAttention = new TextEdit();
            this.cboCustomerOrder = new LookUpEdit();
            this.txtMarkFor = new MemoEdit();
            this.txtSpecialInstructions = new MemoEdit();
            this.gridTemplatePOItems = new Grid_Template.GridTemplateControl();
            this.Root = new LayoutControlGroup();
            this.layoutGroupPOList = new LayoutControlGroup();
            this.layoutItemPOGrid = new LayoutControlItem();
            this.splitterItem1 = new SplitterItem();
            this.layoutGroupPODetails = new LayoutControlGroup();
            this.layoutItemCustomerOrder = new LayoutControlItem();
            this.layoutGroupMarkFor = new LayoutControlGroup();
            this.layoutItemMarkFor = new LayoutControlItem();
            this.layoutGroupSpecialInstructions = new LayoutControlGroup();
            this.layoutItemSpecialInstructions = new LayoutControlItem();
            this.layoutGroupShipTo = new LayoutControlGroup();
            this.layoutItemCompanyInfo = new LayoutControlItem();
            this.layoutItemShipTo = new LayoutControlItem();
            this.layoutItemAttention = new LayoutControlItem();
            this.splitterItem2 = new SplitterItem();
            this.layoutGroupPOItems = new LayoutControlGroup();
            this.layoutItemItemsGrid = new LayoutControlItem();

            ((ISupportInitialize)(this.viewSifOptions)).BeginInit();
            ((ISupportInitialize)(this.gridViewPOItems)).BeginInit();
            ((ISupportInitialize)(this.viewPOItems)).BeginInit();
            ((ISupportInitialize)(this.chkGridVerified)).BeginInit();
            ((ISupportInitialize)(this.txtGridQuantity)).BeginInit();
            ((ISupportInitialize)(this.txtPOItemGridDescription)).BeginInit();
            ((ISupportInitialize)(this.cboGridUOM)).BeginInit();
            ((ISupportInitialize)(this.txtGridPrice)).BeginInit();
            ((ISupportInitialize)(this.txtGridTax)).BeginInit();
            ((ISupportInitialize)(this.cboGridProductType)).BeginInit();
            ((ISupportInitialize)(this.cboGridPartsCategory)).BeginInit();
            ((ISupportInitialize)(this.lookGridPhase)).BeginInit();
            ((ISupportInitialize)(this.dtGridRequestedShipDate.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtGridRequestedShipDate)).BeginInit();
            ((ISupportInitialize)(this.lookGridShipTo)).BeginInit();
            ((ISupportInitialize)(this.rbnPurchaseOrders)).BeginInit();
            ((ISupportInitialize)(this.repoDateSendPOOn.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.repoDateSendPOOn)).BeginInit();
            ((ISupportInitialize)(this.repoDateIssuedOn.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.repoDateIssuedOn)).BeginInit();
            ((ISupportInitialize)(this.popupPurchaseOrders)).BeginInit();
            ((ISupportInitialize)(this.popupItems)).BeginInit();
            ((ISupportInitialize)(this.popupOptions)).BeginInit();
            ((ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlPurchaseOrders)).BeginInit();
            this.layoutControlPurchaseOrders.SuspendLayout();
            ((ISupportInitialize)(this.txtCompanyInfo.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridTemplatePurchaseOrders.SplitContainer)).BeginInit();
            ((ISupportInitialize)(this.gridTemplatePurchaseOrders.SplitContainer.Panel1)).BeginInit();
            ((ISupportInitialize)(this.gridTemplatePurchaseOrders.SplitContainer.Panel2)).BeginInit();
            this.gridTemplatePurchaseOrders.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplatePurchaseOrders.SplitContainer.SuspendLayout();
            this.gridTemplatePurchaseOrders.SuspendLayout();
            ((ISupportInitialize)(this.gridViewPurchaseOrders)).BeginInit();
            ((ISupportInitialize)(this.viewPurchaseOrders)).BeginInit();
            ((ISupportInitialize)(this.lookGridOrder)).BeginInit();
            ((ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAttention.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboCustomerOrder.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMarkFor.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSpecialInstructions.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridTemplatePOItems.SplitContainer)).BeginInit();
            ((ISupportInitialize)(this.gridTemplatePOItems.SplitContainer.Panel1)).BeginInit();
            ((ISupportInitialize)(this.gridTemplatePOItems.SplitContainer.Panel2)).BeginInit();
            this.gridTemplatePOItems.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplatePOItems.SplitContainer.SuspendLayout();
            this.gridTemplatePOItems.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutGroupPOList)).BeginInit();
            ((ISupportInitialize)(this.layoutItemPOGrid)).BeginInit();
            ((ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutGroupPODetails)).BeginInit();
            ((ISupportInitialize)(this.layoutItemCustomerOrder)).BeginInit();
            ((ISupportInitialize)(this.layoutGroupMarkFor)).BeginInit();
            ((ISupportInitialize)(this.layoutItemMarkFor)).BeginInit();
            ((ISupportInitialize)(this.layoutGroupSpecialInstructions)).BeginInit();
            ((ISupportInitialize)(this.layoutItemSpecialInstructions)).BeginInit();
            ((ISupportInitialize)(this.layoutGroupShipTo)).BeginInit();
            ((ISupportInitialize)(this.layoutItemCompanyInfo)).BeginInit();
            ((ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
            ((ISupportInitialize)(this.layoutItemAttention)).BeginInit();
            ((ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutGroupPOItems)).BeginInit();
            ((ISupportInitialize)(this.layoutItemItemsGrid)).BeginInit();
            this.SuspendLayout();


            // --- viewSifOptions (master-detail level for the items grid) ---
            this.viewSifOptions.Columns.AddRange(new GridColumn[] {
                this.colOptionsCode, this.colOptionsDescription, this.colOptionsGroupDescription,
                this.colOptionsError, this.colOptionsSequence });
            this.viewSifOptions.GridControl = this.gridViewPOItems;
            this.viewSifOptions.Name = "viewSifOptions";
            this.viewSifOptions.OptionsSelection.MultiSelect = true;
            this.viewSifOptions.OptionsView.ShowGroupPanel = false;
            this.viewSifOptions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewSifOptions_PopupMenuShowing);
            this.viewSifOptions.CellValueChanged += new CellValueChangedEventHandler(this.viewSifOptions_CellValueChanged);

            // colOptionsCode
            this.colOptionsCode.Caption = "Option #";
            this.colOptionsCode.FieldName = "Code";
            this.colOptionsCode.MinWidth = 30;
            this.colOptionsCode.Name = "colOptionsCode";
            this.colOptionsCode.Visible = true;
            this.colOptionsCode.VisibleIndex = 0;
            this.colOptionsCode.Width = 140;

            // colOptionsDescription
            this.colOptionsDescription.Caption = "Description";
            this.colOptionsDescription.FieldName = "Description";
            this.colOptionsDescription.MinWidth = 30;
            this.colOptionsDescription.Name = "colOptionsDescription";
            this.colOptionsDescription.Visible = true;
            this.colOptionsDescription.VisibleIndex = 1;
            this.colOptionsDescription.Width = 260;

            // colOptionsGroupDescription
            this.colOptionsGroupDescription.Caption = "Group";
            this.colOptionsGroupDescription.FieldName = "GroupDescription";
            this.colOptionsGroupDescription.MinWidth = 30;
            this.colOptionsGroupDescription.Name = "colOptionsGroupDescription";
            this.colOptionsGroupDescription.Visible = true;
            this.colOptionsGroupDescription.VisibleIndex = 2;
            this.colOptionsGroupDescription.Width = 180;

            // colOptionsError
            this.colOptionsError.Caption = "Error";
            this.colOptionsError.FieldName = "Error";
            this.colOptionsError.MinWidth = 30;
            this.colOptionsError.Name = "colOptionsError";
            this.colOptionsError.Visible = true;
            this.colOptionsError.VisibleIndex = 3;
            this.colOptionsError.Width = 70;

            // colOptionsSequence
            this.colOptionsSequence.Caption = "Priority";
            this.colOptionsSequence.FieldName = "Sequence";
            this.colOptionsSequence.MinWidth = 30;
            this.colOptionsSequence.Name = "colOptionsSequence";
            this.colOptionsSequence.Visible = true;
            this.colOptionsSequence.VisibleIndex = 4;
            this.colOptionsSequence.Width = 70;

            // --- gridViewPOItems ---
            this.gridViewPOItems.Dock = DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewSifOptions;
            gridLevelNode1.RelationName = "Options";
            this.gridViewPOItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.gridViewPOItems.Location = new Point(0, 0);
            this.gridViewPOItems.MainView = this.viewPOItems;
            this.gridViewPOItems.MenuManager = this.rbnPurchaseOrders;
            this.gridViewPOItems.Name = "gridViewPOItems";
            this.gridViewPOItems.RepositoryItems.AddRange(new RepositoryItem[] {
                this.chkGridVerified, this.txtGridQuantity, this.cboGridUOM, this.txtGridPrice,
                this.txtGridTax, this.cboGridProductType, this.cboGridPartsCategory,
                this.lookGridPhase, this.dtGridRequestedShipDate, this.lookGridShipTo,
                this.txtPOItemGridDescription });
            this.gridViewPOItems.ShowOnlyPredefinedDetails = true;
            this.gridViewPOItems.Size = new Size(2162, 445);
            this.gridViewPOItems.TabIndex = 0;
            this.gridViewPOItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewPOItems, this.viewSifOptions });
            this.gridViewPOItems.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridPOItems_ProcessGridKey);
            this.gridViewPOItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridViewPOItems_DragEnter);
            this.gridViewPOItems.DragOver += new System.Windows.Forms.DragEventHandler(this.gridViewPOItems_DragOver);
            this.gridViewPOItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridViewPOItems_DragDrop);
            this.gridViewPOItems.AllowDrop = true;

            // --- viewPOItems ---
            this.viewPOItems.Columns.AddRange(new GridColumn[] {
                this.colPOItemsLineNumber, this.colPOItemsVerified, this.colPOItemsQuantity,
                this.colPOItemsExtendedPartNumber, this.colPOItemsPartNumber, this.colPOItemsDescription,
                this.colPOItemsExtendedDescription, this.colPOItemsUnit, this.colPOItemsPriceEach,
                this.colPOItemsLineTotal, this.colPOItemsTax, this.colPOItemsWeightEach,
                this.colPOItemsTotalWeight, this.colPOItemsProductType, this.colPOItemsPartsCategory,
                this.colPOItemsProjectPhaseID, this.colPOItemsRequestedShipDate, this.colPOItemsRequestedShipToID,
                this.colPOItemsAcknowledgedToDate, this.colPOItemsBalance, this.colPOItemsAverageAcknowledgedPrice,
                this.colPOItemsEstimatedQuantity, this.colPOItemsEstimatedCost, this.colPOItemsReceived,
                this.colPOItemsLeadTime, this.colPOItemsVerifiedBy, this.colPOItemsVerifiedDate,
                this.colPOItemsVendorRef, this.colPOItemsMFGCode, this.colPOItemsListEach,
                this.colPOItemsOFDAComments, this.colPOItemsPackagingTag, this.colPOItemsBidNumber,
                this.colPOItemsContractNumber, this.colPOItemsSifTG, this.colPOItemsSifT1,
                this.colPOItemsSifT2, this.colPOItemsSifT3, this.colPOItemsSifT4, this.colPOItemsSifT5,
                this.colPOItemsSifV3, this.colPOItemsSifSN, this.colPOItemsSifNL, this.colPOItemsSifNE,
                this.colPOItemsSifL1, this.colPOItemsSifL2, this.colPOItemsSifL3, this.colPOItemsSifMG,
                this.colPOItemsSifGC, this.colPOItemsSifEC, this.colPOItemsSifP, this.colPOItemsSifS,
                this.colPOItemsSifCG });
            this.viewPOItems.GridControl = this.gridViewPOItems;
            this.viewPOItems.Name = "viewPOItems";
            this.viewPOItems.OptionsFind.AlwaysVisible = true;
            this.viewPOItems.OptionsSelection.MultiSelect = true;
            this.viewPOItems.OptionsView.ColumnAutoWidth = false;
            this.viewPOItems.OptionsView.ShowFooter = true;
            this.viewPOItems.OptionsView.ShowGroupPanel = false;
            this.viewPOItems.ShownEditor += new EventHandler(this.viewPOItems_ShownEditor);
            this.viewPOItems.CellValueChanged += new CellValueChangedEventHandler(this.viewPOItems_CellValueChanged);
            this.viewPOItems.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.viewPOItems_CustomColumnDisplayText);
            this.viewPOItems.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewPOItems_PopupMenuShowing);
            this.viewPOItems.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewPOItems_RowCellStyle);

            // colPOItemsLineNumber
            this.colPOItemsLineNumber.Caption = "Line #";
            this.colPOItemsLineNumber.FieldName = "LineNumber";
            this.colPOItemsLineNumber.MinWidth = 30;
            this.colPOItemsLineNumber.Name = "colPOItemsLineNumber";
            this.colPOItemsLineNumber.OptionsColumn.AllowEdit = false;
            this.colPOItemsLineNumber.Visible = true;
            this.colPOItemsLineNumber.VisibleIndex = 0;
            this.colPOItemsLineNumber.Width = 70;

            // colPOItemsVerified
            this.colPOItemsVerified.Caption = "Verified";
            this.colPOItemsVerified.ColumnEdit = this.chkGridVerified;
            this.colPOItemsVerified.FieldName = "Verified";
            this.colPOItemsVerified.MinWidth = 30;
            this.colPOItemsVerified.Name = "colPOItemsVerified";
            this.colPOItemsVerified.Visible = true;
            this.colPOItemsVerified.VisibleIndex = 1;
            this.colPOItemsVerified.Width = 70;

            // chkGridVerified
            this.chkGridVerified.AutoHeight = false;
            this.chkGridVerified.Name = "chkGridVerified";

            // colPOItemsQuantity
            this.colPOItemsQuantity.Caption = "Qty";
            this.colPOItemsQuantity.ColumnEdit = this.txtGridQuantity;
            this.colPOItemsQuantity.FieldName = "Quantity";
            this.colPOItemsQuantity.MinWidth = 30;
            this.colPOItemsQuantity.Name = "colPOItemsQuantity";
            this.colPOItemsQuantity.Visible = true;
            this.colPOItemsQuantity.VisibleIndex = 2;
            this.colPOItemsQuantity.Width = 80;

            // txtGridQuantity
            this.txtGridQuantity.AutoHeight = false;
            this.txtGridQuantity.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.txtGridQuantity.MaskSettings.Set("mask", "n3");
            this.txtGridQuantity.Name = "txtGridQuantity";
            this.txtGridQuantity.UseMaskAsDisplayFormat = true;

            // colPOItemsExtendedPartNumber
            this.colPOItemsExtendedPartNumber.Caption = "Full Part #";
            this.colPOItemsExtendedPartNumber.FieldName = "ExtendedPartNumber";
            this.colPOItemsExtendedPartNumber.MinWidth = 30;
            this.colPOItemsExtendedPartNumber.Name = "colPOItemsExtendedPartNumber";
            this.colPOItemsExtendedPartNumber.OptionsColumn.AllowEdit = false;
            this.colPOItemsExtendedPartNumber.Visible = true;
            this.colPOItemsExtendedPartNumber.VisibleIndex = 3;
            this.colPOItemsExtendedPartNumber.Width = 160;

            // colPOItemsPartNumber
            this.colPOItemsPartNumber.Caption = "Part #";
            this.colPOItemsPartNumber.FieldName = "PartNumber";
            this.colPOItemsPartNumber.MinWidth = 30;
            this.colPOItemsPartNumber.Name = "colPOItemsPartNumber";
            this.colPOItemsPartNumber.Visible = true;
            this.colPOItemsPartNumber.VisibleIndex = 4;
            this.colPOItemsPartNumber.Width = 140;

            // colPOItemsDescription
            this.colPOItemsDescription.Caption = "Description";
            this.colPOItemsDescription.ColumnEdit = this.txtPOItemGridDescription;
            this.colPOItemsDescription.FieldName = "Description";
            this.colPOItemsDescription.MinWidth = 30;
            this.colPOItemsDescription.Name = "colPOItemsDescription";
            this.colPOItemsDescription.Visible = true;
            this.colPOItemsDescription.VisibleIndex = 5;
            this.colPOItemsDescription.Width = 260;

            // txtPOItemGridDescription
            this.txtPOItemGridDescription.Name = "txtPOItemGridDescription";

            // colPOItemsExtendedDescription
            this.colPOItemsExtendedDescription.Caption = "Full Description";
            this.colPOItemsExtendedDescription.FieldName = "ExtendedDescription";
            this.colPOItemsExtendedDescription.MinWidth = 30;
            this.colPOItemsExtendedDescription.Name = "colPOItemsExtendedDescription";
            this.colPOItemsExtendedDescription.OptionsColumn.AllowEdit = false;
            this.colPOItemsExtendedDescription.Visible = true;
            this.colPOItemsExtendedDescription.VisibleIndex = 6;
            this.colPOItemsExtendedDescription.Width = 260;

            // colPOItemsUnit
            this.colPOItemsUnit.Caption = "UOM";
            this.colPOItemsUnit.ColumnEdit = this.cboGridUOM;
            this.colPOItemsUnit.FieldName = "Unit";
            this.colPOItemsUnit.MinWidth = 30;
            this.colPOItemsUnit.Name = "colPOItemsUnit";
            this.colPOItemsUnit.Visible = true;
            this.colPOItemsUnit.VisibleIndex = 7;
            this.colPOItemsUnit.Width = 70;

            // cboGridUOM
            this.cboGridUOM.AutoHeight = false;
            this.cboGridUOM.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboGridUOM.Name = "cboGridUOM";

            // colPOItemsPriceEach
            this.colPOItemsPriceEach.Caption = "Price Each";
            this.colPOItemsPriceEach.ColumnEdit = this.txtGridPrice;
            this.colPOItemsPriceEach.DisplayFormat.FormatString = "C3";
            this.colPOItemsPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemsPriceEach.FieldName = "PriceEach";
            this.colPOItemsPriceEach.MinWidth = 30;
            this.colPOItemsPriceEach.Name = "colPOItemsPriceEach";
            this.colPOItemsPriceEach.Visible = true;
            this.colPOItemsPriceEach.VisibleIndex = 8;
            this.colPOItemsPriceEach.Width = 100;

            // txtGridPrice
            this.txtGridPrice.AutoHeight = false;
            this.txtGridPrice.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.txtGridPrice.MaskSettings.Set("mask", "c3");
            this.txtGridPrice.Name = "txtGridPrice";
            this.txtGridPrice.UseMaskAsDisplayFormat = true;

            // colPOItemsLineTotal
            this.colPOItemsLineTotal.Caption = "Ext. Price";
            this.colPOItemsLineTotal.DisplayFormat.FormatString = "C2";
            this.colPOItemsLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemsLineTotal.FieldName = "LineTotal";
            this.colPOItemsLineTotal.MinWidth = 30;
            this.colPOItemsLineTotal.Name = "colPOItemsLineTotal";
            this.colPOItemsLineTotal.OptionsColumn.AllowEdit = false;
            this.colPOItemsLineTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LineTotal", "{0:C2}")});
            this.colPOItemsLineTotal.Visible = true;
            this.colPOItemsLineTotal.VisibleIndex = 9;
            this.colPOItemsLineTotal.Width = 110;

            // colPOItemsTax
            this.colPOItemsTax.Caption = "Tax";
            this.colPOItemsTax.ColumnEdit = this.txtGridTax;
            this.colPOItemsTax.DisplayFormat.FormatString = "C3";
            this.colPOItemsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemsTax.FieldName = "Tax";
            this.colPOItemsTax.MinWidth = 30;
            this.colPOItemsTax.Name = "colPOItemsTax";
            this.colPOItemsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:C2}")});
            this.colPOItemsTax.Visible = true;
            this.colPOItemsTax.VisibleIndex = 10;
            this.colPOItemsTax.Width = 90;

            // txtGridTax
            this.txtGridTax.AutoHeight = false;
            this.txtGridTax.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.txtGridTax.MaskSettings.Set("mask", "c3");
            this.txtGridTax.Name = "txtGridTax";
            this.txtGridTax.UseMaskAsDisplayFormat = true;

            // colPOItemsWeightEach
            this.colPOItemsWeightEach.Caption = "Weight Each";
            this.colPOItemsWeightEach.FieldName = "WeightEach";
            this.colPOItemsWeightEach.MinWidth = 30;
            this.colPOItemsWeightEach.Name = "colPOItemsWeightEach";
            this.colPOItemsWeightEach.Visible = true;
            this.colPOItemsWeightEach.VisibleIndex = 11;
            this.colPOItemsWeightEach.Width = 90;

            // colPOItemsTotalWeight
            this.colPOItemsTotalWeight.Caption = "Total Weight";
            this.colPOItemsTotalWeight.FieldName = "TotalWeight";
            this.colPOItemsTotalWeight.MinWidth = 30;
            this.colPOItemsTotalWeight.Name = "colPOItemsTotalWeight";
            this.colPOItemsTotalWeight.OptionsColumn.AllowEdit = false;
            this.colPOItemsTotalWeight.Visible = true;
            this.colPOItemsTotalWeight.VisibleIndex = 12;
            this.colPOItemsTotalWeight.Width = 90;

            // colPOItemsProductType
            this.colPOItemsProductType.Caption = "Product Type";
            this.colPOItemsProductType.ColumnEdit = this.cboGridProductType;
            this.colPOItemsProductType.FieldName = "ProductType";
            this.colPOItemsProductType.MinWidth = 30;
            this.colPOItemsProductType.Name = "colPOItemsProductType";
            this.colPOItemsProductType.Visible = true;
            this.colPOItemsProductType.VisibleIndex = 13;
            this.colPOItemsProductType.Width = 130;

            // cboGridProductType
            this.cboGridProductType.AutoHeight = false;
            this.cboGridProductType.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboGridProductType.Name = "cboGridProductType";

            // colPOItemsPartsCategory
            this.colPOItemsPartsCategory.Caption = "Parts Category";
            this.colPOItemsPartsCategory.ColumnEdit = this.cboGridPartsCategory;
            this.colPOItemsPartsCategory.FieldName = "PartsCategory";
            this.colPOItemsPartsCategory.MinWidth = 30;
            this.colPOItemsPartsCategory.Name = "colPOItemsPartsCategory";
            this.colPOItemsPartsCategory.Visible = true;
            this.colPOItemsPartsCategory.VisibleIndex = 14;
            this.colPOItemsPartsCategory.Width = 130;

            // cboGridPartsCategory
            this.cboGridPartsCategory.AutoHeight = false;
            this.cboGridPartsCategory.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboGridPartsCategory.Name = "cboGridPartsCategory";

            // colPOItemsProjectPhaseID
            this.colPOItemsProjectPhaseID.Caption = "Phase";
            this.colPOItemsProjectPhaseID.ColumnEdit = this.lookGridPhase;
            this.colPOItemsProjectPhaseID.FieldName = "ProjectPhaseID";
            this.colPOItemsProjectPhaseID.MinWidth = 30;
            this.colPOItemsProjectPhaseID.Name = "colPOItemsProjectPhaseID";
            this.colPOItemsProjectPhaseID.Visible = true;
            this.colPOItemsProjectPhaseID.VisibleIndex = 15;
            this.colPOItemsProjectPhaseID.Width = 130;

            // lookGridPhase
            this.lookGridPhase.AutoHeight = false;
            this.lookGridPhase.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookGridPhase.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Phase")});
            this.lookGridPhase.DisplayMember = "Name";
            this.lookGridPhase.Name = "lookGridPhase";
            this.lookGridPhase.NullText = "";
            this.lookGridPhase.ValueMember = "ID";

            // colPOItemsRequestedShipDate
            this.colPOItemsRequestedShipDate.Caption = "Req. Ship Date";
            this.colPOItemsRequestedShipDate.ColumnEdit = this.dtGridRequestedShipDate;
            this.colPOItemsRequestedShipDate.DisplayFormat.FormatString = "d";
            this.colPOItemsRequestedShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOItemsRequestedShipDate.FieldName = "RequestedShipDate";
            this.colPOItemsRequestedShipDate.MinWidth = 30;
            this.colPOItemsRequestedShipDate.Name = "colPOItemsRequestedShipDate";
            this.colPOItemsRequestedShipDate.Visible = true;
            this.colPOItemsRequestedShipDate.VisibleIndex = 16;
            this.colPOItemsRequestedShipDate.Width = 110;

            // dtGridRequestedShipDate
            this.dtGridRequestedShipDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtGridRequestedShipDate.AutoHeight = false;
            this.dtGridRequestedShipDate.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtGridRequestedShipDate.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtGridRequestedShipDate.Name = "dtGridRequestedShipDate";

            // colPOItemsRequestedShipToID
            this.colPOItemsRequestedShipToID.Caption = "Req. Ship To";
            this.colPOItemsRequestedShipToID.ColumnEdit = this.lookGridShipTo;
            this.colPOItemsRequestedShipToID.FieldName = "RequestedShipToID";
            this.colPOItemsRequestedShipToID.MinWidth = 30;
            this.colPOItemsRequestedShipToID.Name = "colPOItemsRequestedShipToID";
            this.colPOItemsRequestedShipToID.Visible = true;
            this.colPOItemsRequestedShipToID.VisibleIndex = 17;
            this.colPOItemsRequestedShipToID.Width = 180;

            // lookGridShipTo
            this.lookGridShipTo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookGridShipTo.AutoHeight = false;
            this.lookGridShipTo.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookGridShipTo.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("DisplayText", "Account")});
            this.lookGridShipTo.DisplayMember = "DisplayText";
            this.lookGridShipTo.DropDownRows = 12;
            this.lookGridShipTo.Name = "lookGridShipTo";
            this.lookGridShipTo.NullText = "";
            this.lookGridShipTo.PopupWidth = 350;
            this.lookGridShipTo.ValueMember = "ID";

            // colPOItemsAcknowledgedToDate
            this.colPOItemsAcknowledgedToDate.Caption = "Ack To Date";
            this.colPOItemsAcknowledgedToDate.FieldName = "AcknowledgedToDate";
            this.colPOItemsAcknowledgedToDate.MinWidth = 30;
            this.colPOItemsAcknowledgedToDate.Name = "colPOItemsAcknowledgedToDate";
            this.colPOItemsAcknowledgedToDate.OptionsColumn.AllowEdit = false;
            this.colPOItemsAcknowledgedToDate.Visible = true;
            this.colPOItemsAcknowledgedToDate.VisibleIndex = 18;
            this.colPOItemsAcknowledgedToDate.Width = 90;

            // colPOItemsBalance
            this.colPOItemsBalance.Caption = "Balance";
            this.colPOItemsBalance.FieldName = "Balance";
            this.colPOItemsBalance.MinWidth = 30;
            this.colPOItemsBalance.Name = "colPOItemsBalance";
            this.colPOItemsBalance.OptionsColumn.AllowEdit = false;
            this.colPOItemsBalance.Visible = true;
            this.colPOItemsBalance.VisibleIndex = 19;
            this.colPOItemsBalance.Width = 80;

            // colPOItemsAverageAcknowledgedPrice
            this.colPOItemsAverageAcknowledgedPrice.Caption = "Avg Ack Price";
            this.colPOItemsAverageAcknowledgedPrice.DisplayFormat.FormatString = "C3";
            this.colPOItemsAverageAcknowledgedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemsAverageAcknowledgedPrice.FieldName = "AverageAcknowledgedPrice";
            this.colPOItemsAverageAcknowledgedPrice.MinWidth = 30;
            this.colPOItemsAverageAcknowledgedPrice.Name = "colPOItemsAverageAcknowledgedPrice";
            this.colPOItemsAverageAcknowledgedPrice.OptionsColumn.AllowEdit = false;
            this.colPOItemsAverageAcknowledgedPrice.Visible = true;
            this.colPOItemsAverageAcknowledgedPrice.VisibleIndex = 20;
            this.colPOItemsAverageAcknowledgedPrice.Width = 100;

            // colPOItemsEstimatedQuantity
            this.colPOItemsEstimatedQuantity.Caption = "Est. Qty";
            this.colPOItemsEstimatedQuantity.FieldName = "EstimatedQuantity";
            this.colPOItemsEstimatedQuantity.MinWidth = 30;
            this.colPOItemsEstimatedQuantity.Name = "colPOItemsEstimatedQuantity";
            this.colPOItemsEstimatedQuantity.OptionsColumn.AllowEdit = false;
            this.colPOItemsEstimatedQuantity.Visible = true;
            this.colPOItemsEstimatedQuantity.VisibleIndex = 21;
            this.colPOItemsEstimatedQuantity.Width = 80;

            // colPOItemsEstimatedCost
            this.colPOItemsEstimatedCost.Caption = "Est. Cost";
            this.colPOItemsEstimatedCost.DisplayFormat.FormatString = "C2";
            this.colPOItemsEstimatedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemsEstimatedCost.FieldName = "EstimatedCost";
            this.colPOItemsEstimatedCost.MinWidth = 30;
            this.colPOItemsEstimatedCost.Name = "colPOItemsEstimatedCost";
            this.colPOItemsEstimatedCost.OptionsColumn.AllowEdit = false;
            this.colPOItemsEstimatedCost.Visible = true;
            this.colPOItemsEstimatedCost.VisibleIndex = 22;
            this.colPOItemsEstimatedCost.Width = 100;

            // colPOItemsReceived
            this.colPOItemsReceived.Caption = "Received";
            this.colPOItemsReceived.FieldName = "Received";
            this.colPOItemsReceived.MinWidth = 30;
            this.colPOItemsReceived.Name = "colPOItemsReceived";
            this.colPOItemsReceived.OptionsColumn.AllowEdit = false;
            this.colPOItemsReceived.Visible = true;
            this.colPOItemsReceived.VisibleIndex = 23;
            this.colPOItemsReceived.Width = 80;

            // colPOItemsLeadTime
            this.colPOItemsLeadTime.Caption = "Lead Time";
            this.colPOItemsLeadTime.FieldName = "LeadTime";
            this.colPOItemsLeadTime.MinWidth = 30;
            this.colPOItemsLeadTime.Name = "colPOItemsLeadTime";
            this.colPOItemsLeadTime.OptionsColumn.AllowEdit = false;
            this.colPOItemsLeadTime.Visible = true;
            this.colPOItemsLeadTime.VisibleIndex = 24;
            this.colPOItemsLeadTime.Width = 100;

            // colPOItemsVerifiedBy
            this.colPOItemsVerifiedBy.Caption = "Verified By";
            this.colPOItemsVerifiedBy.FieldName = "VerifiedBy";
            this.colPOItemsVerifiedBy.MinWidth = 30;
            this.colPOItemsVerifiedBy.Name = "colPOItemsVerifiedBy";
            this.colPOItemsVerifiedBy.OptionsColumn.AllowEdit = false;
            this.colPOItemsVerifiedBy.Visible = true;
            this.colPOItemsVerifiedBy.VisibleIndex = 25;
            this.colPOItemsVerifiedBy.Width = 120;

            // colPOItemsVerifiedDate
            this.colPOItemsVerifiedDate.Caption = "Verified On";
            this.colPOItemsVerifiedDate.DisplayFormat.FormatString = "d";
            this.colPOItemsVerifiedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOItemsVerifiedDate.FieldName = "VerifiedDate";
            this.colPOItemsVerifiedDate.MinWidth = 30;
            this.colPOItemsVerifiedDate.Name = "colPOItemsVerifiedDate";
            this.colPOItemsVerifiedDate.OptionsColumn.AllowEdit = false;
            this.colPOItemsVerifiedDate.Visible = true;
            this.colPOItemsVerifiedDate.VisibleIndex = 26;
            this.colPOItemsVerifiedDate.Width = 100;

            // colPOItemsVendorRef
            this.colPOItemsVendorRef.Caption = "MFG Code";
            this.colPOItemsVendorRef.FieldName = "VendorRef";
            this.colPOItemsVendorRef.MinWidth = 30;
            this.colPOItemsVendorRef.Name = "colPOItemsVendorRef";
            this.colPOItemsVendorRef.Width = 120;

            // colPOItemsMFGCode
            this.colPOItemsMFGCode.Caption = "CAT Code";
            this.colPOItemsMFGCode.FieldName = "MFGCode";
            this.colPOItemsMFGCode.MinWidth = 30;
            this.colPOItemsMFGCode.Name = "colPOItemsMFGCode";
            this.colPOItemsMFGCode.Width = 100;

            // colPOItemsListEach
            this.colPOItemsListEach.Caption = "List Each";
            this.colPOItemsListEach.ColumnEdit = this.txtGridPrice;
            this.colPOItemsListEach.DisplayFormat.FormatString = "C2";
            this.colPOItemsListEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemsListEach.FieldName = "ListEach";
            this.colPOItemsListEach.MinWidth = 30;
            this.colPOItemsListEach.Name = "colPOItemsListEach";
            this.colPOItemsListEach.Width = 100;

            // colPOItemsOFDAComments
            this.colPOItemsOFDAComments.Caption = "OFDA Comments";
            this.colPOItemsOFDAComments.FieldName = "OFDAComments";
            this.colPOItemsOFDAComments.MinWidth = 30;
            this.colPOItemsOFDAComments.Name = "colPOItemsOFDAComments";
            this.colPOItemsOFDAComments.OptionsColumn.AllowEdit = false;
            this.colPOItemsOFDAComments.Width = 160;

            // colPOItemsPackagingTag
            this.colPOItemsPackagingTag.Caption = "Packaging Tag";
            this.colPOItemsPackagingTag.FieldName = "PackagingTag";
            this.colPOItemsPackagingTag.MinWidth = 30;
            this.colPOItemsPackagingTag.Name = "colPOItemsPackagingTag";
            this.colPOItemsPackagingTag.OptionsColumn.AllowEdit = false;
            this.colPOItemsPackagingTag.Width = 120;

            // colPOItemsBidNumber
            this.colPOItemsBidNumber.Caption = "Bid #";
            this.colPOItemsBidNumber.FieldName = "BidNumber";
            this.colPOItemsBidNumber.MinWidth = 30;
            this.colPOItemsBidNumber.Name = "colPOItemsBidNumber";
            this.colPOItemsBidNumber.OptionsColumn.AllowEdit = false;
            this.colPOItemsBidNumber.Width = 100;

            // colPOItemsContractNumber
            this.colPOItemsContractNumber.Caption = "Contract #";
            this.colPOItemsContractNumber.FieldName = "ContractNumber";
            this.colPOItemsContractNumber.MinWidth = 30;
            this.colPOItemsContractNumber.Name = "colPOItemsContractNumber";
            this.colPOItemsContractNumber.Width = 100;

            // colPOItemsSifTG .. colPOItemsSifCG (read only option columns)
            this.colPOItemsSifTG.Caption = "TG"; this.colPOItemsSifTG.FieldName = "SIFInfo.TG";
            this.colPOItemsSifTG.MinWidth = 30; this.colPOItemsSifTG.Name = "colPOItemsSifTG";
            this.colPOItemsSifTG.OptionsColumn.AllowEdit = false; this.colPOItemsSifTG.Width = 80;
            this.colPOItemsSifT1.Caption = "T1"; this.colPOItemsSifT1.FieldName = "SIFInfo.T1";
            this.colPOItemsSifT1.MinWidth = 30; this.colPOItemsSifT1.Name = "colPOItemsSifT1";
            this.colPOItemsSifT1.OptionsColumn.AllowEdit = false; this.colPOItemsSifT1.Width = 80;
            this.colPOItemsSifT2.Caption = "T2"; this.colPOItemsSifT2.FieldName = "SIFInfo.T2";
            this.colPOItemsSifT2.MinWidth = 30; this.colPOItemsSifT2.Name = "colPOItemsSifT2";
            this.colPOItemsSifT2.OptionsColumn.AllowEdit = false; this.colPOItemsSifT2.Width = 80;
            this.colPOItemsSifT3.Caption = "T3"; this.colPOItemsSifT3.FieldName = "SIFInfo.T3";
            this.colPOItemsSifT3.MinWidth = 30; this.colPOItemsSifT3.Name = "colPOItemsSifT3";
            this.colPOItemsSifT3.OptionsColumn.AllowEdit = false; this.colPOItemsSifT3.Width = 80;
            this.colPOItemsSifT4.Caption = "T4"; this.colPOItemsSifT4.FieldName = "SIFInfo.T4";
            this.colPOItemsSifT4.MinWidth = 30; this.colPOItemsSifT4.Name = "colPOItemsSifT4";
            this.colPOItemsSifT4.OptionsColumn.AllowEdit = false; this.colPOItemsSifT4.Width = 80;
            this.colPOItemsSifT5.Caption = "T5"; this.colPOItemsSifT5.FieldName = "SIFInfo.T5";
            this.colPOItemsSifT5.MinWidth = 30; this.colPOItemsSifT5.Name = "colPOItemsSifT5";
            this.colPOItemsSifT5.OptionsColumn.AllowEdit = false; this.colPOItemsSifT5.Width = 80;
            this.colPOItemsSifV3.Caption = "V3"; this.colPOItemsSifV3.FieldName = "SIFInfo.V3";
            this.colPOItemsSifV3.MinWidth = 30; this.colPOItemsSifV3.Name = "colPOItemsSifV3";
            this.colPOItemsSifV3.OptionsColumn.AllowEdit = false; this.colPOItemsSifV3.Width = 80;
            this.colPOItemsSifSN.Caption = "SN"; this.colPOItemsSifSN.FieldName = "SIFInfo.SN";
            this.colPOItemsSifSN.MinWidth = 30; this.colPOItemsSifSN.Name = "colPOItemsSifSN";
            this.colPOItemsSifSN.OptionsColumn.AllowEdit = false; this.colPOItemsSifSN.Width = 80;
            this.colPOItemsSifNL.Caption = "NL"; this.colPOItemsSifNL.FieldName = "SIFInfo.NL";
            this.colPOItemsSifNL.MinWidth = 30; this.colPOItemsSifNL.Name = "colPOItemsSifNL";
            this.colPOItemsSifNL.OptionsColumn.AllowEdit = false; this.colPOItemsSifNL.Width = 80;
            this.colPOItemsSifNE.Caption = "NE"; this.colPOItemsSifNE.FieldName = "SIFInfo.NE";
            this.colPOItemsSifNE.MinWidth = 30; this.colPOItemsSifNE.Name = "colPOItemsSifNE";
            this.colPOItemsSifNE.OptionsColumn.AllowEdit = false; this.colPOItemsSifNE.Width = 80;
            this.colPOItemsSifL1.Caption = "L1"; this.colPOItemsSifL1.FieldName = "SIFInfo.L1";
            this.colPOItemsSifL1.MinWidth = 30; this.colPOItemsSifL1.Name = "colPOItemsSifL1";
            this.colPOItemsSifL1.OptionsColumn.AllowEdit = false; this.colPOItemsSifL1.Width = 80;
            this.colPOItemsSifL2.Caption = "L2"; this.colPOItemsSifL2.FieldName = "SIFInfo.L2";
            this.colPOItemsSifL2.MinWidth = 30; this.colPOItemsSifL2.Name = "colPOItemsSifL2";
            this.colPOItemsSifL2.OptionsColumn.AllowEdit = false; this.colPOItemsSifL2.Width = 80;
            this.colPOItemsSifL3.Caption = "L3"; this.colPOItemsSifL3.FieldName = "SIFInfo.L3";
            this.colPOItemsSifL3.MinWidth = 30; this.colPOItemsSifL3.Name = "colPOItemsSifL3";
            this.colPOItemsSifL3.OptionsColumn.AllowEdit = false; this.colPOItemsSifL3.Width = 80;
            this.colPOItemsSifMG.Caption = "MG"; this.colPOItemsSifMG.FieldName = "SIFInfo.MG";
            this.colPOItemsSifMG.MinWidth = 30; this.colPOItemsSifMG.Name = "colPOItemsSifMG";
            this.colPOItemsSifMG.OptionsColumn.AllowEdit = false; this.colPOItemsSifMG.Width = 80;
            this.colPOItemsSifGC.Caption = "GC"; this.colPOItemsSifGC.FieldName = "SIFInfo.GC";
            this.colPOItemsSifGC.MinWidth = 30; this.colPOItemsSifGC.Name = "colPOItemsSifGC";
            this.colPOItemsSifGC.OptionsColumn.AllowEdit = false; this.colPOItemsSifGC.Width = 80;
            this.colPOItemsSifEC.Caption = "EC"; this.colPOItemsSifEC.FieldName = "SIFInfo.EC";
            this.colPOItemsSifEC.MinWidth = 30; this.colPOItemsSifEC.Name = "colPOItemsSifEC";
            this.colPOItemsSifEC.OptionsColumn.AllowEdit = false; this.colPOItemsSifEC.Width = 80;
            this.colPOItemsSifP.Caption = "P%"; this.colPOItemsSifP.FieldName = "SIFInfo.P_";
            this.colPOItemsSifP.MinWidth = 30; this.colPOItemsSifP.Name = "colPOItemsSifP";
            this.colPOItemsSifP.OptionsColumn.AllowEdit = false; this.colPOItemsSifP.Width = 80;
            this.colPOItemsSifS.Caption = "S-"; this.colPOItemsSifS.FieldName = "SIFInfo.S_";
            this.colPOItemsSifS.MinWidth = 30; this.colPOItemsSifS.Name = "colPOItemsSifS";
            this.colPOItemsSifS.OptionsColumn.AllowEdit = false; this.colPOItemsSifS.Width = 80;
            this.colPOItemsSifCG.Caption = "CG"; this.colPOItemsSifCG.FieldName = "SIFInfo.CG";
            this.colPOItemsSifCG.MinWidth = 30; this.colPOItemsSifCG.Name = "colPOItemsSifCG";
            this.colPOItemsSifCG.OptionsColumn.AllowEdit = false; this.colPOItemsSifCG.Width = 80;

            // --- rbnPurchaseOrders ---
            this.rbnPurchaseOrders.ExpandCollapseItem.Id = 0;
            this.rbnPurchaseOrders.Items.AddRange(new BarItem[] {
                this.rbnPurchaseOrders.ExpandCollapseItem,
                this.btnNewPO, this.btnEditPO, this.btnRevisePO, this.btnPrintSelected,
                this.btnExportXML, this.btnZeroCost, this.btnDeletePO, this.barSendPOOn,
                this.barIssuedOn, this.btnApplyDates, this.btnRefreshPOs, this.btnAddParts,
                this.btnMoveToNewPO, this.btnMoveToExistingPO, this.btnDeleteItems,
                this.btnAssignLineNumbers, this.btnSifOptions, this.btnNewOptionNumber,
                this.btnChangeMultipleOptions, this.btnDeleteOptions, this.btnRefreshItems,
                this.btnCopyItems, this.btnPasteItems, this.btnPOChangeHistory,
                this.btnItemChangeHistory });
            this.rbnPurchaseOrders.Location = new Point(0, 0);
            this.rbnPurchaseOrders.MaxItemId = 26;
            this.rbnPurchaseOrders.Name = "rbnPurchaseOrders";
            this.rbnPurchaseOrders.Pages.AddRange(new RibbonPage[] { this.rbnPageMain });
            this.rbnPurchaseOrders.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repoDateSendPOOn, this.repoDateIssuedOn });
            this.rbnPurchaseOrders.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnPurchaseOrders.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPurchaseOrders.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPurchaseOrders.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.rbnPurchaseOrders.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPurchaseOrders.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnPurchaseOrders.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            this.rbnPurchaseOrders.ShowQatLocationSelector = false;
            this.rbnPurchaseOrders.ShowToolbarCustomizeItem = false;
            this.rbnPurchaseOrders.Size = new Size(2194, 189);
            this.rbnPurchaseOrders.Toolbar.ShowCustomizeItem = false;
            this.rbnPurchaseOrders.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;

            // btnNewPO
            this.btnNewPO.Caption = "New PO";
            this.btnNewPO.Id = 1;
            this.btnNewPO.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnNewPO.ImageOptions.SvgImage");
            this.btnNewPO.Name = "btnNewPO";
            this.btnNewPO.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "New PO";
              ti.Text = "Create a new purchase order.";
              this.btnNewPO.SuperTip.Items.Add(tt); this.btnNewPO.SuperTip.Items.Add(sep); this.btnNewPO.SuperTip.Items.Add(ti); }
            this.btnNewPO.ItemClick += new ItemClickEventHandler(this.btnNewPO_ItemClick);

            // btnEditPO
            this.btnEditPO.Caption = "Edit PO";
            this.btnEditPO.Id = 2;
            this.btnEditPO.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnEditPO.ImageOptions.SvgImage");
            this.btnEditPO.Name = "btnEditPO";
            this.btnEditPO.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage1");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Edit PO";
              ti.Text = "Open the selected purchase order to edit its\r\nheader, vendor and shipping details.";
              this.btnEditPO.SuperTip.Items.Add(tt); this.btnEditPO.SuperTip.Items.Add(sep); this.btnEditPO.SuperTip.Items.Add(ti); }
            this.btnEditPO.ItemClick += new ItemClickEventHandler(this.btnEditPO_ItemClick);

            // btnRevisePO
            this.btnRevisePO.Caption = "Revise PO";
            this.btnRevisePO.Id = 3;
            this.btnRevisePO.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnRevisePO.ImageOptions.SvgImage");
            this.btnRevisePO.Name = "btnRevisePO";
            this.btnRevisePO.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage2");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Revise PO";
              ti.Text = "Cancel the selected purchase order and create a\r\nrevision (.1) that carries its items,\r\nacknowledgements, bills and linked parts.";
              this.btnRevisePO.SuperTip.Items.Add(tt); this.btnRevisePO.SuperTip.Items.Add(sep); this.btnRevisePO.SuperTip.Items.Add(ti); }
            this.btnRevisePO.ItemClick += new ItemClickEventHandler(this.btnRevisePO_ItemClick);

            // btnPrintSelected
            this.btnPrintSelected.Caption = "Print Selected";
            this.btnPrintSelected.Id = 4;
            this.btnPrintSelected.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnPrintSelected.ImageOptions.SvgImage");
            this.btnPrintSelected.Name = "btnPrintSelected";
            this.btnPrintSelected.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage3");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Print Selected";
              ti.Text = "Print the selected purchase orders. On projects\r\nyou can set today as the Issued To Vendor On date\r\nfirst.";
              this.btnPrintSelected.SuperTip.Items.Add(tt); this.btnPrintSelected.SuperTip.Items.Add(sep); this.btnPrintSelected.SuperTip.Items.Add(ti); }
            this.btnPrintSelected.ItemClick += new ItemClickEventHandler(this.btnPrintSelected_ItemClick);

            // btnExportXML
            this.btnExportXML.Caption = "Export XML";
            this.btnExportXML.Id = 5;
            this.btnExportXML.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnExportXML.ImageOptions.SvgImage");
            this.btnExportXML.Name = "btnExportXML";
            this.btnExportXML.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage4");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Export XML";
              ti.Text = "Export the products on the selected purchase\r\norders to XML.";
              this.btnExportXML.SuperTip.Items.Add(tt); this.btnExportXML.SuperTip.Items.Add(sep); this.btnExportXML.SuperTip.Items.Add(ti); }
            this.btnExportXML.ItemClick += new ItemClickEventHandler(this.btnExportXML_ItemClick);

            // btnZeroCost
            this.btnZeroCost.Caption = "Zero Cost on Selected";
            this.btnZeroCost.Id = 6;
            this.btnZeroCost.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnZeroCost.ImageOptions.SvgImage");
            this.btnZeroCost.Name = "btnZeroCost";
            this.btnZeroCost.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage5");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Zero Cost on Selected";
              ti.Text = "Set the price and tax of every item on the\r\nselected purchase orders to zero and recalculate\r\ntheir totals. There is no undo.";
              this.btnZeroCost.SuperTip.Items.Add(tt); this.btnZeroCost.SuperTip.Items.Add(sep); this.btnZeroCost.SuperTip.Items.Add(ti); }
            this.btnZeroCost.ItemClick += new ItemClickEventHandler(this.btnZeroCost_ItemClick);

            // btnDeletePO
            this.btnDeletePO.Caption = "Delete PO(s)";
            this.btnDeletePO.Id = 7;
            this.btnDeletePO.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnDeletePO.ImageOptions.SvgImage");
            this.btnDeletePO.Name = "btnDeletePO";
            this.btnDeletePO.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage6");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Delete PO(s)";
              ti.Text = "Delete the selected purchase orders. Purchase\r\norders with acknowledgements, bills or received\r\nitems can't be deleted. Deleting a revision\r\nreactivates the original.";
              this.btnDeletePO.SuperTip.Items.Add(tt); this.btnDeletePO.SuperTip.Items.Add(sep); this.btnDeletePO.SuperTip.Items.Add(ti); }
            this.btnDeletePO.ItemClick += new ItemClickEventHandler(this.btnDeletePO_ItemClick);

            // barSendPOOn
            this.barSendPOOn.Caption = "Send PO On";
            this.barSendPOOn.Edit = this.repoDateSendPOOn;
            this.barSendPOOn.EditWidth = 150;
            this.barSendPOOn.Id = 8;
            this.barSendPOOn.Name = "barSendPOOn";
            this.barSendPOOn.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage7");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Send PO On";
              ti.Text = "The Send PO On date to write when you click Apply\r\nto Selected.";
              this.barSendPOOn.SuperTip.Items.Add(tt); this.barSendPOOn.SuperTip.Items.Add(sep); this.barSendPOOn.SuperTip.Items.Add(ti); }

            // repoDateSendPOOn
            this.repoDateSendPOOn.AutoHeight = false;
            this.repoDateSendPOOn.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repoDateSendPOOn.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repoDateSendPOOn.Name = "repoDateSendPOOn";

            // barIssuedOn
            this.barIssuedOn.Caption = "Issued On";
            this.barIssuedOn.CaptionToEditorIndent = 12;
            this.barIssuedOn.Edit = this.repoDateIssuedOn;
            this.barIssuedOn.EditWidth = 150;
            this.barIssuedOn.Id = 9;
            this.barIssuedOn.Name = "barIssuedOn";
            this.barIssuedOn.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage8");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Issued On";
              ti.Text = "The Issued To Vendor On date to write when you\r\nclick Apply to Selected.";
              this.barIssuedOn.SuperTip.Items.Add(tt); this.barIssuedOn.SuperTip.Items.Add(sep); this.barIssuedOn.SuperTip.Items.Add(ti); }

            // repoDateIssuedOn
            this.repoDateIssuedOn.AutoHeight = false;
            this.repoDateIssuedOn.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repoDateIssuedOn.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repoDateIssuedOn.Name = "repoDateIssuedOn";

            // btnApplyDates
            this.btnApplyDates.Caption = "Apply to Selected";
            this.btnApplyDates.Id = 10;
            this.btnApplyDates.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnApplyDates.ImageOptions.SvgImage");
            this.btnApplyDates.Name = "btnApplyDates";
            this.btnApplyDates.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage9");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Apply to Selected";
              ti.Text = "Write the Send PO On and Issued On dates to every\r\nselected purchase order. An empty date is left\r\nunchanged.";
              this.btnApplyDates.SuperTip.Items.Add(tt); this.btnApplyDates.SuperTip.Items.Add(sep); this.btnApplyDates.SuperTip.Items.Add(ti); }
            this.btnApplyDates.ItemClick += new ItemClickEventHandler(this.btnApplyDates_ItemClick);

            // btnRefreshPOs
            this.btnRefreshPOs.Caption = "Refresh";
            this.btnRefreshPOs.Id = 11;
            this.btnRefreshPOs.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnRefreshPOs.ImageOptions.SvgImage");
            this.btnRefreshPOs.Name = "btnRefreshPOs";
            this.btnRefreshPOs.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage10");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Refresh";
              ti.Text = "Reload all purchase orders and their items.";
              this.btnRefreshPOs.SuperTip.Items.Add(tt); this.btnRefreshPOs.SuperTip.Items.Add(sep); this.btnRefreshPOs.SuperTip.Items.Add(ti); }
            this.btnRefreshPOs.ItemClick += new ItemClickEventHandler(this.btnRefreshPOs_ItemClick);

            // btnAddParts
            this.btnAddParts.Caption = "Add Parts";
            this.btnAddParts.Id = 12;
            this.btnAddParts.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAddParts.ImageOptions.SvgImage");
            this.btnAddParts.Name = "btnAddParts";
            this.btnAddParts.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage11");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Add Parts";
              ti.Text = "Search for parts and add them to the selected\r\npurchase order. On projects you'll be asked which\r\nphase to add them to.";
              this.btnAddParts.SuperTip.Items.Add(tt); this.btnAddParts.SuperTip.Items.Add(sep); this.btnAddParts.SuperTip.Items.Add(ti); }
            this.btnAddParts.ItemClick += new ItemClickEventHandler(this.btnAddParts_ItemClick);

            // btnMoveToNewPO
            this.btnMoveToNewPO.Caption = "Move to New PO";
            this.btnMoveToNewPO.Id = 13;
            this.btnMoveToNewPO.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnMoveToNewPO.ImageOptions.SvgImage");
            this.btnMoveToNewPO.Name = "btnMoveToNewPO";
            this.btnMoveToNewPO.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage12");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Move to New PO";
              ti.Text = "Move the selected items to a new copy of this\r\npurchase order (-Split). Acknowledgements for\r\nacknowledged items are copied with them.";
              this.btnMoveToNewPO.SuperTip.Items.Add(tt); this.btnMoveToNewPO.SuperTip.Items.Add(sep); this.btnMoveToNewPO.SuperTip.Items.Add(ti); }
            this.btnMoveToNewPO.ItemClick += new ItemClickEventHandler(this.btnMoveToNewPO_ItemClick);

            // btnMoveToExistingPO
            this.btnMoveToExistingPO.Caption = "Move to Existing PO";
            this.btnMoveToExistingPO.Id = 14;
            this.btnMoveToExistingPO.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnMoveToExistingPO.ImageOptions.SvgImage");
            this.btnMoveToExistingPO.Name = "btnMoveToExistingPO";
            this.btnMoveToExistingPO.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage13");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Move to Existing PO";
              ti.Text = "Move the selected items to another active purchase\r\norder for the same vendor. Acknowledged, invoiced\r\nor received items are not moved.";
              this.btnMoveToExistingPO.SuperTip.Items.Add(tt); this.btnMoveToExistingPO.SuperTip.Items.Add(sep); this.btnMoveToExistingPO.SuperTip.Items.Add(ti); }
            this.btnMoveToExistingPO.ItemClick += new ItemClickEventHandler(this.btnMoveToExistingPO_ItemClick);

            // btnDeleteItems
            this.btnDeleteItems.Caption = "Delete Items";
            this.btnDeleteItems.Id = 15;
            this.btnDeleteItems.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnDeleteItems.ImageOptions.SvgImage");
            this.btnDeleteItems.Name = "btnDeleteItems";
            this.btnDeleteItems.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage14");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Delete Items";
              ti.Text = "Delete the selected items. Acknowledged, invoiced\r\nor received items are not deleted.";
              this.btnDeleteItems.SuperTip.Items.Add(tt); this.btnDeleteItems.SuperTip.Items.Add(sep); this.btnDeleteItems.SuperTip.Items.Add(ti); }
            this.btnDeleteItems.ItemClick += new ItemClickEventHandler(this.btnDeleteItems_ItemClick);

            // btnAssignLineNumbers
            this.btnAssignLineNumbers.Caption = "Assign Line #'s";
            this.btnAssignLineNumbers.Id = 16;
            this.btnAssignLineNumbers.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAssignLineNumbers.ImageOptions.SvgImage");
            this.btnAssignLineNumbers.Name = "btnAssignLineNumbers";
            this.btnAssignLineNumbers.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage15");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Assign Line #'s";
              ti.Text = "Renumber this purchase order's items 1 to n in the\r\ngrid's current sort order.";
              this.btnAssignLineNumbers.SuperTip.Items.Add(tt); this.btnAssignLineNumbers.SuperTip.Items.Add(sep); this.btnAssignLineNumbers.SuperTip.Items.Add(ti); }
            this.btnAssignLineNumbers.ItemClick += new ItemClickEventHandler(this.btnAssignLineNumbers_ItemClick);

            // btnSifOptions
            this.btnSifOptions.Caption = "SIF Options";
            this.btnSifOptions.Id = 17;
            this.btnSifOptions.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnSifOptions.ImageOptions.SvgImage");
            this.btnSifOptions.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.btnNewOptionNumber),
                new LinkPersistInfo(this.btnChangeMultipleOptions),
                new LinkPersistInfo(this.btnDeleteOptions)});
            this.btnSifOptions.Name = "btnSifOptions";
            this.btnSifOptions.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage19");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "SIF Options";
              ti.Text = "Add, change or delete SIF options on the selected\r\nitems.";
              this.btnSifOptions.SuperTip.Items.Add(tt); this.btnSifOptions.SuperTip.Items.Add(sep); this.btnSifOptions.SuperTip.Items.Add(ti); }

            // btnNewOptionNumber
            this.btnNewOptionNumber.Caption = "New Option Number";
            this.btnNewOptionNumber.Id = 18;
            this.btnNewOptionNumber.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnNewOptionNumber.ImageOptions.SvgImage");
            this.btnNewOptionNumber.Name = "btnNewOptionNumber";
            this.btnNewOptionNumber.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage16");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "New Option Number";
              ti.Text = "Add a blank SIF option to each selected item.";
              this.btnNewOptionNumber.SuperTip.Items.Add(tt); this.btnNewOptionNumber.SuperTip.Items.Add(sep); this.btnNewOptionNumber.SuperTip.Items.Add(ti); }
            this.btnNewOptionNumber.ItemClick += new ItemClickEventHandler(this.btnNewOptionNumber_ItemClick);

            // btnChangeMultipleOptions
            this.btnChangeMultipleOptions.Caption = "Change Multiple Options";
            this.btnChangeMultipleOptions.Id = 19;
            this.btnChangeMultipleOptions.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnChangeMultipleOptions.ImageOptions.SvgImage");
            this.btnChangeMultipleOptions.Name = "btnChangeMultipleOptions";
            this.btnChangeMultipleOptions.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage17");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Change Multiple Options";
              ti.Text = "Replace an option number across this purchase\r\norder's items.";
              this.btnChangeMultipleOptions.SuperTip.Items.Add(tt); this.btnChangeMultipleOptions.SuperTip.Items.Add(sep); this.btnChangeMultipleOptions.SuperTip.Items.Add(ti); }
            this.btnChangeMultipleOptions.ItemClick += new ItemClickEventHandler(this.btnChangeMultipleOptions_ItemClick);

            // btnDeleteOptions
            this.btnDeleteOptions.Caption = "Delete Selected Option(s)";
            this.btnDeleteOptions.Id = 20;
            this.btnDeleteOptions.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnDeleteOptions.ImageOptions.SvgImage");
            this.btnDeleteOptions.Name = "btnDeleteOptions";
            this.btnDeleteOptions.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage18");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Delete Selected Option(s)";
              ti.Text = "Delete the selected SIF options.";
              this.btnDeleteOptions.SuperTip.Items.Add(tt); this.btnDeleteOptions.SuperTip.Items.Add(sep); this.btnDeleteOptions.SuperTip.Items.Add(ti); }
            this.btnDeleteOptions.ItemClick += new ItemClickEventHandler(this.btnDeleteOptions_ItemClick);

            // btnRefreshItems
            this.btnRefreshItems.Caption = "Refresh";
            this.btnRefreshItems.Id = 21;
            this.btnRefreshItems.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnRefreshItems.ImageOptions.SvgImage");
            this.btnRefreshItems.Name = "btnRefreshItems";
            this.btnRefreshItems.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage20");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Refresh";
              ti.Text = "Reload the selected purchase order's items and\r\ntotals.";
              this.btnRefreshItems.SuperTip.Items.Add(tt); this.btnRefreshItems.SuperTip.Items.Add(sep); this.btnRefreshItems.SuperTip.Items.Add(ti); }
            this.btnRefreshItems.ItemClick += new ItemClickEventHandler(this.btnRefreshItems_ItemClick);

            // btnCopyItems
            this.btnCopyItems.Caption = "Copy Items";
            this.btnCopyItems.Id = 22;
            this.btnCopyItems.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnCopyItems.ImageOptions.SvgImage");
            this.btnCopyItems.Name = "btnCopyItems";
            this.btnCopyItems.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage21");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Copy Items";
              ti.Text = "Copy the selected items and their options to paste\r\nonto any purchase order, on any project (Ctrl+C).";
              this.btnCopyItems.SuperTip.Items.Add(tt); this.btnCopyItems.SuperTip.Items.Add(sep); this.btnCopyItems.SuperTip.Items.Add(ti); }
            this.btnCopyItems.ItemClick += new ItemClickEventHandler(this.btnCopyItems_ItemClick);

            // btnPasteItems
            this.btnPasteItems.Caption = "Paste Items";
            this.btnPasteItems.Id = 23;
            this.btnPasteItems.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnPasteItems.ImageOptions.SvgImage");
            this.btnPasteItems.Name = "btnPasteItems";
            this.btnPasteItems.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage22");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Paste Items";
              ti.Text = "Add the copied items as new lines at the end of the\r\nselected purchase order (Ctrl+V). Items whose phase\r\nisn't on this project get the phase you choose.";
              this.btnPasteItems.SuperTip.Items.Add(tt); this.btnPasteItems.SuperTip.Items.Add(sep); this.btnPasteItems.SuperTip.Items.Add(ti); }
            this.btnPasteItems.ItemClick += new ItemClickEventHandler(this.btnPasteItems_ItemClick);

            // btnPOChangeHistory
            this.btnPOChangeHistory.Caption = "Change History";
            this.btnPOChangeHistory.Id = 24;
            this.btnPOChangeHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnPOChangeHistory.ImageOptions.SvgImage");
            this.btnPOChangeHistory.Name = "btnPOChangeHistory";
            this.btnPOChangeHistory.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage23");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Change History";
              ti.Text = "View the change history of the selected purchase orders\r\nand their items.";
              this.btnPOChangeHistory.SuperTip.Items.Add(tt); this.btnPOChangeHistory.SuperTip.Items.Add(sep); this.btnPOChangeHistory.SuperTip.Items.Add(ti); }
            this.btnPOChangeHistory.ItemClick += new ItemClickEventHandler(this.btnPOChangeHistory_ItemClick);

            // btnItemChangeHistory
            this.btnItemChangeHistory.Caption = "Item Change History";
            this.btnItemChangeHistory.Id = 25;
            this.btnItemChangeHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnItemChangeHistory.ImageOptions.SvgImage");
            this.btnItemChangeHistory.Name = "btnItemChangeHistory";
            this.btnItemChangeHistory.SuperTip = new SuperToolTip();
            { var tt = new ToolTipTitleItem(); var sep = new ToolTipSeparatorItem(); var ti = new ToolTipItem();
              tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage24");
              tt.ImageOptions.SvgImageSize = new Size(16, 16);
              tt.Text = "Item Change History";
              ti.Text = "View the change history of the selected items.";
              this.btnItemChangeHistory.SuperTip.Items.Add(tt); this.btnItemChangeHistory.SuperTip.Items.Add(sep); this.btnItemChangeHistory.SuperTip.Items.Add(ti); }
            this.btnItemChangeHistory.ItemClick += new ItemClickEventHandler(this.btnItemChangeHistory_ItemClick);

            // rbnPageMain
            this.rbnPageMain.Groups.AddRange(new RibbonPageGroup[] {
                this.rbnGroupPurchaseOrders, this.rbnGroupPODates, this.rbnGroupItems});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "Purchase Orders";
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnNewPO);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnEditPO);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnRevisePO);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnPrintSelected);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnExportXML);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnZeroCost);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnRefreshPOs);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnPOChangeHistory);
            this.rbnGroupPurchaseOrders.ItemLinks.Add(this.btnDeletePO);
            this.rbnGroupPODates.ItemLinks.Add(this.barSendPOOn);
            this.rbnGroupPODates.ItemLinks.Add(this.barIssuedOn);
            this.rbnGroupPODates.ItemLinks.Add(this.btnApplyDates);
            this.rbnGroupItems.ItemLinks.Add(this.btnAddParts);
            this.rbnGroupItems.ItemLinks.Add(this.btnCopyItems);
            this.rbnGroupItems.ItemLinks.Add(this.btnPasteItems);
            this.rbnGroupItems.ItemLinks.Add(this.btnMoveToNewPO);
            this.rbnGroupItems.ItemLinks.Add(this.btnMoveToExistingPO);
            this.rbnGroupItems.ItemLinks.Add(this.btnAssignLineNumbers);
            this.rbnGroupItems.ItemLinks.Add(this.btnSifOptions);
            this.rbnGroupItems.ItemLinks.Add(this.btnRefreshItems);
            this.rbnGroupItems.ItemLinks.Add(this.btnItemChangeHistory);
            this.rbnGroupItems.ItemLinks.Add(this.btnDeleteItems);
            this.rbnGroupPurchaseOrders.Name = "rbnGroupPurchaseOrders";
            this.rbnGroupPurchaseOrders.Text = "Purchase Order Actions";
            this.rbnGroupPODates.Name = "rbnGroupPODates";
            this.rbnGroupPODates.Text = "Purchase Order Dates";
            this.rbnGroupItems.Name = "rbnGroupItems";
            this.rbnGroupItems.Text = "Item Actions";

            // popupPurchaseOrders
            this.popupPurchaseOrders.ItemLinks.Add(this.btnNewPO);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnEditPO);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnRevisePO);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnPrintSelected);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnExportXML);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnZeroCost);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnRefreshPOs);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnPOChangeHistory);
            this.popupPurchaseOrders.ItemLinks.Add(this.btnDeletePO);
            this.popupPurchaseOrders.Name = "popupPurchaseOrders";
            this.popupPurchaseOrders.Ribbon = this.rbnPurchaseOrders;

            // popupItems
            this.popupItems.ItemLinks.Add(this.btnAddParts);
            this.popupItems.ItemLinks.Add(this.btnCopyItems);
            this.popupItems.ItemLinks.Add(this.btnPasteItems);
            this.popupItems.ItemLinks.Add(this.btnMoveToNewPO);
            this.popupItems.ItemLinks.Add(this.btnMoveToExistingPO);
            this.popupItems.ItemLinks.Add(this.btnAssignLineNumbers);
            this.popupItems.ItemLinks.Add(this.btnSifOptions);
            this.popupItems.ItemLinks.Add(this.btnRefreshItems);
            this.popupItems.ItemLinks.Add(this.btnItemChangeHistory);
            this.popupItems.ItemLinks.Add(this.btnDeleteItems);
            this.popupItems.Name = "popupItems";
            this.popupItems.Ribbon = this.rbnPurchaseOrders;

            // popupOptions
            this.popupOptions.ItemLinks.Add(this.btnNewOptionNumber);
            this.popupOptions.ItemLinks.Add(this.btnChangeMultipleOptions);
            this.popupOptions.ItemLinks.Add(this.btnDeleteOptions);
            this.popupOptions.Name = "popupOptions";
            this.popupOptions.Ribbon = this.rbnPurchaseOrders;

            // --- pnlMain ---
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.layoutControlPurchaseOrders);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(2194, 1131);
            this.pnlMain.TabIndex = 1;

            // layoutControlPurchaseOrders
            this.layoutControlPurchaseOrders.Controls.Add(this.txtCompanyInfo);
            this.layoutControlPurchaseOrders.Controls.Add(this.gridTemplatePurchaseOrders);
            this.layoutControlPurchaseOrders.Controls.Add(this.cboShipTo);
            this.layoutControlPurchaseOrders.Controls.Add(this.txtAttention);
            this.layoutControlPurchaseOrders.Controls.Add(this.cboCustomerOrder);
            this.layoutControlPurchaseOrders.Controls.Add(this.txtMarkFor);
            this.layoutControlPurchaseOrders.Controls.Add(this.txtSpecialInstructions);
            this.layoutControlPurchaseOrders.Controls.Add(this.gridTemplatePOItems);
            this.layoutControlPurchaseOrders.Dock = DockStyle.Fill;
            this.layoutControlPurchaseOrders.Location = new Point(0, 0);
            this.layoutControlPurchaseOrders.Name = "layoutControlPurchaseOrders";
            this.layoutControlPurchaseOrders.Root = this.Root;
            this.layoutControlPurchaseOrders.Size = new Size(2194, 1131);
            this.layoutControlPurchaseOrders.TabIndex = 0;
            this.layoutControlPurchaseOrders.Text = "layoutControl1";

            // txtCompanyInfo
            this.txtCompanyInfo.Location = new Point(1782, 121);
            this.txtCompanyInfo.MaximumSize = new Size(0, 125);
            this.txtCompanyInfo.MenuManager = this.rbnPurchaseOrders;
            this.txtCompanyInfo.Name = "txtCompanyInfo";
            this.txtCompanyInfo.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txtCompanyInfo.Properties.ReadOnly = true;
            this.txtCompanyInfo.Size = new Size(397, 80);
            this.txtCompanyInfo.StyleController = this.layoutControlPurchaseOrders;
            this.txtCompanyInfo.TabIndex = 11;

            // gridTemplatePurchaseOrders
            this.gridTemplatePurchaseOrders.Location = new Point(7, 44);
            this.gridTemplatePurchaseOrders.Margin = new Padding(4, 4, 4, 4);
            this.gridTemplatePurchaseOrders.Name = "gridTemplatePurchaseOrders";
            this.gridTemplatePurchaseOrders.Size = new Size(1735, 566);
            // gridTemplatePurchaseOrders.SplitContainer
            this.gridTemplatePurchaseOrders.SplitContainer.Collapsed = true;
            this.gridTemplatePurchaseOrders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplatePurchaseOrders.SplitContainer.Dock = DockStyle.Fill;
            this.gridTemplatePurchaseOrders.SplitContainer.Location = new Point(0, 0);
            this.gridTemplatePurchaseOrders.SplitContainer.Margin = new Padding(4, 4, 4, 4);
            this.gridTemplatePurchaseOrders.SplitContainer.Name = "SplitContainer";
            // gridTemplatePurchaseOrders.SplitContainer.Panel1
            this.gridTemplatePurchaseOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplatePurchaseOrders.SplitContainer.Panel1.Text = "Panel1";
            // gridTemplatePurchaseOrders.SplitContainer.Panel2
            this.gridTemplatePurchaseOrders.SplitContainer.Panel2.Controls.Add(this.gridViewPurchaseOrders);
            this.gridTemplatePurchaseOrders.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplatePurchaseOrders.SplitContainer.Size = new Size(1735, 566);
            this.gridTemplatePurchaseOrders.SplitContainer.SplitterPosition = 378;
            this.gridTemplatePurchaseOrders.SplitContainer.TabIndex = 1;
            this.gridTemplatePurchaseOrders.TabIndex = 4;

            // gridViewPurchaseOrders
            this.gridViewPurchaseOrders.Dock = DockStyle.Fill;
            this.gridViewPurchaseOrders.Location = new Point(0, 0);
            this.gridViewPurchaseOrders.MainView = this.viewPurchaseOrders;
            this.gridViewPurchaseOrders.MenuManager = this.rbnPurchaseOrders;
            this.gridViewPurchaseOrders.Name = "gridViewPurchaseOrders";
            this.gridViewPurchaseOrders.RepositoryItems.AddRange(new RepositoryItem[] {
                this.lookGridOrder});
            this.gridViewPurchaseOrders.Size = new Size(1717, 566);
            this.gridViewPurchaseOrders.TabIndex = 0;
            this.gridViewPurchaseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewPurchaseOrders });

            // viewPurchaseOrders
            this.viewPurchaseOrders.Columns.AddRange(new GridColumn[] {
                this.colPOsNumber, this.colPOsVendorName, this.colPOsPhase, this.colPOsOrderID,
                this.colPOsEstimatedCost, this.colPOsEstimatedTax, this.colPOsBilledCost,
                this.colPOsBilledTax, this.colPOsCommissionableCost, this.colPOsPercentAcknowledged,
                this.colPOsPercentReceived, this.colPOsPercentInvoiced, this.colPOsSendToVendorOn,
                this.colPOsIssuedToVendorOn, this.colPOsQBMapping, this.colPOsRequestedShipDate,
                this.colPOsShipToName, this.colPOsAttention, this.colPOsCreatedByName,
                this.colPOsCreateDate, this.colPOsRevisedPONumber, this.colPOsLastDatePrinted,
                this.colPOsShipVia, this.colPOsOFDAShipAccount, this.colPOsLastAcknowledgedDate,
                this.colPOsLastAckShipDate, this.colPOsLastVendorInvoiceDate, this.colPOsMarkFor,
                this.colPOsSpecialInstructions, this.colPOsEndUserCompany, this.colPOsEndUserAddress,
                this.colPOsEndUserCity, this.colPOsEndUserState, this.colPOsEndUserZip,
                this.colPOsEndUserCustomerPO, this.colPOsServiceTicketType, this.colPOsServiceTicketStatus, this.colPOsSentToVendorOn, this.colPOSentToVendor, this.colPOAckCost });
            this.viewPurchaseOrders.GridControl = this.gridViewPurchaseOrders;
            this.viewPurchaseOrders.Name = "viewPurchaseOrders";
            this.viewPurchaseOrders.OptionsDetail.EnableMasterViewMode = false;
            this.viewPurchaseOrders.OptionsFind.AlwaysVisible = true;
            this.viewPurchaseOrders.OptionsSelection.MultiSelect = true;
            this.viewPurchaseOrders.OptionsView.ColumnAutoWidth = false;
            this.viewPurchaseOrders.OptionsView.ShowGroupPanel = false;
            this.viewPurchaseOrders.DoubleClick += new EventHandler(this.viewPurchaseOrders_DoubleClick);
            this.viewPurchaseOrders.FocusedRowChanged += new FocusedRowChangedEventHandler(this.viewPurchaseOrders_FocusedRowChanged);
            this.viewPurchaseOrders.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewPurchaseOrders_SelectionChanged);
            this.viewPurchaseOrders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewPurchaseOrders_PopupMenuShowing);
            this.viewPurchaseOrders.CellValueChanged += new CellValueChangedEventHandler(this.viewPurchaseOrders_CellValueChanged);
            this.viewPurchaseOrders.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewPurchaseOrders_ValidatingEditor);
            this.viewPurchaseOrders.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewPurchaseOrders_RowStyle);

            // colPOsNumber
            this.colPOsNumber.Caption = "PO #";
            this.colPOsNumber.FieldName = "Number";
            this.colPOsNumber.MinWidth = 30;
            this.colPOsNumber.Name = "colPOsNumber";
            this.colPOsNumber.Visible = true;
            this.colPOsNumber.VisibleIndex = 0;
            this.colPOsNumber.Width = 100;

            // colPOsVendorName
            this.colPOsVendorName.Caption = "Vendor";
            this.colPOsVendorName.FieldName = "VendorName";
            this.colPOsVendorName.MinWidth = 30;
            this.colPOsVendorName.Name = "colPOsVendorName";
            this.colPOsVendorName.OptionsColumn.AllowEdit = false;
            this.colPOsVendorName.Visible = true;
            this.colPOsVendorName.VisibleIndex = 1;
            this.colPOsVendorName.Width = 200;

            // colPOsPhase
            this.colPOsPhase.Caption = "Phase";
            this.colPOsPhase.FieldName = "Phase";
            this.colPOsPhase.MinWidth = 30;
            this.colPOsPhase.Name = "colPOsPhase";
            this.colPOsPhase.OptionsColumn.AllowEdit = false;
            this.colPOsPhase.Visible = true;
            this.colPOsPhase.VisibleIndex = 2;
            this.colPOsPhase.Width = 120;

            // colPOsOrderID
            this.colPOsOrderID.Caption = "Customer Order";
            this.colPOsOrderID.ColumnEdit = this.lookGridOrder;
            this.colPOsOrderID.FieldName = "OrderID";
            this.colPOsOrderID.MinWidth = 30;
            this.colPOsOrderID.Name = "colPOsOrderID";
            this.colPOsOrderID.Visible = true;
            this.colPOsOrderID.VisibleIndex = 3;
            this.colPOsOrderID.Width = 180;

            // lookGridOrder
            this.lookGridOrder.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookGridOrder.AutoHeight = false;
            this.lookGridOrder.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookGridOrder.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.lookGridOrder.DisplayMember = "Name";
            this.lookGridOrder.Name = "lookGridOrder";
            this.lookGridOrder.NullText = "";
            this.lookGridOrder.ValueMember = "ID";

            // colPOsEstimatedCost
            this.colPOsEstimatedCost.Caption = "Est. Cost";
            this.colPOsEstimatedCost.DisplayFormat.FormatString = "C2";
            this.colPOsEstimatedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsEstimatedCost.FieldName = "EstimatedCost";
            this.colPOsEstimatedCost.MinWidth = 30;
            this.colPOsEstimatedCost.Name = "colPOsEstimatedCost";
            this.colPOsEstimatedCost.OptionsColumn.AllowEdit = false;
            this.colPOsEstimatedCost.Visible = true;
            this.colPOsEstimatedCost.VisibleIndex = 4;
            this.colPOsEstimatedCost.Width = 100;

            // colPOsEstimatedTax
            this.colPOsEstimatedTax.Caption = "Est. Tax";
            this.colPOsEstimatedTax.DisplayFormat.FormatString = "C2";
            this.colPOsEstimatedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsEstimatedTax.FieldName = "EstimatedTax";
            this.colPOsEstimatedTax.MinWidth = 30;
            this.colPOsEstimatedTax.Name = "colPOsEstimatedTax";
            this.colPOsEstimatedTax.OptionsColumn.AllowEdit = false;
            this.colPOsEstimatedTax.Visible = true;
            this.colPOsEstimatedTax.VisibleIndex = 5;
            this.colPOsEstimatedTax.Width = 100;

            // colPOsBilledCost
            this.colPOsBilledCost.Caption = "Actual Cost";
            this.colPOsBilledCost.DisplayFormat.FormatString = "C2";
            this.colPOsBilledCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsBilledCost.FieldName = "BilledCost";
            this.colPOsBilledCost.MinWidth = 30;
            this.colPOsBilledCost.Name = "colPOsBilledCost";
            this.colPOsBilledCost.OptionsColumn.AllowEdit = false;
            this.colPOsBilledCost.Visible = true;
            this.colPOsBilledCost.VisibleIndex = 6;
            this.colPOsBilledCost.Width = 100;

            // colPOsBilledTax
            this.colPOsBilledTax.Caption = "Actual Tax";
            this.colPOsBilledTax.DisplayFormat.FormatString = "C2";
            this.colPOsBilledTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsBilledTax.FieldName = "BilledTax";
            this.colPOsBilledTax.MinWidth = 30;
            this.colPOsBilledTax.Name = "colPOsBilledTax";
            this.colPOsBilledTax.OptionsColumn.AllowEdit = false;
            this.colPOsBilledTax.Visible = true;
            this.colPOsBilledTax.VisibleIndex = 7;
            this.colPOsBilledTax.Width = 100;

            // colPOsCommissionableCost
            this.colPOsCommissionableCost.Caption = "Comm. Cost";
            this.colPOsCommissionableCost.DisplayFormat.FormatString = "C2";
            this.colPOsCommissionableCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsCommissionableCost.FieldName = "CommissionableCost";
            this.colPOsCommissionableCost.MinWidth = 30;
            this.colPOsCommissionableCost.Name = "colPOsCommissionableCost";
            this.colPOsCommissionableCost.OptionsColumn.AllowEdit = false;
            this.colPOsCommissionableCost.Visible = true;
            this.colPOsCommissionableCost.VisibleIndex = 8;
            this.colPOsCommissionableCost.Width = 100;

            // colPOsPercentAcknowledged
            this.colPOsPercentAcknowledged.Caption = "% Ack";
            this.colPOsPercentAcknowledged.DisplayFormat.FormatString = "P0";
            this.colPOsPercentAcknowledged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsPercentAcknowledged.FieldName = "PercentAcknowledged";
            this.colPOsPercentAcknowledged.MinWidth = 30;
            this.colPOsPercentAcknowledged.Name = "colPOsPercentAcknowledged";
            this.colPOsPercentAcknowledged.OptionsColumn.AllowEdit = false;
            this.colPOsPercentAcknowledged.Visible = true;
            this.colPOsPercentAcknowledged.VisibleIndex = 9;
            this.colPOsPercentAcknowledged.Width = 70;

            // colPOsPercentReceived
            this.colPOsPercentReceived.Caption = "% Rec";
            this.colPOsPercentReceived.DisplayFormat.FormatString = "P0";
            this.colPOsPercentReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsPercentReceived.FieldName = "PercentReceived";
            this.colPOsPercentReceived.MinWidth = 30;
            this.colPOsPercentReceived.Name = "colPOsPercentReceived";
            this.colPOsPercentReceived.OptionsColumn.AllowEdit = false;
            this.colPOsPercentReceived.Visible = true;
            this.colPOsPercentReceived.VisibleIndex = 10;
            this.colPOsPercentReceived.Width = 70;

            // colPOsPercentInvoiced
            this.colPOsPercentInvoiced.Caption = "% Billed";
            this.colPOsPercentInvoiced.DisplayFormat.FormatString = "P0";
            this.colPOsPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOsPercentInvoiced.FieldName = "PercentInvoiced";
            this.colPOsPercentInvoiced.MinWidth = 30;
            this.colPOsPercentInvoiced.Name = "colPOsPercentInvoiced";
            this.colPOsPercentInvoiced.OptionsColumn.AllowEdit = false;
            this.colPOsPercentInvoiced.Visible = true;
            this.colPOsPercentInvoiced.VisibleIndex = 11;
            this.colPOsPercentInvoiced.Width = 70;

            // colPOsSendToVendorOn
            this.colPOsSendToVendorOn.Caption = "Send PO On";
            this.colPOsSendToVendorOn.DisplayFormat.FormatString = "d";
            this.colPOsSendToVendorOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsSendToVendorOn.FieldName = "SendToVendorOn";
            this.colPOsSendToVendorOn.MinWidth = 30;
            this.colPOsSendToVendorOn.Name = "colPOsSendToVendorOn";
            this.colPOsSendToVendorOn.Visible = true;
            this.colPOsSendToVendorOn.VisibleIndex = 12;
            this.colPOsSendToVendorOn.Width = 100;

            // colPOsIssuedToVendorOn
            this.colPOsIssuedToVendorOn.Caption = "Issued On";
            this.colPOsIssuedToVendorOn.DisplayFormat.FormatString = "d";
            this.colPOsIssuedToVendorOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsIssuedToVendorOn.FieldName = "IssuedToVendorOn";
            this.colPOsIssuedToVendorOn.MinWidth = 30;
            this.colPOsIssuedToVendorOn.Name = "colPOsIssuedToVendorOn";
            this.colPOsIssuedToVendorOn.Visible = true;
            this.colPOsIssuedToVendorOn.VisibleIndex = 13;
            this.colPOsIssuedToVendorOn.Width = 100;

            // colPOsQBMapping
            this.colPOsQBMapping.Caption = "AP Mapping";
            this.colPOsQBMapping.FieldName = "QBMapping";
            this.colPOsQBMapping.MinWidth = 30;
            this.colPOsQBMapping.Name = "colPOsQBMapping";
            this.colPOsQBMapping.Visible = true;
            this.colPOsQBMapping.VisibleIndex = 14;
            this.colPOsQBMapping.Width = 90;

            // colPOsRequestedShipDate
            this.colPOsRequestedShipDate.Caption = "Req. Ship Date";
            this.colPOsRequestedShipDate.DisplayFormat.FormatString = "d";
            this.colPOsRequestedShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsRequestedShipDate.FieldName = "RequestedShipDate";
            this.colPOsRequestedShipDate.MinWidth = 30;
            this.colPOsRequestedShipDate.Name = "colPOsRequestedShipDate";
            this.colPOsRequestedShipDate.OptionsColumn.AllowEdit = false;
            this.colPOsRequestedShipDate.Visible = true;
            this.colPOsRequestedShipDate.VisibleIndex = 15;
            this.colPOsRequestedShipDate.Width = 110;

            // colPOsShipToName
            this.colPOsShipToName.Caption = "Ship To";
            this.colPOsShipToName.FieldName = "ShipToName";
            this.colPOsShipToName.MinWidth = 30;
            this.colPOsShipToName.Name = "colPOsShipToName";
            this.colPOsShipToName.OptionsColumn.AllowEdit = false;
            this.colPOsShipToName.Visible = true;
            this.colPOsShipToName.VisibleIndex = 16;
            this.colPOsShipToName.Width = 180;

            // colPOsAttention
            this.colPOsAttention.Caption = "Attention";
            this.colPOsAttention.FieldName = "Attention";
            this.colPOsAttention.MinWidth = 30;
            this.colPOsAttention.Name = "colPOsAttention";
            this.colPOsAttention.OptionsColumn.AllowEdit = false;
            this.colPOsAttention.Visible = true;
            this.colPOsAttention.VisibleIndex = 17;
            this.colPOsAttention.Width = 140;

            // colPOsCreatedByName
            this.colPOsCreatedByName.Caption = "Created By";
            this.colPOsCreatedByName.FieldName = "CreatedByName";
            this.colPOsCreatedByName.MinWidth = 30;
            this.colPOsCreatedByName.Name = "colPOsCreatedByName";
            this.colPOsCreatedByName.OptionsColumn.AllowEdit = false;
            this.colPOsCreatedByName.Visible = true;
            this.colPOsCreatedByName.VisibleIndex = 18;
            this.colPOsCreatedByName.Width = 130;

            // colPOsCreateDate
            this.colPOsCreateDate.Caption = "Created";
            this.colPOsCreateDate.DisplayFormat.FormatString = "d";
            this.colPOsCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsCreateDate.FieldName = "CreateDate";
            this.colPOsCreateDate.MinWidth = 30;
            this.colPOsCreateDate.Name = "colPOsCreateDate";
            this.colPOsCreateDate.OptionsColumn.AllowEdit = false;
            this.colPOsCreateDate.Visible = true;
            this.colPOsCreateDate.VisibleIndex = 19;
            this.colPOsCreateDate.Width = 100;

            // colPOsRevisedPONumber
            this.colPOsRevisedPONumber.Caption = "Revised As";
            this.colPOsRevisedPONumber.FieldName = "RevisedPONumber";
            this.colPOsRevisedPONumber.MinWidth = 30;
            this.colPOsRevisedPONumber.Name = "colPOsRevisedPONumber";
            this.colPOsRevisedPONumber.OptionsColumn.AllowEdit = false;
            this.colPOsRevisedPONumber.Visible = true;
            this.colPOsRevisedPONumber.VisibleIndex = 20;
            this.colPOsRevisedPONumber.Width = 100;

            // colPOsLastDatePrinted
            this.colPOsLastDatePrinted.Caption = "Last Printed";
            this.colPOsLastDatePrinted.DisplayFormat.FormatString = "d";
            this.colPOsLastDatePrinted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsLastDatePrinted.FieldName = "LastDatePrinted";
            this.colPOsLastDatePrinted.MinWidth = 30;
            this.colPOsLastDatePrinted.Name = "colPOsLastDatePrinted";
            this.colPOsLastDatePrinted.OptionsColumn.AllowEdit = false;
            this.colPOsLastDatePrinted.Width = 100;

            // colPOsShipVia
            this.colPOsShipVia.Caption = "Ship Via";
            this.colPOsShipVia.FieldName = "ShipVia";
            this.colPOsShipVia.MinWidth = 30;
            this.colPOsShipVia.Name = "colPOsShipVia";
            this.colPOsShipVia.OptionsColumn.AllowEdit = false;
            this.colPOsShipVia.Width = 120;

            // colPOsOFDAShipAccount
            this.colPOsOFDAShipAccount.Caption = "Ship Account";
            this.colPOsOFDAShipAccount.FieldName = "OFDAShipAccount";
            this.colPOsOFDAShipAccount.MinWidth = 30;
            this.colPOsOFDAShipAccount.Name = "colPOsOFDAShipAccount";
            this.colPOsOFDAShipAccount.OptionsColumn.AllowEdit = false;
            this.colPOsOFDAShipAccount.Width = 120;

            // colPOsLastAcknowledgedDate
            this.colPOsLastAcknowledgedDate.Caption = "Last Acknowledged";
            this.colPOsLastAcknowledgedDate.DisplayFormat.FormatString = "d";
            this.colPOsLastAcknowledgedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsLastAcknowledgedDate.FieldName = "LastAcknowledgedDate";
            this.colPOsLastAcknowledgedDate.MinWidth = 30;
            this.colPOsLastAcknowledgedDate.Name = "colPOsLastAcknowledgedDate";
            this.colPOsLastAcknowledgedDate.OptionsColumn.AllowEdit = false;
            this.colPOsLastAcknowledgedDate.Width = 110;

            // colPOsLastAckShipDate
            this.colPOsLastAckShipDate.Caption = "Last Ack Ship Date";
            this.colPOsLastAckShipDate.DisplayFormat.FormatString = "d";
            this.colPOsLastAckShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsLastAckShipDate.FieldName = "LastAckShipDate";
            this.colPOsLastAckShipDate.MinWidth = 30;
            this.colPOsLastAckShipDate.Name = "colPOsLastAckShipDate";
            this.colPOsLastAckShipDate.OptionsColumn.AllowEdit = false;
            this.colPOsLastAckShipDate.Width = 110;

            // colPOsLastVendorInvoiceDate
            this.colPOsLastVendorInvoiceDate.Caption = "Last Vendor Invoice";
            this.colPOsLastVendorInvoiceDate.DisplayFormat.FormatString = "d";
            this.colPOsLastVendorInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOsLastVendorInvoiceDate.FieldName = "LastVendorInvoiceDate";
            this.colPOsLastVendorInvoiceDate.MinWidth = 30;
            this.colPOsLastVendorInvoiceDate.Name = "colPOsLastVendorInvoiceDate";
            this.colPOsLastVendorInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colPOsLastVendorInvoiceDate.Width = 110;

            // colPOsMarkFor
            this.colPOsMarkFor.Caption = "Mark For";
            this.colPOsMarkFor.FieldName = "MarkFor";
            this.colPOsMarkFor.MinWidth = 30;
            this.colPOsMarkFor.Name = "colPOsMarkFor";
            this.colPOsMarkFor.OptionsColumn.AllowEdit = false;
            this.colPOsMarkFor.Width = 180;

            // colPOsSpecialInstructions
            this.colPOsSpecialInstructions.Caption = "Special Instructions";
            this.colPOsSpecialInstructions.FieldName = "SpecialInstructions";
            this.colPOsSpecialInstructions.MinWidth = 30;
            this.colPOsSpecialInstructions.Name = "colPOsSpecialInstructions";
            this.colPOsSpecialInstructions.OptionsColumn.AllowEdit = false;
            this.colPOsSpecialInstructions.Width = 180;

            // colPOsEndUserCompany
            this.colPOsEndUserCompany.Caption = "End User Company";
            this.colPOsEndUserCompany.FieldName = "Project.Company.Name";
            this.colPOsEndUserCompany.MinWidth = 30;
            this.colPOsEndUserCompany.Name = "colPOsEndUserCompany";
            this.colPOsEndUserCompany.OptionsColumn.AllowEdit = false;
            this.colPOsEndUserCompany.Width = 150;

            // colPOsEndUserAddress
            this.colPOsEndUserAddress.Caption = "End User Address";
            this.colPOsEndUserAddress.FieldName = "Project.Company.Address";
            this.colPOsEndUserAddress.MinWidth = 30;
            this.colPOsEndUserAddress.Name = "colPOsEndUserAddress";
            this.colPOsEndUserAddress.OptionsColumn.AllowEdit = false;
            this.colPOsEndUserAddress.Width = 150;

            // colPOsEndUserCity
            this.colPOsEndUserCity.Caption = "End User City";
            this.colPOsEndUserCity.FieldName = "Project.Company.ZipCodeInfo.City";
            this.colPOsEndUserCity.MinWidth = 30;
            this.colPOsEndUserCity.Name = "colPOsEndUserCity";
            this.colPOsEndUserCity.OptionsColumn.AllowEdit = false;
            this.colPOsEndUserCity.Width = 120;

            // colPOsEndUserState
            this.colPOsEndUserState.Caption = "End User State";
            this.colPOsEndUserState.FieldName = "Project.Company.ZipCodeInfo.State";
            this.colPOsEndUserState.MinWidth = 30;
            this.colPOsEndUserState.Name = "colPOsEndUserState";
            this.colPOsEndUserState.OptionsColumn.AllowEdit = false;
            this.colPOsEndUserState.Width = 90;

            // colPOsEndUserZip
            this.colPOsEndUserZip.Caption = "End User Zip";
            this.colPOsEndUserZip.FieldName = "Project.Company.ZipCodeInfo.ZipCode";
            this.colPOsEndUserZip.MinWidth = 30;
            this.colPOsEndUserZip.Name = "colPOsEndUserZip";
            this.colPOsEndUserZip.OptionsColumn.AllowEdit = false;
            this.colPOsEndUserZip.Width = 90;

            // colPOsEndUserCustomerPO
            this.colPOsEndUserCustomerPO.Caption = "End User Customer PO";
            this.colPOsEndUserCustomerPO.FieldName = "EndUserCustomerPO";
            this.colPOsEndUserCustomerPO.MinWidth = 30;
            this.colPOsEndUserCustomerPO.Name = "colPOsEndUserCustomerPO";
            this.colPOsEndUserCustomerPO.OptionsColumn.AllowEdit = false;
            this.colPOsEndUserCustomerPO.Width = 130;

            // colPOsServiceTicketType
            this.colPOsServiceTicketType.Caption = "Ticket Type";
            this.colPOsServiceTicketType.FieldName = "ServiceTicketType";
            this.colPOsServiceTicketType.MinWidth = 30;
            this.colPOsServiceTicketType.Name = "colPOsServiceTicketType";
            this.colPOsServiceTicketType.OptionsColumn.AllowEdit = false;
            this.colPOsServiceTicketType.Width = 120;

            // colPOsServiceTicketStatus
            this.colPOsServiceTicketStatus.Caption = "Ticket Status";
            this.colPOsServiceTicketStatus.FieldName = "ServiceTicketStatus";
            this.colPOsServiceTicketStatus.MinWidth = 30;
            this.colPOsServiceTicketStatus.Name = "colPOsServiceTicketStatus";
            this.colPOsServiceTicketStatus.OptionsColumn.AllowEdit = false;
            this.colPOsServiceTicketStatus.Width = 120;

            // colPOsSentToVendorOn
            this.colPOsSentToVendorOn.Caption = "Sent Via Webservice Date";
            this.colPOsSentToVendorOn.FieldName = "SentToVendorOn";
            this.colPOsSentToVendorOn.MinWidth = 30;
            this.colPOsSentToVendorOn.Name = "colPOsSentToVendorOn";
            this.colPOsSentToVendorOn.Visible = true;
            this.colPOsSentToVendorOn.VisibleIndex = 21;
            this.colPOsSentToVendorOn.Width = 112;

            // colPOSentToVendor
            this.colPOSentToVendor.Caption = "Sent Via Webservices";
            this.colPOSentToVendor.FieldName = "SentToVendor";
            this.colPOSentToVendor.MinWidth = 30;
            this.colPOSentToVendor.Name = "colPOSentToVendor";
            this.colPOSentToVendor.Visible = true;
            this.colPOSentToVendor.VisibleIndex = 22;
            this.colPOSentToVendor.Width = 112;

            // colPOAckCost
            this.colPOAckCost.Caption = "Ack Cost";
            this.colPOAckCost.DisplayFormat.FormatString = "C2";
            this.colPOAckCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOAckCost.FieldName = "AcknowledgedCost";
            this.colPOAckCost.MinWidth = 30;
            this.colPOAckCost.Name = "colPOAckCost";
            this.colPOAckCost.OptionsColumn.AllowEdit = false;
            this.colPOAckCost.OptionsColumn.ReadOnly = true;
            this.colPOAckCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AcknowledgedCost", "{0:C2}")});
            this.colPOAckCost.Visible = true;
            this.colPOAckCost.VisibleIndex = 23;
            this.colPOAckCost.Width = 112;

            // cboShipTo
            this.cboShipTo.Location = new Point(1782, 83);
            this.cboShipTo.MenuManager = this.rbnPurchaseOrders;
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Size = new Size(397, 32);
            this.cboShipTo.StyleController = this.layoutControlPurchaseOrders;
            this.cboShipTo.TabIndex = 5;
            this.cboShipTo.EditValueChanged += new EventHandler(this.cboShipTo_EditValueChanged);

            // txtAttention
            this.txtAttention.Location = new Point(1914, 207);
            this.txtAttention.MenuManager = this.rbnPurchaseOrders;
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.Size = new Size(265, 32);
            this.txtAttention.StyleController = this.layoutControlPurchaseOrders;
            this.txtAttention.TabIndex = 6;
            this.txtAttention.Leave += new EventHandler(this.txtAttention_Leave);

            // cboCustomerOrder
            this.cboCustomerOrder.Location = new Point(1910, 249);
            this.cboCustomerOrder.MenuManager = this.rbnPurchaseOrders;
            this.cboCustomerOrder.Name = "cboCustomerOrder";
            this.cboCustomerOrder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboCustomerOrder.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboCustomerOrder.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.cboCustomerOrder.Properties.DisplayMember = "Name";
            this.cboCustomerOrder.Properties.NullText = "";
            this.cboCustomerOrder.Properties.ValueMember = "ID";
            this.cboCustomerOrder.Size = new Size(273, 32);
            this.cboCustomerOrder.StyleController = this.layoutControlPurchaseOrders;
            this.cboCustomerOrder.TabIndex = 7;
            this.cboCustomerOrder.EditValueChanged += new EventHandler(this.cboCustomerOrder_EditValueChanged);
            this.cboCustomerOrder.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cboCustomerOrder_EditValueChanging);

            // txtMarkFor
            this.txtMarkFor.Location = new Point(1782, 322);
            this.txtMarkFor.MenuManager = this.rbnPurchaseOrders;
            this.txtMarkFor.Name = "txtMarkFor";
            this.txtMarkFor.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txtMarkFor.Size = new Size(397, 113);
            this.txtMarkFor.StyleController = this.layoutControlPurchaseOrders;
            this.txtMarkFor.TabIndex = 8;
            this.txtMarkFor.Leave += new EventHandler(this.txtMarkFor_Leave);

            // txtSpecialInstructions
            this.txtSpecialInstructions.Location = new Point(1782, 480);
            this.txtSpecialInstructions.MenuManager = this.rbnPurchaseOrders;
            this.txtSpecialInstructions.Name = "txtSpecialInstructions";
            this.txtSpecialInstructions.Properties.BorderStyle = BorderStyles.NoBorder;
            this.txtSpecialInstructions.Size = new Size(397, 122);
            this.txtSpecialInstructions.StyleController = this.layoutControlPurchaseOrders;
            this.txtSpecialInstructions.TabIndex = 9;
            this.txtSpecialInstructions.Leave += new EventHandler(this.txtSpecialInstructions_Leave);

            // gridTemplatePOItems
            this.gridTemplatePOItems.Location = new Point(7, 679);
            this.gridTemplatePOItems.Margin = new Padding(4, 4, 4, 4);
            this.gridTemplatePOItems.Name = "gridTemplatePOItems";
            this.gridTemplatePOItems.Size = new Size(2180, 445);
            // gridTemplatePOItems.SplitContainer
            this.gridTemplatePOItems.SplitContainer.Collapsed = true;
            this.gridTemplatePOItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplatePOItems.SplitContainer.Dock = DockStyle.Fill;
            this.gridTemplatePOItems.SplitContainer.Location = new Point(0, 0);
            this.gridTemplatePOItems.SplitContainer.Margin = new Padding(4, 4, 4, 4);
            this.gridTemplatePOItems.SplitContainer.Name = "SplitContainer";
            // gridTemplatePOItems.SplitContainer.Panel1
            this.gridTemplatePOItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplatePOItems.SplitContainer.Panel1.Text = "Panel1";
            // gridTemplatePOItems.SplitContainer.Panel2
            this.gridTemplatePOItems.SplitContainer.Panel2.Controls.Add(this.gridViewPOItems);
            this.gridTemplatePOItems.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplatePOItems.SplitContainer.Size = new Size(2180, 445);
            this.gridTemplatePOItems.SplitContainer.SplitterPosition = 378;
            this.gridTemplatePOItems.SplitContainer.TabIndex = 1;
            this.gridTemplatePOItems.TabIndex = 10;

            // --- layout root ---
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.layoutGroupPOList, this.splitterItem1, this.layoutGroupPODetails,
                this.splitterItem2, this.layoutGroupPOItems });
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(2194, 1131);
            this.Root.TextVisible = false;

            // layoutGroupPOList
            this.layoutGroupPOList.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupPOList.CaptionImageOptions.SvgImage");
            this.layoutGroupPOList.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            {
                ButtonImageOptions fullscreenImageOptions = new ButtonImageOptions();
                fullscreenImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
                fullscreenImageOptions.SvgImageSize = new Size(20, 20);
                SuperToolTip fullscreenToolTip = new SuperToolTip();
                ToolTipTitleItem tt = new ToolTipTitleItem();
                tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage25");
                tt.ImageOptions.SvgImageSize = new Size(16, 16);
                tt.Text = "Fullscreen";
                ToolTipSeparatorItem sep = new ToolTipSeparatorItem();
                ToolTipItem ti = new ToolTipItem();
                ti.Text = "Show only the Purchase Orders section. Click again\r\nto restore the layout.";
                fullscreenToolTip.Items.Add(tt); fullscreenToolTip.Items.Add(sep); fullscreenToolTip.Items.Add(ti);
                this.layoutGroupPOList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new GroupBoxButton("", true, fullscreenImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, fullscreenToolTip, true, false, true, "btnFullscreen", -1)});
            }
            this.layoutGroupPOList.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutGroupPOList.Items.AddRange(new BaseLayoutItem[] { this.layoutItemPOGrid });
            this.layoutGroupPOList.Location = new Point(0, 0);
            this.layoutGroupPOList.Name = "layoutGroupPOList";
            this.layoutGroupPOList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupPOList.Size = new Size(1749, 617);
            this.layoutGroupPOList.Text = "Purchase Orders";
            this.layoutGroupPOList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupPOList_CustomButtonClick);

            this.layoutItemPOGrid.Control = this.gridTemplatePurchaseOrders;
            this.layoutItemPOGrid.Location = new Point(0, 0);
            this.layoutItemPOGrid.Name = "layoutItemPOGrid";
            this.layoutItemPOGrid.Size = new Size(1741, 572);
            this.layoutItemPOGrid.TextVisible = false;

            this.splitterItem1.Location = new Point(1749, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new Size(18, 617);

            // layoutGroupPODetails
            this.layoutGroupPODetails.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupPODetails.CaptionImageOptions.SvgImage");
            this.layoutGroupPODetails.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            {
                ButtonImageOptions fullscreenImageOptions = new ButtonImageOptions();
                fullscreenImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions2.SvgImage");
                fullscreenImageOptions.SvgImageSize = new Size(20, 20);
                SuperToolTip fullscreenToolTip = new SuperToolTip();
                ToolTipTitleItem tt = new ToolTipTitleItem();
                tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage26");
                tt.ImageOptions.SvgImageSize = new Size(16, 16);
                tt.Text = "Fullscreen";
                ToolTipSeparatorItem sep = new ToolTipSeparatorItem();
                ToolTipItem ti = new ToolTipItem();
                ti.Text = "Show only the Selected Purchase Order section.\r\nClick again to restore the layout.";
                fullscreenToolTip.Items.Add(tt); fullscreenToolTip.Items.Add(sep); fullscreenToolTip.Items.Add(ti);
                this.layoutGroupPODetails.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new GroupBoxButton("", true, fullscreenImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, fullscreenToolTip, true, false, true, "btnFullscreen", -1)});
            }
            this.layoutGroupPODetails.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutGroupPODetails.Items.AddRange(new BaseLayoutItem[] {
                this.layoutItemCustomerOrder, this.layoutGroupMarkFor,
                this.layoutGroupSpecialInstructions, this.layoutGroupShipTo });
            this.layoutGroupPODetails.Location = new Point(1767, 0);
            this.layoutGroupPODetails.Name = "layoutGroupPODetails";
            this.layoutGroupPODetails.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupPODetails.Size = new Size(427, 617);
            this.layoutGroupPODetails.Text = "Selected Purchase Order";
            this.layoutGroupPODetails.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupPODetails_CustomButtonClick);

            this.layoutItemCustomerOrder.Control = this.cboCustomerOrder;
            this.layoutItemCustomerOrder.Location = new Point(0, 201);
            this.layoutItemCustomerOrder.Name = "layoutItemCustomerOrder";
            this.layoutItemCustomerOrder.Size = new Size(411, 38);
            this.layoutItemCustomerOrder.Text = "Customer Order";
            this.layoutItemCustomerOrder.TextSize = new Size(114, 19);

            this.layoutGroupMarkFor.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupMarkFor.CaptionImageOptions.SvgImage");
            this.layoutGroupMarkFor.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            {
                ButtonImageOptions markForBuilderImageOptions = new ButtonImageOptions();
                markForBuilderImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions3.SvgImage");
                markForBuilderImageOptions.SvgImageSize = new Size(16, 16);
                SuperToolTip markForBuilderToolTip = new SuperToolTip();
                ToolTipTitleItem tt = new ToolTipTitleItem();
                tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage27");
                tt.ImageOptions.SvgImageSize = new Size(16, 16);
                tt.Text = "Mark For Builder";
                ToolTipSeparatorItem sep = new ToolTipSeparatorItem();
                ToolTipItem ti = new ToolTipItem();
                ti.Text = "Build the Mark For text from saved phrases for the\r\nselected purchase order.";
                markForBuilderToolTip.Items.Add(tt); markForBuilderToolTip.Items.Add(sep); markForBuilderToolTip.Items.Add(ti);
                this.layoutGroupMarkFor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new GroupBoxButton("Builder", true, markForBuilderImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, markForBuilderToolTip, true, false, true, "btnMarkForBuilder", -1)});
            }
            this.layoutGroupMarkFor.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutGroupMarkFor.Items.AddRange(new BaseLayoutItem[] { this.layoutItemMarkFor });
            this.layoutGroupMarkFor.Location = new Point(0, 239);
            this.layoutGroupMarkFor.Name = "layoutGroupMarkFor";
            this.layoutGroupMarkFor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMarkFor.Size = new Size(411, 158);
            this.layoutGroupMarkFor.Text = "Mark For";
            this.layoutGroupMarkFor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupMarkFor_CustomButtonClick);

            this.layoutItemMarkFor.Control = this.txtMarkFor;
            this.layoutItemMarkFor.Location = new Point(0, 0);
            this.layoutItemMarkFor.Name = "layoutItemMarkFor";
            this.layoutItemMarkFor.Size = new Size(403, 119);
            this.layoutItemMarkFor.TextVisible = false;

            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage");
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            {
                ButtonImageOptions specialInstructionsBuilderImageOptions = new ButtonImageOptions();
                specialInstructionsBuilderImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions4.SvgImage");
                specialInstructionsBuilderImageOptions.SvgImageSize = new Size(16, 16);
                SuperToolTip specialInstructionsBuilderToolTip = new SuperToolTip();
                ToolTipTitleItem tt = new ToolTipTitleItem();
                tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage28");
                tt.ImageOptions.SvgImageSize = new Size(16, 16);
                tt.Text = "Special Instructions Builder";
                ToolTipSeparatorItem sep = new ToolTipSeparatorItem();
                ToolTipItem ti = new ToolTipItem();
                ti.Text = "Build the Special Instructions text from saved\r\nphrases for the selected purchase order.";
                specialInstructionsBuilderToolTip.Items.Add(tt); specialInstructionsBuilderToolTip.Items.Add(sep); specialInstructionsBuilderToolTip.Items.Add(ti);
                this.layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new GroupBoxButton("Builder", true, specialInstructionsBuilderImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, specialInstructionsBuilderToolTip, true, false, true, "btnSpecialInstructionsBuilder", -1)});
            }
            this.layoutGroupSpecialInstructions.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutGroupSpecialInstructions.Items.AddRange(new BaseLayoutItem[] { this.layoutItemSpecialInstructions });
            this.layoutGroupSpecialInstructions.Location = new Point(0, 397);
            this.layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
            this.layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSpecialInstructions.Size = new Size(411, 167);
            this.layoutGroupSpecialInstructions.Text = "Special Instructions";
            this.layoutGroupSpecialInstructions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSpecialInstructions_CustomButtonClick);

            this.layoutItemSpecialInstructions.Control = this.txtSpecialInstructions;
            this.layoutItemSpecialInstructions.Location = new Point(0, 0);
            this.layoutItemSpecialInstructions.Name = "layoutItemSpecialInstructions";
            this.layoutItemSpecialInstructions.Size = new Size(403, 128);
            this.layoutItemSpecialInstructions.TextVisible = false;

            this.layoutGroupShipTo.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupShipTo.CaptionImageOptions.SvgImage");
            this.layoutGroupShipTo.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            {
                ButtonImageOptions copyImageOptions = new ButtonImageOptions();
                copyImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions5.SvgImage");
                copyImageOptions.SvgImageSize = new Size(16, 16);
                SuperToolTip copyToolTip = new SuperToolTip();
                ToolTipTitleItem ctt = new ToolTipTitleItem();
                ctt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage29");
                ctt.ImageOptions.SvgImageSize = new Size(16, 16);
                ctt.Text = "Copy Company Details";
                ToolTipSeparatorItem csep = new ToolTipSeparatorItem();
                ToolTipItem cti = new ToolTipItem();
                cti.Text = "Copy the contents of the Company Details box.";
                copyToolTip.Items.Add(ctt); copyToolTip.Items.Add(csep); copyToolTip.Items.Add(cti);
                ButtonImageOptions openImageOptions = new ButtonImageOptions();
                openImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions6.SvgImage");
                openImageOptions.SvgImageSize = new Size(16, 16);
                SuperToolTip openToolTip = new SuperToolTip();
                ToolTipTitleItem ott = new ToolTipTitleItem();
                ott.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage30");
                ott.ImageOptions.SvgImageSize = new Size(16, 16);
                ott.Text = "Open Company Record";
                ToolTipSeparatorItem osep = new ToolTipSeparatorItem();
                ToolTipItem oti = new ToolTipItem();
                oti.Text = "Open the selected Company Record.";
                openToolTip.Items.Add(ott); openToolTip.Items.Add(osep); openToolTip.Items.Add(oti);
                this.layoutGroupShipTo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new GroupBoxButton("Copy", true, copyImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, copyToolTip, true, false, true, "btnCopy", -1),
                    new GroupBoxButton("Open", true, openImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, openToolTip, true, false, true, "btnOpen", -1)});
            }
            this.layoutGroupShipTo.Items.AddRange(new BaseLayoutItem[] {
                this.layoutItemCompanyInfo, this.layoutItemShipTo, this.layoutItemAttention });
            this.layoutGroupShipTo.Location = new Point(0, 0);
            this.layoutGroupShipTo.Name = "layoutGroupShipTo";
            this.layoutGroupShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupShipTo.Size = new Size(411, 201);
            this.layoutGroupShipTo.Text = "Ship To";

            this.layoutItemCompanyInfo.Control = this.txtCompanyInfo;
            this.layoutItemCompanyInfo.Location = new Point(0, 38);
            this.layoutItemCompanyInfo.Name = "layoutItemCompanyInfo";
            this.layoutItemCompanyInfo.Size = new Size(403, 86);
            this.layoutItemCompanyInfo.TextVisible = false;

            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.Location = new Point(0, 0);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new Size(403, 38);
            this.layoutItemShipTo.Text = "Ship To";
            this.layoutItemShipTo.TextVisible = false;

            this.layoutItemAttention.Control = this.txtAttention;
            this.layoutItemAttention.Location = new Point(0, 124);
            this.layoutItemAttention.Name = "layoutItemAttention";
            this.layoutItemAttention.Size = new Size(403, 38);
            this.layoutItemAttention.Text = "Attention";
            this.layoutItemAttention.TextSize = new Size(114, 19);

            this.splitterItem2.Location = new Point(0, 617);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new Size(2194, 18);

            // layoutGroupPOItems
            this.layoutGroupPOItems.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutGroupPOItems.CaptionImageOptions.SvgImage");
            this.layoutGroupPOItems.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            {
                ButtonImageOptions fullscreenImageOptions = new ButtonImageOptions();
                fullscreenImageOptions.SvgImage = (SvgImage)resources.GetObject("buttonImageOptions7.SvgImage");
                fullscreenImageOptions.SvgImageSize = new Size(20, 20);
                SuperToolTip fullscreenToolTip = new SuperToolTip();
                ToolTipTitleItem tt = new ToolTipTitleItem();
                tt.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage31");
                tt.ImageOptions.SvgImageSize = new Size(16, 16);
                tt.Text = "Fullscreen";
                ToolTipSeparatorItem sep = new ToolTipSeparatorItem();
                ToolTipItem ti = new ToolTipItem();
                ti.Text = "Show only the Items section. Click again to\r\nrestore the layout.";
                fullscreenToolTip.Items.Add(tt); fullscreenToolTip.Items.Add(sep); fullscreenToolTip.Items.Add(ti);
                this.layoutGroupPOItems.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new GroupBoxButton("", true, fullscreenImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, fullscreenToolTip, true, false, true, "btnFullscreen", -1)});
            }
            this.layoutGroupPOItems.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutGroupPOItems.Items.AddRange(new BaseLayoutItem[] { this.layoutItemItemsGrid });
            this.layoutGroupPOItems.Location = new Point(0, 635);
            this.layoutGroupPOItems.Name = "layoutGroupPOItems";
            this.layoutGroupPOItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupPOItems.Size = new Size(2194, 496);
            this.layoutGroupPOItems.Text = "Items";
            this.layoutGroupPOItems.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupPOItems_CustomButtonClick);

            this.layoutItemItemsGrid.Control = this.gridTemplatePOItems;
            this.layoutItemItemsGrid.Location = new Point(0, 0);
            this.layoutItemItemsGrid.Name = "layoutItemItemsGrid";
            this.layoutItemItemsGrid.Size = new Size(2186, 451);
            this.layoutItemItemsGrid.TextVisible = false;

            // --- ctlPurchaseOrders ---
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnPurchaseOrders);
            this.Name = "ctlPurchaseOrders";
            this.Size = new Size(2194, 1320);
            this.Load += new EventHandler(this.ctlPurchaseOrders_Load);

            ((ISupportInitialize)(this.viewSifOptions)).EndInit();
            ((ISupportInitialize)(this.gridViewPOItems)).EndInit();
            ((ISupportInitialize)(this.viewPOItems)).EndInit();
            ((ISupportInitialize)(this.chkGridVerified)).EndInit();
            ((ISupportInitialize)(this.txtGridQuantity)).EndInit();
            ((ISupportInitialize)(this.txtPOItemGridDescription)).EndInit();
            ((ISupportInitialize)(this.cboGridUOM)).EndInit();
            ((ISupportInitialize)(this.txtGridPrice)).EndInit();
            ((ISupportInitialize)(this.txtGridTax)).EndInit();
            ((ISupportInitialize)(this.cboGridProductType)).EndInit();
            ((ISupportInitialize)(this.cboGridPartsCategory)).EndInit();
            ((ISupportInitialize)(this.lookGridPhase)).EndInit();
            ((ISupportInitialize)(this.dtGridRequestedShipDate.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtGridRequestedShipDate)).EndInit();
            ((ISupportInitialize)(this.lookGridShipTo)).EndInit();
            ((ISupportInitialize)(this.rbnPurchaseOrders)).EndInit();
            ((ISupportInitialize)(this.repoDateSendPOOn.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repoDateSendPOOn)).EndInit();
            ((ISupportInitialize)(this.repoDateIssuedOn.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repoDateIssuedOn)).EndInit();
            ((ISupportInitialize)(this.popupPurchaseOrders)).EndInit();
            ((ISupportInitialize)(this.popupItems)).EndInit();
            ((ISupportInitialize)(this.popupOptions)).EndInit();
            ((ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlPurchaseOrders)).EndInit();
            this.layoutControlPurchaseOrders.ResumeLayout(false);
            ((ISupportInitialize)(this.txtCompanyInfo.Properties)).EndInit();
            ((ISupportInitialize)(this.gridTemplatePurchaseOrders.SplitContainer.Panel1)).EndInit();
            ((ISupportInitialize)(this.gridTemplatePurchaseOrders.SplitContainer.Panel2)).EndInit();
            this.gridTemplatePurchaseOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridTemplatePurchaseOrders.SplitContainer)).EndInit();
            this.gridTemplatePurchaseOrders.SplitContainer.ResumeLayout(false);
            this.gridTemplatePurchaseOrders.ResumeLayout(false);
            this.gridTemplatePurchaseOrders.PerformLayout();
            ((ISupportInitialize)(this.gridViewPurchaseOrders)).EndInit();
            ((ISupportInitialize)(this.viewPurchaseOrders)).EndInit();
            ((ISupportInitialize)(this.lookGridOrder)).EndInit();
            ((ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAttention.Properties)).EndInit();
            ((ISupportInitialize)(this.cboCustomerOrder.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMarkFor.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSpecialInstructions.Properties)).EndInit();
            ((ISupportInitialize)(this.gridTemplatePOItems.SplitContainer.Panel1)).EndInit();
            ((ISupportInitialize)(this.gridTemplatePOItems.SplitContainer.Panel2)).EndInit();
            this.gridTemplatePOItems.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridTemplatePOItems.SplitContainer)).EndInit();
            this.gridTemplatePOItems.SplitContainer.ResumeLayout(false);
            this.gridTemplatePOItems.ResumeLayout(false);
            this.gridTemplatePOItems.PerformLayout();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutGroupPOList)).EndInit();
            ((ISupportInitialize)(this.layoutItemPOGrid)).EndInit();
            ((ISupportInitialize)(this.splitterItem1)).EndInit();
            ((ISupportInitialize)(this.layoutGroupPODetails)).EndInit();
            ((ISupportInitialize)(this.layoutItemCustomerOrder)).EndInit();
            ((ISupportInitialize)(this.layoutGroupMarkFor)).EndInit();
            ((ISupportInitialize)(this.layoutItemMarkFor)).EndInit();
            ((ISupportInitialize)(this.layoutGroupSpecialInstructions)).EndInit();
            ((ISupportInitialize)(this.layoutItemSpecialInstructions)).EndInit();
            ((ISupportInitialize)(this.layoutGroupShipTo)).EndInit();
            ((ISupportInitialize)(this.layoutItemCompanyInfo)).EndInit();
            ((ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((ISupportInitialize)(this.layoutItemAttention)).EndInit();
            ((ISupportInitialize)(this.splitterItem2)).EndInit();
            ((ISupportInitialize)(this.layoutGroupPOItems)).EndInit();
            ((ISupportInitialize)(this.layoutItemItemsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
