using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;

namespace mirevik.CompaniesAndContacts
{
    public partial class NewCompanyAndContact : XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCompanyAndContact));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule12 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule13 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule14 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule15 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule16 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling8 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling9 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule17 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling10 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule18 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling11 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule19 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling12 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling13 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule20 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling14 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling15 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule21 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling16 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule22 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsspelling17 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule23 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            layoutMain = new LayoutControl();
            pnlButtons = new PanelControl();
            layoutControlButtons = new LayoutControl();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            btnSaveAndProject = new SimpleButton();
            layoutGroupButtons = new LayoutControlGroup();
            layoutItemSaveAndProject = new LayoutControlItem();
            layoutItemSave = new LayoutControlItem();
            emptySpaceButtons = new EmptySpaceItem();
            layoutItemCancel = new LayoutControlItem();
            pnlLeadInfo = new PanelControl();
            layoutControlLead = new LayoutControl();
            cboMarketingCampaign = new LookUpEdit();
            cboLeadStatus = new LookUpEdit();
            txtInterestedIn = new MemoEdit();
            cboLeadType = new LookUpEdit();
            layoutGroupLead = new LayoutControlGroup();
            layoutGroupLeadInfo = new LayoutControlGroup();
            layoutItemMarketingCampaign = new LayoutControlItem();
            layoutItemLeadType = new LayoutControlItem();
            layoutItemLeadStatus = new LayoutControlItem();
            layoutItemInterestedIn = new LayoutControlItem();
            pnlContactInfo = new PanelControl();
            layoutControlContact = new LayoutControl();
            chkAllSalespeople = new CheckEdit();
            chkApproval = new CheckEdit();
            chkLead = new CheckEdit();
            chkMailingList = new CheckEdit();
            cboContactStatus = new LookUpEdit();
            cboContactDepartment = new LookUpEdit();
            cboContactTitle = new LookUpEdit();
            cboContactType = new LookUpEdit();
            txtEmail = new TextEdit();
            txtExtension = new TextEdit();
            txtMobilePhone = new TextEdit();
            txtDirectPhone = new TextEdit();
            txtLastName = new TextEdit();
            txtFirstName = new TextEdit();
            cboSalutation = new LookUpEdit();
            layoutItemPhoneExt = new LayoutControlItem();
            layoutGroupContact = new LayoutControlGroup();
            layoutGroupContactInfo = new LayoutControlGroup();
            layoutItemFirstName = new LayoutControlItem();
            layoutItemLastName = new LayoutControlItem();
            layoutItemSalutation = new LayoutControlItem();
            layoutItemContactType = new LayoutControlItem();
            layoutItemEmail = new LayoutControlItem();
            layoutItemContactTitle = new LayoutControlItem();
            layoutItemContactPhone = new LayoutControlItem();
            layoutItemMobilePhone = new LayoutControlItem();
            layoutItemContactStatus = new LayoutControlItem();
            layoutItemDepartment = new LayoutControlItem();
            layoutAllSalespeople = new LayoutControlItem();
            layoutItemMailingList = new LayoutControlItem();
            layoutItemCreateLead = new LayoutControlItem();
            layoutItemRequireApproval = new LayoutControlItem();
            pnlCompanyInfo = new PanelControl();
            layoutControlCompany = new LayoutControl();
            cboDefaultTerms = new LookUpEdit();
            cboDefaultBillTo = new LookUpEdit();
            cboGSTPST = new LookUpEdit();
            cboReferredBy = new LookUpEdit();
            cboCompanyStatus = new LookUpEdit();
            cboMarketType = new LookUpEdit();
            cboSalesTerritory = new LookUpEdit();
            cboSalesperson = new LookUpEdit();
            cboCompanyType = new LookUpEdit();
            cboCorpDiv = new LookUpEdit();
            chkExempt = new CheckEdit();
            txtTaxRate = new TextEdit();
            txtCounty = new TextEdit();
            txtState = new TextEdit();
            txtCity = new TextEdit();
            txtZipExt = new TextEdit();
            txtZipCode = new TextEdit();
            txtAddress2 = new TextEdit();
            txtAddress1 = new TextEdit();
            txtLocation = new TextEdit();
            txtCompanyName = new TextEdit();
            layoutGroupCompany = new LayoutControlGroup();
            layoutGroupCompanyInfo = new LayoutControlGroup();
            layoutItemCompanyName = new LayoutControlItem();
            layoutItemLocation = new LayoutControlItem();
            layoutItemAddress = new LayoutControlItem();
            layoutItemZip = new LayoutControlItem();
            layoutItemCounty = new LayoutControlItem();
            layoutItemCorpDiv = new LayoutControlItem();
            layoutItemCompanyType = new LayoutControlItem();
            layoutItemSalesTerritory = new LayoutControlItem();
            layoutItemDefaultTerms = new LayoutControlItem();
            layoutItemReferredBy = new LayoutControlItem();
            layoutItemZip4 = new LayoutControlItem();
            layoutItemCity = new LayoutControlItem();
            layoutItemState = new LayoutControlItem();
            layoutItemExempt = new LayoutControlItem();
            layoutItemTaxRate = new LayoutControlItem();
            layoutItemSalesperson = new LayoutControlItem();
            layoutItemStatus = new LayoutControlItem();
            layoutitemMarketType = new LayoutControlItem();
            layoutItemDefaultBillTo = new LayoutControlItem();
            layoutItemGSTPST = new LayoutControlItem();
            layoutItemAddress2 = new LayoutControlItem();
            Root = new LayoutControlGroup();
            layoutItemCompanyPanel = new LayoutControlItem();
            layoutItemContactPanel = new LayoutControlItem();
            layoutItemLeadPanel = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            dxValidator = new DXValidationProvider(components);
            spellChecker1 = new SpellChecker(components);
            ((System.ComponentModel.ISupportInitialize)layoutMain).BeginInit();
            layoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlButtons).BeginInit();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlButtons).BeginInit();
            layoutControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlLeadInfo).BeginInit();
            pnlLeadInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlLead).BeginInit();
            layoutControlLead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboMarketingCampaign.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInterestedIn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLead).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLeadInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarketingCampaign).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInterestedIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlContactInfo).BeginInit();
            pnlContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlContact).BeginInit();
            layoutControlContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAllSalespeople.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkApproval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkLead.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMailingList.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContactStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContactDepartment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContactTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboContactType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtExtension.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMobilePhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDirectPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLastName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFirstName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalutation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPhoneExt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupContact).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupContactInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFirstName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLastName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalutation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMobilePhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepartment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutAllSalespeople).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMailingList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateLead).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRequireApproval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlCompanyInfo).BeginInit();
            pnlCompanyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlCompany).BeginInit();
            layoutControlCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboDefaultTerms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDefaultBillTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGSTPST.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboReferredBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMarketType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesTerritory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkExempt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCounty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtState.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtZipExt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtZipCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLocation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompany).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompanyInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCounty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesTerritory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReferredBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemZip4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemExempt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutitemMarketType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultBillTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGSTPST).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddress2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidator).BeginInit();
            SuspendLayout();
            // 
            // layoutMain
            // 
            layoutMain.Controls.Add(pnlButtons);
            layoutMain.Controls.Add(pnlLeadInfo);
            layoutMain.Controls.Add(pnlContactInfo);
            layoutMain.Controls.Add(pnlCompanyInfo);
            layoutMain.Dock = DockStyle.Fill;
            layoutMain.Location = new Point(0, 0);
            layoutMain.Margin = new Padding(4);
            layoutMain.Name = "layoutMain";
            layoutMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1051, 514, 650, 400);
            layoutMain.Root = Root;
            layoutMain.Size = new Size(1006, 1018);
            layoutMain.TabIndex = 0;
            layoutMain.Text = "layoutControl1";
            // 
            // pnlButtons
            // 
            pnlButtons.BorderStyle = BorderStyles.NoBorder;
            pnlButtons.Controls.Add(layoutControlButtons);
            pnlButtons.Location = new Point(3, 968);
            pnlButtons.Margin = new Padding(4);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(1000, 47);
            pnlButtons.TabIndex = 7;
            // 
            // layoutControlButtons
            // 
            layoutControlButtons.Controls.Add(btnCancel);
            layoutControlButtons.Controls.Add(btnSave);
            layoutControlButtons.Controls.Add(btnSaveAndProject);
            layoutControlButtons.Dock = DockStyle.Fill;
            layoutControlButtons.Location = new Point(0, 0);
            layoutControlButtons.Margin = new Padding(4);
            layoutControlButtons.Name = "layoutControlButtons";
            layoutControlButtons.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlButtons.Root = layoutGroupButtons;
            layoutControlButtons.Size = new Size(1000, 47);
            layoutControlButtons.TabIndex = 0;
            layoutControlButtons.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            btnCancel.ImageOptions.SvgImageSize = new Size(16, 16);
            btnCancel.Location = new Point(241, 11);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(245, 32);
            btnCancel.StyleController = layoutControlButtons;
            btnCancel.TabIndex = 46;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSave.Location = new Point(746, 11);
            btnSave.Margin = new Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(250, 32);
            btnSave.StyleController = layoutControlButtons;
            btnSave.TabIndex = 45;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnSaveAndProject
            // 
            btnSaveAndProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndProject.ImageOptions.SvgImage");
            btnSaveAndProject.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSaveAndProject.Location = new Point(492, 11);
            btnSaveAndProject.Margin = new Padding(4);
            btnSaveAndProject.Name = "btnSaveAndProject";
            btnSaveAndProject.Size = new Size(248, 32);
            btnSaveAndProject.StyleController = layoutControlButtons;
            btnSaveAndProject.TabIndex = 44;
            btnSaveAndProject.Text = "Save and Start a Project";
            btnSaveAndProject.Click += new EventHandler(btnSaveAndProject_Click);
            // 
            // layoutGroupButtons
            // 
            layoutGroupButtons.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutGroupButtons.GroupBordersVisible = false;
            layoutGroupButtons.Items.AddRange(new BaseLayoutItem[] { layoutItemSaveAndProject, layoutItemSave, emptySpaceButtons, layoutItemCancel });
            layoutGroupButtons.Name = "layoutGroupButtons";
            layoutGroupButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupButtons.Size = new Size(1000, 47);
            layoutGroupButtons.TextVisible = false;
            // 
            // layoutItemSaveAndProject
            // 
            layoutItemSaveAndProject.ContentVertAlignment = VertAlignment.Bottom;
            layoutItemSaveAndProject.Control = btnSaveAndProject;
            layoutItemSaveAndProject.Location = new Point(488, 0);
            layoutItemSaveAndProject.Name = "layoutItemSaveAndProject";
            layoutItemSaveAndProject.Size = new Size(254, 45);
            layoutItemSaveAndProject.TextVisible = false;
            // 
            // layoutItemSave
            // 
            layoutItemSave.ContentVertAlignment = VertAlignment.Bottom;
            layoutItemSave.Control = btnSave;
            layoutItemSave.Location = new Point(742, 0);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new Size(256, 45);
            layoutItemSave.TextVisible = false;
            // 
            // emptySpaceButtons
            // 
            emptySpaceButtons.Location = new Point(0, 0);
            emptySpaceButtons.Name = "emptySpaceButtons";
            emptySpaceButtons.Size = new Size(237, 45);
            // 
            // layoutItemCancel
            // 
            layoutItemCancel.ContentVertAlignment = VertAlignment.Bottom;
            layoutItemCancel.Control = btnCancel;
            layoutItemCancel.Location = new Point(237, 0);
            layoutItemCancel.Name = "layoutItemCancel";
            layoutItemCancel.Size = new Size(251, 45);
            layoutItemCancel.TextVisible = false;
            // 
            // pnlLeadInfo
            // 
            pnlLeadInfo.BorderStyle = BorderStyles.NoBorder;
            pnlLeadInfo.Controls.Add(layoutControlLead);
            pnlLeadInfo.Location = new Point(3, 738);
            pnlLeadInfo.Margin = new Padding(4);
            pnlLeadInfo.Name = "pnlLeadInfo";
            pnlLeadInfo.Size = new Size(1000, 224);
            pnlLeadInfo.TabIndex = 6;
            // 
            // layoutControlLead
            // 
            layoutControlLead.Controls.Add(cboMarketingCampaign);
            layoutControlLead.Controls.Add(cboLeadStatus);
            layoutControlLead.Controls.Add(txtInterestedIn);
            layoutControlLead.Controls.Add(cboLeadType);
            layoutControlLead.Dock = DockStyle.Fill;
            layoutControlLead.Location = new Point(0, 0);
            layoutControlLead.Margin = new Padding(4);
            layoutControlLead.Name = "layoutControlLead";
            layoutControlLead.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1047, 389, 650, 400);
            layoutControlLead.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlLead.Root = layoutGroupLead;
            layoutControlLead.Size = new Size(1000, 224);
            layoutControlLead.TabIndex = 0;
            layoutControlLead.Text = "layoutControl1";
            // 
            // cboMarketingCampaign
            // 
            cboMarketingCampaign.Enabled = false;
            cboMarketingCampaign.Location = new Point(178, 45);
            cboMarketingCampaign.Margin = new Padding(4);
            cboMarketingCampaign.Name = "cboMarketingCampaign";
            cboMarketingCampaign.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboMarketingCampaign.Properties.NullText = "";
            cboMarketingCampaign.Size = new Size(807, 32);
            cboMarketingCampaign.StyleController = layoutControlLead;
            cboMarketingCampaign.TabIndex = 40;
            // 
            // cboLeadStatus
            // 
            cboLeadStatus.Enabled = false;
            cboLeadStatus.Location = new Point(178, 121);
            cboLeadStatus.Margin = new Padding(4);
            cboLeadStatus.Name = "cboLeadStatus";
            cboLeadStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboLeadStatus.Properties.NullText = "";
            cboLeadStatus.Size = new Size(807, 32);
            cboLeadStatus.StyleController = layoutControlLead;
            cboLeadStatus.TabIndex = 42;
            // 
            // txtInterestedIn
            // 
            txtInterestedIn.Enabled = false;
            txtInterestedIn.Location = new Point(178, 159);
            txtInterestedIn.Margin = new Padding(4);
            txtInterestedIn.Name = "txtInterestedIn";
            txtInterestedIn.Properties.ScrollBars = ScrollBars.None;
            spellChecker1.SetShowSpellCheckMenu(txtInterestedIn, true);
            txtInterestedIn.Size = new Size(807, 50);
            spellChecker1.SetSpellCheckerOptions(txtInterestedIn, optionsspelling1);
            txtInterestedIn.StyleController = layoutControlLead;
            txtInterestedIn.TabIndex = 43;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtInterestedIn, conditionValidationRule1);
            // 
            // cboLeadType
            // 
            cboLeadType.Enabled = false;
            cboLeadType.Location = new Point(178, 83);
            cboLeadType.Margin = new Padding(4);
            cboLeadType.Name = "cboLeadType";
            cboLeadType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboLeadType.Properties.NullText = "";
            cboLeadType.Size = new Size(807, 32);
            cboLeadType.StyleController = layoutControlLead;
            cboLeadType.TabIndex = 41;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboLeadType, conditionValidationRule2);
            // 
            // layoutGroupLead
            // 
            layoutGroupLead.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutGroupLead.GroupBordersVisible = false;
            layoutGroupLead.Items.AddRange(new BaseLayoutItem[] { layoutGroupLeadInfo });
            layoutGroupLead.Name = "Root";
            layoutGroupLead.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupLead.Size = new Size(1000, 224);
            layoutGroupLead.TextVisible = false;
            // 
            // layoutGroupLeadInfo
            // 
            layoutGroupLeadInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupLeadInfo.CaptionImageOptions.SvgImage");
            layoutGroupLeadInfo.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            layoutGroupLeadInfo.CustomizationFormText = "Lead Info Group";
            layoutGroupLeadInfo.Items.AddRange(new BaseLayoutItem[] { layoutItemMarketingCampaign, layoutItemLeadType, layoutItemLeadStatus, layoutItemInterestedIn });
            layoutGroupLeadInfo.Location = new Point(0, 0);
            layoutGroupLeadInfo.Name = "layoutGroupLeadInfo";
            layoutGroupLeadInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupLeadInfo.Size = new Size(992, 216);
            layoutGroupLeadInfo.Text = "Lead Information";
            // 
            // layoutItemMarketingCampaign
            // 
            layoutItemMarketingCampaign.Control = cboMarketingCampaign;
            layoutItemMarketingCampaign.Location = new Point(0, 0);
            layoutItemMarketingCampaign.Name = "layoutItemMarketingCampaign";
            layoutItemMarketingCampaign.Size = new Size(976, 38);
            layoutItemMarketingCampaign.Text = "Marketing Campaign";
            layoutItemMarketingCampaign.TextSize = new Size(145, 19);
            // 
            // layoutItemLeadType
            // 
            layoutItemLeadType.Control = cboLeadType;
            layoutItemLeadType.Location = new Point(0, 38);
            layoutItemLeadType.Name = "layoutItemLeadType";
            layoutItemLeadType.Size = new Size(976, 38);
            layoutItemLeadType.Text = "Type";
            layoutItemLeadType.TextSize = new Size(145, 19);
            // 
            // layoutItemLeadStatus
            // 
            layoutItemLeadStatus.Control = cboLeadStatus;
            layoutItemLeadStatus.Location = new Point(0, 76);
            layoutItemLeadStatus.Name = "layoutItemLeadStatus";
            layoutItemLeadStatus.Size = new Size(976, 38);
            layoutItemLeadStatus.Text = "Status";
            layoutItemLeadStatus.TextSize = new Size(145, 19);
            // 
            // layoutItemInterestedIn
            // 
            layoutItemInterestedIn.Control = txtInterestedIn;
            layoutItemInterestedIn.Location = new Point(0, 114);
            layoutItemInterestedIn.Name = "layoutItemInterestedIn";
            layoutItemInterestedIn.Size = new Size(976, 56);
            layoutItemInterestedIn.Text = "Interested In";
            layoutItemInterestedIn.TextSize = new Size(145, 19);
            // 
            // pnlContactInfo
            // 
            pnlContactInfo.BorderStyle = BorderStyles.NoBorder;
            pnlContactInfo.Controls.Add(layoutControlContact);
            pnlContactInfo.Location = new Point(3, 449);
            pnlContactInfo.Margin = new Padding(4);
            pnlContactInfo.Name = "pnlContactInfo";
            pnlContactInfo.Size = new Size(1000, 283);
            pnlContactInfo.TabIndex = 5;
            // 
            // layoutControlContact
            // 
            layoutControlContact.Controls.Add(chkAllSalespeople);
            layoutControlContact.Controls.Add(chkApproval);
            layoutControlContact.Controls.Add(chkLead);
            layoutControlContact.Controls.Add(chkMailingList);
            layoutControlContact.Controls.Add(cboContactStatus);
            layoutControlContact.Controls.Add(cboContactDepartment);
            layoutControlContact.Controls.Add(cboContactTitle);
            layoutControlContact.Controls.Add(cboContactType);
            layoutControlContact.Controls.Add(txtEmail);
            layoutControlContact.Controls.Add(txtExtension);
            layoutControlContact.Controls.Add(txtMobilePhone);
            layoutControlContact.Controls.Add(txtDirectPhone);
            layoutControlContact.Controls.Add(txtLastName);
            layoutControlContact.Controls.Add(txtFirstName);
            layoutControlContact.Controls.Add(cboSalutation);
            layoutControlContact.Dock = DockStyle.Fill;
            layoutControlContact.HiddenItems.AddRange(new BaseLayoutItem[] { layoutItemPhoneExt });
            layoutControlContact.Location = new Point(0, 0);
            layoutControlContact.Margin = new Padding(4);
            layoutControlContact.Name = "layoutControlContact";
            layoutControlContact.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1047, 237, 650, 400);
            layoutControlContact.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlContact.OptionsPrint.TextToControlDistance = 0;
            layoutControlContact.Root = layoutGroupContact;
            layoutControlContact.Size = new Size(1000, 283);
            layoutControlContact.TabIndex = 0;
            layoutControlContact.Text = "layoutControl1";
            // 
            // chkAllSalespeople
            // 
            chkAllSalespeople.EditValue = true;
            chkAllSalespeople.Location = new Point(15, 235);
            chkAllSalespeople.Margin = new Padding(4);
            chkAllSalespeople.Name = "chkAllSalespeople";
            chkAllSalespeople.Properties.Caption = "All Salespeople Can Access";
            chkAllSalespeople.Size = new Size(237, 28);
            chkAllSalespeople.StyleController = layoutControlContact;
            chkAllSalespeople.TabIndex = 36;
            // 
            // chkApproval
            // 
            chkApproval.Location = new Point(751, 235);
            chkApproval.Margin = new Padding(4);
            chkApproval.Name = "chkApproval";
            chkApproval.Properties.Caption = "Lead Requires Approval";
            chkApproval.Size = new Size(234, 28);
            chkApproval.StyleController = layoutControlContact;
            chkApproval.TabIndex = 39;
            // 
            // chkLead
            // 
            chkLead.Location = new Point(510, 235);
            chkLead.Margin = new Padding(4);
            chkLead.Name = "chkLead";
            chkLead.Properties.Caption = "Create a Lead";
            chkLead.Size = new Size(235, 28);
            chkLead.StyleController = layoutControlContact;
            chkLead.TabIndex = 38;
            chkLead.CheckedChanged += chkLead_CheckedChanged;
            // 
            // chkMailingList
            // 
            chkMailingList.Location = new Point(258, 235);
            chkMailingList.Margin = new Padding(4);
            chkMailingList.Name = "chkMailingList";
            chkMailingList.Properties.Caption = "Mailing List";
            chkMailingList.Size = new Size(246, 28);
            chkMailingList.StyleController = layoutControlContact;
            chkMailingList.TabIndex = 37;
            // 
            // cboContactStatus
            // 
            cboContactStatus.Location = new Point(155, 197);
            cboContactStatus.Margin = new Padding(4);
            cboContactStatus.Name = "cboContactStatus";
            cboContactStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboContactStatus.Properties.NullText = "";
            cboContactStatus.Size = new Size(344, 32);
            cboContactStatus.StyleController = layoutControlContact;
            cboContactStatus.TabIndex = 33;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboContactStatus, conditionValidationRule3);
            // 
            // cboContactDepartment
            // 
            cboContactDepartment.Location = new Point(645, 197);
            cboContactDepartment.Margin = new Padding(4);
            cboContactDepartment.Name = "cboContactDepartment";
            cboContactDepartment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboContactDepartment.Properties.NullText = "";
            cboContactDepartment.Size = new Size(340, 32);
            cboContactDepartment.StyleController = layoutControlContact;
            cboContactDepartment.TabIndex = 34;
            // 
            // cboContactTitle
            // 
            cboContactTitle.Location = new Point(648, 121);
            cboContactTitle.Margin = new Padding(4);
            cboContactTitle.Name = "cboContactTitle";
            cboContactTitle.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboContactTitle.Properties.NullText = "";
            cboContactTitle.Size = new Size(337, 32);
            cboContactTitle.StyleController = layoutControlContact;
            cboContactTitle.TabIndex = 30;
            // 
            // cboContactType
            // 
            cboContactType.Location = new Point(648, 83);
            cboContactType.Margin = new Padding(4);
            cboContactType.Name = "cboContactType";
            cboContactType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboContactType.Properties.NullText = "";
            cboContactType.Size = new Size(337, 32);
            cboContactType.StyleController = layoutControlContact;
            cboContactType.TabIndex = 28;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboContactType, conditionValidationRule4);
            cboContactType.EditValueChanged += cboContactType_EditValueChanged;
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(155, 121);
            txtEmail.Margin = new Padding(4);
            txtEmail.Name = "txtEmail";
            spellChecker1.SetShowSpellCheckMenu(txtEmail, true);
            txtEmail.Size = new Size(347, 32);
            spellChecker1.SetSpellCheckerOptions(txtEmail, optionsspelling2);
            txtEmail.StyleController = layoutControlContact;
            txtEmail.TabIndex = 29;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtEmail, conditionValidationRule5);
            // 
            // txtExtension
            // 
            txtExtension.Location = new Point(902, 66);
            txtExtension.Margin = new Padding(4);
            txtExtension.Name = "txtExtension";
            spellChecker1.SetShowSpellCheckMenu(txtExtension, true);
            txtExtension.Size = new Size(84, 32);
            spellChecker1.SetSpellCheckerOptions(txtExtension, optionsspelling3);
            txtExtension.StyleController = layoutControlContact;
            txtExtension.TabIndex = 30;
            // 
            // txtMobilePhone
            // 
            txtMobilePhone.EditValue = "";
            txtMobilePhone.Location = new Point(648, 159);
            txtMobilePhone.Margin = new Padding(4);
            txtMobilePhone.Name = "txtMobilePhone";
            txtMobilePhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            txtMobilePhone.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            txtMobilePhone.Properties.MaskSettings.Set("mask", "(\\d?\\d?\\d?) \\d\\d\\d-\\d\\d\\d\\d");
            txtMobilePhone.Properties.NullText = "Mobile Phone";
            txtMobilePhone.Properties.UseMaskAsDisplayFormat = true;
            spellChecker1.SetShowSpellCheckMenu(txtMobilePhone, true);
            txtMobilePhone.Size = new Size(337, 32);
            spellChecker1.SetSpellCheckerOptions(txtMobilePhone, optionsspelling4);
            txtMobilePhone.StyleController = layoutControlContact;
            txtMobilePhone.TabIndex = 32;
            txtMobilePhone.KeyDown += txtMobilePhone_KeyDown;
            // 
            // txtDirectPhone
            // 
            txtDirectPhone.EditValue = "";
            txtDirectPhone.Location = new Point(155, 159);
            txtDirectPhone.Margin = new Padding(4);
            txtDirectPhone.Name = "txtDirectPhone";
            txtDirectPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            txtDirectPhone.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            txtDirectPhone.Properties.MaskSettings.Set("mask", "(\\d?\\d?\\d?) \\d\\d\\d-\\d\\d\\d\\d");
            txtDirectPhone.Properties.NullText = "Direct Phone";
            txtDirectPhone.Properties.UseMaskAsDisplayFormat = true;
            spellChecker1.SetShowSpellCheckMenu(txtDirectPhone, true);
            txtDirectPhone.Size = new Size(347, 32);
            spellChecker1.SetSpellCheckerOptions(txtDirectPhone, optionsspelling5);
            txtDirectPhone.StyleController = layoutControlContact;
            txtDirectPhone.TabIndex = 31;
            txtDirectPhone.KeyDown += txtDirectPhone_KeyDown;
            // 
            // txtLastName
            // 
            txtLastName.EditValue = "";
            txtLastName.Location = new Point(648, 45);
            txtLastName.Margin = new Padding(4);
            txtLastName.Name = "txtLastName";
            txtLastName.Properties.NullText = "Last Name";
            spellChecker1.SetShowSpellCheckMenu(txtLastName, true);
            txtLastName.Size = new Size(337, 32);
            spellChecker1.SetSpellCheckerOptions(txtLastName, optionsspelling6);
            txtLastName.StyleController = layoutControlContact;
            txtLastName.TabIndex = 26;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtLastName, conditionValidationRule6);
            // 
            // txtFirstName
            // 
            txtFirstName.EditValue = "";
            txtFirstName.Location = new Point(155, 45);
            txtFirstName.Margin = new Padding(4);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Properties.NullText = "First Name";
            spellChecker1.SetShowSpellCheckMenu(txtFirstName, true);
            txtFirstName.Size = new Size(347, 32);
            spellChecker1.SetSpellCheckerOptions(txtFirstName, optionsspelling7);
            txtFirstName.StyleController = layoutControlContact;
            txtFirstName.TabIndex = 25;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtFirstName, conditionValidationRule7);
            txtFirstName.Leave += txtFirstName_Leave;
            // 
            // cboSalutation
            // 
            cboSalutation.Location = new Point(155, 83);
            cboSalutation.Margin = new Padding(4);
            cboSalutation.Name = "cboSalutation";
            cboSalutation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboSalutation.Properties.NullText = "";
            cboSalutation.Properties.PopupSizeable = false;
            cboSalutation.Size = new Size(347, 32);
            cboSalutation.StyleController = layoutControlContact;
            cboSalutation.TabIndex = 27;
            // 
            // layoutItemPhoneExt
            // 
            layoutItemPhoneExt.Control = txtExtension;
            layoutItemPhoneExt.Location = new Point(547, 41);
            layoutItemPhoneExt.Name = "layoutItemPhoneExt";
            layoutItemPhoneExt.Size = new Size(110, 24);
            layoutItemPhoneExt.Text = "Ext";
            layoutItemPhoneExt.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutItemPhoneExt.TextSize = new Size(112, 43);
            layoutItemPhoneExt.TextToControlDistance = 0;
            // 
            // layoutGroupContact
            // 
            layoutGroupContact.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutGroupContact.GroupBordersVisible = false;
            layoutGroupContact.Items.AddRange(new BaseLayoutItem[] { layoutGroupContactInfo });
            layoutGroupContact.Name = "Root";
            layoutGroupContact.OptionsItemText.TextToControlDistance = 0;
            layoutGroupContact.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupContact.Size = new Size(1000, 283);
            layoutGroupContact.TextVisible = false;
            // 
            // layoutGroupContactInfo
            // 
            layoutGroupContactInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupContactInfo.CaptionImageOptions.SvgImage");
            layoutGroupContactInfo.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            layoutGroupContactInfo.CustomizationFormText = "Contact Info Group";
            layoutGroupContactInfo.Items.AddRange(new BaseLayoutItem[] { layoutItemFirstName, layoutItemLastName, layoutItemSalutation, layoutItemContactType, layoutItemEmail, layoutItemContactTitle, layoutItemContactPhone, layoutItemMobilePhone, layoutItemContactStatus, layoutItemDepartment, layoutAllSalespeople, layoutItemMailingList, layoutItemCreateLead, layoutItemRequireApproval });
            layoutGroupContactInfo.Location = new Point(0, 0);
            layoutGroupContactInfo.Name = "layoutGroupContactInfo";
            layoutGroupContactInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupContactInfo.Size = new Size(992, 275);
            layoutGroupContactInfo.Text = "Contact Information";
            // 
            // layoutItemFirstName
            // 
            layoutItemFirstName.Control = txtFirstName;
            layoutItemFirstName.Location = new Point(0, 0);
            layoutItemFirstName.Name = "layoutItemFirstName";
            layoutItemFirstName.Size = new Size(493, 38);
            layoutItemFirstName.Text = "First Name";
            layoutItemFirstName.TextSize = new Size(140, 19);
            // 
            // layoutItemLastName
            // 
            layoutItemLastName.Control = txtLastName;
            layoutItemLastName.Location = new Point(493, 0);
            layoutItemLastName.Name = "layoutItemLastName";
            layoutItemLastName.Size = new Size(483, 38);
            layoutItemLastName.Text = "Last Name";
            layoutItemLastName.TextSize = new Size(140, 19);
            // 
            // layoutItemSalutation
            // 
            layoutItemSalutation.Control = cboSalutation;
            layoutItemSalutation.Location = new Point(0, 38);
            layoutItemSalutation.Name = "layoutItemSalutation";
            layoutItemSalutation.Size = new Size(493, 38);
            layoutItemSalutation.Text = "Salutation";
            layoutItemSalutation.TextSize = new Size(140, 19);
            // 
            // layoutItemContactType
            // 
            layoutItemContactType.Control = cboContactType;
            layoutItemContactType.Location = new Point(493, 38);
            layoutItemContactType.Name = "layoutItemContactType";
            layoutItemContactType.Size = new Size(483, 38);
            layoutItemContactType.Text = "Type";
            layoutItemContactType.TextSize = new Size(140, 19);
            // 
            // layoutItemEmail
            // 
            layoutItemEmail.Control = txtEmail;
            layoutItemEmail.Location = new Point(0, 76);
            layoutItemEmail.Name = "layoutItemEmail";
            layoutItemEmail.Size = new Size(493, 38);
            layoutItemEmail.Text = "Email";
            layoutItemEmail.TextSize = new Size(140, 19);
            // 
            // layoutItemContactTitle
            // 
            layoutItemContactTitle.Control = cboContactTitle;
            layoutItemContactTitle.Location = new Point(493, 76);
            layoutItemContactTitle.Name = "layoutItemContactTitle";
            layoutItemContactTitle.Size = new Size(483, 38);
            layoutItemContactTitle.Text = "Title";
            layoutItemContactTitle.TextSize = new Size(140, 19);
            // 
            // layoutItemContactPhone
            // 
            layoutItemContactPhone.Control = txtDirectPhone;
            layoutItemContactPhone.Location = new Point(0, 114);
            layoutItemContactPhone.Name = "layoutItemContactPhone";
            layoutItemContactPhone.Size = new Size(493, 38);
            layoutItemContactPhone.Text = "Direct Phone          ";
            layoutItemContactPhone.TextSize = new Size(140, 19);
            // 
            // layoutItemMobilePhone
            // 
            layoutItemMobilePhone.Control = txtMobilePhone;
            layoutItemMobilePhone.Location = new Point(493, 114);
            layoutItemMobilePhone.Name = "layoutItemMobilePhone";
            layoutItemMobilePhone.Size = new Size(483, 38);
            layoutItemMobilePhone.Text = "Mobile Phone";
            layoutItemMobilePhone.TextSize = new Size(140, 19);
            // 
            // layoutItemContactStatus
            // 
            layoutItemContactStatus.Control = cboContactStatus;
            layoutItemContactStatus.Location = new Point(0, 152);
            layoutItemContactStatus.Name = "layoutItemContactStatus";
            layoutItemContactStatus.Size = new Size(490, 38);
            layoutItemContactStatus.Text = "Status";
            layoutItemContactStatus.TextSize = new Size(140, 19);
            // 
            // layoutItemDepartment
            // 
            layoutItemDepartment.Control = cboContactDepartment;
            layoutItemDepartment.Location = new Point(490, 152);
            layoutItemDepartment.Name = "layoutItemDepartment";
            layoutItemDepartment.Size = new Size(486, 38);
            layoutItemDepartment.Text = "Department";
            layoutItemDepartment.TextSize = new Size(140, 19);
            // 
            // layoutAllSalespeople
            // 
            layoutAllSalespeople.Control = chkAllSalespeople;
            layoutAllSalespeople.CustomizationFormText = "All Salespeople";
            layoutAllSalespeople.Location = new Point(0, 190);
            layoutAllSalespeople.Name = "layoutAllSalespeople";
            layoutAllSalespeople.Size = new Size(243, 39);
            layoutAllSalespeople.TextVisible = false;
            // 
            // layoutItemMailingList
            // 
            layoutItemMailingList.Control = chkMailingList;
            layoutItemMailingList.CustomizationFormText = "Mailing List";
            layoutItemMailingList.Location = new Point(243, 190);
            layoutItemMailingList.Name = "layoutItemMailingList";
            layoutItemMailingList.Size = new Size(252, 39);
            layoutItemMailingList.TextVisible = false;
            // 
            // layoutItemCreateLead
            // 
            layoutItemCreateLead.Control = chkLead;
            layoutItemCreateLead.CustomizationFormText = "Create Lead";
            layoutItemCreateLead.Location = new Point(495, 190);
            layoutItemCreateLead.Name = "layoutItemCreateLead";
            layoutItemCreateLead.Size = new Size(241, 39);
            layoutItemCreateLead.TextVisible = false;
            // 
            // layoutItemRequireApproval
            // 
            layoutItemRequireApproval.Control = chkApproval;
            layoutItemRequireApproval.CustomizationFormText = "Require Approval";
            layoutItemRequireApproval.Location = new Point(736, 190);
            layoutItemRequireApproval.Name = "layoutItemRequireApproval";
            layoutItemRequireApproval.Size = new Size(240, 39);
            layoutItemRequireApproval.TextVisible = false;
            // 
            // pnlCompanyInfo
            // 
            pnlCompanyInfo.BorderStyle = BorderStyles.NoBorder;
            pnlCompanyInfo.Controls.Add(layoutControlCompany);
            pnlCompanyInfo.Location = new Point(3, 3);
            pnlCompanyInfo.Margin = new Padding(4);
            pnlCompanyInfo.Name = "pnlCompanyInfo";
            pnlCompanyInfo.Size = new Size(1000, 440);
            pnlCompanyInfo.TabIndex = 4;
            // 
            // layoutControlCompany
            // 
            layoutControlCompany.Controls.Add(cboDefaultTerms);
            layoutControlCompany.Controls.Add(cboDefaultBillTo);
            layoutControlCompany.Controls.Add(cboGSTPST);
            layoutControlCompany.Controls.Add(cboReferredBy);
            layoutControlCompany.Controls.Add(cboCompanyStatus);
            layoutControlCompany.Controls.Add(cboMarketType);
            layoutControlCompany.Controls.Add(cboSalesTerritory);
            layoutControlCompany.Controls.Add(cboSalesperson);
            layoutControlCompany.Controls.Add(cboCompanyType);
            layoutControlCompany.Controls.Add(cboCorpDiv);
            layoutControlCompany.Controls.Add(chkExempt);
            layoutControlCompany.Controls.Add(txtTaxRate);
            layoutControlCompany.Controls.Add(txtCounty);
            layoutControlCompany.Controls.Add(txtState);
            layoutControlCompany.Controls.Add(txtCity);
            layoutControlCompany.Controls.Add(txtZipExt);
            layoutControlCompany.Controls.Add(txtZipCode);
            layoutControlCompany.Controls.Add(txtAddress2);
            layoutControlCompany.Controls.Add(txtAddress1);
            layoutControlCompany.Controls.Add(txtLocation);
            layoutControlCompany.Controls.Add(txtCompanyName);
            layoutControlCompany.Dock = DockStyle.Fill;
            layoutControlCompany.Location = new Point(0, 0);
            layoutControlCompany.Margin = new Padding(4);
            layoutControlCompany.Name = "layoutControlCompany";
            layoutControlCompany.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1044, 0, 650, 400);
            layoutControlCompany.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlCompany.OptionsPrint.TextToControlDistance = 3;
            layoutControlCompany.Root = layoutGroupCompany;
            layoutControlCompany.Size = new Size(1000, 440);
            layoutControlCompany.TabIndex = 0;
            layoutControlCompany.Text = "layoutControl1";
            // 
            // cboDefaultTerms
            // 
            cboDefaultTerms.Location = new Point(182, 349);
            cboDefaultTerms.Margin = new Padding(4);
            cboDefaultTerms.Name = "cboDefaultTerms";
            cboDefaultTerms.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboDefaultTerms.Properties.NullText = "";
            cboDefaultTerms.Size = new Size(323, 32);
            cboDefaultTerms.StyleController = layoutControlCompany;
            cboDefaultTerms.TabIndex = 21;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboDefaultTerms, conditionValidationRule8);
            // 
            // cboDefaultBillTo
            // 
            cboDefaultBillTo.Location = new Point(678, 349);
            cboDefaultBillTo.Margin = new Padding(4);
            cboDefaultBillTo.Name = "cboDefaultBillTo";
            cboDefaultBillTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboDefaultBillTo.Properties.NullText = "";
            cboDefaultBillTo.Size = new Size(307, 32);
            cboDefaultBillTo.StyleController = layoutControlCompany;
            cboDefaultBillTo.TabIndex = 22;
            // 
            // cboGSTPST
            // 
            cboGSTPST.Location = new Point(678, 387);
            cboGSTPST.Margin = new Padding(4);
            cboGSTPST.Name = "cboGSTPST";
            cboGSTPST.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboGSTPST.Properties.NullText = "";
            cboGSTPST.Size = new Size(307, 32);
            cboGSTPST.StyleController = layoutControlCompany;
            cboGSTPST.TabIndex = 24;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboGSTPST, conditionValidationRule9);
            // 
            // cboReferredBy
            // 
            cboReferredBy.Location = new Point(182, 387);
            cboReferredBy.Margin = new Padding(4);
            cboReferredBy.Name = "cboReferredBy";
            cboReferredBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboReferredBy.Properties.NullText = "";
            cboReferredBy.Size = new Size(323, 32);
            cboReferredBy.StyleController = layoutControlCompany;
            cboReferredBy.TabIndex = 23;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboReferredBy, conditionValidationRule10);
            // 
            // cboCompanyStatus
            // 
            cboCompanyStatus.Location = new Point(678, 273);
            cboCompanyStatus.Margin = new Padding(4);
            cboCompanyStatus.Name = "cboCompanyStatus";
            cboCompanyStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboCompanyStatus.Properties.NullText = "";
            cboCompanyStatus.Size = new Size(307, 32);
            cboCompanyStatus.StyleController = layoutControlCompany;
            cboCompanyStatus.TabIndex = 18;
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule11.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboCompanyStatus, conditionValidationRule11);
            // 
            // cboMarketType
            // 
            cboMarketType.Location = new Point(678, 311);
            cboMarketType.Margin = new Padding(4);
            cboMarketType.Name = "cboMarketType";
            cboMarketType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboMarketType.Properties.NullText = "";
            cboMarketType.Size = new Size(307, 32);
            cboMarketType.StyleController = layoutControlCompany;
            cboMarketType.TabIndex = 20;
            conditionValidationRule12.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule12.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboMarketType, conditionValidationRule12);
            // 
            // cboSalesTerritory
            // 
            cboSalesTerritory.Location = new Point(182, 311);
            cboSalesTerritory.Margin = new Padding(4);
            cboSalesTerritory.Name = "cboSalesTerritory";
            cboSalesTerritory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboSalesTerritory.Properties.NullText = "";
            cboSalesTerritory.Size = new Size(323, 32);
            cboSalesTerritory.StyleController = layoutControlCompany;
            cboSalesTerritory.TabIndex = 19;
            conditionValidationRule13.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule13.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboSalesTerritory, conditionValidationRule13);
            // 
            // cboSalesperson
            // 
            cboSalesperson.Location = new Point(678, 235);
            cboSalesperson.Margin = new Padding(4);
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboSalesperson.Properties.NullText = "";
            cboSalesperson.Size = new Size(307, 32);
            cboSalesperson.StyleController = layoutControlCompany;
            cboSalesperson.TabIndex = 16;
            conditionValidationRule14.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule14.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboSalesperson, conditionValidationRule14);
            // 
            // cboCompanyType
            // 
            cboCompanyType.Location = new Point(182, 273);
            cboCompanyType.Margin = new Padding(4);
            cboCompanyType.Name = "cboCompanyType";
            cboCompanyType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboCompanyType.Properties.NullText = "";
            cboCompanyType.Size = new Size(323, 32);
            cboCompanyType.StyleController = layoutControlCompany;
            cboCompanyType.TabIndex = 17;
            conditionValidationRule15.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule15.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboCompanyType, conditionValidationRule15);
            cboCompanyType.EditValueChanged += cboCompanyType_EditValueChanged;
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.Location = new Point(182, 235);
            cboCorpDiv.Margin = new Padding(4);
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboCorpDiv.Properties.NullText = "";
            cboCorpDiv.Size = new Size(323, 32);
            cboCorpDiv.StyleController = layoutControlCompany;
            cboCorpDiv.TabIndex = 15;
            conditionValidationRule16.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule16.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(cboCorpDiv, conditionValidationRule16);
            cboCorpDiv.EditValueChanged += cboCorpDiv_EditValueChanged;
            // 
            // chkExempt
            // 
            chkExempt.Location = new Point(893, 197);
            chkExempt.Margin = new Padding(4);
            chkExempt.Name = "chkExempt";
            chkExempt.Properties.Caption = "Exempt";
            chkExempt.Size = new Size(92, 28);
            chkExempt.StyleController = layoutControlCompany;
            chkExempt.TabIndex = 14;
            // 
            // txtTaxRate
            // 
            txtTaxRate.Location = new Point(678, 197);
            txtTaxRate.Margin = new Padding(4);
            txtTaxRate.Name = "txtTaxRate";
            txtTaxRate.Properties.ReadOnly = true;
            spellChecker1.SetShowSpellCheckMenu(txtTaxRate, true);
            txtTaxRate.Size = new Size(209, 32);
            spellChecker1.SetSpellCheckerOptions(txtTaxRate, optionsspelling8);
            txtTaxRate.StyleController = layoutControlCompany;
            txtTaxRate.TabIndex = 13;
            txtTaxRate.TabStop = false;
            // 
            // txtCounty
            // 
            txtCounty.Location = new Point(182, 197);
            txtCounty.Margin = new Padding(4);
            txtCounty.Name = "txtCounty";
            txtCounty.Properties.ReadOnly = true;
            spellChecker1.SetShowSpellCheckMenu(txtCounty, true);
            txtCounty.Size = new Size(323, 32);
            spellChecker1.SetSpellCheckerOptions(txtCounty, optionsspelling9);
            txtCounty.StyleController = layoutControlCompany;
            txtCounty.TabIndex = 12;
            txtCounty.TabStop = false;
            conditionValidationRule17.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule17.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtCounty, conditionValidationRule17);
            // 
            // txtState
            // 
            txtState.Location = new Point(893, 159);
            txtState.Margin = new Padding(4);
            txtState.Name = "txtState";
            txtState.Properties.NullText = "State";
            txtState.Properties.ReadOnly = true;
            spellChecker1.SetShowSpellCheckMenu(txtState, true);
            txtState.Size = new Size(92, 32);
            spellChecker1.SetSpellCheckerOptions(txtState, optionsspelling10);
            txtState.StyleController = layoutControlCompany;
            txtState.TabIndex = 11;
            txtState.TabStop = false;
            conditionValidationRule18.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule18.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtState, conditionValidationRule18);
            // 
            // txtCity
            // 
            txtCity.EditValue = "City";
            txtCity.Location = new Point(678, 159);
            txtCity.Margin = new Padding(4);
            txtCity.Name = "txtCity";
            txtCity.Properties.NullText = "City";
            txtCity.Properties.ReadOnly = true;
            spellChecker1.SetShowSpellCheckMenu(txtCity, true);
            txtCity.Size = new Size(209, 32);
            spellChecker1.SetSpellCheckerOptions(txtCity, optionsspelling11);
            txtCity.StyleController = layoutControlCompany;
            txtCity.TabIndex = 7;
            txtCity.TabStop = false;
            conditionValidationRule19.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule19.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtCity, conditionValidationRule19);
            // 
            // txtZipExt
            // 
            txtZipExt.Location = new Point(425, 159);
            txtZipExt.Margin = new Padding(4);
            txtZipExt.Name = "txtZipExt";
            txtZipExt.Properties.NullText = "Zip +4";
            spellChecker1.SetShowSpellCheckMenu(txtZipExt, true);
            txtZipExt.Size = new Size(80, 32);
            spellChecker1.SetSpellCheckerOptions(txtZipExt, optionsspelling12);
            txtZipExt.StyleController = layoutControlCompany;
            txtZipExt.TabIndex = 6;
            // 
            // txtZipCode
            // 
            txtZipCode.Location = new Point(182, 159);
            txtZipCode.Margin = new Padding(4);
            txtZipCode.Name = "txtZipCode";
            txtZipCode.Properties.MaxLength = 7;
            txtZipCode.Properties.NullText = "Zip Code";
            spellChecker1.SetShowSpellCheckMenu(txtZipCode, true);
            txtZipCode.Size = new Size(237, 32);
            spellChecker1.SetSpellCheckerOptions(txtZipCode, optionsspelling13);
            txtZipCode.StyleController = layoutControlCompany;
            txtZipCode.TabIndex = 5;
            txtZipCode.ToolTip = "Enter a Zip Code here";
            conditionValidationRule20.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule20.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtZipCode, conditionValidationRule20);
            txtZipCode.Leave += txtZipCode_Leave;
            // 
            // txtAddress2
            // 
            txtAddress2.Location = new Point(678, 121);
            txtAddress2.Margin = new Padding(4);
            txtAddress2.Name = "txtAddress2";
            spellChecker1.SetShowSpellCheckMenu(txtAddress2, true);
            txtAddress2.Size = new Size(307, 32);
            spellChecker1.SetSpellCheckerOptions(txtAddress2, optionsspelling14);
            txtAddress2.StyleController = layoutControlCompany;
            txtAddress2.TabIndex = 4;
            // 
            // txtAddress1
            // 
            txtAddress1.Location = new Point(182, 121);
            txtAddress1.Margin = new Padding(4);
            txtAddress1.Name = "txtAddress1";
            spellChecker1.SetShowSpellCheckMenu(txtAddress1, true);
            txtAddress1.Size = new Size(323, 32);
            spellChecker1.SetSpellCheckerOptions(txtAddress1, optionsspelling15);
            txtAddress1.StyleController = layoutControlCompany;
            txtAddress1.TabIndex = 3;
            conditionValidationRule21.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule21.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtAddress1, conditionValidationRule21);
            txtAddress1.Leave += txtAddress1_Leave;
            // 
            // txtLocation
            // 
            txtLocation.Location = new Point(182, 83);
            txtLocation.Margin = new Padding(4);
            txtLocation.Name = "txtLocation";
            spellChecker1.SetShowSpellCheckMenu(txtLocation, true);
            txtLocation.Size = new Size(803, 32);
            spellChecker1.SetSpellCheckerOptions(txtLocation, optionsspelling16);
            txtLocation.StyleController = layoutControlCompany;
            txtLocation.TabIndex = 2;
            conditionValidationRule22.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule22.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtLocation, conditionValidationRule22);
            // 
            // txtCompanyName
            // 
            txtCompanyName.Location = new Point(182, 45);
            txtCompanyName.Margin = new Padding(4);
            txtCompanyName.Name = "txtCompanyName";
            spellChecker1.SetShowSpellCheckMenu(txtCompanyName, true);
            txtCompanyName.Size = new Size(803, 32);
            spellChecker1.SetSpellCheckerOptions(txtCompanyName, optionsspelling17);
            txtCompanyName.StyleController = layoutControlCompany;
            txtCompanyName.TabIndex = 1;
            conditionValidationRule23.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule23.ErrorText = "This value is not valid";
            dxValidator.SetValidationRule(txtCompanyName, conditionValidationRule23);
            txtCompanyName.Leave += txtCompanyName_Leave;
            // 
            // layoutGroupCompany
            // 
            layoutGroupCompany.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutGroupCompany.GroupBordersVisible = false;
            layoutGroupCompany.Items.AddRange(new BaseLayoutItem[] { layoutGroupCompanyInfo });
            layoutGroupCompany.Name = "Root";
            layoutGroupCompany.OptionsItemText.TextToControlDistance = 0;
            layoutGroupCompany.OptionsPrint.TextToControlDistance = 3;
            layoutGroupCompany.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupCompany.Size = new Size(1000, 440);
            layoutGroupCompany.TextVisible = false;
            // 
            // layoutGroupCompanyInfo
            // 
            layoutGroupCompanyInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCompanyInfo.CaptionImageOptions.SvgImage");
            layoutGroupCompanyInfo.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            layoutGroupCompanyInfo.CustomizationFormText = "Company Info Group";
            layoutGroupCompanyInfo.Items.AddRange(new BaseLayoutItem[] { layoutItemCompanyName, layoutItemLocation, layoutItemAddress, layoutItemZip, layoutItemCounty, layoutItemCorpDiv, layoutItemCompanyType, layoutItemSalesTerritory, layoutItemDefaultTerms, layoutItemReferredBy, layoutItemZip4, layoutItemCity, layoutItemState, layoutItemExempt, layoutItemTaxRate, layoutItemSalesperson, layoutItemStatus, layoutitemMarketType, layoutItemDefaultBillTo, layoutItemGSTPST, layoutItemAddress2 });
            layoutGroupCompanyInfo.Location = new Point(0, 0);
            layoutGroupCompanyInfo.Name = "layoutGroupCompanyInfo";
            layoutGroupCompanyInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupCompanyInfo.Size = new Size(992, 432);
            layoutGroupCompanyInfo.Text = "Company Information";
            // 
            // layoutItemCompanyName
            // 
            layoutItemCompanyName.Control = txtCompanyName;
            layoutItemCompanyName.CustomizationFormText = "Company Name";
            layoutItemCompanyName.Location = new Point(0, 0);
            layoutItemCompanyName.Name = "layoutItemCompanyName";
            layoutItemCompanyName.Size = new Size(976, 38);
            layoutItemCompanyName.Text = "Company Name";
            layoutItemCompanyName.TextSize = new Size(167, 19);
            // 
            // layoutItemLocation
            // 
            layoutItemLocation.Control = txtLocation;
            layoutItemLocation.CustomizationFormText = "Location";
            layoutItemLocation.Location = new Point(0, 38);
            layoutItemLocation.Name = "layoutItemLocation";
            layoutItemLocation.Size = new Size(976, 38);
            layoutItemLocation.Text = "Location";
            layoutItemLocation.TextSize = new Size(167, 19);
            // 
            // layoutItemAddress
            // 
            layoutItemAddress.Control = txtAddress1;
            layoutItemAddress.Location = new Point(0, 76);
            layoutItemAddress.Name = "layoutItemAddress";
            layoutItemAddress.Size = new Size(496, 38);
            layoutItemAddress.Text = "Address";
            layoutItemAddress.TextSize = new Size(167, 19);
            // 
            // layoutItemZip
            // 
            layoutItemZip.Control = txtZipCode;
            layoutItemZip.Location = new Point(0, 114);
            layoutItemZip.Name = "layoutItemZip";
            layoutItemZip.Size = new Size(410, 38);
            layoutItemZip.Text = "Zip Code";
            layoutItemZip.TextSize = new Size(167, 19);
            // 
            // layoutItemCounty
            // 
            layoutItemCounty.Control = txtCounty;
            layoutItemCounty.Location = new Point(0, 152);
            layoutItemCounty.Name = "layoutItemCounty";
            layoutItemCounty.Size = new Size(496, 38);
            layoutItemCounty.Text = "County";
            layoutItemCounty.TextSize = new Size(167, 19);
            // 
            // layoutItemCorpDiv
            // 
            layoutItemCorpDiv.Control = cboCorpDiv;
            layoutItemCorpDiv.Location = new Point(0, 190);
            layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            layoutItemCorpDiv.Size = new Size(496, 38);
            layoutItemCorpDiv.Text = "Corporate Division";
            layoutItemCorpDiv.TextSize = new Size(167, 19);
            // 
            // layoutItemCompanyType
            // 
            layoutItemCompanyType.Control = cboCompanyType;
            layoutItemCompanyType.Location = new Point(0, 228);
            layoutItemCompanyType.Name = "layoutItemCompanyType";
            layoutItemCompanyType.Size = new Size(496, 38);
            layoutItemCompanyType.Text = "Company Type";
            layoutItemCompanyType.TextSize = new Size(167, 19);
            // 
            // layoutItemSalesTerritory
            // 
            layoutItemSalesTerritory.Control = cboSalesTerritory;
            layoutItemSalesTerritory.Location = new Point(0, 266);
            layoutItemSalesTerritory.Name = "layoutItemSalesTerritory";
            layoutItemSalesTerritory.Size = new Size(496, 38);
            layoutItemSalesTerritory.Text = "Sales Territory";
            layoutItemSalesTerritory.TextSize = new Size(167, 19);
            // 
            // layoutItemDefaultTerms
            // 
            layoutItemDefaultTerms.Control = cboDefaultTerms;
            layoutItemDefaultTerms.Location = new Point(0, 304);
            layoutItemDefaultTerms.Name = "layoutItemDefaultTerms";
            layoutItemDefaultTerms.Size = new Size(496, 38);
            layoutItemDefaultTerms.Text = "Default Terms";
            layoutItemDefaultTerms.TextSize = new Size(167, 19);
            // 
            // layoutItemReferredBy
            // 
            layoutItemReferredBy.Control = cboReferredBy;
            layoutItemReferredBy.Location = new Point(0, 342);
            layoutItemReferredBy.Name = "layoutItemReferredBy";
            layoutItemReferredBy.Size = new Size(496, 44);
            layoutItemReferredBy.Text = "Referred By                 ";
            layoutItemReferredBy.TextSize = new Size(167, 19);
            // 
            // layoutItemZip4
            // 
            layoutItemZip4.Control = txtZipExt;
            layoutItemZip4.CustomizationFormText = "Zip +4";
            layoutItemZip4.Location = new Point(410, 114);
            layoutItemZip4.Name = "layoutItemZip4";
            layoutItemZip4.Size = new Size(86, 38);
            layoutItemZip4.TextVisible = false;
            // 
            // layoutItemCity
            // 
            layoutItemCity.Control = txtCity;
            layoutItemCity.Location = new Point(496, 114);
            layoutItemCity.Name = "layoutItemCity";
            layoutItemCity.Size = new Size(382, 38);
            layoutItemCity.Text = "City / State";
            layoutItemCity.TextSize = new Size(167, 19);
            // 
            // layoutItemState
            // 
            layoutItemState.Control = txtState;
            layoutItemState.CustomizationFormText = "State";
            layoutItemState.Location = new Point(878, 114);
            layoutItemState.Name = "layoutItemState";
            layoutItemState.Size = new Size(98, 38);
            layoutItemState.TextVisible = false;
            // 
            // layoutItemExempt
            // 
            layoutItemExempt.Control = chkExempt;
            layoutItemExempt.CustomizationFormText = "Exempt";
            layoutItemExempt.Location = new Point(878, 152);
            layoutItemExempt.Name = "layoutItemExempt";
            layoutItemExempt.Size = new Size(98, 38);
            layoutItemExempt.TextVisible = false;
            // 
            // layoutItemTaxRate
            // 
            layoutItemTaxRate.Control = txtTaxRate;
            layoutItemTaxRate.Location = new Point(496, 152);
            layoutItemTaxRate.Name = "layoutItemTaxRate";
            layoutItemTaxRate.Size = new Size(382, 38);
            layoutItemTaxRate.Text = "Tax Rate";
            layoutItemTaxRate.TextSize = new Size(167, 19);
            // 
            // layoutItemSalesperson
            // 
            layoutItemSalesperson.Control = cboSalesperson;
            layoutItemSalesperson.Location = new Point(496, 190);
            layoutItemSalesperson.Name = "layoutItemSalesperson";
            layoutItemSalesperson.Size = new Size(480, 38);
            layoutItemSalesperson.Text = "Salesperson";
            layoutItemSalesperson.TextSize = new Size(167, 19);
            // 
            // layoutItemStatus
            // 
            layoutItemStatus.Control = cboCompanyStatus;
            layoutItemStatus.Location = new Point(496, 228);
            layoutItemStatus.Name = "layoutItemStatus";
            layoutItemStatus.Size = new Size(480, 38);
            layoutItemStatus.Text = "Status";
            layoutItemStatus.TextSize = new Size(167, 19);
            // 
            // layoutitemMarketType
            // 
            layoutitemMarketType.Control = cboMarketType;
            layoutitemMarketType.Location = new Point(496, 266);
            layoutitemMarketType.Name = "layoutitemMarketType";
            layoutitemMarketType.Size = new Size(480, 38);
            layoutitemMarketType.Text = "Market Type";
            layoutitemMarketType.TextSize = new Size(167, 19);
            // 
            // layoutItemDefaultBillTo
            // 
            layoutItemDefaultBillTo.Control = cboDefaultBillTo;
            layoutItemDefaultBillTo.Location = new Point(496, 304);
            layoutItemDefaultBillTo.Name = "layoutItemDefaultBillTo";
            layoutItemDefaultBillTo.Size = new Size(480, 38);
            layoutItemDefaultBillTo.Text = "Default Bill To";
            layoutItemDefaultBillTo.TextSize = new Size(167, 19);
            // 
            // layoutItemGSTPST
            // 
            layoutItemGSTPST.Control = cboGSTPST;
            layoutItemGSTPST.Location = new Point(496, 342);
            layoutItemGSTPST.Name = "layoutItemGSTPST";
            layoutItemGSTPST.Size = new Size(480, 44);
            layoutItemGSTPST.Text = "GST / PST";
            layoutItemGSTPST.TextSize = new Size(167, 19);
            layoutItemGSTPST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutItemAddress2
            // 
            layoutItemAddress2.Control = txtAddress2;
            layoutItemAddress2.Location = new Point(496, 76);
            layoutItemAddress2.Name = "layoutItemAddress2";
            layoutItemAddress2.Size = new Size(480, 38);
            layoutItemAddress2.Text = "Address 2";
            layoutItemAddress2.TextSize = new Size(167, 19);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutItemCompanyPanel, layoutItemContactPanel, layoutItemLeadPanel, layoutControlItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(1006, 1018);
            Root.TextVisible = false;
            // 
            // layoutItemCompanyPanel
            // 
            layoutItemCompanyPanel.Control = pnlCompanyInfo;
            layoutItemCompanyPanel.Location = new Point(0, 0);
            layoutItemCompanyPanel.Name = "layoutItemCompanyPanel";
            layoutItemCompanyPanel.Size = new Size(1006, 446);
            layoutItemCompanyPanel.TextVisible = false;
            // 
            // layoutItemContactPanel
            // 
            layoutItemContactPanel.Control = pnlContactInfo;
            layoutItemContactPanel.Location = new Point(0, 446);
            layoutItemContactPanel.Name = "layoutItemContactPanel";
            layoutItemContactPanel.Size = new Size(1006, 289);
            layoutItemContactPanel.TextVisible = false;
            // 
            // layoutItemLeadPanel
            // 
            layoutItemLeadPanel.Control = pnlLeadInfo;
            layoutItemLeadPanel.Location = new Point(0, 735);
            layoutItemLeadPanel.Name = "layoutItemLeadPanel";
            layoutItemLeadPanel.Size = new Size(1006, 230);
            layoutItemLeadPanel.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pnlButtons;
            layoutControlItem1.Location = new Point(0, 965);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1006, 53);
            layoutControlItem1.TextVisible = false;
            // 
            // spellChecker1
            // 
            spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            spellChecker1.ParentContainer = this;
            spellChecker1.SpellCheckMode = SpellCheckMode.AsYouType;
            // 
            // NewCompanyAndContact
            // 
            AccessibleDescription = "";
            AccessibleName = "";
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1006, 1018);
            Controls.Add(layoutMain);
            IconOptions.ShowIcon = false;
            Margin = new Padding(4);
            Name = "NewCompanyAndContact";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "";
            Text = "Quick Company / Contact / Lead";
            ((System.ComponentModel.ISupportInitialize)layoutMain).EndInit();
            layoutMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlButtons).EndInit();
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlButtons).EndInit();
            layoutControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlLeadInfo).EndInit();
            pnlLeadInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlLead).EndInit();
            layoutControlLead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboMarketingCampaign.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInterestedIn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboLeadType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLead).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupLeadInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarketingCampaign).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInterestedIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlContactInfo).EndInit();
            pnlContactInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlContact).EndInit();
            layoutControlContact.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAllSalespeople.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkApproval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkLead.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMailingList.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContactStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContactDepartment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContactTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboContactType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtExtension.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMobilePhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDirectPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLastName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFirstName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalutation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPhoneExt).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupContact).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupContactInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFirstName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLastName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalutation).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMobilePhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepartment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutAllSalespeople).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMailingList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateLead).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRequireApproval).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlCompanyInfo).EndInit();
            pnlCompanyInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlCompany).EndInit();
            layoutControlCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboDefaultTerms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDefaultBillTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGSTPST.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboReferredBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMarketType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesTerritory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompanyType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkExempt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCounty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtState.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtZipExt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtZipCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLocation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompanyName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompany).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompanyInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCounty).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesTerritory).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReferredBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemZip4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCity).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemState).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemExempt).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTaxRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutitemMarketType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDefaultBillTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGSTPST).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddress2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompanyPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidator).EndInit();
            ResumeLayout(false);
        }
    }
}
