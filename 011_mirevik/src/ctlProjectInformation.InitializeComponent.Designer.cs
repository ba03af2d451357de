using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace mirevik
{
    public partial class ctlProjectInformation : DevExpress.XtraEditors.XtraUserControl
    {
        [System.Diagnostics.DebuggerStepThrough]
        void InitializeComponent() {
            //Required by the Windows Form Designer
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode modLevel = new DevExpress.XtraGrid.GridLevelNode();
            this.viewProjOrderStatusAcks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAOSAckNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSPONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSVendorPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSReceivedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSAckNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSProjectPOAcknowledgementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSPlannedDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSRequestedShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSVendorLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSShipmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSShipppedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSDeliveryGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAOSShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOSShipped = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridProjOrderStatus = new DevExpress.XtraGrid.GridControl();
            this.viewProjOrderStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOSOrderBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSRequestedInstallStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSRequiresInstallation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOSRequiresInstall = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colOSOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSReleasedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSShipVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSRequestedComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSInstallersPerDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSInstallationDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSTrucks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSExpectedComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSAllProductReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSLastStatusChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSStatusChangeDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSFirstSchedInstallDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSLastSchedInstallDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSImplementationCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSOrderNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumberOfItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryNotYetReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemsNotYetReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgmentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgmentsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgmentsNotShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgmentsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcknowledgmentsNotReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOSOrderSalePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOSInvoiced = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOSDeposits = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOSTermsofSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSEstInstallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSEstCompletionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSOrderSalesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSOrderSalePriceWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSInvoicedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOSInvoicedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControlContacts = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveContact = new DevExpress.XtraBars.BarButtonItem();
            this.barItemContactSearch = new DevExpress.XtraBars.BarEditItem();
            this.cboContactSearch = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnScheduleEvent = new DevExpress.XtraBars.BarButtonItem();
            this.btnMailMerge = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshContacts = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailSelected = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageContacts = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlContacts = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateContacts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridProjContacts = new DevExpress.XtraGrid.GridControl();
            this.viewProjContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contactsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsSalutation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProjectContactType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contactsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsBillToContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsShipToContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsIsInstallationContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPhoneNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.contactsMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtMobilePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.contactsWorkEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboContactDepartment = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contactsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsEmailButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEmailFromGrid = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.contactsInfluenceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboInfluenceType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.contactsUseAutomations = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkContactAutomation = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutGroupContacts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemContactGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageTeamMembers = new DevExpress.XtraTab.XtraTabPage();
            this.listTeamMembers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tabPageOrderStatus = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateControlOrderStatus = new mirevik.Grid_Template.GridTemplateControl();
            this.tabPageActivity = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateControlActivity = new mirevik.Grid_Template.GridTemplateControl();
            this.gridProjectActivity = new DevExpress.XtraGrid.GridControl();
            this.viewProjectActivity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.activityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityOpened = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityWindowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activityUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridContactsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsSalutation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsShipTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsInstallation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContactsContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMProjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlProjectInfoMain = new DevExpress.XtraLayout.LayoutControl();
            this.chkUseAutomations = new DevExpress.XtraEditors.CheckEdit();
            this.txtCancelled = new DevExpress.XtraEditors.TextEdit();
            this.txtOppNotes = new DevExpress.XtraEditors.MemoEdit();
            this.dtEstCompleteDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEstInstallDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEstOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkRegistered = new DevExpress.XtraEditors.CheckEdit();
            this.chartDollarInfo = new DevExpress.XtraCharts.ChartControl();
            this.pnlSales = new DevExpress.XtraEditors.PanelControl();
            this.txtEndUser = new DevExpress.XtraEditors.MemoEdit();
            this.cboEndUser = new DevExpress.XtraEditors.LookUpEdit();
            this.chkOriginTax = new DevExpress.XtraEditors.CheckEdit();
            this.chkDirectBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.chkInstall = new DevExpress.XtraEditors.CheckEdit();
            this.txtScope = new DevExpress.XtraEditors.MemoEdit();
            this.txtArchContact = new DevExpress.XtraEditors.TextEdit();
            this.cboArchCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFurnContact = new DevExpress.XtraEditors.TextEdit();
            this.cboFurnDealer = new DevExpress.XtraEditors.LookUpEdit();
            this.dtTouchDate = new DevExpress.XtraEditors.DateEdit();
            this.cboTouchType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDesigner = new DevExpress.XtraEditors.LookUpEdit();
            this.dtDecisionDate = new DevExpress.XtraEditors.DateEdit();
            this.cboProjectManager = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProbability = new DevExpress.XtraEditors.LookUpEdit();
            this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtApproxProfit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtApproxValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProbability = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectManager = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDecisionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApproxValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDesigner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTouchType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNextTouchDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFurnDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFurnContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArchCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArchContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemInstall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTaxExempt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectBill = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRegistered = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOriginTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemEstOrderDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEstInstallDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemEstCompleteDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApproxProfit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAutomations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAdditionalDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTabControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemScopeGrids = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupChart = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemChart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupEndUser = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEndUserInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSales = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOppNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOppNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemInfoScope = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItemEndUserSales = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemCancelled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupScope = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemScope = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItemInfoChart = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItemScopeNotes = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItemChartEndUser = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.colAOSTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjOrderStatusAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOSShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOSRequiresInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOSOrderSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOSInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOSDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContacts)).BeginInit();
            this.layoutControlContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateContacts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateContacts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateContacts.SplitContainer.SuspendLayout();
            this.gridTemplateContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEmailFromGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInfluenceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContactAutomation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactGrid)).BeginInit();
            this.tabPageTeamMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listTeamMembers)).BeginInit();
            this.tabPageOrderStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrderStatus.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrderStatus.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrderStatus.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlOrderStatus.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlOrderStatus.SplitContainer.SuspendLayout();
            this.gridTemplateControlOrderStatus.SuspendLayout();
            this.tabPageActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlActivity.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlActivity.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlActivity.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlActivity.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlActivity.SplitContainer.SuspendLayout();
            this.gridTemplateControlActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMProjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProjectInfoMain)).BeginInit();
            this.layoutControlProjectInfoMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAutomations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOppNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstCompleteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstCompleteDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstInstallDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstInstallDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDollarInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSales)).BeginInit();
            this.pnlSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOriginTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArchContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFurnContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFurnDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTouchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTouchDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTouchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTouchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFurnDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFurnContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArchCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArchContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxExempt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRegistered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOriginTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstInstallDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEstCompleteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutomations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditionalDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemScopeGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOppNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOppNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemInfoScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemEndUserSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemInfoChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemScopeNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemChartEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // viewProjOrderStatusAcks
            // 
            this.viewProjOrderStatusAcks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAOSAckNumber,
            this.colAOSPONum,
            this.colAOSVendor,
            this.colAOSVendorPhone,
            this.colAOSAckShipDate,
            this.colAOSShipDate,
            this.colAOSReceivedDate,
            this.colAOSReceivedBy,
            this.colAOSAckNote,
            this.colAOSCreateDate,
            this.colAOSProjectPOAcknowledgementID,
            this.colAOSProjectOrderID,
            this.colAOSPlannedDeliveryDate,
            this.colAOSRequestedShipDate,
            this.colAOSVendorLocation,
            this.colAOSShipmentType,
            this.colAOSShipppedBy,
            this.colAOSDeliveryGroup,
            this.colAOSShipped,
            this.colAOSTrackingNumber});
            this.viewProjOrderStatusAcks.DetailHeight = 349;
            this.viewProjOrderStatusAcks.GridControl = this.gridProjOrderStatus;
            this.viewProjOrderStatusAcks.Name = "viewProjOrderStatusAcks";
            this.viewProjOrderStatusAcks.OptionsEditForm.PopupEditFormWidth = 799;
            this.viewProjOrderStatusAcks.OptionsFind.AlwaysVisible = true;
            this.viewProjOrderStatusAcks.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewProjOrderStatusAcks.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewProjOrderStatusAcks.OptionsMenu.ShowFooterItem = true;
            this.viewProjOrderStatusAcks.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewProjOrderStatusAcks.OptionsView.ShowGroupPanel = false;
            // 
            // colAOSAckNumber
            // 
            this.colAOSAckNumber.Caption = "Ack #";
            this.colAOSAckNumber.FieldName = "AcknowledgementNumber";
            this.colAOSAckNumber.MinWidth = 30;
            this.colAOSAckNumber.Name = "colAOSAckNumber";
            this.colAOSAckNumber.OptionsColumn.AllowEdit = false;
            this.colAOSAckNumber.OptionsColumn.ReadOnly = true;
            this.colAOSAckNumber.Visible = true;
            this.colAOSAckNumber.VisibleIndex = 0;
            this.colAOSAckNumber.Width = 112;
            // 
            // colAOSPONum
            // 
            this.colAOSPONum.Caption = "PO #";
            this.colAOSPONum.FieldName = "PONum";
            this.colAOSPONum.MinWidth = 30;
            this.colAOSPONum.Name = "colAOSPONum";
            this.colAOSPONum.OptionsColumn.AllowEdit = false;
            this.colAOSPONum.OptionsColumn.ReadOnly = true;
            this.colAOSPONum.Visible = true;
            this.colAOSPONum.VisibleIndex = 1;
            this.colAOSPONum.Width = 112;
            // 
            // colAOSVendor
            // 
            this.colAOSVendor.Caption = "Vendor";
            this.colAOSVendor.FieldName = "Vendor";
            this.colAOSVendor.MinWidth = 30;
            this.colAOSVendor.Name = "colAOSVendor";
            this.colAOSVendor.OptionsColumn.AllowEdit = false;
            this.colAOSVendor.OptionsColumn.ReadOnly = true;
            this.colAOSVendor.Visible = true;
            this.colAOSVendor.VisibleIndex = 2;
            this.colAOSVendor.Width = 112;
            // 
            // colAOSVendorPhone
            // 
            this.colAOSVendorPhone.Caption = "Vendor Phone";
            this.colAOSVendorPhone.FieldName = "VendorPhone";
            this.colAOSVendorPhone.MinWidth = 30;
            this.colAOSVendorPhone.Name = "colAOSVendorPhone";
            this.colAOSVendorPhone.OptionsColumn.AllowEdit = false;
            this.colAOSVendorPhone.OptionsColumn.ReadOnly = true;
            this.colAOSVendorPhone.Visible = true;
            this.colAOSVendorPhone.VisibleIndex = 3;
            this.colAOSVendorPhone.Width = 112;
            // 
            // colAOSAckShipDate
            // 
            this.colAOSAckShipDate.Caption = "Ack Ship Date";
            this.colAOSAckShipDate.DisplayFormat.FormatString = "d";
            this.colAOSAckShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAOSAckShipDate.FieldName = "AckShipDate";
            this.colAOSAckShipDate.MinWidth = 30;
            this.colAOSAckShipDate.Name = "colAOSAckShipDate";
            this.colAOSAckShipDate.OptionsColumn.AllowEdit = false;
            this.colAOSAckShipDate.OptionsColumn.ReadOnly = true;
            this.colAOSAckShipDate.Visible = true;
            this.colAOSAckShipDate.VisibleIndex = 4;
            this.colAOSAckShipDate.Width = 112;
            // 
            // colAOSShipDate
            // 
            this.colAOSShipDate.Caption = "Ship Date";
            this.colAOSShipDate.DisplayFormat.FormatString = "d";
            this.colAOSShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAOSShipDate.FieldName = "ShipDate";
            this.colAOSShipDate.MinWidth = 30;
            this.colAOSShipDate.Name = "colAOSShipDate";
            this.colAOSShipDate.OptionsColumn.AllowEdit = false;
            this.colAOSShipDate.OptionsColumn.ReadOnly = true;
            this.colAOSShipDate.Visible = true;
            this.colAOSShipDate.VisibleIndex = 5;
            this.colAOSShipDate.Width = 112;
            // 
            // colAOSReceivedDate
            // 
            this.colAOSReceivedDate.Caption = "Received Date";
            this.colAOSReceivedDate.DisplayFormat.FormatString = "d";
            this.colAOSReceivedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAOSReceivedDate.FieldName = "ReceivedDate";
            this.colAOSReceivedDate.MinWidth = 30;
            this.colAOSReceivedDate.Name = "colAOSReceivedDate";
            this.colAOSReceivedDate.OptionsColumn.AllowEdit = false;
            this.colAOSReceivedDate.OptionsColumn.ReadOnly = true;
            this.colAOSReceivedDate.Visible = true;
            this.colAOSReceivedDate.VisibleIndex = 6;
            this.colAOSReceivedDate.Width = 112;
            // 
            // colAOSReceivedBy
            // 
            this.colAOSReceivedBy.Caption = "Received By";
            this.colAOSReceivedBy.FieldName = "ReceivedBy";
            this.colAOSReceivedBy.MinWidth = 30;
            this.colAOSReceivedBy.Name = "colAOSReceivedBy";
            this.colAOSReceivedBy.OptionsColumn.AllowEdit = false;
            this.colAOSReceivedBy.OptionsColumn.ReadOnly = true;
            this.colAOSReceivedBy.Visible = true;
            this.colAOSReceivedBy.VisibleIndex = 7;
            this.colAOSReceivedBy.Width = 112;
            // 
            // colAOSAckNote
            // 
            this.colAOSAckNote.Caption = "Ack Note";
            this.colAOSAckNote.FieldName = "AckNote";
            this.colAOSAckNote.MinWidth = 30;
            this.colAOSAckNote.Name = "colAOSAckNote";
            this.colAOSAckNote.OptionsColumn.AllowEdit = false;
            this.colAOSAckNote.OptionsColumn.ReadOnly = true;
            this.colAOSAckNote.Visible = true;
            this.colAOSAckNote.VisibleIndex = 8;
            this.colAOSAckNote.Width = 112;
            // 
            // colAOSCreateDate
            // 
            this.colAOSCreateDate.Caption = "Create Date";
            this.colAOSCreateDate.DisplayFormat.FormatString = "d";
            this.colAOSCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAOSCreateDate.FieldName = "CreateDate";
            this.colAOSCreateDate.MinWidth = 30;
            this.colAOSCreateDate.Name = "colAOSCreateDate";
            this.colAOSCreateDate.OptionsColumn.AllowEdit = false;
            this.colAOSCreateDate.OptionsColumn.ReadOnly = true;
            this.colAOSCreateDate.Visible = true;
            this.colAOSCreateDate.VisibleIndex = 9;
            this.colAOSCreateDate.Width = 112;
            // 
            // colAOSProjectPOAcknowledgementID
            // 
            this.colAOSProjectPOAcknowledgementID.Caption = "Ack ID";
            this.colAOSProjectPOAcknowledgementID.FieldName = "ProjectPOAcknowledgementID";
            this.colAOSProjectPOAcknowledgementID.MinWidth = 30;
            this.colAOSProjectPOAcknowledgementID.Name = "colAOSProjectPOAcknowledgementID";
            this.colAOSProjectPOAcknowledgementID.OptionsColumn.AllowEdit = false;
            this.colAOSProjectPOAcknowledgementID.OptionsColumn.ReadOnly = true;
            this.colAOSProjectPOAcknowledgementID.Visible = true;
            this.colAOSProjectPOAcknowledgementID.VisibleIndex = 10;
            this.colAOSProjectPOAcknowledgementID.Width = 112;
            // 
            // colAOSProjectOrderID
            // 
            this.colAOSProjectOrderID.Caption = "Order ID";
            this.colAOSProjectOrderID.FieldName = "ProjectOrderID";
            this.colAOSProjectOrderID.MinWidth = 30;
            this.colAOSProjectOrderID.Name = "colAOSProjectOrderID";
            this.colAOSProjectOrderID.OptionsColumn.AllowEdit = false;
            this.colAOSProjectOrderID.OptionsColumn.ReadOnly = true;
            this.colAOSProjectOrderID.Visible = true;
            this.colAOSProjectOrderID.VisibleIndex = 11;
            this.colAOSProjectOrderID.Width = 112;
            // 
            // colAOSPlannedDeliveryDate
            // 
            this.colAOSPlannedDeliveryDate.Caption = "PlannedDeliveryDate";
            this.colAOSPlannedDeliveryDate.DisplayFormat.FormatString = "d";
            this.colAOSPlannedDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAOSPlannedDeliveryDate.FieldName = "PlannedDeliveryDate";
            this.colAOSPlannedDeliveryDate.MinWidth = 30;
            this.colAOSPlannedDeliveryDate.Name = "colAOSPlannedDeliveryDate";
            this.colAOSPlannedDeliveryDate.OptionsColumn.AllowEdit = false;
            this.colAOSPlannedDeliveryDate.OptionsColumn.ReadOnly = true;
            this.colAOSPlannedDeliveryDate.Visible = true;
            this.colAOSPlannedDeliveryDate.VisibleIndex = 12;
            this.colAOSPlannedDeliveryDate.Width = 112;
            // 
            // colAOSRequestedShipDate
            // 
            this.colAOSRequestedShipDate.Caption = "RequestedShipDate";
            this.colAOSRequestedShipDate.DisplayFormat.FormatString = "d";
            this.colAOSRequestedShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAOSRequestedShipDate.FieldName = "RequestedShipDate";
            this.colAOSRequestedShipDate.MinWidth = 30;
            this.colAOSRequestedShipDate.Name = "colAOSRequestedShipDate";
            this.colAOSRequestedShipDate.OptionsColumn.AllowEdit = false;
            this.colAOSRequestedShipDate.OptionsColumn.ReadOnly = true;
            this.colAOSRequestedShipDate.Visible = true;
            this.colAOSRequestedShipDate.VisibleIndex = 13;
            this.colAOSRequestedShipDate.Width = 112;
            // 
            // colAOSVendorLocation
            // 
            this.colAOSVendorLocation.Caption = "Vendor Location";
            this.colAOSVendorLocation.FieldName = "VendorLocation";
            this.colAOSVendorLocation.MinWidth = 30;
            this.colAOSVendorLocation.Name = "colAOSVendorLocation";
            this.colAOSVendorLocation.Visible = true;
            this.colAOSVendorLocation.VisibleIndex = 14;
            this.colAOSVendorLocation.Width = 112;
            // 
            // colAOSShipmentType
            // 
            this.colAOSShipmentType.Caption = "Shipment Type";
            this.colAOSShipmentType.FieldName = "ShipmentType";
            this.colAOSShipmentType.MinWidth = 30;
            this.colAOSShipmentType.Name = "colAOSShipmentType";
            this.colAOSShipmentType.Visible = true;
            this.colAOSShipmentType.VisibleIndex = 15;
            this.colAOSShipmentType.Width = 112;
            // 
            // colAOSShipppedBy
            // 
            this.colAOSShipppedBy.Caption = "Shippped By";
            this.colAOSShipppedBy.FieldName = "ShipppedBy";
            this.colAOSShipppedBy.MinWidth = 30;
            this.colAOSShipppedBy.Name = "colAOSShipppedBy";
            this.colAOSShipppedBy.Visible = true;
            this.colAOSShipppedBy.VisibleIndex = 16;
            this.colAOSShipppedBy.Width = 112;
            // 
            // colAOSDeliveryGroup
            // 
            this.colAOSDeliveryGroup.Caption = "Delivery Group";
            this.colAOSDeliveryGroup.FieldName = "DeliveryGroup";
            this.colAOSDeliveryGroup.MinWidth = 30;
            this.colAOSDeliveryGroup.Name = "colAOSDeliveryGroup";
            this.colAOSDeliveryGroup.Visible = true;
            this.colAOSDeliveryGroup.VisibleIndex = 17;
            this.colAOSDeliveryGroup.Width = 112;
            // 
            // colAOSShipped
            // 
            this.colAOSShipped.Caption = "Shipped";
            this.colAOSShipped.ColumnEdit = this.chkOSShipped;
            this.colAOSShipped.FieldName = "Shipped";
            this.colAOSShipped.MinWidth = 30;
            this.colAOSShipped.Name = "colAOSShipped";
            this.colAOSShipped.Visible = true;
            this.colAOSShipped.VisibleIndex = 18;
            this.colAOSShipped.Width = 112;
            // 
            // chkOSShipped
            // 
            this.chkOSShipped.AutoHeight = false;
            this.chkOSShipped.Name = "chkOSShipped";
            this.chkOSShipped.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridProjOrderStatus
            // 
            this.gridProjOrderStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            modLevel.LevelTemplate = this.viewProjOrderStatusAcks;
            modLevel.RelationName = "Acks";
            this.gridProjOrderStatus.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            modLevel});
            this.gridProjOrderStatus.Location = new System.Drawing.Point(0, 0);
            this.gridProjOrderStatus.MainView = this.viewProjOrderStatus;
            this.gridProjOrderStatus.MenuManager = this.ribbonControlContacts;
            this.gridProjOrderStatus.Name = "gridProjOrderStatus";
            this.gridProjOrderStatus.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkOSRequiresInstall,
            this.txtOSOrderSalePrice,
            this.txtOSInvoiced,
            this.txtOSDeposits,
            this.chkOSShipped});
            this.gridProjOrderStatus.Size = new System.Drawing.Size(1794, 323);
            this.gridProjOrderStatus.TabIndex = 158;
            this.gridProjOrderStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProjOrderStatus,
            this.viewProjOrderStatusAcks});
            // 
            // viewProjOrderStatus
            // 
            this.viewProjOrderStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOSOrderBookDate,
            this.colOSRequestedInstallStart,
            this.colOSProjectOrderID,
            this.colOSRequiresInstallation,
            this.colOSOrderName,
            this.colOSReleasedBy,
            this.colOSCustomerPO,
            this.colOSShipVia,
            this.colOSRequestedComplete,
            this.colOSInstallersPerDay,
            this.colOSInstallationDays,
            this.colOSTrucks,
            this.colOSOrderType,
            this.colOSExpectedComplete,
            this.colOSAllProductReceivedDate,
            this.colOSLastStatusChangeDate,
            this.colOSStatusChangeDays,
            this.colOSFirstSchedInstallDay,
            this.colOSLastSchedInstallDay,
            this.colOSImplementationCompletedOn,
            this.colCOSalesTerritory,
            this.colOSOrderNote,
            this.colOSOrderStatus,
            this.colNumberOfItems,
            this.colInventoryNotYetReceived,
            this.colPOItemsNotYetReceived,
            this.colAcknowledgmentCount,
            this.colAcknowledgmentsShipped,
            this.colAcknowledgmentsNotShipped,
            this.colAcknowledgmentsReceived,
            this.colAcknowledgmentsNotReceived,
            this.colPOCount,
            this.colOrderSalePrice,
            this.colInvoiced,
            this.colDeposits,
            this.colOSTermsofSale,
            this.colOSEstInstallDate,
            this.colOSEstCompletionDate,
            this.colOSOrderSalesTax,
            this.colOSOrderSalePriceWithTax,
            this.colOSInvoicedAmount,
            this.colOSInvoicedTax});
            this.viewProjOrderStatus.DetailHeight = 349;
            this.viewProjOrderStatus.GridControl = this.gridProjOrderStatus;
            this.viewProjOrderStatus.Name = "viewProjOrderStatus";
            this.viewProjOrderStatus.OptionsBehavior.Editable = false;
            this.viewProjOrderStatus.OptionsBehavior.ReadOnly = true;
            this.viewProjOrderStatus.OptionsEditForm.PopupEditFormWidth = 799;
            this.viewProjOrderStatus.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewProjOrderStatus_MasterRowGetChildList);
            this.viewProjOrderStatus.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewProjOrderStatus_MasterRowGetRelationName);
            this.viewProjOrderStatus.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewProjOrderStatus_MasterRowGetRelationCount);
            // 
            // colOSOrderBookDate
            // 
            this.colOSOrderBookDate.Caption = "Order Book Date";
            this.colOSOrderBookDate.FieldName = "OrderBookDate";
            this.colOSOrderBookDate.MinWidth = 30;
            this.colOSOrderBookDate.Name = "colOSOrderBookDate";
            this.colOSOrderBookDate.OptionsColumn.AllowEdit = false;
            this.colOSOrderBookDate.OptionsColumn.ReadOnly = true;
            this.colOSOrderBookDate.Visible = true;
            this.colOSOrderBookDate.VisibleIndex = 0;
            this.colOSOrderBookDate.Width = 112;
            // 
            // colOSRequestedInstallStart
            // 
            this.colOSRequestedInstallStart.Caption = "Requested Install Start";
            this.colOSRequestedInstallStart.FieldName = "RequestedInstallStart";
            this.colOSRequestedInstallStart.MinWidth = 30;
            this.colOSRequestedInstallStart.Name = "colOSRequestedInstallStart";
            this.colOSRequestedInstallStart.OptionsColumn.AllowEdit = false;
            this.colOSRequestedInstallStart.OptionsColumn.ReadOnly = true;
            this.colOSRequestedInstallStart.Visible = true;
            this.colOSRequestedInstallStart.VisibleIndex = 1;
            this.colOSRequestedInstallStart.Width = 112;
            // 
            // colOSProjectOrderID
            // 
            this.colOSProjectOrderID.Caption = "Project Order ID";
            this.colOSProjectOrderID.FieldName = "ProjectOrderID";
            this.colOSProjectOrderID.MinWidth = 30;
            this.colOSProjectOrderID.Name = "colOSProjectOrderID";
            this.colOSProjectOrderID.OptionsColumn.AllowEdit = false;
            this.colOSProjectOrderID.OptionsColumn.ReadOnly = true;
            this.colOSProjectOrderID.Visible = true;
            this.colOSProjectOrderID.VisibleIndex = 2;
            this.colOSProjectOrderID.Width = 112;
            // 
            // colOSRequiresInstallation
            // 
            this.colOSRequiresInstallation.Caption = "Requires Installation";
            this.colOSRequiresInstallation.ColumnEdit = this.chkOSRequiresInstall;
            this.colOSRequiresInstallation.FieldName = "RequiresInstallation";
            this.colOSRequiresInstallation.MinWidth = 30;
            this.colOSRequiresInstallation.Name = "colOSRequiresInstallation";
            this.colOSRequiresInstallation.OptionsColumn.AllowEdit = false;
            this.colOSRequiresInstallation.OptionsColumn.ReadOnly = true;
            this.colOSRequiresInstallation.Visible = true;
            this.colOSRequiresInstallation.VisibleIndex = 3;
            this.colOSRequiresInstallation.Width = 112;
            // 
            // chkOSRequiresInstall
            // 
            this.chkOSRequiresInstall.AutoHeight = false;
            this.chkOSRequiresInstall.Name = "chkOSRequiresInstall";
            this.chkOSRequiresInstall.ValueChecked = (short)1;
            this.chkOSRequiresInstall.ValueUnchecked = (short)0;
            // 
            // colOSOrderName
            // 
            this.colOSOrderName.Caption = "Order Name";
            this.colOSOrderName.FieldName = "OrderName";
            this.colOSOrderName.MinWidth = 30;
            this.colOSOrderName.Name = "colOSOrderName";
            this.colOSOrderName.OptionsColumn.AllowEdit = false;
            this.colOSOrderName.OptionsColumn.ReadOnly = true;
            this.colOSOrderName.Visible = true;
            this.colOSOrderName.VisibleIndex = 5;
            this.colOSOrderName.Width = 112;
            // 
            // colOSReleasedBy
            // 
            this.colOSReleasedBy.Caption = "Released By";
            this.colOSReleasedBy.FieldName = "ReleasedBy";
            this.colOSReleasedBy.MinWidth = 30;
            this.colOSReleasedBy.Name = "colOSReleasedBy";
            this.colOSReleasedBy.OptionsColumn.AllowEdit = false;
            this.colOSReleasedBy.OptionsColumn.ReadOnly = true;
            this.colOSReleasedBy.Visible = true;
            this.colOSReleasedBy.VisibleIndex = 6;
            this.colOSReleasedBy.Width = 112;
            // 
            // colOSCustomerPO
            // 
            this.colOSCustomerPO.Caption = "Customer PO";
            this.colOSCustomerPO.FieldName = "CustomerPO";
            this.colOSCustomerPO.MinWidth = 30;
            this.colOSCustomerPO.Name = "colOSCustomerPO";
            this.colOSCustomerPO.OptionsColumn.AllowEdit = false;
            this.colOSCustomerPO.OptionsColumn.ReadOnly = true;
            this.colOSCustomerPO.Visible = true;
            this.colOSCustomerPO.VisibleIndex = 7;
            this.colOSCustomerPO.Width = 112;
            // 
            // colOSShipVia
            // 
            this.colOSShipVia.Caption = "Ship Via";
            this.colOSShipVia.FieldName = "ShipVia";
            this.colOSShipVia.MinWidth = 30;
            this.colOSShipVia.Name = "colOSShipVia";
            this.colOSShipVia.OptionsColumn.AllowEdit = false;
            this.colOSShipVia.OptionsColumn.ReadOnly = true;
            this.colOSShipVia.Visible = true;
            this.colOSShipVia.VisibleIndex = 8;
            this.colOSShipVia.Width = 112;
            // 
            // colOSRequestedComplete
            // 
            this.colOSRequestedComplete.Caption = "Requested Complete";
            this.colOSRequestedComplete.FieldName = "RequestedComplete";
            this.colOSRequestedComplete.MinWidth = 30;
            this.colOSRequestedComplete.Name = "colOSRequestedComplete";
            this.colOSRequestedComplete.OptionsColumn.AllowEdit = false;
            this.colOSRequestedComplete.OptionsColumn.ReadOnly = true;
            this.colOSRequestedComplete.Visible = true;
            this.colOSRequestedComplete.VisibleIndex = 9;
            this.colOSRequestedComplete.Width = 112;
            // 
            // colOSInstallersPerDay
            // 
            this.colOSInstallersPerDay.Caption = "Installers Per Day";
            this.colOSInstallersPerDay.FieldName = "InstallersPerDay";
            this.colOSInstallersPerDay.MinWidth = 30;
            this.colOSInstallersPerDay.Name = "colOSInstallersPerDay";
            this.colOSInstallersPerDay.OptionsColumn.AllowEdit = false;
            this.colOSInstallersPerDay.OptionsColumn.ReadOnly = true;
            this.colOSInstallersPerDay.Visible = true;
            this.colOSInstallersPerDay.VisibleIndex = 10;
            this.colOSInstallersPerDay.Width = 112;
            // 
            // colOSInstallationDays
            // 
            this.colOSInstallationDays.Caption = "Installation Days";
            this.colOSInstallationDays.FieldName = "InstallationDays";
            this.colOSInstallationDays.MinWidth = 30;
            this.colOSInstallationDays.Name = "colOSInstallationDays";
            this.colOSInstallationDays.OptionsColumn.AllowEdit = false;
            this.colOSInstallationDays.OptionsColumn.ReadOnly = true;
            this.colOSInstallationDays.Visible = true;
            this.colOSInstallationDays.VisibleIndex = 11;
            this.colOSInstallationDays.Width = 112;
            // 
            // colOSTrucks
            // 
            this.colOSTrucks.Caption = "Trucks";
            this.colOSTrucks.FieldName = "Trucks";
            this.colOSTrucks.MinWidth = 30;
            this.colOSTrucks.Name = "colOSTrucks";
            this.colOSTrucks.OptionsColumn.AllowEdit = false;
            this.colOSTrucks.OptionsColumn.ReadOnly = true;
            this.colOSTrucks.Visible = true;
            this.colOSTrucks.VisibleIndex = 12;
            this.colOSTrucks.Width = 112;
            // 
            // colOSOrderType
            // 
            this.colOSOrderType.Caption = "Order Type";
            this.colOSOrderType.FieldName = "OrderType";
            this.colOSOrderType.MinWidth = 30;
            this.colOSOrderType.Name = "colOSOrderType";
            this.colOSOrderType.OptionsColumn.AllowEdit = false;
            this.colOSOrderType.OptionsColumn.ReadOnly = true;
            this.colOSOrderType.Visible = true;
            this.colOSOrderType.VisibleIndex = 13;
            this.colOSOrderType.Width = 112;
            // 
            // colOSExpectedComplete
            // 
            this.colOSExpectedComplete.Caption = "Expected Complete";
            this.colOSExpectedComplete.FieldName = "ExpectedComplete";
            this.colOSExpectedComplete.MinWidth = 30;
            this.colOSExpectedComplete.Name = "colOSExpectedComplete";
            this.colOSExpectedComplete.OptionsColumn.AllowEdit = false;
            this.colOSExpectedComplete.OptionsColumn.ReadOnly = true;
            this.colOSExpectedComplete.Visible = true;
            this.colOSExpectedComplete.VisibleIndex = 14;
            this.colOSExpectedComplete.Width = 112;
            // 
            // colOSAllProductReceivedDate
            // 
            this.colOSAllProductReceivedDate.Caption = "All Product Received Date";
            this.colOSAllProductReceivedDate.FieldName = "AllProductReceivedDate";
            this.colOSAllProductReceivedDate.MinWidth = 30;
            this.colOSAllProductReceivedDate.Name = "colOSAllProductReceivedDate";
            this.colOSAllProductReceivedDate.OptionsColumn.AllowEdit = false;
            this.colOSAllProductReceivedDate.OptionsColumn.ReadOnly = true;
            this.colOSAllProductReceivedDate.Visible = true;
            this.colOSAllProductReceivedDate.VisibleIndex = 15;
            this.colOSAllProductReceivedDate.Width = 112;
            // 
            // colOSLastStatusChangeDate
            // 
            this.colOSLastStatusChangeDate.Caption = "Last Status Change Date";
            this.colOSLastStatusChangeDate.FieldName = "LastStatusChangeDate";
            this.colOSLastStatusChangeDate.MinWidth = 30;
            this.colOSLastStatusChangeDate.Name = "colOSLastStatusChangeDate";
            this.colOSLastStatusChangeDate.OptionsColumn.AllowEdit = false;
            this.colOSLastStatusChangeDate.OptionsColumn.ReadOnly = true;
            this.colOSLastStatusChangeDate.Visible = true;
            this.colOSLastStatusChangeDate.VisibleIndex = 16;
            this.colOSLastStatusChangeDate.Width = 112;
            // 
            // colOSStatusChangeDays
            // 
            this.colOSStatusChangeDays.Caption = "Status Change Days";
            this.colOSStatusChangeDays.FieldName = "StatusChangeDays";
            this.colOSStatusChangeDays.MinWidth = 30;
            this.colOSStatusChangeDays.Name = "colOSStatusChangeDays";
            this.colOSStatusChangeDays.OptionsColumn.AllowEdit = false;
            this.colOSStatusChangeDays.OptionsColumn.ReadOnly = true;
            this.colOSStatusChangeDays.Visible = true;
            this.colOSStatusChangeDays.VisibleIndex = 17;
            this.colOSStatusChangeDays.Width = 112;
            // 
            // colOSFirstSchedInstallDay
            // 
            this.colOSFirstSchedInstallDay.Caption = "First Sched Install Day";
            this.colOSFirstSchedInstallDay.FieldName = "FirstSchedInstallDay";
            this.colOSFirstSchedInstallDay.MinWidth = 30;
            this.colOSFirstSchedInstallDay.Name = "colOSFirstSchedInstallDay";
            this.colOSFirstSchedInstallDay.OptionsColumn.AllowEdit = false;
            this.colOSFirstSchedInstallDay.OptionsColumn.ReadOnly = true;
            this.colOSFirstSchedInstallDay.Visible = true;
            this.colOSFirstSchedInstallDay.VisibleIndex = 18;
            this.colOSFirstSchedInstallDay.Width = 112;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
