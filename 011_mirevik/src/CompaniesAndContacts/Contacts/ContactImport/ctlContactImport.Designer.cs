namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    partial class ctlContactImport
    {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlContactImport));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlImportContacts = new DevExpress.XtraLayout.LayoutControl();
            this.cboDataSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFileLocation = new DevExpress.XtraEditors.ButtonEdit();
            this.cboSheet = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkHasHeader = new DevExpress.XtraEditors.CheckEdit();
            this.txtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAllSalespeople = new DevExpress.XtraEditors.CheckEdit();
            this.cboGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.chkCreateLeads = new DevExpress.XtraEditors.CheckEdit();
            this.cboCampaign = new DevExpress.XtraEditors.LookUpEdit();
            this.chkCapitalCase = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeleteImportedRows = new DevExpress.XtraEditors.CheckEdit();
            this.cboSavedMap = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTaxExemptValues = new DevExpress.XtraEditors.MemoEdit();
            this.cboCompanyName = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLocationName = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAddress1 = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAddress2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCity = new DevExpress.XtraEditors.LookUpEdit();
            this.cboState = new DevExpress.XtraEditors.LookUpEdit();
            this.cboZipCode = new DevExpress.XtraEditors.LookUpEdit();
            this.cboMainPhone = new DevExpress.XtraEditors.LookUpEdit();
            this.cboFax = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTollFree = new DevExpress.XtraEditors.LookUpEdit();
            this.cboWebSite = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTaxExempt = new DevExpress.XtraEditors.LookUpEdit();
            this.cboUser1 = new DevExpress.XtraEditors.LookUpEdit();
            this.cboUser2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cboUser3 = new DevExpress.XtraEditors.LookUpEdit();
            this.cboUser4 = new DevExpress.XtraEditors.LookUpEdit();
            this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCompanyStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCompanyType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboMarketType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboReferredBy = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSalesTerritory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSalutation = new DevExpress.XtraEditors.LookUpEdit();
            this.cboFirstName = new DevExpress.XtraEditors.LookUpEdit();
            this.cboMiddleName = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLastName = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.cboWorkEmail = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDirectPhone = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDirectFax = new DevExpress.XtraEditors.LookUpEdit();
            this.cboExtension = new DevExpress.XtraEditors.LookUpEdit();
            this.cboMobilePhone = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContactType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContactStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInterest = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDecisionDate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboApproxValue = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLeadType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLeadStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLeadPriority = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLeadProbability = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLeadReferredBy = new DevExpress.XtraEditors.LookUpEdit();
            this.btnValidate = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.progressImport = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblImportStatus = new DevExpress.XtraEditors.LabelControl();
            this.gridTemplateImport = new mirevik.Grid_Template.GridTemplateControl();
            this.gridImportContacts = new DevExpress.XtraGrid.GridControl();
            this.viewImportContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDataSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFileLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSheet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHasHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreateLeads = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAllSalespeople = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCapitalCase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeleteImportedRows = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCampaign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSavedMap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTaxExemptValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImportStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemValidate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCompanyFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemZipCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMainPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTollFree = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWebSite = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTaxExempt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompanyStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompanyType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMarketType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReferredBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesTerritory = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceCompanyLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceCompanyRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupContactFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSalutation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMiddleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWorkEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLeadFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDecisionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApproxValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceLeadFields = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemInterest = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeadType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeadStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeadPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeadProbability = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeadReferredBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportContacts)).BeginInit();
            this.layoutControlImportContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSalespeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateLeads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCampaign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCapitalCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteImportedRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSavedMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMainPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTollFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferredBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalutation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMiddleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDirectPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDirectFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApproxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadProbability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadReferredBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImport.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImport.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImport.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateImport.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateImport.SplitContainer.SuspendLayout();
            this.gridTemplateImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewImportContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFileLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllSalespeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCapitalCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteImportedRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavedMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxExemptValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemValidate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompanyFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMainPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTollFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWebSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxExempt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarketType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferredBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceCompanyLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceCompanyRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContactFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalutation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMiddleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeadFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceLeadFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInterest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadReferredBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlImportContacts
            // 
            this.layoutControlImportContacts.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlImportContacts.Controls.Add(this.cboDataSource);
            this.layoutControlImportContacts.Controls.Add(this.txtFileLocation);
            this.layoutControlImportContacts.Controls.Add(this.cboSheet);
            this.layoutControlImportContacts.Controls.Add(this.cboDelimiter);
            this.layoutControlImportContacts.Controls.Add(this.chkHasHeader);
            this.layoutControlImportContacts.Controls.Add(this.txtQuery);
            this.layoutControlImportContacts.Controls.Add(this.btnLoadData);
            this.layoutControlImportContacts.Controls.Add(this.cboCorporateDivision);
            this.layoutControlImportContacts.Controls.Add(this.cboSalesperson);
            this.layoutControlImportContacts.Controls.Add(this.chkAllSalespeople);
            this.layoutControlImportContacts.Controls.Add(this.cboGroup);
            this.layoutControlImportContacts.Controls.Add(this.chkCreateLeads);
            this.layoutControlImportContacts.Controls.Add(this.cboCampaign);
            this.layoutControlImportContacts.Controls.Add(this.chkCapitalCase);
            this.layoutControlImportContacts.Controls.Add(this.chkDeleteImportedRows);
            this.layoutControlImportContacts.Controls.Add(this.cboSavedMap);
            this.layoutControlImportContacts.Controls.Add(this.txtTaxExemptValues);
            this.layoutControlImportContacts.Controls.Add(this.cboCompanyName);
            this.layoutControlImportContacts.Controls.Add(this.cboLocationName);
            this.layoutControlImportContacts.Controls.Add(this.cboAddress1);
            this.layoutControlImportContacts.Controls.Add(this.cboAddress2);
            this.layoutControlImportContacts.Controls.Add(this.cboCity);
            this.layoutControlImportContacts.Controls.Add(this.cboState);
            this.layoutControlImportContacts.Controls.Add(this.cboZipCode);
            this.layoutControlImportContacts.Controls.Add(this.cboMainPhone);
            this.layoutControlImportContacts.Controls.Add(this.cboFax);
            this.layoutControlImportContacts.Controls.Add(this.cboTollFree);
            this.layoutControlImportContacts.Controls.Add(this.cboWebSite);
            this.layoutControlImportContacts.Controls.Add(this.cboTaxExempt);
            this.layoutControlImportContacts.Controls.Add(this.cboUser1);
            this.layoutControlImportContacts.Controls.Add(this.cboUser2);
            this.layoutControlImportContacts.Controls.Add(this.cboUser3);
            this.layoutControlImportContacts.Controls.Add(this.cboUser4);
            this.layoutControlImportContacts.Controls.Add(this.cboShipTo);
            this.layoutControlImportContacts.Controls.Add(this.cboBillTo);
            this.layoutControlImportContacts.Controls.Add(this.cboCompanyStatus);
            this.layoutControlImportContacts.Controls.Add(this.cboCompanyType);
            this.layoutControlImportContacts.Controls.Add(this.cboMarketType);
            this.layoutControlImportContacts.Controls.Add(this.cboReferredBy);
            this.layoutControlImportContacts.Controls.Add(this.cboSalesTerritory);
            this.layoutControlImportContacts.Controls.Add(this.cboSalutation);
            this.layoutControlImportContacts.Controls.Add(this.cboFirstName);
            this.layoutControlImportContacts.Controls.Add(this.cboMiddleName);
            this.layoutControlImportContacts.Controls.Add(this.cboLastName);
            this.layoutControlImportContacts.Controls.Add(this.cboTitle);
            this.layoutControlImportContacts.Controls.Add(this.cboDepartment);
            this.layoutControlImportContacts.Controls.Add(this.cboWorkEmail);
            this.layoutControlImportContacts.Controls.Add(this.cboDirectPhone);
            this.layoutControlImportContacts.Controls.Add(this.cboDirectFax);
            this.layoutControlImportContacts.Controls.Add(this.cboExtension);
            this.layoutControlImportContacts.Controls.Add(this.cboMobilePhone);
            this.layoutControlImportContacts.Controls.Add(this.cboContactType);
            this.layoutControlImportContacts.Controls.Add(this.cboContactStatus);
            this.layoutControlImportContacts.Controls.Add(this.cboInterest);
            this.layoutControlImportContacts.Controls.Add(this.cboDecisionDate);
            this.layoutControlImportContacts.Controls.Add(this.cboApproxValue);
            this.layoutControlImportContacts.Controls.Add(this.cboLeadType);
            this.layoutControlImportContacts.Controls.Add(this.cboLeadStatus);
            this.layoutControlImportContacts.Controls.Add(this.cboLeadPriority);
            this.layoutControlImportContacts.Controls.Add(this.cboLeadProbability);
            this.layoutControlImportContacts.Controls.Add(this.cboLeadReferredBy);
            this.layoutControlImportContacts.Controls.Add(this.btnValidate);
            this.layoutControlImportContacts.Controls.Add(this.btnImport);
            this.layoutControlImportContacts.Controls.Add(this.btnCancel);
            this.layoutControlImportContacts.Controls.Add(this.progressImport);
            this.layoutControlImportContacts.Controls.Add(this.lblImportStatus);
            this.layoutControlImportContacts.Controls.Add(this.gridTemplateImport);
            this.layoutControlImportContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlImportContacts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlImportContacts.Name = "layoutControlImportContacts";
            this.layoutControlImportContacts.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2086, 1043, 975, 600);
            this.layoutControlImportContacts.Root = this.Root;
            this.layoutControlImportContacts.Size = new System.Drawing.Size(1899, 1242);
            this.layoutControlImportContacts.TabIndex = 0;
            this.layoutControlImportContacts.Text = "layoutControlImport";
            // 
            // cboDataSource
            // 
            this.cboDataSource.Location = new System.Drawing.Point(263, 38);
            this.cboDataSource.Name = "cboDataSource";
            this.cboDataSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDataSource.Properties.Items.AddRange(new object[] {"Excel", "Text", "Access", "e-manage"});
            this.cboDataSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDataSource.Size = new System.Drawing.Size(649, 32);
            this.cboDataSource.StyleController = this.layoutControlImportContacts;
            this.cboDataSource.TabIndex = 1;
            this.cboDataSource.SelectedIndexChanged += new System.EventHandler(this.cboDataSource_SelectedIndexChanged);
            // 
            // txtFileLocation
            // 
            this.txtFileLocation.Location = new System.Drawing.Point(263, 76);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtFileLocation.Size = new System.Drawing.Size(649, 32);
            this.txtFileLocation.StyleController = this.layoutControlImportContacts;
            this.txtFileLocation.TabIndex = 2;
            this.txtFileLocation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFileLocation_ButtonClick);
            this.txtFileLocation.Leave += new System.EventHandler(this.txtFileLocation_Leave);
            // 
            // cboSheet
            // 
            this.cboSheet.Location = new System.Drawing.Point(263, 114);
            this.cboSheet.Name = "cboSheet";
            this.cboSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSheet.Properties.NullText = "";
            this.cboSheet.Size = new System.Drawing.Size(649, 32);
            this.cboSheet.StyleController = this.layoutControlImportContacts;
            this.cboSheet.TabIndex = 3;
            // 
            // cboDelimiter
            // 
            this.cboDelimiter.EditValue = ",";
            this.cboDelimiter.Location = new System.Drawing.Point(263, 152);
            this.cboDelimiter.Name = "cboDelimiter";
            this.cboDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDelimiter.Properties.Items.AddRange(new object[] {"Tab", ",", ";", "|"});
            this.cboDelimiter.Size = new System.Drawing.Size(649, 32);
            this.cboDelimiter.StyleController = this.layoutControlImportContacts;
            this.cboDelimiter.TabIndex = 4;
            // 
            // chkHasHeader
            // 
            this.chkHasHeader.EditValue = true;
            this.chkHasHeader.Location = new System.Drawing.Point(8, 190);
            this.chkHasHeader.Name = "chkHasHeader";
            this.chkHasHeader.Properties.Caption = "First row has column names";
            this.chkHasHeader.Size = new System.Drawing.Size(904, 28);
            this.chkHasHeader.StyleController = this.layoutControlImportContacts;
            this.chkHasHeader.TabIndex = 5;
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(263, 224);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(649, 80);
            this.txtQuery.StyleController = this.layoutControlImportContacts;
            this.txtQuery.TabIndex = 6;
            // 
            // btnLoadData
            // 
            this.btnLoadData.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLoadData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLoadData.ImageOptions.SvgImage")));
            this.btnLoadData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnLoadData.Location = new System.Drawing.Point(8, 310);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(904, 32);
            this.btnLoadData.StyleController = this.layoutControlImportContacts;
            this.btnLoadData.TabIndex = 7;
            this.btnLoadData.Text = "Load Data";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.Location = new System.Drawing.Point(1214, 38);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorporateDivision.Properties.NullText = "";
            this.cboCorporateDivision.Size = new System.Drawing.Size(677, 32);
            this.cboCorporateDivision.StyleController = this.layoutControlImportContacts;
            this.cboCorporateDivision.TabIndex = 8;
            this.cboCorporateDivision.EditValueChanged += new System.EventHandler(this.cboCorporateDivision_EditValueChanged);
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.Location = new System.Drawing.Point(1214, 76);
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesperson.Properties.NullText = "";
            this.cboSalesperson.Size = new System.Drawing.Size(677, 32);
            this.cboSalesperson.StyleController = this.layoutControlImportContacts;
            this.cboSalesperson.TabIndex = 9;
            // 
            // chkAllSalespeople
            // 
            this.chkAllSalespeople.Location = new System.Drawing.Point(1132, 314);
            this.chkAllSalespeople.Name = "chkAllSalespeople";
            this.chkAllSalespeople.Properties.Caption = "All Salespeople Can Access";
            this.chkAllSalespeople.Size = new System.Drawing.Size(265, 28);
            this.chkAllSalespeople.StyleController = this.layoutControlImportContacts;
            this.chkAllSalespeople.TabIndex = 10;
            this.chkAllSalespeople.CheckedChanged += new System.EventHandler(this.chkAllSalespeople_CheckedChanged);
            // 
            // cboGroup
            // 
            this.cboGroup.Location = new System.Drawing.Point(1214, 114);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.cboGroup.Properties.NullText = "";
            this.cboGroup.Size = new System.Drawing.Size(677, 32);
            this.cboGroup.StyleController = this.layoutControlImportContacts;
            this.cboGroup.TabIndex = 11;
            this.cboGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboGroup_ButtonClick);
            // 
            // chkCreateLeads
            // 
            this.chkCreateLeads.Location = new System.Drawing.Point(959, 314);
            this.chkCreateLeads.Name = "chkCreateLeads";
            this.chkCreateLeads.Properties.Caption = "Create Leads";
            this.chkCreateLeads.Size = new System.Drawing.Size(167, 28);
            this.chkCreateLeads.StyleController = this.layoutControlImportContacts;
            this.chkCreateLeads.TabIndex = 12;
            this.chkCreateLeads.CheckedChanged += new System.EventHandler(this.chkCreateLeads_CheckedChanged);
            // 
            // cboCampaign
            // 
            this.cboCampaign.Location = new System.Drawing.Point(1214, 152);
            this.cboCampaign.Name = "cboCampaign";
            this.cboCampaign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.cboCampaign.Properties.NullText = "";
            this.cboCampaign.Size = new System.Drawing.Size(677, 32);
            this.cboCampaign.StyleController = this.layoutControlImportContacts;
            this.cboCampaign.TabIndex = 13;
            this.cboCampaign.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboCampaign_ButtonClick);
            // 
            // chkCapitalCase
            // 
            this.chkCapitalCase.Location = new System.Drawing.Point(1403, 314);
            this.chkCapitalCase.Name = "chkCapitalCase";
            this.chkCapitalCase.Properties.Caption = "Capital Case Company Fields";
            this.chkCapitalCase.Size = new System.Drawing.Size(266, 28);
            this.chkCapitalCase.StyleController = this.layoutControlImportContacts;
            this.chkCapitalCase.TabIndex = 14;
            // 
            // chkDeleteImportedRows
            // 
            this.chkDeleteImportedRows.EditValue = true;
            this.chkDeleteImportedRows.Location = new System.Drawing.Point(1675, 314);
            this.chkDeleteImportedRows.Name = "chkDeleteImportedRows";
            this.chkDeleteImportedRows.Properties.Caption = "Delete Rows After Import";
            this.chkDeleteImportedRows.Size = new System.Drawing.Size(216, 28);
            this.chkDeleteImportedRows.StyleController = this.layoutControlImportContacts;
            this.chkDeleteImportedRows.TabIndex = 15;
            // 
            // cboSavedMap
            // 
            this.cboSavedMap.Location = new System.Drawing.Point(1214, 190);
            this.cboSavedMap.Name = "cboSavedMap";
            this.cboSavedMap.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cboSavedMap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Save", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboSavedMap.Properties.NullText = "";
            this.cboSavedMap.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboSavedMap.Size = new System.Drawing.Size(677, 32);
            this.cboSavedMap.StyleController = this.layoutControlImportContacts;
            this.cboSavedMap.TabIndex = 16;
            this.cboSavedMap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSavedMap_ButtonClick);
            this.cboSavedMap.EditValueChanged += new System.EventHandler(this.cboSavedMap_EditValueChanged);
            // 
            // txtTaxExemptValues
            // 
            this.txtTaxExemptValues.Location = new System.Drawing.Point(1214, 228);
            this.txtTaxExemptValues.Name = "txtTaxExemptValues";
            this.txtTaxExemptValues.Size = new System.Drawing.Size(677, 80);
            this.txtTaxExemptValues.StyleController = this.layoutControlImportContacts;
            this.txtTaxExemptValues.TabIndex = 17;
            // 
            // cboCompanyName
            // 
            this.cboCompanyName.Location = new System.Drawing.Point(263, 693);
            this.cboCompanyName.Name = "cboCompanyName";
            this.cboCompanyName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCompanyName.Properties.NullText = "";
            this.cboCompanyName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboCompanyName.Size = new System.Drawing.Size(209, 32);
            this.cboCompanyName.StyleController = this.layoutControlImportContacts;
            this.cboCompanyName.TabIndex = 18;
            // 
            // cboLocationName
            // 
            this.cboLocationName.Location = new System.Drawing.Point(263, 731);
            this.cboLocationName.Name = "cboLocationName";
            this.cboLocationName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLocationName.Properties.NullText = "";
            this.cboLocationName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboLocationName.Size = new System.Drawing.Size(209, 32);
            this.cboLocationName.StyleController = this.layoutControlImportContacts;
            this.cboLocationName.TabIndex = 19;
            // 
            // cboAddress1
            // 
            this.cboAddress1.Location = new System.Drawing.Point(263, 769);
            this.cboAddress1.Name = "cboAddress1";
            this.cboAddress1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddress1.Properties.NullText = "";
            this.cboAddress1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboAddress1.Size = new System.Drawing.Size(209, 32);
            this.cboAddress1.StyleController = this.layoutControlImportContacts;
            this.cboAddress1.TabIndex = 20;
            // 
            // cboAddress2
            // 
            this.cboAddress2.Location = new System.Drawing.Point(263, 807);
            this.cboAddress2.Name = "cboAddress2";
            this.cboAddress2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddress2.Properties.NullText = "";
            this.cboAddress2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboAddress2.Size = new System.Drawing.Size(209, 32);
            this.cboAddress2.StyleController = this.layoutControlImportContacts;
            this.cboAddress2.TabIndex = 21;
            // 
            // cboCity
            // 
            this.cboCity.Location = new System.Drawing.Point(263, 845);
            this.cboCity.Name = "cboCity";
            this.cboCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCity.Properties.NullText = "";
            this.cboCity.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboCity.Size = new System.Drawing.Size(209, 32);
            this.cboCity.StyleController = this.layoutControlImportContacts;
            this.cboCity.TabIndex = 22;
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(263, 883);
            this.cboState.Name = "cboState";
            this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboState.Properties.NullText = "";
            this.cboState.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboState.Size = new System.Drawing.Size(209, 32);
            this.cboState.StyleController = this.layoutControlImportContacts;
            this.cboState.TabIndex = 23;
            // 
            // cboZipCode
            // 
            this.cboZipCode.Location = new System.Drawing.Point(263, 921);
            this.cboZipCode.Name = "cboZipCode";
            this.cboZipCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboZipCode.Properties.NullText = "";
            this.cboZipCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboZipCode.Size = new System.Drawing.Size(209, 32);
            this.cboZipCode.StyleController = this.layoutControlImportContacts;
            this.cboZipCode.TabIndex = 24;
            // 
            // cboMainPhone
            // 
            this.cboMainPhone.Location = new System.Drawing.Point(263, 959);
            this.cboMainPhone.Name = "cboMainPhone";
            this.cboMainPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMainPhone.Properties.NullText = "";
            this.cboMainPhone.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboMainPhone.Size = new System.Drawing.Size(209, 32);
            this.cboMainPhone.StyleController = this.layoutControlImportContacts;
            this.cboMainPhone.TabIndex = 25;
            // 
            // cboFax
            // 
            this.cboFax.Location = new System.Drawing.Point(263, 997);
            this.cboFax.Name = "cboFax";
            this.cboFax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFax.Properties.NullText = "";
            this.cboFax.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboFax.Size = new System.Drawing.Size(209, 32);
            this.cboFax.StyleController = this.layoutControlImportContacts;
            this.cboFax.TabIndex = 26;
            // 
            // cboTollFree
            // 
            this.cboTollFree.Location = new System.Drawing.Point(263, 1035);
            this.cboTollFree.Name = "cboTollFree";
            this.cboTollFree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTollFree.Properties.NullText = "";
            this.cboTollFree.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboTollFree.Size = new System.Drawing.Size(209, 32);
            this.cboTollFree.StyleController = this.layoutControlImportContacts;
            this.cboTollFree.TabIndex = 27;
            // 
            // cboWebSite
            // 
            this.cboWebSite.Location = new System.Drawing.Point(263, 1073);
            this.cboWebSite.Name = "cboWebSite";
            this.cboWebSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWebSite.Properties.NullText = "";
            this.cboWebSite.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboWebSite.Size = new System.Drawing.Size(209, 32);
            this.cboWebSite.StyleController = this.layoutControlImportContacts;
            this.cboWebSite.TabIndex = 28;
            // 
            // cboTaxExempt
            // 
            this.cboTaxExempt.Location = new System.Drawing.Point(263, 1111);
            this.cboTaxExempt.Name = "cboTaxExempt";
            this.cboTaxExempt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTaxExempt.Properties.NullText = "";
            this.cboTaxExempt.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboTaxExempt.Size = new System.Drawing.Size(209, 32);
            this.cboTaxExempt.StyleController = this.layoutControlImportContacts;
            this.cboTaxExempt.TabIndex = 29;
            // 
            // cboUser1
            // 
            this.cboUser1.Location = new System.Drawing.Point(751, 693);
            this.cboUser1.Name = "cboUser1";
            this.cboUser1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUser1.Properties.NullText = "";
            this.cboUser1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboUser1.Size = new System.Drawing.Size(196, 32);
            this.cboUser1.StyleController = this.layoutControlImportContacts;
            this.cboUser1.TabIndex = 30;
            // 
            // cboUser2
            // 
            this.cboUser2.Location = new System.Drawing.Point(751, 731);
            this.cboUser2.Name = "cboUser2";
            this.cboUser2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUser2.Properties.NullText = "";
            this.cboUser2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboUser2.Size = new System.Drawing.Size(196, 32);
            this.cboUser2.StyleController = this.layoutControlImportContacts;
            this.cboUser2.TabIndex = 31;
            // 
            // cboUser3
            // 
            this.cboUser3.Location = new System.Drawing.Point(751, 769);
            this.cboUser3.Name = "cboUser3";
            this.cboUser3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUser3.Properties.NullText = "";
            this.cboUser3.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboUser3.Size = new System.Drawing.Size(196, 32);
            this.cboUser3.StyleController = this.layoutControlImportContacts;
            this.cboUser3.TabIndex = 32;
            // 
            // cboUser4
            // 
            this.cboUser4.Location = new System.Drawing.Point(751, 807);
            this.cboUser4.Name = "cboUser4";
            this.cboUser4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUser4.Properties.NullText = "";
            this.cboUser4.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboUser4.Size = new System.Drawing.Size(196, 32);
            this.cboUser4.StyleController = this.layoutControlImportContacts;
            this.cboUser4.TabIndex = 33;
            // 
            // cboShipTo
            // 
            this.cboShipTo.Location = new System.Drawing.Point(751, 845);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboShipTo.Size = new System.Drawing.Size(196, 32);
            this.cboShipTo.StyleController = this.layoutControlImportContacts;
            this.cboShipTo.TabIndex = 34;
            // 
            // cboBillTo
            // 
            this.cboBillTo.Location = new System.Drawing.Point(751, 883);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboBillTo.Size = new System.Drawing.Size(196, 32);
            this.cboBillTo.StyleController = this.layoutControlImportContacts;
            this.cboBillTo.TabIndex = 35;
            // 
            // cboCompanyStatus
            // 
            this.cboCompanyStatus.Location = new System.Drawing.Point(751, 921);
            this.cboCompanyStatus.Name = "cboCompanyStatus";
            this.cboCompanyStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboCompanyStatus.Properties.NullText = "";
            this.cboCompanyStatus.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboCompanyStatus.Size = new System.Drawing.Size(196, 32);
            this.cboCompanyStatus.StyleController = this.layoutControlImportContacts;
            this.cboCompanyStatus.TabIndex = 36;
            this.cboCompanyStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboCompanyType
            // 
            this.cboCompanyType.Location = new System.Drawing.Point(751, 959);
            this.cboCompanyType.Name = "cboCompanyType";
            this.cboCompanyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboCompanyType.Properties.NullText = "";
            this.cboCompanyType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboCompanyType.Size = new System.Drawing.Size(196, 32);
            this.cboCompanyType.StyleController = this.layoutControlImportContacts;
            this.cboCompanyType.TabIndex = 37;
            this.cboCompanyType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboMarketType
            // 
            this.cboMarketType.Location = new System.Drawing.Point(751, 997);
            this.cboMarketType.Name = "cboMarketType";
            this.cboMarketType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboMarketType.Properties.NullText = "";
            this.cboMarketType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboMarketType.Size = new System.Drawing.Size(196, 32);
            this.cboMarketType.StyleController = this.layoutControlImportContacts;
            this.cboMarketType.TabIndex = 38;
            this.cboMarketType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboReferredBy
            // 
            this.cboReferredBy.Location = new System.Drawing.Point(751, 1035);
            this.cboReferredBy.Name = "cboReferredBy";
            this.cboReferredBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboReferredBy.Properties.NullText = "";
            this.cboReferredBy.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboReferredBy.Size = new System.Drawing.Size(196, 32);
            this.cboReferredBy.StyleController = this.layoutControlImportContacts;
            this.cboReferredBy.TabIndex = 39;
            this.cboReferredBy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboSalesTerritory
            // 
            this.cboSalesTerritory.Location = new System.Drawing.Point(751, 1073);
            this.cboSalesTerritory.Name = "cboSalesTerritory";
            this.cboSalesTerritory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboSalesTerritory.Properties.NullText = "";
            this.cboSalesTerritory.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cboSalesTerritory.Size = new System.Drawing.Size(196, 32);
            this.cboSalesTerritory.StyleController = this.layoutControlImportContacts;
            this.cboSalesTerritory.TabIndex = 40;
            this.cboSalesTerritory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboSalutation
            // 
            this.cboSalutation.Location = new System.Drawing.Point(1234, 693);
            this.cboSalutation.Name = "cboSalutation";
            this.cboSalutation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalutation.Properties.NullText = "";
            this.cboSalutation.Size = new System.Drawing.Size(191, 32);
            this.cboSalutation.StyleController = this.layoutControlImportContacts;
            this.cboSalutation.TabIndex = 41;
            // 
            // cboFirstName
            // 
            this.cboFirstName.Location = new System.Drawing.Point(1234, 731);
            this.cboFirstName.Name = "cboFirstName";
            this.cboFirstName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFirstName.Properties.NullText = "";
            this.cboFirstName.Size = new System.Drawing.Size(191, 32);
            this.cboFirstName.StyleController = this.layoutControlImportContacts;
            this.cboFirstName.TabIndex = 42;
            this.cboFirstName.EditValueChanged += new System.EventHandler(this.cboFirstName_EditValueChanged);
            // 
            // cboMiddleName
            // 
            this.cboMiddleName.Location = new System.Drawing.Point(1234, 769);
            this.cboMiddleName.Name = "cboMiddleName";
            this.cboMiddleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMiddleName.Properties.NullText = "";
            this.cboMiddleName.Size = new System.Drawing.Size(191, 32);
            this.cboMiddleName.StyleController = this.layoutControlImportContacts;
            this.cboMiddleName.TabIndex = 43;
            // 
            // cboLastName
            // 
            this.cboLastName.Location = new System.Drawing.Point(1234, 807);
            this.cboLastName.Name = "cboLastName";
            this.cboLastName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLastName.Properties.NullText = "";
            this.cboLastName.Size = new System.Drawing.Size(191, 32);
            this.cboLastName.StyleController = this.layoutControlImportContacts;
            this.cboLastName.TabIndex = 44;
            // 
            // cboTitle
            // 
            this.cboTitle.Location = new System.Drawing.Point(1234, 845);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTitle.Properties.NullText = "";
            this.cboTitle.Size = new System.Drawing.Size(191, 32);
            this.cboTitle.StyleController = this.layoutControlImportContacts;
            this.cboTitle.TabIndex = 45;
            // 
            // cboDepartment
            // 
            this.cboDepartment.Location = new System.Drawing.Point(1234, 883);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDepartment.Properties.NullText = "";
            this.cboDepartment.Size = new System.Drawing.Size(191, 32);
            this.cboDepartment.StyleController = this.layoutControlImportContacts;
            this.cboDepartment.TabIndex = 46;
            // 
            // cboWorkEmail
            // 
            this.cboWorkEmail.Location = new System.Drawing.Point(1234, 921);
            this.cboWorkEmail.Name = "cboWorkEmail";
            this.cboWorkEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWorkEmail.Properties.NullText = "";
            this.cboWorkEmail.Size = new System.Drawing.Size(191, 32);
            this.cboWorkEmail.StyleController = this.layoutControlImportContacts;
            this.cboWorkEmail.TabIndex = 47;
            // 
            // cboDirectPhone
            // 
            this.cboDirectPhone.Location = new System.Drawing.Point(1234, 959);
            this.cboDirectPhone.Name = "cboDirectPhone";
            this.cboDirectPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDirectPhone.Properties.NullText = "";
            this.cboDirectPhone.Size = new System.Drawing.Size(191, 32);
            this.cboDirectPhone.StyleController = this.layoutControlImportContacts;
            this.cboDirectPhone.TabIndex = 48;
            // 
            // cboDirectFax
            // 
            this.cboDirectFax.Location = new System.Drawing.Point(1234, 997);
            this.cboDirectFax.Name = "cboDirectFax";
            this.cboDirectFax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDirectFax.Properties.NullText = "";
            this.cboDirectFax.Size = new System.Drawing.Size(191, 32);
            this.cboDirectFax.StyleController = this.layoutControlImportContacts;
            this.cboDirectFax.TabIndex = 49;
            // 
            // cboExtension
            // 
            this.cboExtension.Location = new System.Drawing.Point(1234, 1035);
            this.cboExtension.Name = "cboExtension";
            this.cboExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboExtension.Properties.NullText = "";
            this.cboExtension.Size = new System.Drawing.Size(191, 32);
            this.cboExtension.StyleController = this.layoutControlImportContacts;
            this.cboExtension.TabIndex = 50;
            // 
            // cboMobilePhone
            // 
            this.cboMobilePhone.Location = new System.Drawing.Point(1234, 1073);
            this.cboMobilePhone.Name = "cboMobilePhone";
            this.cboMobilePhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMobilePhone.Properties.NullText = "";
            this.cboMobilePhone.Size = new System.Drawing.Size(191, 32);
            this.cboMobilePhone.StyleController = this.layoutControlImportContacts;
            this.cboMobilePhone.TabIndex = 51;
            // 
            // cboContactType
            // 
            this.cboContactType.Location = new System.Drawing.Point(1234, 1111);
            this.cboContactType.Name = "cboContactType";
            this.cboContactType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboContactType.Properties.NullText = "";
            this.cboContactType.Size = new System.Drawing.Size(191, 32);
            this.cboContactType.StyleController = this.layoutControlImportContacts;
            this.cboContactType.TabIndex = 52;
            this.cboContactType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboContactStatus
            // 
            this.cboContactStatus.Location = new System.Drawing.Point(1234, 1149);
            this.cboContactStatus.Name = "cboContactStatus";
            this.cboContactStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboContactStatus.Properties.NullText = "";
            this.cboContactStatus.Size = new System.Drawing.Size(191, 32);
            this.cboContactStatus.StyleController = this.layoutControlImportContacts;
            this.cboContactStatus.TabIndex = 53;
            this.cboContactStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboInterest
            // 
            this.cboInterest.Location = new System.Drawing.Point(1712, 769);
            this.cboInterest.Name = "cboInterest";
            this.cboInterest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInterest.Properties.NullText = "";
            this.cboInterest.Size = new System.Drawing.Size(179, 32);
            this.cboInterest.StyleController = this.layoutControlImportContacts;
            this.cboInterest.TabIndex = 54;
            // 
            // cboDecisionDate
            // 
            this.cboDecisionDate.Location = new System.Drawing.Point(1712, 693);
            this.cboDecisionDate.Name = "cboDecisionDate";
            this.cboDecisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDecisionDate.Properties.NullText = "";
            this.cboDecisionDate.Size = new System.Drawing.Size(179, 32);
            this.cboDecisionDate.StyleController = this.layoutControlImportContacts;
            this.cboDecisionDate.TabIndex = 55;
            // 
            // cboApproxValue
            // 
            this.cboApproxValue.Location = new System.Drawing.Point(1712, 731);
            this.cboApproxValue.Name = "cboApproxValue";
            this.cboApproxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboApproxValue.Properties.NullText = "";
            this.cboApproxValue.Size = new System.Drawing.Size(179, 32);
            this.cboApproxValue.StyleController = this.layoutControlImportContacts;
            this.cboApproxValue.TabIndex = 56;
            // 
            // cboLeadType
            // 
            this.cboLeadType.Location = new System.Drawing.Point(1712, 807);
            this.cboLeadType.Name = "cboLeadType";
            this.cboLeadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboLeadType.Properties.NullText = "";
            this.cboLeadType.Size = new System.Drawing.Size(179, 32);
            this.cboLeadType.StyleController = this.layoutControlImportContacts;
            this.cboLeadType.TabIndex = 63;
            this.cboLeadType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboLeadStatus
            // 
            this.cboLeadStatus.Location = new System.Drawing.Point(1712, 845);
            this.cboLeadStatus.Name = "cboLeadStatus";
            this.cboLeadStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboLeadStatus.Properties.NullText = "";
            this.cboLeadStatus.Size = new System.Drawing.Size(179, 32);
            this.cboLeadStatus.StyleController = this.layoutControlImportContacts;
            this.cboLeadStatus.TabIndex = 64;
            this.cboLeadStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboLeadPriority
            // 
            this.cboLeadPriority.Location = new System.Drawing.Point(1712, 883);
            this.cboLeadPriority.Name = "cboLeadPriority";
            this.cboLeadPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboLeadPriority.Properties.NullText = "";
            this.cboLeadPriority.Size = new System.Drawing.Size(179, 32);
            this.cboLeadPriority.StyleController = this.layoutControlImportContacts;
            this.cboLeadPriority.TabIndex = 65;
            this.cboLeadPriority.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboLeadProbability
            // 
            this.cboLeadProbability.Location = new System.Drawing.Point(1712, 921);
            this.cboLeadProbability.Name = "cboLeadProbability";
            this.cboLeadProbability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboLeadProbability.Properties.NullText = "";
            this.cboLeadProbability.Size = new System.Drawing.Size(179, 32);
            this.cboLeadProbability.StyleController = this.layoutControlImportContacts;
            this.cboLeadProbability.TabIndex = 66;
            this.cboLeadProbability.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // cboLeadReferredBy
            // 
            this.cboLeadReferredBy.Location = new System.Drawing.Point(1712, 959);
            this.cboLeadReferredBy.Name = "cboLeadReferredBy";
            this.cboLeadReferredBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cboLeadReferredBy.Properties.NullText = "";
            this.cboLeadReferredBy.Size = new System.Drawing.Size(179, 32);
            this.cboLeadReferredBy.StyleController = this.layoutControlImportContacts;
            this.cboLeadReferredBy.TabIndex = 67;
            this.cboLeadReferredBy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SwitchableEditor_ButtonClick);
            // 
            // btnValidate
            // 
            this.btnValidate.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnValidate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnValidate.ImageOptions.SvgImage")));
            this.btnValidate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnValidate.Location = new System.Drawing.Point(1232, 1206);
            this.btnValidate.MaximumSize = new System.Drawing.Size(220, 0);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(215, 32);
            this.btnValidate.StyleController = this.layoutControlImportContacts;
            this.btnValidate.TabIndex = 57;
            this.btnValidate.Text = "Validate";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnImport.Location = new System.Drawing.Point(1453, 1206);
            this.btnImport.MaximumSize = new System.Drawing.Size(220, 0);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(218, 32);
            this.btnImport.StyleController = this.layoutControlImportContacts;
            this.btnImport.TabIndex = 58;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancel.Location = new System.Drawing.Point(1677, 1206);
            this.btnCancel.MaximumSize = new System.Drawing.Size(220, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(218, 32);
            this.btnCancel.StyleController = this.layoutControlImportContacts;
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressImport
            // 
            this.progressImport.Location = new System.Drawing.Point(4, 1206);
            this.progressImport.Name = "progressImport";
            this.progressImport.Properties.ShowTitle = true;
            this.progressImport.Size = new System.Drawing.Size(494, 28);
            this.progressImport.StyleController = this.layoutControlImportContacts;
            this.progressImport.TabIndex = 60;
            // 
            // lblImportStatus
            // 
            this.lblImportStatus.Location = new System.Drawing.Point(504, 1206);
            this.lblImportStatus.Name = "lblImportStatus";
            this.lblImportStatus.Size = new System.Drawing.Size(722, 19);
            this.lblImportStatus.StyleController = this.layoutControlImportContacts;
            this.lblImportStatus.TabIndex = 61;
            // 
            // gridTemplateImport
            // 
            this.gridTemplateImport.Location = new System.Drawing.Point(4, 352);
            this.gridTemplateImport.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateImport.Name = "gridTemplateImport";
            this.gridTemplateImport.Size = new System.Drawing.Size(1891, 301);
            // 
            // gridTemplateImport.SplitContainer
            //
            this.gridTemplateImport.SplitContainer.Collapsed = true;
            this.gridTemplateImport.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateImport.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateImport.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateImport.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateImport.SplitContainer.Name = "SplitContainer";
            this.gridTemplateImport.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateImport.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateImport.SplitContainer.Panel2.Controls.Add(this.gridImportContacts);
            this.gridTemplateImport.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateImport.SplitContainer.Size = new System.Drawing.Size(1891, 301);
            this.gridTemplateImport.SplitContainer.SplitterPosition = 378;
            this.gridTemplateImport.SplitContainer.TabIndex = 1;
            this.gridTemplateImport.TabIndex = 62;
            // 
            // gridImportContacts
            // 
            this.gridImportContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridImportContacts.Location = new System.Drawing.Point(0, 0);
            this.gridImportContacts.MainView = this.viewImportContacts;
            this.gridImportContacts.Name = "gridImportContacts";
            this.gridImportContacts.Size = new System.Drawing.Size(1873, 301);
            this.gridImportContacts.TabIndex = 0;
            this.gridImportContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewImportContacts});
            // 
            // viewImportContacts
            // 
            this.viewImportContacts.GridControl = this.gridImportContacts;
            this.viewImportContacts.Name = "viewImportContacts";
            this.viewImportContacts.OptionsFind.AlwaysVisible = true;
            this.viewImportContacts.OptionsSelection.MultiSelect = true;
            this.viewImportContacts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewImportContacts.OptionsView.ColumnAutoWidth = false;
            this.viewImportContacts.OptionsView.ShowGroupPanel = false;
            this.viewImportContacts.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewImport_RowStyle);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutGroupSource,
            this.layoutGroupSettings,
            this.layoutItemGrid,
            this.layoutItemProgressImport,
            this.layoutItemImportStatus,
            this.layoutItemValidate,
            this.layoutItemImport,
            this.layoutItemCancel,
            this.layoutGroupCompanyFields,
            this.layoutGroupContactFields,
            this.layoutGroupLeadFields,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.splitterItem1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1899, 1242);
            this.Root.TextVisible = false;
            // 
            // layoutGroupSource
            // 
            this.layoutGroupSource.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSource.CaptionImageOptions.SvgImage")));
            this.layoutGroupSource.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupSource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemDataSource,
            this.layoutItemFileLocation,
            this.layoutItemSheet,
            this.layoutItemDelimiter,
            this.layoutItemHasHeader,
            this.layoutItemQuery,
            this.layoutItemLoadData});
            this.layoutGroupSource.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSource.Name = "layoutGroupSource";
            this.layoutGroupSource.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSource.Size = new System.Drawing.Size(918, 348);
            this.layoutGroupSource.Text = "Source";
            // 
            // layoutItemDataSource
            // 
            this.layoutItemDataSource.Control = this.cboDataSource;
            this.layoutItemDataSource.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDataSource.Name = "layoutItemDataSource";
            this.layoutItemDataSource.Size = new System.Drawing.Size(910, 38);
            this.layoutItemDataSource.Text = "Data Source";
            this.layoutItemDataSource.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemFileLocation
            // 
            this.layoutItemFileLocation.Control = this.txtFileLocation;
            this.layoutItemFileLocation.Location = new System.Drawing.Point(0, 38);
            this.layoutItemFileLocation.Name = "layoutItemFileLocation";
            this.layoutItemFileLocation.Size = new System.Drawing.Size(910, 38);
            this.layoutItemFileLocation.Text = "File";
            this.layoutItemFileLocation.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemSheet
            // 
            this.layoutItemSheet.Control = this.cboSheet;
            this.layoutItemSheet.Location = new System.Drawing.Point(0, 76);
            this.layoutItemSheet.Name = "layoutItemSheet";
            this.layoutItemSheet.Size = new System.Drawing.Size(910, 38);
            this.layoutItemSheet.Text = "Sheet / Table";
            this.layoutItemSheet.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemDelimiter
            // 
            this.layoutItemDelimiter.Control = this.cboDelimiter;
            this.layoutItemDelimiter.Location = new System.Drawing.Point(0, 114);
            this.layoutItemDelimiter.Name = "layoutItemDelimiter";
            this.layoutItemDelimiter.Size = new System.Drawing.Size(910, 38);
            this.layoutItemDelimiter.Text = "Delimiter";
            this.layoutItemDelimiter.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemHasHeader
            // 
            this.layoutItemHasHeader.Control = this.chkHasHeader;
            this.layoutItemHasHeader.Location = new System.Drawing.Point(0, 152);
            this.layoutItemHasHeader.Name = "layoutItemHasHeader";
            this.layoutItemHasHeader.Size = new System.Drawing.Size(910, 34);
            this.layoutItemHasHeader.TextVisible = false;
            // 
            // layoutItemQuery
            // 
            this.layoutItemQuery.Control = this.txtQuery;
            this.layoutItemQuery.Location = new System.Drawing.Point(0, 186);
            this.layoutItemQuery.Name = "layoutItemQuery";
            this.layoutItemQuery.Size = new System.Drawing.Size(910, 86);
            this.layoutItemQuery.Text = "e-manage Query";
            this.layoutItemQuery.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLoadData
            // 
            this.layoutItemLoadData.Control = this.btnLoadData;
            this.layoutItemLoadData.Location = new System.Drawing.Point(0, 272);
            this.layoutItemLoadData.Name = "layoutItemLoadData";
            this.layoutItemLoadData.Size = new System.Drawing.Size(910, 38);
            this.layoutItemLoadData.TextVisible = false;
            // 
            // layoutGroupSettings
            // 
            this.layoutGroupSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSettings.CaptionImageOptions.SvgImage")));
            this.layoutGroupSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemCorporateDivision,
            this.layoutItemSalesperson,
            this.layoutItemGroup,
            this.layoutItemCreateLeads,
            this.layoutItemAllSalespeople,
            this.layoutItemCapitalCase,
            this.layoutItemDeleteImportedRows,
            this.layoutItemCampaign,
            this.layoutItemSavedMap,
            this.layoutItemTaxExemptValues});
            this.layoutGroupSettings.Location = new System.Drawing.Point(951, 0);
            this.layoutGroupSettings.Name = "layoutGroupSettings";
            this.layoutGroupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSettings.Size = new System.Drawing.Size(946, 348);
            this.layoutGroupSettings.Text = "Settings";
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this.cboCorporateDivision;
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.Size = new System.Drawing.Size(938, 38);
            this.layoutItemCorporateDivision.Text = "Corporate Division";
            this.layoutItemCorporateDivision.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemSalesperson
            // 
            this.layoutItemSalesperson.Control = this.cboSalesperson;
            this.layoutItemSalesperson.Location = new System.Drawing.Point(0, 38);
            this.layoutItemSalesperson.Name = "layoutItemSalesperson";
            this.layoutItemSalesperson.Size = new System.Drawing.Size(938, 38);
            this.layoutItemSalesperson.Text = "Salesperson";
            this.layoutItemSalesperson.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemGroup
            // 
            this.layoutItemGroup.Control = this.cboGroup;
            this.layoutItemGroup.Location = new System.Drawing.Point(0, 76);
            this.layoutItemGroup.Name = "layoutItemGroup";
            this.layoutItemGroup.Size = new System.Drawing.Size(938, 38);
            this.layoutItemGroup.Text = "Add Contacts To Group";
            this.layoutItemGroup.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemCreateLeads
            // 
            this.layoutItemCreateLeads.Control = this.chkCreateLeads;
            this.layoutItemCreateLeads.Location = new System.Drawing.Point(0, 276);
            this.layoutItemCreateLeads.Name = "layoutItemCreateLeads";
            this.layoutItemCreateLeads.Size = new System.Drawing.Size(173, 34);
            this.layoutItemCreateLeads.TextVisible = false;
            // 
            // layoutItemAllSalespeople
            // 
            this.layoutItemAllSalespeople.Control = this.chkAllSalespeople;
            this.layoutItemAllSalespeople.Location = new System.Drawing.Point(173, 276);
            this.layoutItemAllSalespeople.Name = "layoutItemAllSalespeople";
            this.layoutItemAllSalespeople.Size = new System.Drawing.Size(271, 34);
            this.layoutItemAllSalespeople.TextVisible = false;
            // 
            // layoutItemCapitalCase
            // 
            this.layoutItemCapitalCase.Control = this.chkCapitalCase;
            this.layoutItemCapitalCase.Location = new System.Drawing.Point(444, 276);
            this.layoutItemCapitalCase.Name = "layoutItemCapitalCase";
            this.layoutItemCapitalCase.Size = new System.Drawing.Size(272, 34);
            this.layoutItemCapitalCase.TextVisible = false;
            // 
            // layoutItemDeleteImportedRows
            // 
            this.layoutItemDeleteImportedRows.Control = this.chkDeleteImportedRows;
            this.layoutItemDeleteImportedRows.Location = new System.Drawing.Point(716, 276);
            this.layoutItemDeleteImportedRows.Name = "layoutItemDeleteImportedRows";
            this.layoutItemDeleteImportedRows.Size = new System.Drawing.Size(222, 34);
            this.layoutItemDeleteImportedRows.TextVisible = false;
            // 
            // layoutItemCampaign
            // 
            this.layoutItemCampaign.Control = this.cboCampaign;
            this.layoutItemCampaign.Location = new System.Drawing.Point(0, 114);
            this.layoutItemCampaign.Name = "layoutItemCampaign";
            this.layoutItemCampaign.Size = new System.Drawing.Size(938, 38);
            this.layoutItemCampaign.Text = "Marketing Campaign";
            this.layoutItemCampaign.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemSavedMap
            // 
            this.layoutItemSavedMap.Control = this.cboSavedMap;
            this.layoutItemSavedMap.Location = new System.Drawing.Point(0, 152);
            this.layoutItemSavedMap.Name = "layoutItemSavedMap";
            this.layoutItemSavedMap.Size = new System.Drawing.Size(938, 38);
            this.layoutItemSavedMap.Text = "Import Template";
            this.layoutItemSavedMap.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemTaxExemptValues
            // 
            this.layoutItemTaxExemptValues.Control = this.txtTaxExemptValues;
            this.layoutItemTaxExemptValues.Location = new System.Drawing.Point(0, 190);
            this.layoutItemTaxExemptValues.Name = "layoutItemTaxExemptValues";
            this.layoutItemTaxExemptValues.Size = new System.Drawing.Size(938, 86);
            this.layoutItemTaxExemptValues.Text = "Tax-Exempt Values (one per line)";
            this.layoutItemTaxExemptValues.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateImport;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 348);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1897, 307);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressImport
            // 
            this.layoutItemProgressImport.Control = this.progressImport;
            this.layoutItemProgressImport.Location = new System.Drawing.Point(0, 1202);
            this.layoutItemProgressImport.Name = "layoutItemProgressImport";
            this.layoutItemProgressImport.Size = new System.Drawing.Size(500, 38);
            this.layoutItemProgressImport.TextVisible = false;
            // 
            // layoutItemImportStatus
            // 
            this.layoutItemImportStatus.Control = this.lblImportStatus;
            this.layoutItemImportStatus.Location = new System.Drawing.Point(500, 1202);
            this.layoutItemImportStatus.Name = "layoutItemImportStatus";
            this.layoutItemImportStatus.Size = new System.Drawing.Size(728, 38);
            this.layoutItemImportStatus.TextVisible = false;
            // 
            // layoutItemValidate
            // 
            this.layoutItemValidate.Control = this.btnValidate;
            this.layoutItemValidate.Location = new System.Drawing.Point(1228, 1202);
            this.layoutItemValidate.Name = "layoutItemValidate";
            this.layoutItemValidate.Size = new System.Drawing.Size(221, 38);
            this.layoutItemValidate.TextVisible = false;
            // 
            // layoutItemImport
            // 
            this.layoutItemImport.Control = this.btnImport;
            this.layoutItemImport.Location = new System.Drawing.Point(1449, 1202);
            this.layoutItemImport.Name = "layoutItemImport";
            this.layoutItemImport.Size = new System.Drawing.Size(224, 38);
            this.layoutItemImport.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(1673, 1202);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(224, 38);
            this.layoutItemCancel.TextVisible = false;
            // 
            // layoutGroupCompanyFields
            // 
            this.layoutGroupCompanyFields.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCompanyFields.CaptionImageOptions.SvgImage")));
            this.layoutGroupCompanyFields.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupCompanyFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemCompanyName,
            this.layoutItemLocationName,
            this.layoutItemAddress1,
            this.layoutItemAddress2,
            this.layoutItemCity,
            this.layoutItemState,
            this.layoutItemZipCode,
            this.layoutItemMainPhone,
            this.layoutItemFax,
            this.layoutItemTollFree,
            this.layoutItemWebSite,
            this.layoutItemTaxExempt,
            this.layoutItemUser1,
            this.layoutItemUser2,
            this.layoutItemUser3,
            this.layoutItemUser4,
            this.layoutItemShipTo,
            this.layoutItemBillTo,
            this.layoutItemCompanyStatus,
            this.layoutItemCompanyType,
            this.layoutItemMarketType,
            this.layoutItemReferredBy,
            this.layoutItemSalesTerritory,
            this.emptySpaceCompanyLeft,
            this.emptySpaceCompanyRight,
            this.splitterItem3});
            this.layoutGroupCompanyFields.Location = new System.Drawing.Point(0, 655);
            this.layoutGroupCompanyFields.Name = "layoutGroupCompanyFields";
            this.layoutGroupCompanyFields.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupCompanyFields.Size = new System.Drawing.Size(953, 532);
            this.layoutGroupCompanyFields.Text = "Company Fields";
            // 
            // layoutItemCompanyName
            // 
            this.layoutItemCompanyName.Control = this.cboCompanyName;
            this.layoutItemCompanyName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCompanyName.Name = "layoutItemCompanyName";
            this.layoutItemCompanyName.Size = new System.Drawing.Size(470, 38);
            this.layoutItemCompanyName.Text = "Company Name";
            this.layoutItemCompanyName.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLocationName
            // 
            this.layoutItemLocationName.Control = this.cboLocationName;
            this.layoutItemLocationName.Location = new System.Drawing.Point(0, 38);
            this.layoutItemLocationName.Name = "layoutItemLocationName";
            this.layoutItemLocationName.Size = new System.Drawing.Size(470, 38);
            this.layoutItemLocationName.Text = "Location";
            this.layoutItemLocationName.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemAddress1
            // 
            this.layoutItemAddress1.Control = this.cboAddress1;
            this.layoutItemAddress1.Location = new System.Drawing.Point(0, 76);
            this.layoutItemAddress1.Name = "layoutItemAddress1";
            this.layoutItemAddress1.Size = new System.Drawing.Size(470, 38);
            this.layoutItemAddress1.Text = "Address";
            this.layoutItemAddress1.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemAddress2
            // 
            this.layoutItemAddress2.Control = this.cboAddress2;
            this.layoutItemAddress2.Location = new System.Drawing.Point(0, 114);
            this.layoutItemAddress2.Name = "layoutItemAddress2";
            this.layoutItemAddress2.Size = new System.Drawing.Size(470, 38);
            this.layoutItemAddress2.Text = "Address 2";
            this.layoutItemAddress2.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemCity
            // 
            this.layoutItemCity.Control = this.cboCity;
            this.layoutItemCity.Location = new System.Drawing.Point(0, 152);
            this.layoutItemCity.Name = "layoutItemCity";
            this.layoutItemCity.Size = new System.Drawing.Size(470, 38);
            this.layoutItemCity.Text = "City";
            this.layoutItemCity.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemState
            // 
            this.layoutItemState.Control = this.cboState;
            this.layoutItemState.Location = new System.Drawing.Point(0, 190);
            this.layoutItemState.Name = "layoutItemState";
            this.layoutItemState.Size = new System.Drawing.Size(470, 38);
            this.layoutItemState.Text = "State";
            this.layoutItemState.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemZipCode
            // 
            this.layoutItemZipCode.Control = this.cboZipCode;
            this.layoutItemZipCode.Location = new System.Drawing.Point(0, 228);
            this.layoutItemZipCode.Name = "layoutItemZipCode";
            this.layoutItemZipCode.Size = new System.Drawing.Size(470, 38);
            this.layoutItemZipCode.Text = "Zip / Postal Code";
            this.layoutItemZipCode.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemMainPhone
            // 
            this.layoutItemMainPhone.Control = this.cboMainPhone;
            this.layoutItemMainPhone.Location = new System.Drawing.Point(0, 266);
            this.layoutItemMainPhone.Name = "layoutItemMainPhone";
            this.layoutItemMainPhone.Size = new System.Drawing.Size(470, 38);
            this.layoutItemMainPhone.Text = "Main Phone";
            this.layoutItemMainPhone.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemFax
            // 
            this.layoutItemFax.Control = this.cboFax;
            this.layoutItemFax.Location = new System.Drawing.Point(0, 304);
            this.layoutItemFax.Name = "layoutItemFax";
            this.layoutItemFax.Size = new System.Drawing.Size(470, 38);
            this.layoutItemFax.Text = "Fax";
            this.layoutItemFax.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemTollFree
            // 
            this.layoutItemTollFree.Control = this.cboTollFree;
            this.layoutItemTollFree.Location = new System.Drawing.Point(0, 342);
            this.layoutItemTollFree.Name = "layoutItemTollFree";
            this.layoutItemTollFree.Size = new System.Drawing.Size(470, 38);
            this.layoutItemTollFree.Text = "Toll Free";
            this.layoutItemTollFree.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemWebSite
            // 
            this.layoutItemWebSite.Control = this.cboWebSite;
            this.layoutItemWebSite.Location = new System.Drawing.Point(0, 380);
            this.layoutItemWebSite.Name = "layoutItemWebSite";
            this.layoutItemWebSite.Size = new System.Drawing.Size(470, 38);
            this.layoutItemWebSite.Text = "Web Site";
            this.layoutItemWebSite.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemTaxExempt
            // 
            this.layoutItemTaxExempt.Control = this.cboTaxExempt;
            this.layoutItemTaxExempt.Location = new System.Drawing.Point(0, 418);
            this.layoutItemTaxExempt.Name = "layoutItemTaxExempt";
            this.layoutItemTaxExempt.Size = new System.Drawing.Size(470, 38);
            this.layoutItemTaxExempt.Text = "Tax Exempt";
            this.layoutItemTaxExempt.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemUser1
            // 
            this.layoutItemUser1.Control = this.cboUser1;
            this.layoutItemUser1.Location = new System.Drawing.Point(488, 0);
            this.layoutItemUser1.Name = "layoutItemUser1";
            this.layoutItemUser1.Size = new System.Drawing.Size(457, 38);
            this.layoutItemUser1.Text = "User 1";
            this.layoutItemUser1.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemUser2
            // 
            this.layoutItemUser2.Control = this.cboUser2;
            this.layoutItemUser2.Location = new System.Drawing.Point(488, 38);
            this.layoutItemUser2.Name = "layoutItemUser2";
            this.layoutItemUser2.Size = new System.Drawing.Size(457, 38);
            this.layoutItemUser2.Text = "User 2";
            this.layoutItemUser2.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemUser3
            // 
            this.layoutItemUser3.Control = this.cboUser3;
            this.layoutItemUser3.Location = new System.Drawing.Point(488, 76);
            this.layoutItemUser3.Name = "layoutItemUser3";
            this.layoutItemUser3.Size = new System.Drawing.Size(457, 38);
            this.layoutItemUser3.Text = "User 3";
            this.layoutItemUser3.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemUser4
            // 
            this.layoutItemUser4.Control = this.cboUser4;
            this.layoutItemUser4.Location = new System.Drawing.Point(488, 114);
            this.layoutItemUser4.Name = "layoutItemUser4";
            this.layoutItemUser4.Size = new System.Drawing.Size(457, 38);
            this.layoutItemUser4.Text = "User 4";
            this.layoutItemUser4.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemShipTo
            // 
            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.Location = new System.Drawing.Point(488, 152);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new System.Drawing.Size(457, 38);
            this.layoutItemShipTo.Text = "Ship To For (Company #)";
            this.layoutItemShipTo.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemBillTo
            // 
            this.layoutItemBillTo.Control = this.cboBillTo;
            this.layoutItemBillTo.Location = new System.Drawing.Point(488, 190);
            this.layoutItemBillTo.Name = "layoutItemBillTo";
            this.layoutItemBillTo.Size = new System.Drawing.Size(457, 38);
            this.layoutItemBillTo.Text = "Bill To For (Company)";
            this.layoutItemBillTo.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemCompanyStatus
            // 
            this.layoutItemCompanyStatus.Control = this.cboCompanyStatus;
            this.layoutItemCompanyStatus.Location = new System.Drawing.Point(488, 228);
            this.layoutItemCompanyStatus.Name = "layoutItemCompanyStatus";
            this.layoutItemCompanyStatus.Size = new System.Drawing.Size(457, 38);
            this.layoutItemCompanyStatus.Text = "Company Status";
            this.layoutItemCompanyStatus.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemCompanyType
            // 
            this.layoutItemCompanyType.Control = this.cboCompanyType;
            this.layoutItemCompanyType.Location = new System.Drawing.Point(488, 266);
            this.layoutItemCompanyType.Name = "layoutItemCompanyType";
            this.layoutItemCompanyType.Size = new System.Drawing.Size(457, 38);
            this.layoutItemCompanyType.Text = "Company Type";
            this.layoutItemCompanyType.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemMarketType
            // 
            this.layoutItemMarketType.Control = this.cboMarketType;
            this.layoutItemMarketType.Location = new System.Drawing.Point(488, 304);
            this.layoutItemMarketType.Name = "layoutItemMarketType";
            this.layoutItemMarketType.Size = new System.Drawing.Size(457, 38);
            this.layoutItemMarketType.Text = "Market Type";
            this.layoutItemMarketType.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemReferredBy
            // 
            this.layoutItemReferredBy.Control = this.cboReferredBy;
            this.layoutItemReferredBy.Location = new System.Drawing.Point(488, 342);
            this.layoutItemReferredBy.Name = "layoutItemReferredBy";
            this.layoutItemReferredBy.Size = new System.Drawing.Size(457, 38);
            this.layoutItemReferredBy.Text = "Referred By";
            this.layoutItemReferredBy.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemSalesTerritory
            // 
            this.layoutItemSalesTerritory.Control = this.cboSalesTerritory;
            this.layoutItemSalesTerritory.Location = new System.Drawing.Point(488, 380);
            this.layoutItemSalesTerritory.Name = "layoutItemSalesTerritory";
            this.layoutItemSalesTerritory.Size = new System.Drawing.Size(457, 38);
            this.layoutItemSalesTerritory.Text = "Sales Territory";
            this.layoutItemSalesTerritory.TextSize = new System.Drawing.Size(237, 19);
            // 
            // emptySpaceCompanyLeft
            // 
            this.emptySpaceCompanyLeft.Location = new System.Drawing.Point(0, 456);
            this.emptySpaceCompanyLeft.Name = "emptySpaceCompanyLeft";
            this.emptySpaceCompanyLeft.Size = new System.Drawing.Size(470, 38);
            // 
            // emptySpaceCompanyRight
            // 
            this.emptySpaceCompanyRight.Location = new System.Drawing.Point(488, 418);
            this.emptySpaceCompanyRight.Name = "emptySpaceCompanyRight";
            this.emptySpaceCompanyRight.Size = new System.Drawing.Size(457, 76);
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(470, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(18, 494);
            // 
            // layoutGroupContactFields
            // 
            this.layoutGroupContactFields.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupContactFields.CaptionImageOptions.SvgImage")));
            this.layoutGroupContactFields.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupContactFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemSalutation,
            this.layoutItemFirstName,
            this.layoutItemMiddleName,
            this.layoutItemLastName,
            this.layoutItemTitle,
            this.layoutItemDepartment,
            this.layoutItemWorkEmail,
            this.layoutItemDirectPhone,
            this.layoutItemDirectFax,
            this.layoutItemExtension,
            this.layoutItemMobilePhone,
            this.layoutItemContactType,
            this.layoutItemContactStatus});
            this.layoutGroupContactFields.Location = new System.Drawing.Point(971, 655);
            this.layoutGroupContactFields.Name = "layoutGroupContactFields";
            this.layoutGroupContactFields.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupContactFields.Size = new System.Drawing.Size(460, 532);
            this.layoutGroupContactFields.Text = "Contact Fields";
            // 
            // layoutItemSalutation
            // 
            this.layoutItemSalutation.Control = this.cboSalutation;
            this.layoutItemSalutation.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSalutation.Name = "layoutItemSalutation";
            this.layoutItemSalutation.Size = new System.Drawing.Size(452, 38);
            this.layoutItemSalutation.Text = "Salutation";
            this.layoutItemSalutation.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemFirstName
            // 
            this.layoutItemFirstName.Control = this.cboFirstName;
            this.layoutItemFirstName.Location = new System.Drawing.Point(0, 38);
            this.layoutItemFirstName.Name = "layoutItemFirstName";
            this.layoutItemFirstName.Size = new System.Drawing.Size(452, 38);
            this.layoutItemFirstName.Text = "First Name";
            this.layoutItemFirstName.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemMiddleName
            // 
            this.layoutItemMiddleName.Control = this.cboMiddleName;
            this.layoutItemMiddleName.Location = new System.Drawing.Point(0, 76);
            this.layoutItemMiddleName.Name = "layoutItemMiddleName";
            this.layoutItemMiddleName.Size = new System.Drawing.Size(452, 38);
            this.layoutItemMiddleName.Text = "Middle Name";
            this.layoutItemMiddleName.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLastName
            // 
            this.layoutItemLastName.Control = this.cboLastName;
            this.layoutItemLastName.Location = new System.Drawing.Point(0, 114);
            this.layoutItemLastName.Name = "layoutItemLastName";
            this.layoutItemLastName.Size = new System.Drawing.Size(452, 38);
            this.layoutItemLastName.Text = "Last Name";
            this.layoutItemLastName.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemTitle
            // 
            this.layoutItemTitle.Control = this.cboTitle;
            this.layoutItemTitle.Location = new System.Drawing.Point(0, 152);
            this.layoutItemTitle.Name = "layoutItemTitle";
            this.layoutItemTitle.Size = new System.Drawing.Size(452, 38);
            this.layoutItemTitle.Text = "Title";
            this.layoutItemTitle.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemDepartment
            // 
            this.layoutItemDepartment.Control = this.cboDepartment;
            this.layoutItemDepartment.Location = new System.Drawing.Point(0, 190);
            this.layoutItemDepartment.Name = "layoutItemDepartment";
            this.layoutItemDepartment.Size = new System.Drawing.Size(452, 38);
            this.layoutItemDepartment.Text = "Department";
            this.layoutItemDepartment.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemWorkEmail
            // 
            this.layoutItemWorkEmail.Control = this.cboWorkEmail;
            this.layoutItemWorkEmail.Location = new System.Drawing.Point(0, 228);
            this.layoutItemWorkEmail.Name = "layoutItemWorkEmail";
            this.layoutItemWorkEmail.Size = new System.Drawing.Size(452, 38);
            this.layoutItemWorkEmail.Text = "Work Email";
            this.layoutItemWorkEmail.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemDirectPhone
            // 
            this.layoutItemDirectPhone.Control = this.cboDirectPhone;
            this.layoutItemDirectPhone.Location = new System.Drawing.Point(0, 266);
            this.layoutItemDirectPhone.Name = "layoutItemDirectPhone";
            this.layoutItemDirectPhone.Size = new System.Drawing.Size(452, 38);
            this.layoutItemDirectPhone.Text = "Direct Phone";
            this.layoutItemDirectPhone.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemDirectFax
            // 
            this.layoutItemDirectFax.Control = this.cboDirectFax;
            this.layoutItemDirectFax.Location = new System.Drawing.Point(0, 304);
            this.layoutItemDirectFax.Name = "layoutItemDirectFax";
            this.layoutItemDirectFax.Size = new System.Drawing.Size(452, 38);
            this.layoutItemDirectFax.Text = "Direct Fax";
            this.layoutItemDirectFax.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemExtension
            // 
            this.layoutItemExtension.Control = this.cboExtension;
            this.layoutItemExtension.Location = new System.Drawing.Point(0, 342);
            this.layoutItemExtension.Name = "layoutItemExtension";
            this.layoutItemExtension.Size = new System.Drawing.Size(452, 38);
            this.layoutItemExtension.Text = "Extension";
            this.layoutItemExtension.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemMobilePhone
            // 
            this.layoutItemMobilePhone.Control = this.cboMobilePhone;
            this.layoutItemMobilePhone.Location = new System.Drawing.Point(0, 380);
            this.layoutItemMobilePhone.Name = "layoutItemMobilePhone";
            this.layoutItemMobilePhone.Size = new System.Drawing.Size(452, 38);
            this.layoutItemMobilePhone.Text = "Mobile Phone";
            this.layoutItemMobilePhone.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemContactType
            // 
            this.layoutItemContactType.Control = this.cboContactType;
            this.layoutItemContactType.Location = new System.Drawing.Point(0, 418);
            this.layoutItemContactType.Name = "layoutItemContactType";
            this.layoutItemContactType.Size = new System.Drawing.Size(452, 38);
            this.layoutItemContactType.Text = "Contact Type";
            this.layoutItemContactType.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemContactStatus
            // 
            this.layoutItemContactStatus.Control = this.cboContactStatus;
            this.layoutItemContactStatus.Location = new System.Drawing.Point(0, 456);
            this.layoutItemContactStatus.Name = "layoutItemContactStatus";
            this.layoutItemContactStatus.Size = new System.Drawing.Size(452, 38);
            this.layoutItemContactStatus.Text = "Contact Status";
            this.layoutItemContactStatus.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutGroupLeadFields
            // 
            this.layoutGroupLeadFields.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupLeadFields.CaptionImageOptions.SvgImage")));
            this.layoutGroupLeadFields.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupLeadFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemDecisionDate,
            this.layoutItemApproxValue,
            this.emptySpaceLeadFields,
            this.layoutItemInterest,
            this.layoutItemLeadType,
            this.layoutItemLeadStatus,
            this.layoutItemLeadPriority,
            this.layoutItemLeadProbability,
            this.layoutItemLeadReferredBy});
            this.layoutGroupLeadFields.Location = new System.Drawing.Point(1449, 655);
            this.layoutGroupLeadFields.Name = "layoutGroupLeadFields";
            this.layoutGroupLeadFields.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupLeadFields.Size = new System.Drawing.Size(448, 532);
            this.layoutGroupLeadFields.Text = "Lead Fields";
            // 
            // layoutItemDecisionDate
            // 
            this.layoutItemDecisionDate.Control = this.cboDecisionDate;
            this.layoutItemDecisionDate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDecisionDate.Name = "layoutItemDecisionDate";
            this.layoutItemDecisionDate.Size = new System.Drawing.Size(440, 38);
            this.layoutItemDecisionDate.Text = "Decision Date";
            this.layoutItemDecisionDate.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemApproxValue
            // 
            this.layoutItemApproxValue.Control = this.cboApproxValue;
            this.layoutItemApproxValue.Location = new System.Drawing.Point(0, 38);
            this.layoutItemApproxValue.Name = "layoutItemApproxValue";
            this.layoutItemApproxValue.Size = new System.Drawing.Size(440, 38);
            this.layoutItemApproxValue.Text = "Approx Value";
            this.layoutItemApproxValue.TextSize = new System.Drawing.Size(237, 19);
            // 
            // emptySpaceLeadFields
            // 
            this.emptySpaceLeadFields.Location = new System.Drawing.Point(0, 304);
            this.emptySpaceLeadFields.Name = "emptySpaceLeadFields";
            this.emptySpaceLeadFields.Size = new System.Drawing.Size(440, 190);
            // 
            // layoutItemInterest
            // 
            this.layoutItemInterest.Control = this.cboInterest;
            this.layoutItemInterest.Location = new System.Drawing.Point(0, 76);
            this.layoutItemInterest.Name = "layoutItemInterest";
            this.layoutItemInterest.Size = new System.Drawing.Size(440, 38);
            this.layoutItemInterest.Text = "Interested In";
            this.layoutItemInterest.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLeadType
            // 
            this.layoutItemLeadType.Control = this.cboLeadType;
            this.layoutItemLeadType.Location = new System.Drawing.Point(0, 114);
            this.layoutItemLeadType.Name = "layoutItemLeadType";
            this.layoutItemLeadType.Size = new System.Drawing.Size(440, 38);
            this.layoutItemLeadType.Text = "Lead Type";
            this.layoutItemLeadType.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLeadStatus
            // 
            this.layoutItemLeadStatus.Control = this.cboLeadStatus;
            this.layoutItemLeadStatus.Location = new System.Drawing.Point(0, 152);
            this.layoutItemLeadStatus.Name = "layoutItemLeadStatus";
            this.layoutItemLeadStatus.Size = new System.Drawing.Size(440, 38);
            this.layoutItemLeadStatus.Text = "Lead Status";
            this.layoutItemLeadStatus.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLeadPriority
            // 
            this.layoutItemLeadPriority.Control = this.cboLeadPriority;
            this.layoutItemLeadPriority.Location = new System.Drawing.Point(0, 190);
            this.layoutItemLeadPriority.Name = "layoutItemLeadPriority";
            this.layoutItemLeadPriority.Size = new System.Drawing.Size(440, 38);
            this.layoutItemLeadPriority.Text = "Lead Priority";
            this.layoutItemLeadPriority.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLeadProbability
            // 
            this.layoutItemLeadProbability.Control = this.cboLeadProbability;
            this.layoutItemLeadProbability.Location = new System.Drawing.Point(0, 228);
            this.layoutItemLeadProbability.Name = "layoutItemLeadProbability";
            this.layoutItemLeadProbability.Size = new System.Drawing.Size(440, 38);
            this.layoutItemLeadProbability.Text = "Lead Probability";
            this.layoutItemLeadProbability.TextSize = new System.Drawing.Size(237, 19);
            // 
            // layoutItemLeadReferredBy
            // 
            this.layoutItemLeadReferredBy.Control = this.cboLeadReferredBy;
            this.layoutItemLeadReferredBy.Location = new System.Drawing.Point(0, 266);
            this.layoutItemLeadReferredBy.Name = "layoutItemLeadReferredBy";
            this.layoutItemLeadReferredBy.Size = new System.Drawing.Size(440, 38);
            this.layoutItemLeadReferredBy.Text = "Lead Referred By";
            this.layoutItemLeadReferredBy.TextSize = new System.Drawing.Size(237, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(918, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(33, 33);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(33, 348);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 1187);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(15, 15);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1897, 15);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(953, 655);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 532);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(1431, 655);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(18, 532);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Title = "Choose the file to import";
            // 
            // ctlContactImport
            // 
            this.AccessibleDescription = "Import Contacts";
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlImportContacts);
            this.Name = "ctlContactImport";
            this.Size = new System.Drawing.Size(1899, 1242);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportContacts)).EndInit();
            this.layoutControlImportContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDataSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSalespeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateLeads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCampaign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCapitalCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteImportedRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSavedMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMainPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTollFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferredBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTerritory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalutation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMiddleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDirectPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDirectFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDecisionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApproxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadProbability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadReferredBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImport.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImport.SplitContainer.Panel2)).EndInit();
            this.gridTemplateImport.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImport.SplitContainer)).EndInit();
            this.gridTemplateImport.SplitContainer.ResumeLayout(false);
            this.gridTemplateImport.ResumeLayout(false);
            this.gridTemplateImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewImportContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFileLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCapitalCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteImportedRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavedMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxExemptValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemValidate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompanyFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMainPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTollFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWebSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxExempt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarketType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferredBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceCompanyLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceCompanyRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContactFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalutation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMiddleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeadFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceLeadFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInterest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeadReferredBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
