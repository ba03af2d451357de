using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace mirevik.Project.QuickQuote
{
    partial class QuickQuotePool
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickQuotePool));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling8 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling9 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling10 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling11 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling12 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling13 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling14 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling15 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling16 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling17 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.tabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabProjectInformation = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControlProjectInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnOpenEndUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenBillTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnScopeBuilder = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonControlContacts = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPrimaryContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveContact = new DevExpress.XtraBars.BarButtonItem();
            this.barItemContactSearch = new DevExpress.XtraBars.BarEditItem();
            this.cboContactSearch = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnScheduleEvent = new DevExpress.XtraBars.BarButtonItem();
            this.btnMailMerge = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshContacts = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlQQContacts = new DevExpress.XtraEditors.PanelControl();
            this.gridTemplateQQContacts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQQContacts = new DevExpress.XtraGrid.GridControl();
            this.viewQQContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contactsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsSalutation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsBillToContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsShipToContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsIsInstallationContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsWorkEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboShipVia = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCreateBy = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateDate = new DevExpress.XtraEditors.TextEdit();
            this.txtSubmittedBy = new DevExpress.XtraEditors.TextEdit();
            this.txtSubmitDate = new DevExpress.XtraEditors.TextEdit();
            this.pnlSalespeople = new DevExpress.XtraEditors.PanelControl();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtProjectScope = new DevExpress.XtraEditors.MemoEdit();
            this.dtReqComp = new DevExpress.XtraEditors.DateEdit();
            this.dtReqStart = new DevExpress.XtraEditors.DateEdit();
            this.cboPrevailingWage = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContractType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCustomerType = new DevExpress.XtraEditors.LookUpEdit();
            this.chkWebCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.chkRequiresInstall = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.txtEndUser = new DevExpress.XtraEditors.MemoEdit();
            this.txtBillTo = new DevExpress.XtraEditors.MemoEdit();
            this.chkPoolCompany = new DevExpress.XtraEditors.CheckEdit();
            this.chkPhase = new DevExpress.XtraEditors.CheckEdit();
            this.chkLineItem = new DevExpress.XtraEditors.CheckEdit();
            this.txtContractPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtGateCode = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtJobNumber = new DevExpress.XtraEditors.TextEdit();
            this.cboTermsofSale = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProbability = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProjectManager = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProjectStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProjectType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.cboEndUser = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectManager = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemJobNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGateCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContractPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContractType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPrevailingWage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReqComplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemProjectScope = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTermsOfSale = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProbability = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndUserLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabParts = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControlParts = new DevExpress.XtraLayout.LayoutControl();
            this.pnlParts = new DevExpress.XtraEditors.PanelControl();
            this.pnlInfo = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshParts = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PartsTopAndMidSplit = new DevExpress.XtraLayout.SimpleSeparator();
            this.PartsMidAndBottomSplitter = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPaymentGrid = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControlPaymentGrid = new DevExpress.XtraLayout.LayoutControl();
            this.pnlPaymentGridButtons = new DevExpress.XtraEditors.PanelControl();
            this.txtPaymentContractPrice = new DevExpress.XtraEditors.TextEdit();
            this.btnReCalcPaymentGrid = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControlPayments = new mirevik.Grid_Template.GridTemplateControl();
            this.gridPaymentBudget = new DevExpress.XtraGrid.GridControl();
            this.viewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewPaymentsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsBidPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPaymentGridContractPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPaymentsPickupCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsPickupAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPaymentGridPickupAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPaymentsProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsNoSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsB4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsFinalPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPaymentsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPaymentGridTax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.layoutControlEntireForm = new DevExpress.XtraLayout.LayoutControl();
            this.pnlMainButtonBar = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rtRating = new DevExpress.XtraEditors.RatingControl();
            this.txtTaxRate = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlTopControlPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRating = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.dxValidatorPInfo = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.txtCancelled = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemCancelled = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).BeginInit();
            this.tabPane.SuspendLayout();
            this.tabProjectInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProjectInfo)).BeginInit();
            this.layoutControlProjectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQQContacts)).BeginInit();
            this.pnlQQContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQQContacts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQQContacts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQQContacts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateQQContacts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateQQContacts.SplitContainer.SuspendLayout();
            this.gridTemplateQQContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQQContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQQContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmittedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSalespeople)).BeginInit();
            this.pnlSalespeople.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqComp.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrevailingWage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPoolCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGateCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsofSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGateCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrevailingWage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqComplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTermsOfSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            this.tabParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlParts)).BeginInit();
            this.layoutControlParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsTopAndMidSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsMidAndBottomSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.tabPaymentGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaymentGrid)).BeginInit();
            this.layoutControlPaymentGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaymentGridButtons)).BeginInit();
            this.pnlPaymentGridButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentContractPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlPayments.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlPayments.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlPayments.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlPayments.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlPayments.SplitContainer.SuspendLayout();
            this.gridTemplateControlPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentGridContractPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentGridPickupAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentGridTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEntireForm)).BeginInit();
            this.layoutControlEntireForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainButtonBar)).BeginInit();
            this.pnlMainButtonBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtRating.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTopControlPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidatorPInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelled)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPane
            //
            this.tabPane.Controls.Add(this.tabProjectInformation);
            this.tabPane.Controls.Add(this.tabParts);
            this.tabPane.Controls.Add(this.tabPaymentGrid);
            this.tabPane.Location = new System.Drawing.Point(11, 59);
            this.tabPane.Margin = new System.Windows.Forms.Padding(4);
            this.tabPane.Name = "tabPane";
            this.tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabProjectInformation,
            this.tabParts,
            this.tabPaymentGrid});
            this.tabPane.RegularSize = new System.Drawing.Size(2156, 1169);
            this.tabPane.SelectedPage = this.tabProjectInformation;
            this.tabPane.Size = new System.Drawing.Size(2170, 1185);
            this.tabPane.TabIndex = 0;
            this.tabPane.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane_SelectedPageChanged);
            // 
            // tabProjectInformation
            // 
            this.tabProjectInformation.Caption = "Project Information";
            this.tabProjectInformation.Controls.Add(this.layoutControlProjectInfo);
            this.tabProjectInformation.Margin = new System.Windows.Forms.Padding(4);
            this.tabProjectInformation.Name = "tabProjectInformation";
            this.tabProjectInformation.Size = new System.Drawing.Size(2170, 1139);
            // 
            // layoutControlProjectInfo
            // 
            this.layoutControlProjectInfo.Controls.Add(this.txtCancelled);
            this.layoutControlProjectInfo.Controls.Add(this.btnOpenEndUser);
            this.layoutControlProjectInfo.Controls.Add(this.btnOpenBillTo);
            this.layoutControlProjectInfo.Controls.Add(this.btnScopeBuilder);
            this.layoutControlProjectInfo.Controls.Add(this.ribbonControlContacts);
            this.layoutControlProjectInfo.Controls.Add(this.pnlQQContacts);
            this.layoutControlProjectInfo.Controls.Add(this.cboShipVia);
            this.layoutControlProjectInfo.Controls.Add(this.cboOrderType);
            this.layoutControlProjectInfo.Controls.Add(this.txtCreateBy);
            this.layoutControlProjectInfo.Controls.Add(this.txtCreateDate);
            this.layoutControlProjectInfo.Controls.Add(this.txtSubmittedBy);
            this.layoutControlProjectInfo.Controls.Add(this.txtSubmitDate);
            this.layoutControlProjectInfo.Controls.Add(this.pnlSalespeople);
            this.layoutControlProjectInfo.Controls.Add(this.txtProjectScope);
            this.layoutControlProjectInfo.Controls.Add(this.dtReqComp);
            this.layoutControlProjectInfo.Controls.Add(this.dtReqStart);
            this.layoutControlProjectInfo.Controls.Add(this.cboPrevailingWage);
            this.layoutControlProjectInfo.Controls.Add(this.cboContractType);
            this.layoutControlProjectInfo.Controls.Add(this.cboCustomerType);
            this.layoutControlProjectInfo.Controls.Add(this.chkWebCustomer);
            this.layoutControlProjectInfo.Controls.Add(this.chkRequiresInstall);
            this.layoutControlProjectInfo.Controls.Add(this.textEdit2);
            this.layoutControlProjectInfo.Controls.Add(this.txtEndUser);
            this.layoutControlProjectInfo.Controls.Add(this.txtBillTo);
            this.layoutControlProjectInfo.Controls.Add(this.chkPoolCompany);
            this.layoutControlProjectInfo.Controls.Add(this.chkPhase);
            this.layoutControlProjectInfo.Controls.Add(this.chkLineItem);
            this.layoutControlProjectInfo.Controls.Add(this.txtContractPrice);
            this.layoutControlProjectInfo.Controls.Add(this.txtGateCode);
            this.layoutControlProjectInfo.Controls.Add(this.txtProjectNumber);
            this.layoutControlProjectInfo.Controls.Add(this.txtJobNumber);
            this.layoutControlProjectInfo.Controls.Add(this.cboTermsofSale);
            this.layoutControlProjectInfo.Controls.Add(this.cboProbability);
            this.layoutControlProjectInfo.Controls.Add(this.cboProjectManager);
            this.layoutControlProjectInfo.Controls.Add(this.cboProjectStatus);
            this.layoutControlProjectInfo.Controls.Add(this.cboProjectType);
            this.layoutControlProjectInfo.Controls.Add(this.txtProjectName);
            this.layoutControlProjectInfo.Controls.Add(this.cboBillTo);
            this.layoutControlProjectInfo.Controls.Add(this.cboEndUser);
            this.layoutControlProjectInfo.Controls.Add(this.cboCorpDiv);
            this.layoutControlProjectInfo.Controls.Add(this.textEdit1);
            this.layoutControlProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlProjectInfo.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlProjectInfo.Name = "layoutControlProjectInfo";
            this.layoutControlProjectInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1189, 567, 650, 400);
            this.layoutControlProjectInfo.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlProjectInfo.Root = this.Root;
            this.layoutControlProjectInfo.Size = new System.Drawing.Size(2170, 1139);
            this.layoutControlProjectInfo.TabIndex = 0;
            this.layoutControlProjectInfo.Text = "layoutControl1";
            // 
            // btnOpenEndUser
            // 
            this.btnOpenEndUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenEndUser.ImageOptions.SvgImage")));
            this.btnOpenEndUser.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnOpenEndUser.Location = new System.Drawing.Point(11, 597);
            this.btnOpenEndUser.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenEndUser.Name = "btnOpenEndUser";
            this.btnOpenEndUser.Size = new System.Drawing.Size(385, 32);
            this.btnOpenEndUser.StyleController = this.layoutControlProjectInfo;
            this.btnOpenEndUser.TabIndex = 57;
            this.btnOpenEndUser.TabStop = false;
            this.btnOpenEndUser.Text = "Open company";
            this.btnOpenEndUser.Click += new System.EventHandler(this.btnOpenEndUser_Click);
            // 
            // btnOpenBillTo
            // 
            this.btnOpenBillTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenBillTo.ImageOptions.SvgImage")));
            this.btnOpenBillTo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnOpenBillTo.Location = new System.Drawing.Point(11, 309);
            this.btnOpenBillTo.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenBillTo.Name = "btnOpenBillTo";
            this.btnOpenBillTo.Size = new System.Drawing.Size(385, 32);
            this.btnOpenBillTo.StyleController = this.layoutControlProjectInfo;
            this.btnOpenBillTo.TabIndex = 56;
            this.btnOpenBillTo.TabStop = false;
            this.btnOpenBillTo.Text = "Open Company";
            this.btnOpenBillTo.Click += new System.EventHandler(this.btnOpenBillTo_Click);
            // 
            // btnScopeBuilder
            // 
            this.btnScopeBuilder.Location = new System.Drawing.Point(1612, 309);
            this.btnScopeBuilder.Margin = new System.Windows.Forms.Padding(4);
            this.btnScopeBuilder.Name = "btnScopeBuilder";
            this.btnScopeBuilder.Size = new System.Drawing.Size(110, 32);
            this.btnScopeBuilder.StyleController = this.layoutControlProjectInfo;
            this.btnScopeBuilder.TabIndex = 42;
            this.btnScopeBuilder.TabStop = false;
            this.btnScopeBuilder.Text = "Scope Builder";
            this.btnScopeBuilder.Click += new System.EventHandler(this.btnScopeBuilder_Click);
            // 
            // ribbonControlContacts
            // 
            this.ribbonControlContacts.BackColor = System.Drawing.Color.LightGray;
            this.ribbonControlContacts.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControlContacts.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonControlContacts.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonControlContacts.ExpandCollapseItem.Id = 0;
            this.ribbonControlContacts.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlContacts.ExpandCollapseItem,
            this.btnPrimaryContact,
            this.btnNewContact,
            this.btnRemoveContact,
            this.barItemContactSearch,
            this.btnScheduleEvent,
            this.btnMailMerge,
            this.btnRefreshContacts});
            this.ribbonControlContacts.Location = new System.Drawing.Point(11, 661);
            this.ribbonControlContacts.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControlContacts.MaxItemId = 9;
            this.ribbonControlContacts.Name = "ribbonControlContacts";
            this.ribbonControlContacts.OptionsMenuMinWidth = 495;
            this.ribbonControlContacts.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControlContacts.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlContacts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboContactSearch});
            this.ribbonControlContacts.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlContacts.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlContacts.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlContacts.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlContacts.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlContacts.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            this.ribbonControlContacts.ShowQatLocationSelector = false;
            this.ribbonControlContacts.ShowToolbarCustomizeItem = false;
            this.ribbonControlContacts.Size = new System.Drawing.Size(2148, 86);
            this.ribbonControlContacts.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlContacts.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnPrimaryContact
            // 
            this.btnPrimaryContact.Caption = "Make Primary Contact";
            this.btnPrimaryContact.Id = 1;
            this.btnPrimaryContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrimaryContact.ImageOptions.SvgImage")));
            this.btnPrimaryContact.Name = "btnPrimaryContact";
            this.btnPrimaryContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrimaryContact_ItemClick);
            // 
            // btnNewContact
            // 
            this.btnNewContact.Caption = "Create New Contact";
            this.btnNewContact.Id = 2;
            this.btnNewContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewContact.ImageOptions.SvgImage")));
            this.btnNewContact.Name = "btnNewContact";
            this.btnNewContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewContact_ItemClick);
            // 
            // btnRemoveContact
            // 
            this.btnRemoveContact.Caption = "Remove";
            this.btnRemoveContact.Id = 3;
            this.btnRemoveContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoveContact.ImageOptions.SvgImage")));
            this.btnRemoveContact.Name = "btnRemoveContact";
            this.btnRemoveContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveContact_ItemClick);
            // 
            // barItemContactSearch
            // 
            this.barItemContactSearch.Edit = this.cboContactSearch;
            this.barItemContactSearch.EditWidth = 250;
            this.barItemContactSearch.Id = 5;
            this.barItemContactSearch.Name = "barItemContactSearch";
            // 
            // cboContactSearch
            // 
            this.cboContactSearch.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboContactSearch.AutoHeight = false;
            this.cboContactSearch.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cboContactSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactSearch.Name = "cboContactSearch";
            this.cboContactSearch.NullText = "Select a Contact to add to the Project";
            this.cboContactSearch.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cboContactSearch.SortColumnIndex = 1;
            this.cboContactSearch.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboContactSearch.EditValueChanged += new System.EventHandler(this.cboContactSearch_EditValueChanged);
            // 
            // btnScheduleEvent
            // 
            this.btnScheduleEvent.Caption = "Schedule Event";
            this.btnScheduleEvent.Id = 6;
            this.btnScheduleEvent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnScheduleEvent.ImageOptions.SvgImage")));
            this.btnScheduleEvent.Name = "btnScheduleEvent";
            this.btnScheduleEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduleEvent_ItemClick);
            // 
            // btnMailMerge
            // 
            this.btnMailMerge.Caption = "Mail Merge";
            this.btnMailMerge.Id = 7;
            this.btnMailMerge.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMailMerge.ImageOptions.SvgImage")));
            this.btnMailMerge.Name = "btnMailMerge";
            this.btnMailMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMailMerge_ItemClick);
            // 
            // btnRefreshContacts
            // 
            this.btnRefreshContacts.Caption = "Refresh";
            this.btnRefreshContacts.Id = 8;
            this.btnRefreshContacts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshContacts.ImageOptions.SvgImage")));
            this.btnRefreshContacts.Name = "btnRefreshContacts";
            this.btnRefreshContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshContacts_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barItemContactSearch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewContact);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefreshContacts);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrimaryContact);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRemoveContact);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnScheduleEvent);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMailMerge);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // pnlQQContacts
            // 
            this.pnlQQContacts.Controls.Add(this.gridTemplateQQContacts);
            this.pnlQQContacts.Location = new System.Drawing.Point(11, 685);
            this.pnlQQContacts.Margin = new System.Windows.Forms.Padding(4);
            this.pnlQQContacts.Name = "pnlQQContacts";
            this.pnlQQContacts.Size = new System.Drawing.Size(2148, 443);
            this.pnlQQContacts.TabIndex = 41;
            // 
            // gridTemplateQQContacts
            // 
            this.gridTemplateQQContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQQContacts.Location = new System.Drawing.Point(2, 2);
            this.gridTemplateQQContacts.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateQQContacts.Name = "gridTemplateQQContacts";
            this.gridTemplateQQContacts.Size = new System.Drawing.Size(2144, 439);
            // 
            // gridTemplateQQContacts.SplitContainer
            // 
            this.gridTemplateQQContacts.SplitContainer.Collapsed = true;
            this.gridTemplateQQContacts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateQQContacts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQQContacts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateQQContacts.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateQQContacts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateQQContacts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateQQContacts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateQQContacts.SplitContainer.Panel2.Controls.Add(this.gridQQContacts);
            this.gridTemplateQQContacts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateQQContacts.SplitContainer.Size = new System.Drawing.Size(2144, 439);
            this.gridTemplateQQContacts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateQQContacts.SplitContainer.TabIndex = 1;
            this.gridTemplateQQContacts.TabIndex = 0;
            // 
            // gridQQContacts
            // 
            this.gridQQContacts.AllowDrop = true;
            this.gridQQContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridQQContacts.EmbeddedNavigator
            // 
            this.gridQQContacts.EmbeddedNavigator.AllowDrop = true;
            this.gridQQContacts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridQQContacts.Location = new System.Drawing.Point(0, 0);
            this.gridQQContacts.MainView = this.viewQQContacts;
            this.gridQQContacts.Margin = new System.Windows.Forms.Padding(4);
            this.gridQQContacts.Name = "gridQQContacts";
            this.gridQQContacts.Size = new System.Drawing.Size(2126, 439);
            this.gridQQContacts.TabIndex = 0;
            this.gridQQContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewQQContacts});
            this.gridQQContacts.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridQQContacts_DragDrop);
            this.gridQQContacts.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridQQContacts_DragEnter);
            this.gridQQContacts.DragOver += new System.Windows.Forms.DragEventHandler(this.gridQQContacts_DragOver);
            // 
            // viewQQContacts
            // 
            this.viewQQContacts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.contactsName,
            this.contactsSalutation,
            this.contactsCompanyName,
            this.contactsType,
            this.contactsPrimary,
            this.contactsBillToContact,
            this.contactsShipToContact,
            this.contactsIsInstallationContact,
            this.contactsPhoneNumber,
            this.contactsMobilePhone,
            this.contactsWorkEmail,
            this.contactsTitle,
            this.contactsDepartment,
            this.contactsID,
            this.contactsContactID});
            this.viewQQContacts.DetailHeight = 512;
            this.viewQQContacts.GridControl = this.gridQQContacts;
            this.viewQQContacts.Name = "viewQQContacts";
            this.viewQQContacts.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewQQContacts.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewQQContacts.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.viewQQContacts.OptionsSelection.MultiSelect = true;
            this.viewQQContacts.OptionsView.ShowGroupedColumns = true;
            this.viewQQContacts.OptionsView.ShowGroupPanel = false;
            this.viewQQContacts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewQQContacts_CellValueChanged);
            this.viewQQContacts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewQQContacts_KeyUp);
            this.viewQQContacts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewQQContacts_MouseDown);
            this.viewQQContacts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewQQContacts_MouseMove);
            this.viewQQContacts.DoubleClick += new System.EventHandler(this.viewQQContacts_DoubleClick);
            // 
            // contactsName
            // 
            this.contactsName.Caption = "Name";
            this.contactsName.FieldName = "Contact.FirstLastName";
            this.contactsName.MinWidth = 30;
            this.contactsName.Name = "contactsName";
            this.contactsName.Visible = true;
            this.contactsName.VisibleIndex = 0;
            this.contactsName.Width = 112;
            // 
            // contactsSalutation
            // 
            this.contactsSalutation.Caption = "Salutation";
            this.contactsSalutation.FieldName = "Contact.Salutation";
            this.contactsSalutation.MinWidth = 30;
            this.contactsSalutation.Name = "contactsSalutation";
            this.contactsSalutation.Visible = true;
            this.contactsSalutation.VisibleIndex = 1;
            this.contactsSalutation.Width = 112;
            // 
            // contactsCompanyName
            // 
            this.contactsCompanyName.Caption = "Company Name";
            this.contactsCompanyName.FieldName = "Contact.Company.Name";
            this.contactsCompanyName.MinWidth = 30;
            this.contactsCompanyName.Name = "contactsCompanyName";
            this.contactsCompanyName.OptionsColumn.AllowEdit = false;
            this.contactsCompanyName.OptionsColumn.ReadOnly = true;
            this.contactsCompanyName.Visible = true;
            this.contactsCompanyName.VisibleIndex = 2;
            this.contactsCompanyName.Width = 112;
            // 
            // contactsType
            // 
            this.contactsType.Caption = "Type";
            this.contactsType.FieldName = "Type";
            this.contactsType.MinWidth = 30;
            this.contactsType.Name = "contactsType";
            this.contactsType.Visible = true;
            this.contactsType.VisibleIndex = 3;
            this.contactsType.Width = 112;
            // 
            // contactsPrimary
            // 
            this.contactsPrimary.Caption = "Primary Contact";
            this.contactsPrimary.FieldName = "PrimaryContact";
            this.contactsPrimary.MinWidth = 30;
            this.contactsPrimary.Name = "contactsPrimary";
            this.contactsPrimary.OptionsColumn.ReadOnly = true;
            this.contactsPrimary.Visible = true;
            this.contactsPrimary.VisibleIndex = 9;
            this.contactsPrimary.Width = 112;
            // 
            // contactsBillToContact
            // 
            this.contactsBillToContact.Caption = "Bill To Contact";
            this.contactsBillToContact.FieldName = "BillToContact";
            this.contactsBillToContact.MinWidth = 30;
            this.contactsBillToContact.Name = "contactsBillToContact";
            this.contactsBillToContact.Visible = true;
            this.contactsBillToContact.VisibleIndex = 11;
            this.contactsBillToContact.Width = 112;
            // 
            // contactsShipToContact
            // 
            this.contactsShipToContact.Caption = "Ship To Contact";
            this.contactsShipToContact.FieldName = "ShipToContact";
            this.contactsShipToContact.MinWidth = 30;
            this.contactsShipToContact.Name = "contactsShipToContact";
            this.contactsShipToContact.Visible = true;
            this.contactsShipToContact.VisibleIndex = 12;
            this.contactsShipToContact.Width = 112;
            // 
            // contactsIsInstallationContact
            // 
            this.contactsIsInstallationContact.Caption = "Installation Contact";
            this.contactsIsInstallationContact.FieldName = "IsInstallationContact";
            this.contactsIsInstallationContact.MinWidth = 30;
            this.contactsIsInstallationContact.Name = "contactsIsInstallationContact";
            this.contactsIsInstallationContact.Visible = true;
            this.contactsIsInstallationContact.VisibleIndex = 10;
            this.contactsIsInstallationContact.Width = 112;
            // 
            // contactsPhoneNumber
            // 
            this.contactsPhoneNumber.Caption = "Phone Number";
            this.contactsPhoneNumber.FieldName = "Contact.PhoneNumber";
            this.contactsPhoneNumber.MinWidth = 30;
            this.contactsPhoneNumber.Name = "contactsPhoneNumber";
            this.contactsPhoneNumber.Visible = true;
            this.contactsPhoneNumber.VisibleIndex = 4;
            this.contactsPhoneNumber.Width = 112;
            // 
            // contactsMobilePhone
            // 
            this.contactsMobilePhone.Caption = "Mobile Phone";
            this.contactsMobilePhone.FieldName = "Contact.MobilePhone";
            this.contactsMobilePhone.MinWidth = 30;
            this.contactsMobilePhone.Name = "contactsMobilePhone";
            this.contactsMobilePhone.Visible = true;
            this.contactsMobilePhone.VisibleIndex = 5;
            this.contactsMobilePhone.Width = 112;
            // 
            // contactsWorkEmail
            // 
            this.contactsWorkEmail.Caption = "Email";
            this.contactsWorkEmail.FieldName = "Contact.WorkEmail";
            this.contactsWorkEmail.MinWidth = 30;
            this.contactsWorkEmail.Name = "contactsWorkEmail";
            this.contactsWorkEmail.Visible = true;
            this.contactsWorkEmail.VisibleIndex = 6;
            this.contactsWorkEmail.Width = 112;
            // 
            // contactsTitle
            // 
            this.contactsTitle.Caption = "Title";
            this.contactsTitle.FieldName = "Contact.Title";
            this.contactsTitle.MinWidth = 30;
            this.contactsTitle.Name = "contactsTitle";
            this.contactsTitle.Visible = true;
            this.contactsTitle.VisibleIndex = 7;
            this.contactsTitle.Width = 112;
            // 
            // contactsDepartment
            // 
            this.contactsDepartment.Caption = "Department";
            this.contactsDepartment.FieldName = "Contact.Department";
            this.contactsDepartment.MinWidth = 30;
            this.contactsDepartment.Name = "contactsDepartment";
            this.contactsDepartment.Visible = true;
            this.contactsDepartment.VisibleIndex = 8;
            this.contactsDepartment.Width = 112;
            // 
            // contactsID
            // 
            this.contactsID.Caption = "Project Contact ID";
            this.contactsID.FieldName = "ID";
            this.contactsID.MinWidth = 30;
            this.contactsID.Name = "contactsID";
            this.contactsID.OptionsColumn.ReadOnly = true;
            this.contactsID.Width = 112;
            // 
            // contactsContactID
            // 
            this.contactsContactID.Caption = "Contact ID";
            this.contactsContactID.FieldName = "Contact.ID";
            this.contactsContactID.MinWidth = 30;
            this.contactsContactID.Name = "contactsContactID";
            this.contactsContactID.OptionsColumn.ReadOnly = true;
            this.contactsContactID.Width = 112;
            // 
            // cboShipVia
            // 
            this.cboShipVia.Location = new System.Drawing.Point(564, 597);
            this.cboShipVia.Margin = new System.Windows.Forms.Padding(4);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Properties.AutoSearchColumnIndex = 0;
            this.cboShipVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipVia.Properties.NullText = "";
            this.cboShipVia.Size = new System.Drawing.Size(497, 32);
            this.cboShipVia.StyleController = this.layoutControlProjectInfo;
            this.cboShipVia.TabIndex = 15;
            // 
            // cboOrderType
            // 
            this.cboOrderType.Location = new System.Drawing.Point(564, 561);
            this.cboOrderType.Margin = new System.Windows.Forms.Padding(4);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Properties.AutoSearchColumnIndex = 0;
            this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderType.Properties.NullText = "";
            this.cboOrderType.Size = new System.Drawing.Size(497, 32);
            this.cboOrderType.StyleController = this.layoutControlProjectInfo;
            this.cboOrderType.TabIndex = 14;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "You must set a value to save the job.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboOrderType, conditionValidationRule1);
            // 
            // txtCreateBy
            // 
            this.txtCreateBy.Enabled = false;
            this.txtCreateBy.Location = new System.Drawing.Point(1890, 597);
            this.txtCreateBy.Margin = new System.Windows.Forms.Padding(4);
            this.txtCreateBy.Name = "txtCreateBy";
            this.txtCreateBy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCreateBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCreateBy.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCreateBy, true);
            this.txtCreateBy.Size = new System.Drawing.Size(269, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCreateBy, optionsSpelling1);
            this.txtCreateBy.StyleController = this.layoutControlProjectInfo;
            this.txtCreateBy.TabIndex = 38;
            this.txtCreateBy.TabStop = false;
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.Enabled = false;
            this.txtCreateDate.Location = new System.Drawing.Point(1890, 561);
            this.txtCreateDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCreateDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCreateDate.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCreateDate, true);
            this.txtCreateDate.Size = new System.Drawing.Size(269, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCreateDate, optionsSpelling2);
            this.txtCreateDate.StyleController = this.layoutControlProjectInfo;
            this.txtCreateDate.TabIndex = 37;
            this.txtCreateDate.TabStop = false;
            // 
            // txtSubmittedBy
            // 
            this.txtSubmittedBy.Enabled = false;
            this.txtSubmittedBy.Location = new System.Drawing.Point(1890, 525);
            this.txtSubmittedBy.Margin = new System.Windows.Forms.Padding(4);
            this.txtSubmittedBy.Name = "txtSubmittedBy";
            this.txtSubmittedBy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSubmittedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtSubmittedBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSubmittedBy.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtSubmittedBy, true);
            this.txtSubmittedBy.Size = new System.Drawing.Size(269, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtSubmittedBy, optionsSpelling3);
            this.txtSubmittedBy.StyleController = this.layoutControlProjectInfo;
            this.txtSubmittedBy.TabIndex = 36;
            this.txtSubmittedBy.TabStop = false;
            // 
            // txtSubmitDate
            // 
            this.txtSubmitDate.Enabled = false;
            this.txtSubmitDate.Location = new System.Drawing.Point(1890, 489);
            this.txtSubmitDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSubmitDate.Name = "txtSubmitDate";
            this.txtSubmitDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSubmitDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtSubmitDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSubmitDate.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtSubmitDate, true);
            this.txtSubmitDate.Size = new System.Drawing.Size(269, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtSubmitDate, optionsSpelling4);
            this.txtSubmitDate.StyleController = this.layoutControlProjectInfo;
            this.txtSubmitDate.TabIndex = 55;
            this.txtSubmitDate.TabStop = false;
            // 
            // pnlSalespeople
            // 
            this.pnlSalespeople.Controls.Add(this.saveFlyoutPanel);
            this.pnlSalespeople.Location = new System.Drawing.Point(1080, 405);
            this.pnlSalespeople.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSalespeople.Name = "pnlSalespeople";
            this.pnlSalespeople.Size = new System.Drawing.Size(642, 224);
            this.pnlSalespeople.TabIndex = 35;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(136, 82);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 388;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControl2);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControl2.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(365, 66);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(156, 22);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 21);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Saved";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(365, 66);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem26.Control = this.labelControl1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem1";
            this.layoutControlItem26.Size = new System.Drawing.Size(347, 48);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // txtProjectScope
            // 
            this.txtProjectScope.Location = new System.Drawing.Point(1079, 117);
            this.txtProjectScope.Margin = new System.Windows.Forms.Padding(4);
            this.txtProjectScope.Name = "txtProjectScope";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtProjectScope, true);
            this.txtProjectScope.Size = new System.Drawing.Size(643, 188);
            this.spellChecker1.SetSpellCheckerOptions(this.txtProjectScope, optionsSpelling5);
            this.txtProjectScope.StyleController = this.layoutControlProjectInfo;
            this.txtProjectScope.TabIndex = 16;
            // 
            // dtReqComp
            // 
            this.dtReqComp.EditValue = null;
            this.dtReqComp.Location = new System.Drawing.Point(564, 525);
            this.dtReqComp.Margin = new System.Windows.Forms.Padding(4);
            this.dtReqComp.Name = "dtReqComp";
            this.dtReqComp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqComp.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqComp.Properties.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.True;
            this.dtReqComp.Size = new System.Drawing.Size(497, 32);
            this.dtReqComp.StyleController = this.layoutControlProjectInfo;
            this.dtReqComp.TabIndex = 13;
            // 
            // dtReqStart
            // 
            this.dtReqStart.EditValue = null;
            this.dtReqStart.Location = new System.Drawing.Point(564, 489);
            this.dtReqStart.Margin = new System.Windows.Forms.Padding(4);
            this.dtReqStart.Name = "dtReqStart";
            this.dtReqStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReqStart.Properties.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.True;
            this.dtReqStart.Size = new System.Drawing.Size(497, 32);
            this.dtReqStart.StyleController = this.layoutControlProjectInfo;
            this.dtReqStart.TabIndex = 12;
            // 
            // cboPrevailingWage
            // 
            this.cboPrevailingWage.Location = new System.Drawing.Point(564, 453);
            this.cboPrevailingWage.Margin = new System.Windows.Forms.Padding(4);
            this.cboPrevailingWage.Name = "cboPrevailingWage";
            this.cboPrevailingWage.Properties.AutoSearchColumnIndex = 0;
            this.cboPrevailingWage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPrevailingWage.Properties.NullText = "";
            this.cboPrevailingWage.Size = new System.Drawing.Size(497, 32);
            this.cboPrevailingWage.StyleController = this.layoutControlProjectInfo;
            this.cboPrevailingWage.TabIndex = 11;
            // 
            // cboContractType
            // 
            this.cboContractType.Location = new System.Drawing.Point(564, 417);
            this.cboContractType.Margin = new System.Windows.Forms.Padding(4);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Properties.AutoSearchColumnIndex = 0;
            this.cboContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContractType.Properties.NullText = "";
            this.cboContractType.Size = new System.Drawing.Size(497, 32);
            this.cboContractType.StyleController = this.layoutControlProjectInfo;
            this.cboContractType.TabIndex = 10;
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Location = new System.Drawing.Point(564, 381);
            this.cboCustomerType.Margin = new System.Windows.Forms.Padding(4);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.Properties.AutoSearchColumnIndex = 0;
            this.cboCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCustomerType.Properties.NullText = "";
            this.cboCustomerType.Size = new System.Drawing.Size(497, 32);
            this.cboCustomerType.StyleController = this.layoutControlProjectInfo;
            this.cboCustomerType.TabIndex = 9;
            this.cboCustomerType.EditValueChanged += new System.EventHandler(this.cboCustomerType_EditValueChanged);
            // 
            // chkWebCustomer
            // 
            this.chkWebCustomer.Location = new System.Drawing.Point(1993, 249);
            this.chkWebCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.chkWebCustomer.Name = "chkWebCustomer";
            this.chkWebCustomer.Properties.Caption = "Web Customer";
            this.chkWebCustomer.Size = new System.Drawing.Size(154, 28);
            this.chkWebCustomer.StyleController = this.layoutControlProjectInfo;
            this.chkWebCustomer.TabIndex = 21;
            // 
            // chkRequiresInstall
            // 
            this.chkRequiresInstall.Location = new System.Drawing.Point(1898, 281);
            this.chkRequiresInstall.Margin = new System.Windows.Forms.Padding(4);
            this.chkRequiresInstall.Name = "chkRequiresInstall";
            this.chkRequiresInstall.Properties.Caption = "Requires Scheduling";
            this.chkRequiresInstall.Size = new System.Drawing.Size(249, 28);
            this.chkRequiresInstall.StyleController = this.layoutControlProjectInfo;
            this.chkRequiresInstall.TabIndex = 23;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "Order Information";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(11, 345);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Properties.UseReadOnlyAppearance = false;
            this.spellChecker1.SetShowSpellCheckMenu(this.textEdit2, true);
            this.textEdit2.Size = new System.Drawing.Size(2148, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.textEdit2, optionsSpelling6);
            this.textEdit2.StyleController = this.layoutControlProjectInfo;
            this.textEdit2.TabIndex = 26;
            // 
            // txtEndUser
            // 
            this.txtEndUser.Enabled = false;
            this.txtEndUser.Location = new System.Drawing.Point(11, 441);
            this.txtEndUser.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndUser.Name = "txtEndUser";
            this.txtEndUser.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEndUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEndUser.Properties.ReadOnly = true;
            this.txtEndUser.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtEndUser, true);
            this.txtEndUser.Size = new System.Drawing.Size(385, 152);
            this.spellChecker1.SetSpellCheckerOptions(this.txtEndUser, optionsSpelling7);
            this.txtEndUser.StyleController = this.layoutControlProjectInfo;
            this.txtEndUser.TabIndex = 25;
            this.txtEndUser.TabStop = false;
            // 
            // txtBillTo
            // 
            this.txtBillTo.Enabled = false;
            this.txtBillTo.Location = new System.Drawing.Point(11, 153);
            this.txtBillTo.Margin = new System.Windows.Forms.Padding(4);
            this.txtBillTo.Name = "txtBillTo";
            this.txtBillTo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillTo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillTo.Properties.ReadOnly = true;
            this.txtBillTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtBillTo, true);
            this.txtBillTo.Size = new System.Drawing.Size(385, 152);
            this.spellChecker1.SetSpellCheckerOptions(this.txtBillTo, optionsSpelling8);
            this.txtBillTo.StyleController = this.layoutControlProjectInfo;
            this.txtBillTo.TabIndex = 24;
            // 
            // chkPoolCompany
            // 
            this.chkPoolCompany.Location = new System.Drawing.Point(1753, 281);
            this.chkPoolCompany.Margin = new System.Windows.Forms.Padding(4);
            this.chkPoolCompany.Name = "chkPoolCompany";
            this.chkPoolCompany.Properties.Caption = "Pool Builder";
            this.chkPoolCompany.Size = new System.Drawing.Size(141, 28);
            this.chkPoolCompany.StyleController = this.layoutControlProjectInfo;
            this.chkPoolCompany.TabIndex = 22;
            this.chkPoolCompany.CheckedChanged += new System.EventHandler(this.chkPoolCompany_CheckedChanged);
            // 
            // chkPhase
            // 
            this.chkPhase.Location = new System.Drawing.Point(1898, 249);
            this.chkPhase.Margin = new System.Windows.Forms.Padding(4);
            this.chkPhase.Name = "chkPhase";
            this.chkPhase.Properties.Caption = "Phase";
            this.chkPhase.Size = new System.Drawing.Size(91, 28);
            this.chkPhase.StyleController = this.layoutControlProjectInfo;
            this.chkPhase.TabIndex = 20;
            this.chkPhase.CheckedChanged += new System.EventHandler(this.chkPhase_CheckedChanged);
            // 
            // chkLineItem
            // 
            this.chkLineItem.Location = new System.Drawing.Point(1753, 249);
            this.chkLineItem.Margin = new System.Windows.Forms.Padding(4);
            this.chkLineItem.Name = "chkLineItem";
            this.chkLineItem.Properties.Caption = "Line Item";
            this.chkLineItem.Size = new System.Drawing.Size(141, 28);
            this.chkLineItem.StyleController = this.layoutControlProjectInfo;
            this.chkLineItem.TabIndex = 19;
            this.chkLineItem.CheckedChanged += new System.EventHandler(this.chkLineItem_CheckedChanged);
            // 
            // txtContractPrice
            // 
            this.txtContractPrice.Location = new System.Drawing.Point(1902, 213);
            this.txtContractPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtContractPrice.Name = "txtContractPrice";
            this.txtContractPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtContractPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtContractPrice.Properties.MaskSettings.Set("mask", "c");
            this.txtContractPrice.Properties.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtContractPrice, true);
            this.txtContractPrice.Size = new System.Drawing.Size(245, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtContractPrice, optionsSpelling9);
            this.txtContractPrice.StyleController = this.layoutControlProjectInfo;
            this.txtContractPrice.TabIndex = 18;
            this.txtContractPrice.TextChanged += new System.EventHandler(this.txtContractPrice_TextChanged);
            // 
            // txtGateCode
            // 
            this.txtGateCode.Location = new System.Drawing.Point(1902, 177);
            this.txtGateCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtGateCode.Name = "txtGateCode";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtGateCode, true);
            this.txtGateCode.Size = new System.Drawing.Size(245, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtGateCode, optionsSpelling10);
            this.txtGateCode.StyleController = this.layoutControlProjectInfo;
            this.txtGateCode.TabIndex = 17;
            // 
            // txtProjectNumber
            // 
            this.txtProjectNumber.Enabled = false;
            this.txtProjectNumber.Location = new System.Drawing.Point(1902, 141);
            this.txtProjectNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtProjectNumber.Name = "txtProjectNumber";
            this.txtProjectNumber.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtProjectNumber, true);
            this.txtProjectNumber.Size = new System.Drawing.Size(245, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtProjectNumber, optionsSpelling11);
            this.txtProjectNumber.StyleController = this.layoutControlProjectInfo;
            this.txtProjectNumber.TabIndex = 15;
            this.txtProjectNumber.TabStop = false;
            // 
            // txtJobNumber
            // 
            this.txtJobNumber.Enabled = false;
            this.txtJobNumber.Location = new System.Drawing.Point(1902, 105);
            this.txtJobNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtJobNumber.Name = "txtJobNumber";
            this.txtJobNumber.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtJobNumber.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtJobNumber.Properties.MaskSettings.Set("mask", "d");
            this.txtJobNumber.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtJobNumber, true);
            this.txtJobNumber.Size = new System.Drawing.Size(245, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtJobNumber, optionsSpelling12);
            this.txtJobNumber.StyleController = this.layoutControlProjectInfo;
            this.txtJobNumber.TabIndex = 14;
            this.txtJobNumber.TabStop = false;
            // 
            // cboTermsofSale
            // 
            this.cboTermsofSale.Location = new System.Drawing.Point(564, 309);
            this.cboTermsofSale.Margin = new System.Windows.Forms.Padding(4);
            this.cboTermsofSale.Name = "cboTermsofSale";
            this.cboTermsofSale.Properties.AutoSearchColumnIndex = 0;
            this.cboTermsofSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTermsofSale.Properties.NullText = "";
            this.cboTermsofSale.Size = new System.Drawing.Size(496, 32);
            this.cboTermsofSale.StyleController = this.layoutControlProjectInfo;
            this.cboTermsofSale.TabIndex = 8;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "You must set a value to save the job.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboTermsofSale, conditionValidationRule2);
            // 
            // cboProbability
            // 
            this.cboProbability.Location = new System.Drawing.Point(564, 273);
            this.cboProbability.Margin = new System.Windows.Forms.Padding(4);
            this.cboProbability.Name = "cboProbability";
            this.cboProbability.Properties.AutoSearchColumnIndex = 0;
            this.cboProbability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProbability.Properties.NullText = "";
            this.cboProbability.Size = new System.Drawing.Size(496, 32);
            this.cboProbability.StyleController = this.layoutControlProjectInfo;
            this.cboProbability.TabIndex = 7;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "You must set a value to save the job.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboProbability, conditionValidationRule3);
            // 
            // cboProjectManager
            // 
            this.cboProjectManager.Location = new System.Drawing.Point(564, 237);
            this.cboProjectManager.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjectManager.Name = "cboProjectManager";
            this.cboProjectManager.Properties.AutoSearchColumnIndex = 0;
            this.cboProjectManager.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectManager.Properties.NullText = "";
            this.cboProjectManager.Size = new System.Drawing.Size(496, 32);
            this.cboProjectManager.StyleController = this.layoutControlProjectInfo;
            this.cboProjectManager.TabIndex = 6;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "You must set a value to save the job.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboProjectManager, conditionValidationRule4);
            // 
            // cboProjectStatus
            // 
            this.cboProjectStatus.Location = new System.Drawing.Point(564, 201);
            this.cboProjectStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjectStatus.Name = "cboProjectStatus";
            this.cboProjectStatus.Properties.AutoSearchColumnIndex = 0;
            this.cboProjectStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectStatus.Properties.NullText = "";
            this.cboProjectStatus.Size = new System.Drawing.Size(496, 32);
            this.cboProjectStatus.StyleController = this.layoutControlProjectInfo;
            this.cboProjectStatus.TabIndex = 5;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "You must set a value to save the job.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboProjectStatus, conditionValidationRule5);
            // 
            // cboProjectType
            // 
            this.cboProjectType.Location = new System.Drawing.Point(564, 165);
            this.cboProjectType.Margin = new System.Windows.Forms.Padding(4);
            this.cboProjectType.Name = "cboProjectType";
            this.cboProjectType.Properties.AutoSearchColumnIndex = 0;
            this.cboProjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectType.Properties.NullText = "";
            this.cboProjectType.Size = new System.Drawing.Size(496, 32);
            this.cboProjectType.StyleController = this.layoutControlProjectInfo;
            this.cboProjectType.TabIndex = 4;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "You must set a value to save the job.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboProjectType, conditionValidationRule6);
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(564, 93);
            this.txtProjectName.Margin = new System.Windows.Forms.Padding(4);
            this.txtProjectName.Name = "txtProjectName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtProjectName, true);
            this.txtProjectName.Size = new System.Drawing.Size(496, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtProjectName, optionsSpelling13);
            this.txtProjectName.StyleController = this.layoutControlProjectInfo;
            this.txtProjectName.TabIndex = 2;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            this.dxValidatorPInfo.SetValidationRule(this.txtProjectName, conditionValidationRule7);
            // 
            // cboBillTo
            // 
            this.cboBillTo.Location = new System.Drawing.Point(11, 117);
            this.cboBillTo.Margin = new System.Windows.Forms.Padding(4);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.AutoSearchColumnIndex = 0;
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Size = new System.Drawing.Size(385, 32);
            this.cboBillTo.StyleController = this.layoutControlProjectInfo;
            this.cboBillTo.TabIndex = 1;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "You must set a value to save the job.";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboBillTo, conditionValidationRule8);
            this.cboBillTo.EditValueChanged += new System.EventHandler(this.cboBillTo_EditValueChanged);
            // 
            // cboEndUser
            // 
            this.cboEndUser.Location = new System.Drawing.Point(11, 405);
            this.cboEndUser.Margin = new System.Windows.Forms.Padding(4);
            this.cboEndUser.Name = "cboEndUser";
            this.cboEndUser.Properties.AutoSearchColumnIndex = 0;
            this.cboEndUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEndUser.Properties.NullText = "";
            this.cboEndUser.Size = new System.Drawing.Size(385, 32);
            this.cboEndUser.StyleController = this.layoutControlProjectInfo;
            this.cboEndUser.TabIndex = 0;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "You must set a value to save the job.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboEndUser, conditionValidationRule9);
            this.cboEndUser.EditValueChanged += new System.EventHandler(this.cboEndUser_EditValueChanged);
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(564, 129);
            this.cboCorpDiv.Margin = new System.Windows.Forms.Padding(4);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.AutoSearchColumnIndex = 0;
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(496, 32);
            this.cboCorpDiv.StyleController = this.layoutControlProjectInfo;
            this.cboCorpDiv.TabIndex = 3;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "You must set a value to save the job.";
            conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidatorPInfo.SetValidationRule(this.cboCorpDiv, conditionValidationRule10);
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "Project Information";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(11, 57);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Properties.UseReadOnlyAppearance = false;
            this.spellChecker1.SetShowSpellCheckMenu(this.textEdit1, true);
            this.textEdit1.Size = new System.Drawing.Size(2148, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.textEdit1, optionsSpelling14);
            this.textEdit1.StyleController = this.layoutControlProjectInfo;
            this.textEdit1.TabIndex = 23;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutItemProjectName,
            this.layoutControlItem4,
            this.layoutItemProjectType,
            this.layoutItemProjectStatus,
            this.layoutItemProjectManager,
            this.layoutControlItem10,
            this.layoutControlGroup2,
            this.layoutItemCustomerType,
            this.layoutItemContractType,
            this.layoutItemPrevailingWage,
            this.layoutItemReqStart,
            this.layoutItemReqComplate,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutItemProjectScope,
            this.layoutControlItem16,
            this.layoutItemTermsOfSale,
            this.layoutItemProbability,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutItemOrderType,
            this.layoutItemShipVia,
            this.layoutControlItem21,
            this.splitterItem1,
            this.emptySpaceItem1,
            this.layoutControlItem27,
            this.layoutControlItem22,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.layoutItemBillTo,
            this.layoutItemEndUser,
            this.layoutControlItem7,
            this.layoutItemEndUserLabel,
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutItemCancelled});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2170, 1139);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit1;
            this.layoutControlItem9.CustomizationFormText = "ProjectInfoLabel";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(2152, 36);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutItemProjectName
            // 
            this.layoutItemProjectName.Control = this.txtProjectName;
            this.layoutItemProjectName.Location = new System.Drawing.Point(404, 82);
            this.layoutItemProjectName.Name = "layoutItemProjectName";
            this.layoutItemProjectName.Size = new System.Drawing.Size(649, 36);
            this.layoutItemProjectName.Text = "Project Name";
            this.layoutItemProjectName.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cboCorpDiv;
            this.layoutControlItem4.Location = new System.Drawing.Point(404, 118);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(649, 36);
            this.layoutControlItem4.Text = "Corporate Division";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemProjectType
            // 
            this.layoutItemProjectType.Control = this.cboProjectType;
            this.layoutItemProjectType.Location = new System.Drawing.Point(404, 154);
            this.layoutItemProjectType.Name = "layoutItemProjectType";
            this.layoutItemProjectType.Size = new System.Drawing.Size(649, 36);
            this.layoutItemProjectType.Text = "Project Type";
            this.layoutItemProjectType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemProjectStatus
            // 
            this.layoutItemProjectStatus.Control = this.cboProjectStatus;
            this.layoutItemProjectStatus.Location = new System.Drawing.Point(404, 190);
            this.layoutItemProjectStatus.Name = "layoutItemProjectStatus";
            this.layoutItemProjectStatus.Size = new System.Drawing.Size(649, 36);
            this.layoutItemProjectStatus.Text = "Project Status";
            this.layoutItemProjectStatus.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemProjectManager
            // 
            this.layoutItemProjectManager.Control = this.cboProjectManager;
            this.layoutItemProjectManager.Location = new System.Drawing.Point(404, 226);
            this.layoutItemProjectManager.Name = "layoutItemProjectManager";
            this.layoutItemProjectManager.Size = new System.Drawing.Size(649, 36);
            this.layoutItemProjectManager.Text = "Project Manager";
            this.layoutItemProjectManager.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit2;
            this.layoutControlItem10.CustomizationFormText = "Order Information";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(2152, 36);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemJobNumber,
            this.layoutItemGateCode,
            this.layoutItemProjectNumber,
            this.layoutControlItem11,
            this.layoutItemContractPrice,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem15});
            this.layoutControlGroup2.Location = new System.Drawing.Point(1730, 82);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(422, 252);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutItemJobNumber
            // 
            this.layoutItemJobNumber.Control = this.txtJobNumber;
            this.layoutItemJobNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutItemJobNumber.Name = "layoutItemJobNumber";
            this.layoutItemJobNumber.Size = new System.Drawing.Size(398, 36);
            this.layoutItemJobNumber.Text = "Job #";
            this.layoutItemJobNumber.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemGateCode
            // 
            this.layoutItemGateCode.Control = this.txtGateCode;
            this.layoutItemGateCode.Location = new System.Drawing.Point(0, 72);
            this.layoutItemGateCode.Name = "layoutItemGateCode";
            this.layoutItemGateCode.Size = new System.Drawing.Size(398, 36);
            this.layoutItemGateCode.Text = "Gate Code";
            this.layoutItemGateCode.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemProjectNumber
            // 
            this.layoutItemProjectNumber.Control = this.txtProjectNumber;
            this.layoutItemProjectNumber.Location = new System.Drawing.Point(0, 36);
            this.layoutItemProjectNumber.Name = "layoutItemProjectNumber";
            this.layoutItemProjectNumber.Size = new System.Drawing.Size(398, 36);
            this.layoutItemProjectNumber.Text = "Project #";
            this.layoutItemProjectNumber.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkLineItem;
            this.layoutControlItem11.CustomizationFormText = "LineItem";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(145, 32);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutItemContractPrice
            // 
            this.layoutItemContractPrice.Control = this.txtContractPrice;
            this.layoutItemContractPrice.Location = new System.Drawing.Point(0, 108);
            this.layoutItemContractPrice.Name = "layoutItemContractPrice";
            this.layoutItemContractPrice.Size = new System.Drawing.Size(398, 36);
            this.layoutItemContractPrice.Text = "Contract Price";
            this.layoutItemContractPrice.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkPoolCompany;
            this.layoutControlItem13.CustomizationFormText = "Pool Company";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(145, 52);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkRequiresInstall;
            this.layoutControlItem14.Location = new System.Drawing.Point(145, 176);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(253, 52);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkPhase;
            this.layoutControlItem12.CustomizationFormText = "Phase";
            this.layoutControlItem12.Location = new System.Drawing.Point(145, 144);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(95, 32);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkWebCustomer;
            this.layoutControlItem15.Location = new System.Drawing.Point(240, 144);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(158, 32);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutItemCustomerType
            // 
            this.layoutItemCustomerType.Control = this.cboCustomerType;
            this.layoutItemCustomerType.Location = new System.Drawing.Point(404, 370);
            this.layoutItemCustomerType.Name = "layoutItemCustomerType";
            this.layoutItemCustomerType.Size = new System.Drawing.Size(650, 36);
            this.layoutItemCustomerType.Text = "Customer Type";
            this.layoutItemCustomerType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemContractType
            // 
            this.layoutItemContractType.Control = this.cboContractType;
            this.layoutItemContractType.Location = new System.Drawing.Point(404, 406);
            this.layoutItemContractType.Name = "layoutItemContractType";
            this.layoutItemContractType.Size = new System.Drawing.Size(650, 36);
            this.layoutItemContractType.Text = "Contract Type";
            this.layoutItemContractType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemPrevailingWage
            // 
            this.layoutItemPrevailingWage.Control = this.cboPrevailingWage;
            this.layoutItemPrevailingWage.Location = new System.Drawing.Point(404, 442);
            this.layoutItemPrevailingWage.Name = "layoutItemPrevailingWage";
            this.layoutItemPrevailingWage.Size = new System.Drawing.Size(650, 36);
            this.layoutItemPrevailingWage.Text = "Prevailing Wage";
            this.layoutItemPrevailingWage.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemReqStart
            // 
            this.layoutItemReqStart.Control = this.dtReqStart;
            this.layoutItemReqStart.Location = new System.Drawing.Point(404, 478);
            this.layoutItemReqStart.Name = "layoutItemReqStart";
            this.layoutItemReqStart.Size = new System.Drawing.Size(650, 36);
            this.layoutItemReqStart.Text = "Req Start";
            this.layoutItemReqStart.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemReqComplate
            // 
            this.layoutItemReqComplate.Control = this.dtReqComp;
            this.layoutItemReqComplate.Location = new System.Drawing.Point(404, 514);
            this.layoutItemReqComplate.Name = "layoutItemReqComplate";
            this.layoutItemReqComplate.Size = new System.Drawing.Size(650, 36);
            this.layoutItemReqComplate.Text = "Req Complete";
            this.layoutItemReqComplate.TextSize = new System.Drawing.Size(137, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(389, 82);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(15, 252);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(1715, 82);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(15, 216);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(389, 370);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(15, 252);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemProjectScope
            // 
            this.layoutItemProjectScope.Control = this.txtProjectScope;
            this.layoutItemProjectScope.Location = new System.Drawing.Point(1068, 82);
            this.layoutItemProjectScope.Name = "layoutItemProjectScope";
            this.layoutItemProjectScope.Size = new System.Drawing.Size(647, 216);
            this.layoutItemProjectScope.Text = "Project Scope";
            this.layoutItemProjectScope.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemProjectScope.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.pnlSalespeople;
            this.layoutControlItem16.Location = new System.Drawing.Point(1069, 370);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(646, 252);
            this.layoutControlItem16.Text = "Project Salespeople";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemTermsOfSale
            // 
            this.layoutItemTermsOfSale.Control = this.cboTermsofSale;
            this.layoutItemTermsOfSale.Location = new System.Drawing.Point(404, 298);
            this.layoutItemTermsOfSale.Name = "layoutItemTermsOfSale";
            this.layoutItemTermsOfSale.Size = new System.Drawing.Size(649, 36);
            this.layoutItemTermsOfSale.Text = "Terms of Sale";
            this.layoutItemTermsOfSale.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemProbability
            // 
            this.layoutItemProbability.Control = this.cboProbability;
            this.layoutItemProbability.Location = new System.Drawing.Point(404, 262);
            this.layoutItemProbability.Name = "layoutItemProbability";
            this.layoutItemProbability.Size = new System.Drawing.Size(649, 36);
            this.layoutItemProbability.Text = "Probability";
            this.layoutItemProbability.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtSubmitDate;
            this.layoutControlItem17.Location = new System.Drawing.Point(1730, 478);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(422, 36);
            this.layoutControlItem17.Text = "Submit Date";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtSubmittedBy;
            this.layoutControlItem18.Location = new System.Drawing.Point(1730, 514);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(422, 36);
            this.layoutControlItem18.Text = "Submitted By";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtCreateDate;
            this.layoutControlItem19.Location = new System.Drawing.Point(1730, 550);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(422, 36);
            this.layoutControlItem19.Text = "Create Date";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtCreateBy;
            this.layoutControlItem20.Location = new System.Drawing.Point(1730, 586);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(422, 36);
            this.layoutControlItem20.Text = "Created By";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(137, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1730, 370);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(422, 108);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(1054, 370);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(15, 252);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(1053, 82);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(15, 252);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(1715, 370);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(15, 252);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemOrderType
            // 
            this.layoutItemOrderType.Control = this.cboOrderType;
            this.layoutItemOrderType.Location = new System.Drawing.Point(404, 550);
            this.layoutItemOrderType.Name = "layoutItemOrderType";
            this.layoutItemOrderType.Size = new System.Drawing.Size(650, 36);
            this.layoutItemOrderType.Text = "Order Type";
            this.layoutItemOrderType.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemShipVia
            // 
            this.layoutItemShipVia.Control = this.cboShipVia;
            this.layoutItemShipVia.Location = new System.Drawing.Point(404, 586);
            this.layoutItemShipVia.Name = "layoutItemShipVia";
            this.layoutItemShipVia.Size = new System.Drawing.Size(650, 36);
            this.layoutItemShipVia.Text = "Permits";
            this.layoutItemShipVia.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.pnlQQContacts;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 674);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(2152, 447);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 622);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(2152, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 640);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2152, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.ribbonControlContacts;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 650);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(2152, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnScopeBuilder;
            this.layoutControlItem22.Location = new System.Drawing.Point(1601, 298);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(114, 36);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(1068, 298);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(533, 36);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(1715, 298);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(15, 36);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemBillTo
            // 
            this.layoutItemBillTo.Control = this.cboBillTo;
            this.layoutItemBillTo.Location = new System.Drawing.Point(0, 82);
            this.layoutItemBillTo.Name = "layoutItemBillTo";
            this.layoutItemBillTo.Size = new System.Drawing.Size(389, 60);
            this.layoutItemBillTo.Text = "Bill To";
            this.layoutItemBillTo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemBillTo.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemEndUser
            // 
            this.layoutItemEndUser.Control = this.cboEndUser;
            this.layoutItemEndUser.Location = new System.Drawing.Point(0, 370);
            this.layoutItemEndUser.Name = "layoutItemEndUser";
            this.layoutItemEndUser.Size = new System.Drawing.Size(389, 60);
            this.layoutItemEndUser.Text = "End User";
            this.layoutItemEndUser.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemEndUser.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtBillTo;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(389, 156);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutItemEndUserLabel
            // 
            this.layoutItemEndUserLabel.Control = this.txtEndUser;
            this.layoutItemEndUserLabel.Location = new System.Drawing.Point(0, 430);
            this.layoutItemEndUserLabel.Name = "layoutItemEndUserLabel";
            this.layoutItemEndUserLabel.Size = new System.Drawing.Size(389, 156);
            this.layoutItemEndUserLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemEndUserLabel.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnOpenBillTo;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(389, 36);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btnOpenEndUser;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 586);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(389, 36);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // tabParts
            // 
            this.tabParts.Caption = "Parts and Pricing";
            this.tabParts.Controls.Add(this.layoutControlParts);
            this.tabParts.Margin = new System.Windows.Forms.Padding(4);
            this.tabParts.Name = "tabParts";
            this.tabParts.Size = new System.Drawing.Size(2170, 1139);
            // 
            // layoutControlParts
            // 
            this.layoutControlParts.Controls.Add(this.pnlParts);
            this.layoutControlParts.Controls.Add(this.pnlInfo);
            this.layoutControlParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlParts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlParts.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlParts.Name = "layoutControlParts";
            this.layoutControlParts.Root = this.layoutControlGroup1;
            this.layoutControlParts.Size = new System.Drawing.Size(2170, 1139);
            this.layoutControlParts.TabIndex = 0;
            this.layoutControlParts.TabStop = false;
            this.layoutControlParts.Text = "layoutControl1";
            // 
            // pnlParts
            // 
            this.pnlParts.Location = new System.Drawing.Point(11, 51);
            this.pnlParts.Margin = new System.Windows.Forms.Padding(4);
            this.pnlParts.Name = "pnlParts";
            this.pnlParts.Size = new System.Drawing.Size(2148, 1075);
            this.pnlParts.TabIndex = 6;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.btnRefreshParts);
            this.pnlInfo.Location = new System.Drawing.Point(11, 11);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInfo.MaximumSize = new System.Drawing.Size(0, 40);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(2148, 36);
            this.pnlInfo.TabIndex = 4;
            // 
            // btnRefreshParts
            // 
            this.btnRefreshParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshParts.ImageOptions.SvgImage")));
            this.btnRefreshParts.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnRefreshParts.Location = new System.Drawing.Point(0, 0);
            this.btnRefreshParts.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefreshParts.MaximumSize = new System.Drawing.Size(178, 40);
            this.btnRefreshParts.Name = "btnRefreshParts";
            this.btnRefreshParts.Size = new System.Drawing.Size(178, 34);
            this.btnRefreshParts.TabIndex = 0;
            this.btnRefreshParts.Text = "Refresh Parts Grid";
            this.btnRefreshParts.Click += new System.EventHandler(this.btnRefreshParts_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.PartsTopAndMidSplit,
            this.PartsMidAndBottomSplitter,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(2170, 1139);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnlInfo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(2152, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PartsTopAndMidSplit
            // 
            this.PartsTopAndMidSplit.AllowHotTrack = false;
            this.PartsTopAndMidSplit.Location = new System.Drawing.Point(0, 1119);
            this.PartsTopAndMidSplit.Name = "PartsTopAndMidSplit";
            this.PartsTopAndMidSplit.Size = new System.Drawing.Size(2152, 1);
            // 
            // PartsMidAndBottomSplitter
            // 
            this.PartsMidAndBottomSplitter.AllowHotTrack = false;
            this.PartsMidAndBottomSplitter.Location = new System.Drawing.Point(0, 1120);
            this.PartsMidAndBottomSplitter.Name = "PartsMidAndBottomSplitter";
            this.PartsMidAndBottomSplitter.Size = new System.Drawing.Size(2152, 1);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pnlParts;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(2152, 1079);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabPaymentGrid
            // 
            this.tabPaymentGrid.Caption = "Payments";
            this.tabPaymentGrid.Controls.Add(this.layoutControlPaymentGrid);
            this.tabPaymentGrid.Margin = new System.Windows.Forms.Padding(4);
            this.tabPaymentGrid.Name = "tabPaymentGrid";
            this.tabPaymentGrid.Size = new System.Drawing.Size(2170, 1139);
            // 
            // layoutControlPaymentGrid
            // 
            this.layoutControlPaymentGrid.Controls.Add(this.pnlPaymentGridButtons);
            this.layoutControlPaymentGrid.Controls.Add(this.gridTemplateControlPayments);
            this.layoutControlPaymentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPaymentGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPaymentGrid.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlPaymentGrid.Name = "layoutControlPaymentGrid";
            this.layoutControlPaymentGrid.Root = this.layoutControlGroup5;
            this.layoutControlPaymentGrid.Size = new System.Drawing.Size(2170, 1139);
            this.layoutControlPaymentGrid.TabIndex = 0;
            this.layoutControlPaymentGrid.Text = "layoutControlPayments";
            // 
            // pnlPaymentGridButtons
            // 
            this.pnlPaymentGridButtons.Controls.Add(this.txtPaymentContractPrice);
            this.pnlPaymentGridButtons.Controls.Add(this.btnReCalcPaymentGrid);
            this.pnlPaymentGridButtons.Location = new System.Drawing.Point(9, 9);
            this.pnlPaymentGridButtons.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPaymentGridButtons.MaximumSize = new System.Drawing.Size(0, 37);
            this.pnlPaymentGridButtons.MinimumSize = new System.Drawing.Size(0, 37);
            this.pnlPaymentGridButtons.Name = "pnlPaymentGridButtons";
            this.pnlPaymentGridButtons.Size = new System.Drawing.Size(2152, 37);
            this.pnlPaymentGridButtons.TabIndex = 5;
            // 
            // txtPaymentContractPrice
            // 
            this.txtPaymentContractPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtPaymentContractPrice.EditValue = "0";
            this.txtPaymentContractPrice.Enabled = false;
            this.txtPaymentContractPrice.Location = new System.Drawing.Point(1998, 7);
            this.txtPaymentContractPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtPaymentContractPrice.MaximumSize = new System.Drawing.Size(150, 29);
            this.txtPaymentContractPrice.MenuManager = this.ribbonControlContacts;
            this.txtPaymentContractPrice.MinimumSize = new System.Drawing.Size(60, 29);
            this.txtPaymentContractPrice.Name = "txtPaymentContractPrice";
            this.txtPaymentContractPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPaymentContractPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtPaymentContractPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaymentContractPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentContractPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPaymentContractPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaymentContractPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPaymentContractPrice.Properties.MaskSettings.Set("mask", "c");
            this.txtPaymentContractPrice.Properties.ReadOnly = true;
            this.txtPaymentContractPrice.Properties.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPaymentContractPrice, true);
            this.txtPaymentContractPrice.Size = new System.Drawing.Size(150, 29);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPaymentContractPrice, optionsSpelling15);
            this.txtPaymentContractPrice.TabIndex = 26;
            // 
            // btnReCalcPaymentGrid
            // 
            this.btnReCalcPaymentGrid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReCalcPaymentGrid.ImageOptions.SvgImage")));
            this.btnReCalcPaymentGrid.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnReCalcPaymentGrid.Location = new System.Drawing.Point(0, 0);
            this.btnReCalcPaymentGrid.Margin = new System.Windows.Forms.Padding(4);
            this.btnReCalcPaymentGrid.MaximumSize = new System.Drawing.Size(165, 34);
            this.btnReCalcPaymentGrid.Name = "btnReCalcPaymentGrid";
            this.btnReCalcPaymentGrid.Size = new System.Drawing.Size(142, 34);
            this.btnReCalcPaymentGrid.TabIndex = 25;
            this.btnReCalcPaymentGrid.Text = "Reload Phases";
            this.btnReCalcPaymentGrid.Click += new System.EventHandler(this.btnReloadPhases_Click);
            // 
            // gridTemplateControlPayments
            // 
            this.gridTemplateControlPayments.Location = new System.Drawing.Point(11, 48);
            this.gridTemplateControlPayments.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlPayments.Name = "gridTemplateControlPayments";
            this.gridTemplateControlPayments.Size = new System.Drawing.Size(2148, 1080);
            // 
            // gridTemplateControlPayments.SplitContainer
            // 
            this.gridTemplateControlPayments.SplitContainer.Collapsed = true;
            this.gridTemplateControlPayments.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlPayments.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlPayments.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlPayments.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlPayments.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControlPayments.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlPayments.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControlPayments.SplitContainer.Panel2.Controls.Add(this.gridPaymentBudget);
            this.gridTemplateControlPayments.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlPayments.SplitContainer.Size = new System.Drawing.Size(2148, 1080);
            this.gridTemplateControlPayments.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlPayments.SplitContainer.TabIndex = 1;
            this.gridTemplateControlPayments.TabIndex = 4;
            // 
            // gridPaymentBudget
            // 
            this.gridPaymentBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPaymentBudget.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridPaymentBudget.Location = new System.Drawing.Point(0, 0);
            this.gridPaymentBudget.MainView = this.viewPayments;
            this.gridPaymentBudget.Margin = new System.Windows.Forms.Padding(4);
            this.gridPaymentBudget.MenuManager = this.ribbonControlContacts;
            this.gridPaymentBudget.Name = "gridPaymentBudget";
            this.gridPaymentBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtPaymentGridContractPrice,
            this.txtPaymentGridTax,
            this.txtPaymentGridPickupAmount});
            this.gridPaymentBudget.Size = new System.Drawing.Size(2130, 1080);
            this.gridPaymentBudget.TabIndex = 0;
            this.gridPaymentBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPayments});
            // 
            // viewPayments
            // 
            this.viewPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.viewPaymentsID,
            this.viewPaymentsProjectID,
            this.viewPaymentsBidPrice,
            this.viewPaymentsPickupCheck,
            this.viewPaymentsPickupAmount,
            this.viewPaymentsProductType,
            this.viewPaymentsNoSelection,
            this.viewPaymentsB4,
            this.viewPaymentsFinalPayment,
            this.viewPaymentsTax});
            this.viewPayments.DetailHeight = 512;
            this.viewPayments.GridControl = this.gridPaymentBudget;
            this.viewPayments.Name = "viewPayments";
            this.viewPayments.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewPayments.OptionsMenu.EnableGroupRowMenu = true;
            this.viewPayments.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewPayments.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewPayments.OptionsMenu.ShowFooterItem = true;
            this.viewPayments.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewPayments.OptionsView.ShowFooter = true;
            this.viewPayments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewPayments_CellValueChanged);
            // 
            // viewPaymentsID
            // 
            this.viewPaymentsID.Caption = "ID";
            this.viewPaymentsID.FieldName = "ID";
            this.viewPaymentsID.MinWidth = 30;
            this.viewPaymentsID.Name = "viewPaymentsID";
            this.viewPaymentsID.Visible = true;
            this.viewPaymentsID.VisibleIndex = 0;
            this.viewPaymentsID.Width = 112;
            // 
            // viewPaymentsProjectID
            // 
            this.viewPaymentsProjectID.Caption = "Project ID";
            this.viewPaymentsProjectID.FieldName = "ProjectID";
            this.viewPaymentsProjectID.MinWidth = 30;
            this.viewPaymentsProjectID.Name = "viewPaymentsProjectID";
            this.viewPaymentsProjectID.Visible = true;
            this.viewPaymentsProjectID.VisibleIndex = 1;
            this.viewPaymentsProjectID.Width = 112;
            // 
            // viewPaymentsBidPrice
            // 
            this.viewPaymentsBidPrice.Caption = "Contract Amount";
            this.viewPaymentsBidPrice.ColumnEdit = this.txtPaymentGridContractPrice;
            this.viewPaymentsBidPrice.FieldName = "BidPrice";
            this.viewPaymentsBidPrice.MinWidth = 30;
            this.viewPaymentsBidPrice.Name = "viewPaymentsBidPrice";
            this.viewPaymentsBidPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BidPrice", "{0:n2}")});
            this.viewPaymentsBidPrice.Visible = true;
            this.viewPaymentsBidPrice.VisibleIndex = 2;
            this.viewPaymentsBidPrice.Width = 112;
            // 
            // txtPaymentGridContractPrice
            // 
            this.txtPaymentGridContractPrice.AutoHeight = false;
            this.txtPaymentGridContractPrice.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaymentGridContractPrice.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPaymentGridContractPrice.MaskSettings.Set("mask", "c");
            this.txtPaymentGridContractPrice.Name = "txtPaymentGridContractPrice";
            this.txtPaymentGridContractPrice.UseMaskAsDisplayFormat = true;
            // 
            // viewPaymentsPickupCheck
            // 
            this.viewPaymentsPickupCheck.Caption = "Pickup Check";
            this.viewPaymentsPickupCheck.FieldName = "PickupCheck";
            this.viewPaymentsPickupCheck.MinWidth = 30;
            this.viewPaymentsPickupCheck.Name = "viewPaymentsPickupCheck";
            this.viewPaymentsPickupCheck.Visible = true;
            this.viewPaymentsPickupCheck.VisibleIndex = 3;
            this.viewPaymentsPickupCheck.Width = 112;
            // 
            // viewPaymentsPickupAmount
            // 
            this.viewPaymentsPickupAmount.Caption = "Pickup Amount";
            this.viewPaymentsPickupAmount.ColumnEdit = this.txtPaymentGridPickupAmount;
            this.viewPaymentsPickupAmount.FieldName = "PickupAmount";
            this.viewPaymentsPickupAmount.MinWidth = 30;
            this.viewPaymentsPickupAmount.Name = "viewPaymentsPickupAmount";
            this.viewPaymentsPickupAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PickupAmount", "{0:n2}")});
            this.viewPaymentsPickupAmount.Visible = true;
            this.viewPaymentsPickupAmount.VisibleIndex = 4;
            this.viewPaymentsPickupAmount.Width = 112;
            // 
            // txtPaymentGridPickupAmount
            // 
            this.txtPaymentGridPickupAmount.AutoHeight = false;
            this.txtPaymentGridPickupAmount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaymentGridPickupAmount.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPaymentGridPickupAmount.MaskSettings.Set("mask", "c");
            this.txtPaymentGridPickupAmount.Name = "txtPaymentGridPickupAmount";
            this.txtPaymentGridPickupAmount.UseMaskAsDisplayFormat = true;
            // 
            // viewPaymentsProductType
            // 
            this.viewPaymentsProductType.Caption = "Product Type";
            this.viewPaymentsProductType.FieldName = "ProductType";
            this.viewPaymentsProductType.MinWidth = 30;
            this.viewPaymentsProductType.Name = "viewPaymentsProductType";
            this.viewPaymentsProductType.Visible = true;
            this.viewPaymentsProductType.VisibleIndex = 5;
            this.viewPaymentsProductType.Width = 112;
            // 
            // viewPaymentsNoSelection
            // 
            this.viewPaymentsNoSelection.Caption = "No Selection";
            this.viewPaymentsNoSelection.FieldName = "NoSelection";
            this.viewPaymentsNoSelection.MinWidth = 30;
            this.viewPaymentsNoSelection.Name = "viewPaymentsNoSelection";
            this.viewPaymentsNoSelection.Visible = true;
            this.viewPaymentsNoSelection.VisibleIndex = 6;
            this.viewPaymentsNoSelection.Width = 112;
            // 
            // viewPaymentsB4
            // 
            this.viewPaymentsB4.Caption = "B4";
            this.viewPaymentsB4.FieldName = "B4";
            this.viewPaymentsB4.MinWidth = 30;
            this.viewPaymentsB4.Name = "viewPaymentsB4";
            this.viewPaymentsB4.Visible = true;
            this.viewPaymentsB4.VisibleIndex = 7;
            this.viewPaymentsB4.Width = 112;
            // 
            // viewPaymentsFinalPayment
            // 
            this.viewPaymentsFinalPayment.Caption = "Final Payment";
            this.viewPaymentsFinalPayment.FieldName = "FinalPayment";
            this.viewPaymentsFinalPayment.MinWidth = 30;
            this.viewPaymentsFinalPayment.Name = "viewPaymentsFinalPayment";
            this.viewPaymentsFinalPayment.Visible = true;
            this.viewPaymentsFinalPayment.VisibleIndex = 8;
            this.viewPaymentsFinalPayment.Width = 112;
            // 
            // viewPaymentsTax
            // 
            this.viewPaymentsTax.Caption = "Tax";
            this.viewPaymentsTax.ColumnEdit = this.txtPaymentGridTax;
            this.viewPaymentsTax.FieldName = "Tax";
            this.viewPaymentsTax.MinWidth = 30;
            this.viewPaymentsTax.Name = "viewPaymentsTax";
            this.viewPaymentsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:n2}")});
            this.viewPaymentsTax.Visible = true;
            this.viewPaymentsTax.VisibleIndex = 9;
            this.viewPaymentsTax.Width = 112;
            // 
            // txtPaymentGridTax
            // 
            this.txtPaymentGridTax.AutoHeight = false;
            this.txtPaymentGridTax.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaymentGridTax.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPaymentGridTax.MaskSettings.Set("mask", "c");
            this.txtPaymentGridTax.Name = "txtPaymentGridTax";
            this.txtPaymentGridTax.UseMaskAsDisplayFormat = true;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem29});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(2170, 1139);
            this.layoutControlGroup5.Text = "layoutControlGroupPayments";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridTemplateControlPayments;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(2152, 1084);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.pnlPaymentGridButtons;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem29.Size = new System.Drawing.Size(2152, 37);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.layoutControlEntireForm);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(2192, 1255);
            this.fluentDesignFormContainer1.TabIndex = 1;
            // 
            // layoutControlEntireForm
            // 
            this.layoutControlEntireForm.Controls.Add(this.pnlMainButtonBar);
            this.layoutControlEntireForm.Controls.Add(this.tabPane);
            this.layoutControlEntireForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEntireForm.Location = new System.Drawing.Point(0, 0);
            this.layoutControlEntireForm.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlEntireForm.Name = "layoutControlEntireForm";
            this.layoutControlEntireForm.Root = this.layoutControlGroup3;
            this.layoutControlEntireForm.Size = new System.Drawing.Size(2192, 1255);
            this.layoutControlEntireForm.TabIndex = 1;
            this.layoutControlEntireForm.Text = "layoutControl1";
            // 
            // pnlMainButtonBar
            // 
            this.pnlMainButtonBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainButtonBar.Controls.Add(this.layoutControl1);
            this.pnlMainButtonBar.Location = new System.Drawing.Point(11, 11);
            this.pnlMainButtonBar.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMainButtonBar.MaximumSize = new System.Drawing.Size(0, 44);
            this.pnlMainButtonBar.Name = "pnlMainButtonBar";
            this.pnlMainButtonBar.Size = new System.Drawing.Size(2170, 44);
            this.pnlMainButtonBar.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rtRating);
            this.layoutControl1.Controls.Add(this.txtTaxRate);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlTopControlPanel;
            this.layoutControl1.Size = new System.Drawing.Size(2170, 44);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rtRating
            // 
            this.rtRating.Location = new System.Drawing.Point(2011, 5);
            this.rtRating.Margin = new System.Windows.Forms.Padding(4);
            this.rtRating.MenuManager = this.ribbonControlContacts;
            this.rtRating.Name = "rtRating";
            this.rtRating.Properties.ReadOnly = true;
            this.rtRating.Rating = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rtRating.Size = new System.Drawing.Size(112, 20);
            this.rtRating.StyleController = this.layoutControl1;
            this.rtRating.TabIndex = 3;
            this.rtRating.Text = "ratingControl1";
            this.rtRating.ToolTip = "Double click to open the Customer Rating form";
            this.rtRating.DoubleClick += new System.EventHandler(this.rtRating_DoubleClick);
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.Enabled = false;
            this.txtTaxRate.Location = new System.Drawing.Point(1932, 5);
            this.txtTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaxRate.MaximumSize = new System.Drawing.Size(75, 0);
            this.txtTaxRate.MenuManager = this.ribbonControlContacts;
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtTaxRate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTaxRate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTaxRate.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtTaxRate.Properties.MaskSettings.Set("mask", "p");
            this.txtTaxRate.Properties.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtTaxRate, true);
            this.txtTaxRate.Size = new System.Drawing.Size(75, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtTaxRate, optionsSpelling16);
            this.txtTaxRate.StyleController = this.layoutControl1;
            this.txtTaxRate.TabIndex = 25;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(5, 5);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.MaximumSize = new System.Drawing.Size(130, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 32);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save Job";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControlTopControlPanel
            // 
            this.layoutControlTopControlPanel.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlTopControlPanel.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlTopControlPanel.GroupBordersVisible = false;
            this.layoutControlTopControlPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.emptySpaceItem9,
            this.layoutItemRating,
            this.layoutControlItemTaxRate});
            this.layoutControlTopControlPanel.Name = "layoutControlTopControlPanel";
            this.layoutControlTopControlPanel.OptionsItemText.TextToControlDistance = 2;
            this.layoutControlTopControlPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlTopControlPanel.Size = new System.Drawing.Size(2170, 44);
            this.layoutControlTopControlPanel.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnSave;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(106, 38);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(106, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(1757, 38);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemRating
            // 
            this.layoutItemRating.Control = this.rtRating;
            this.layoutItemRating.Location = new System.Drawing.Point(2006, 0);
            this.layoutItemRating.Name = "layoutItemRating";
            this.layoutItemRating.Size = new System.Drawing.Size(158, 38);
            this.layoutItemRating.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemRating.TextVisible = false;
            // 
            // layoutControlItemTaxRate
            // 
            this.layoutControlItemTaxRate.Control = this.txtTaxRate;
            this.layoutControlItemTaxRate.Location = new System.Drawing.Point(1863, 0);
            this.layoutControlItemTaxRate.Name = "layoutControlItemTaxRate";
            this.layoutControlItemTaxRate.Size = new System.Drawing.Size(143, 38);
            this.layoutControlItemTaxRate.Text = "Tax Rate";
            this.layoutControlItemTaxRate.TextSize = new System.Drawing.Size(62, 19);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(2192, 1255);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.tabPane;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(2174, 1189);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.pnlMainButtonBar;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(2174, 48);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // txtCancelled
            // 
            this.txtCancelled.Enabled = false;
            this.txtCancelled.Location = new System.Drawing.Point(11, 11);
            this.txtCancelled.MenuManager = this.ribbonControlContacts;
            this.txtCancelled.Name = "txtCancelled";
            this.txtCancelled.Properties.Appearance.BackColor = System.Drawing.Color.Firebrick;
            this.txtCancelled.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCancelled.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtCancelled.Properties.Appearance.Options.UseBackColor = true;
            this.txtCancelled.Properties.Appearance.Options.UseFont = true;
            this.txtCancelled.Properties.Appearance.Options.UseForeColor = true;
            this.txtCancelled.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Firebrick;
            this.txtCancelled.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtCancelled.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.txtCancelled.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCancelled.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCancelled.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCancelled, true);
            this.txtCancelled.Size = new System.Drawing.Size(2148, 42);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCancelled, optionsSpelling17);
            this.txtCancelled.StyleController = this.layoutControlProjectInfo;
            this.txtCancelled.TabIndex = 175;
            // 
            // layoutItemCancelled
            // 
            this.layoutItemCancelled.Control = this.txtCancelled;
            this.layoutItemCancelled.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCancelled.Name = "layoutItemCancelled";
            this.layoutItemCancelled.Size = new System.Drawing.Size(2152, 46);
            this.layoutItemCancelled.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCancelled.TextVisible = false;
            this.layoutItemCancelled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // QuickQuotePool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "QuickQuotePool";
            this.Size = new System.Drawing.Size(2192, 1255);
            this.Load += new System.EventHandler(this.QuickQuotePool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).EndInit();
            this.tabPane.ResumeLayout(false);
            this.tabProjectInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProjectInfo)).EndInit();
            this.layoutControlProjectInfo.ResumeLayout(false);
            this.layoutControlProjectInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQQContacts)).EndInit();
            this.pnlQQContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQQContacts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQQContacts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateQQContacts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQQContacts.SplitContainer)).EndInit();
            this.gridTemplateQQContacts.SplitContainer.ResumeLayout(false);
            this.gridTemplateQQContacts.ResumeLayout(false);
            this.gridTemplateQQContacts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQQContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQQContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmittedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmitDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSalespeople)).EndInit();
            this.pnlSalespeople.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqComp.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReqStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrevailingWage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresInstall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPoolCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGateCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsofSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJobNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGateCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrevailingWage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReqComplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTermsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndUserLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            this.tabParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlParts)).EndInit();
            this.layoutControlParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsTopAndMidSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsMidAndBottomSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.tabPaymentGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaymentGrid)).EndInit();
            this.layoutControlPaymentGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaymentGridButtons)).EndInit();
            this.pnlPaymentGridButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentContractPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlPayments.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlPayments.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlPayments.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlPayments.SplitContainer)).EndInit();
            this.gridTemplateControlPayments.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlPayments.ResumeLayout(false);
            this.gridTemplateControlPayments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentGridContractPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentGridPickupAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentGridTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEntireForm)).EndInit();
            this.layoutControlEntireForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainButtonBar)).EndInit();
            this.pnlMainButtonBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtRating.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTopControlPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidatorPInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelled)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
