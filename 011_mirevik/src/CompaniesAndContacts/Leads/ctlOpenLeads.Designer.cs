namespace mirevik.CompaniesAndContacts.Leads
{
    partial class ctlOpenLeads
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOpenLeads));
            this.rbnOpenLeads = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barShowManaged = new DevExpress.XtraBars.BarCheckItem();
            this.barShowOnProject = new DevExpress.XtraBars.BarCheckItem();
            this.barShowOnHold = new DevExpress.XtraBars.BarCheckItem();
            this.barRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barOpenLead = new DevExpress.XtraBars.BarButtonItem();
            this.barOpenContact = new DevExpress.XtraBars.BarButtonItem();
            this.barExploreCompany = new DevExpress.XtraBars.BarButtonItem();
            this.barAddToGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteContact = new DevExpress.XtraBars.BarButtonItem();
            this.barStartProject = new DevExpress.XtraBars.BarButtonItem();
            this.barPlaceOnHold = new DevExpress.XtraBars.BarButtonItem();
            this.barCancelOpenLeads = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteLead = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewLead = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewNapkinLead = new DevExpress.XtraBars.BarButtonItem();
            this.barMailMerge = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnPageContactActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlOpenLeads = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateOpenNapkinLeads = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenNapkinLeads = new DevExpress.XtraGrid.GridControl();
            this.viewNapkinLeads = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNapkinID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinAdditionalInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNapkinAdditionalInfo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colNapkinEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinLeadNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridSalesperson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinReferredBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridReferredBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNapkinGridInterestedIn = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colNapkinLastActivityDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridPriority = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinApproxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNapkinApproxValue = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNapkinProbability = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridProbability = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinDecisionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinIsPending = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinNextTouchDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapkinNextTouchType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridTouchType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNapkinMarketingCampaign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboNapkinGridMarketingCampaign = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridTemplateOpenLeads = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenLeads = new DevExpress.XtraGrid.GridControl();
            this.viewOpenLeads = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewOpenLeadsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsApproxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLeadGridApproxValue = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.viewOpenLeadsDecisionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsProbability = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridProbability = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsReferredBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridReferredBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsInterestedIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLeadGridInterestedIn = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.viewOpenLeadsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridPriority = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsSalespersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridSalesperson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsNextTouchDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsNextTouchType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridTouchType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewOpenLeadsNextFollowUpType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsNextFollowUpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsNextFollowUpRegarding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsLastActivityDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsLeadNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsIsPending = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsPendingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsPendingReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactSalutation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactPagerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactWorkEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewOpenLeadsContactStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyAddressLine2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyMainPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyMarketType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsCompanyTaxExempt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsZipCodeZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsZipCodeCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsZipCodeState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsZipCodeCounty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsMarketingCampaign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLeadGridMarketingCampaign = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOpenLeadsProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenLeadsOverdue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupOpenLeads = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOpenLeadsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupNapkinLeads = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNapkinLeadsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnOpenLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOpenLeads)).BeginInit();
            this.layoutControlOpenLeads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenNapkinLeads.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenNapkinLeads.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenNapkinLeads.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOpenNapkinLeads.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOpenNapkinLeads.SplitContainer.SuspendLayout();
            this.gridTemplateOpenNapkinLeads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenNapkinLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNapkinLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNapkinAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridReferredBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNapkinGridInterestedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNapkinApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridTouchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridMarketingCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenLeads.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenLeads.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenLeads.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOpenLeads.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOpenLeads.SplitContainer.SuspendLayout();
            this.gridTemplateOpenLeads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeadGridApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridReferredBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeadGridInterestedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridTouchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridMarketingCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenLeadsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNapkinLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNapkinLeadsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnOpenLeads
            // 
            this.rbnOpenLeads.ExpandCollapseItem.Id = 0;
            this.rbnOpenLeads.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnOpenLeads.ExpandCollapseItem,
            this.barShowManaged,
            this.barShowOnProject,
            this.barShowOnHold,
            this.barRefresh,
            this.barOpenLead,
            this.barOpenContact,
            this.barExploreCompany,
            this.barAddToGroup,
            this.barDeleteContact,
            this.barStartProject,
            this.barPlaceOnHold,
            this.barCancelOpenLeads,
            this.btnDeleteLead,
            this.btnNewLead,
            this.btnNewNapkinLead,
            this.barMailMerge});
            this.rbnOpenLeads.Location = new System.Drawing.Point(0, 0);
            this.rbnOpenLeads.MaxItemId = 19;
            this.rbnOpenLeads.Name = "rbnOpenLeads";
            this.rbnOpenLeads.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbnOpenLeads.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnOpenLeads.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenLeads.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenLeads.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenLeads.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenLeads.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnOpenLeads.ShowQatLocationSelector = false;
            this.rbnOpenLeads.ShowToolbarCustomizeItem = false;
            this.rbnOpenLeads.Size = new System.Drawing.Size(1926, 189);
            this.rbnOpenLeads.Toolbar.ShowCustomizeItem = false;
            this.rbnOpenLeads.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barShowManaged
            // 
            this.barShowManaged.Caption = "Show Managed Leads";
            this.barShowManaged.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barShowManaged.Id = 1;
            this.barShowManaged.Name = "barShowManaged";
            this.barShowManaged.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowManaged_CheckedChanged);
            // 
            // barShowOnProject
            // 
            this.barShowOnProject.Caption = "Show On Project";
            this.barShowOnProject.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barShowOnProject.Id = 2;
            this.barShowOnProject.Name = "barShowOnProject";
            this.barShowOnProject.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowOnProject_CheckedChanged);
            // 
            // barShowOnHold
            // 
            this.barShowOnHold.Caption = "Show On Hold";
            this.barShowOnHold.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barShowOnHold.Id = 3;
            this.barShowOnHold.Name = "barShowOnHold";
            this.barShowOnHold.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowOnHold_CheckedChanged);
            // 
            // barRefresh
            // 
            this.barRefresh.Caption = "Refresh";
            this.barRefresh.Id = 4;
            this.barRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefresh.ImageOptions.SvgImage")));
            this.barRefresh.Name = "barRefresh";
            this.barRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_ItemClick);
            // 
            // barOpenLead
            // 
            this.barOpenLead.Caption = "Open Lead";
            this.barOpenLead.Id = 5;
            this.barOpenLead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barOpenLead.ImageOptions.SvgImage")));
            this.barOpenLead.Name = "barOpenLead";
            this.barOpenLead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOpenLead_ItemClick);
            // 
            // barOpenContact
            // 
            this.barOpenContact.Caption = "Open Contact";
            this.barOpenContact.Id = 6;
            this.barOpenContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barOpenContact.ImageOptions.SvgImage")));
            this.barOpenContact.Name = "barOpenContact";
            this.barOpenContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOpenContact_ItemClick);
            // 
            // barExploreCompany
            // 
            this.barExploreCompany.Caption = "Explore Company";
            this.barExploreCompany.Id = 7;
            this.barExploreCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barExploreCompany.ImageOptions.SvgImage")));
            this.barExploreCompany.Name = "barExploreCompany";
            this.barExploreCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExploreCompany_ItemClick);
            // 
            // barAddToGroup
            // 
            this.barAddToGroup.Caption = "Add To Group";
            this.barAddToGroup.Id = 8;
            this.barAddToGroup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAddToGroup.ImageOptions.SvgImage")));
            this.barAddToGroup.Name = "barAddToGroup";
            this.barAddToGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddToGroup_ItemClick);
            // 
            // barDeleteContact
            // 
            this.barDeleteContact.Caption = "Delete Contact";
            this.barDeleteContact.Id = 11;
            this.barDeleteContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDeleteContact.ImageOptions.SvgImage")));
            this.barDeleteContact.Name = "barDeleteContact";
            this.barDeleteContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteContact_ItemClick);
            // 
            // barStartProject
            // 
            this.barStartProject.Caption = "Start Project from Lead";
            this.barStartProject.Id = 12;
            this.barStartProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStartProject.ImageOptions.SvgImage")));
            this.barStartProject.Name = "barStartProject";
            this.barStartProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStartProject_ItemClick);
            // 
            // barPlaceOnHold
            // 
            this.barPlaceOnHold.Caption = "Place on Hold";
            this.barPlaceOnHold.Id = 13;
            this.barPlaceOnHold.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barPlaceOnHold.ImageOptions.SvgImage")));
            this.barPlaceOnHold.Name = "barPlaceOnHold";
            this.barPlaceOnHold.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPlaceOnHold_ItemClick);
            // 
            // barCancelOpenLeads
            // 
            this.barCancelOpenLeads.Caption = "Cancel Open Lead(s)";
            this.barCancelOpenLeads.Id = 14;
            this.barCancelOpenLeads.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCancelOpenLeads.ImageOptions.SvgImage")));
            this.barCancelOpenLeads.Name = "barCancelOpenLeads";
            this.barCancelOpenLeads.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCancelOpenLeads_ItemClick);
            // 
            // btnDeleteLead
            // 
            this.btnDeleteLead.Caption = "Delete Lead";
            this.btnDeleteLead.Id = 15;
            this.btnDeleteLead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteLead.ImageOptions.SvgImage")));
            this.btnDeleteLead.Name = "btnDeleteLead";
            this.btnDeleteLead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLead_ItemClick);
            // 
            // btnNewLead
            // 
            this.btnNewLead.Caption = "New Lead";
            this.btnNewLead.Id = 16;
            this.btnNewLead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewLead.ImageOptions.SvgImage")));
            this.btnNewLead.Name = "btnNewLead";
            this.btnNewLead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewLead_ItemClick);
            // 
            // btnNewNapkinLead
            // 
            this.btnNewNapkinLead.Caption = "New Napkin Lead";
            this.btnNewNapkinLead.Id = 17;
            this.btnNewNapkinLead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewNapkinLead.ImageOptions.SvgImage")));
            this.btnNewNapkinLead.Name = "btnNewNapkinLead";
            this.btnNewNapkinLead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewNapkinLead_ItemClick);
            // 
            // barMailMerge
            // 
            this.barMailMerge.Caption = "Mail Merge";
            this.barMailMerge.Id = 18;
            this.barMailMerge.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barMailMerge.ImageOptions.SvgImage")));
            this.barMailMerge.Name = "barMailMerge";
            this.barMailMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMailMerge_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnPageContactActions,
            this.rbnGroupSettings});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnNewLead);
            this.rbnGroupActions.ItemLinks.Add(this.btnNewNapkinLead);
            this.rbnGroupActions.ItemLinks.Add(this.barOpenLead);
            this.rbnGroupActions.ItemLinks.Add(this.barStartProject);
            this.rbnGroupActions.ItemLinks.Add(this.barRefresh);
            this.rbnGroupActions.ItemLinks.Add(this.barMailMerge);
            this.rbnGroupActions.ItemLinks.Add(this.barPlaceOnHold);
            this.rbnGroupActions.ItemLinks.Add(this.barCancelOpenLeads);
            this.rbnGroupActions.ItemLinks.Add(this.btnDeleteLead);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Lead Actions";
            // 
            // rbnPageContactActions
            // 
            this.rbnPageContactActions.ItemLinks.Add(this.barOpenContact);
            this.rbnPageContactActions.ItemLinks.Add(this.barAddToGroup);
            this.rbnPageContactActions.ItemLinks.Add(this.barExploreCompany);
            this.rbnPageContactActions.ItemLinks.Add(this.barDeleteContact);
            this.rbnPageContactActions.Name = "rbnPageContactActions";
            this.rbnPageContactActions.Text = "Contact Actions";
            // 
            // rbnGroupSettings
            // 
            this.rbnGroupSettings.ItemLinks.Add(this.barShowManaged);
            this.rbnGroupSettings.ItemLinks.Add(this.barShowOnProject);
            this.rbnGroupSettings.ItemLinks.Add(this.barShowOnHold);
            this.rbnGroupSettings.Name = "rbnGroupSettings";
            this.rbnGroupSettings.Text = "Settings";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlOpenLeads);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1926, 1009);
            this.pnlMain.TabIndex = 1;
            // 
            // layoutControlOpenLeads
            // 
            this.layoutControlOpenLeads.Controls.Add(this.gridTemplateOpenNapkinLeads);
            this.layoutControlOpenLeads.Controls.Add(this.gridTemplateOpenLeads);
            this.layoutControlOpenLeads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOpenLeads.Location = new System.Drawing.Point(2, 2);
            this.layoutControlOpenLeads.Name = "layoutControlOpenLeads";
            this.layoutControlOpenLeads.Root = this.Root;
            this.layoutControlOpenLeads.Size = new System.Drawing.Size(1922, 1005);
            this.layoutControlOpenLeads.TabIndex = 0;
            this.layoutControlOpenLeads.Text = "layoutControl1";
            // 
            // gridTemplateOpenNapkinLeads
            // 
            this.gridTemplateOpenNapkinLeads.Location = new System.Drawing.Point(17, 515);
            this.gridTemplateOpenNapkinLeads.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOpenNapkinLeads.Name = "gridTemplateOpenNapkinLeads";
            this.gridTemplateOpenNapkinLeads.Size = new System.Drawing.Size(1888, 473);
            // 
            // gridTemplateOpenNapkinLeads.SplitContainer
            // 
            this.gridTemplateOpenNapkinLeads.SplitContainer.Collapsed = true;
            this.gridTemplateOpenNapkinLeads.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOpenNapkinLeads.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOpenNapkinLeads.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOpenNapkinLeads.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOpenNapkinLeads.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOpenNapkinLeads.SplitContainer.Panel1
            // 
            this.gridTemplateOpenNapkinLeads.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOpenNapkinLeads.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOpenNapkinLeads.SplitContainer.Panel2
            // 
            this.gridTemplateOpenNapkinLeads.SplitContainer.Panel2.Controls.Add(this.gridOpenNapkinLeads);
            this.gridTemplateOpenNapkinLeads.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOpenNapkinLeads.SplitContainer.Size = new System.Drawing.Size(1888, 473);
            this.gridTemplateOpenNapkinLeads.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOpenNapkinLeads.SplitContainer.TabIndex = 1;
            this.gridTemplateOpenNapkinLeads.TabIndex = 7;
            // 
            // gridOpenNapkinLeads
            // 
            this.gridOpenNapkinLeads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenNapkinLeads.Location = new System.Drawing.Point(0, 0);
            this.gridOpenNapkinLeads.MainView = this.viewNapkinLeads;
            this.gridOpenNapkinLeads.MenuManager = this.rbnOpenLeads;
            this.gridOpenNapkinLeads.Name = "gridOpenNapkinLeads";
            this.gridOpenNapkinLeads.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtNapkinApproxValue,
            this.txtNapkinAdditionalInfo,
            this.cboNapkinGridType,
            this.cboNapkinGridReferredBy,
            this.cboNapkinGridPriority,
            this.cboNapkinGridStatus,
            this.cboNapkinGridProbability,
            this.cboNapkinGridTouchType,
            this.cboNapkinGridSalesperson,
            this.txtNapkinGridInterestedIn,
            this.cboNapkinGridMarketingCampaign});
            this.gridOpenNapkinLeads.Size = new System.Drawing.Size(1870, 473);
            this.gridOpenNapkinLeads.TabIndex = 5;
            this.gridOpenNapkinLeads.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNapkinLeads});
            this.gridOpenNapkinLeads.Click += new System.EventHandler(this.gridNapkinLeads_Click);
            // 
            // viewNapkinLeads
            // 
            this.viewNapkinLeads.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNapkinID,
            this.colNapkinName,
            this.colNapkinCompany,
            this.colNapkinAdditionalInformation,
            this.colNapkinEmail,
            this.colNapkinPhoneNumber,
            this.colNapkinContactID,
            this.colNapkinContact,
            this.colNapkinLeadNumber,
            this.colNapkinSalesperson,
            this.colNapkinType,
            this.colNapkinReferredBy,
            this.colNapkinInterest,
            this.colNapkinLastActivityDate,
            this.colNapkinPriority,
            this.colNapkinStatus,
            this.colNapkinApproxValue,
            this.colNapkinProbability,
            this.colNapkinDecisionDate,
            this.colNapkinIsPending,
            this.colNapkinCreatedBy,
            this.colNapkinNextTouchDate,
            this.colNapkinNextTouchType,
            this.colNapkinMarketingCampaign});
            this.viewNapkinLeads.GridControl = this.gridOpenNapkinLeads;
            this.viewNapkinLeads.Name = "viewNapkinLeads";
            this.viewNapkinLeads.OptionsFind.AlwaysVisible = true;
            this.viewNapkinLeads.OptionsView.ShowGroupPanel = false;
            this.viewNapkinLeads.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewNapkinLeads_RowClick);
            this.viewNapkinLeads.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewNapkinLeads_PopupMenuShowing);
            this.viewNapkinLeads.ShownEditor += new System.EventHandler(this.viewNapkinLeads_ShownEditor);
            this.viewNapkinLeads.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewNapkinLeads_CellValueChanged);
            this.viewNapkinLeads.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewNapkinLeads_CellValueChanging);
            // 
            // colNapkinID
            // 
            this.colNapkinID.Caption = "ID";
            this.colNapkinID.FieldName = "ID";
            this.colNapkinID.MinWidth = 30;
            this.colNapkinID.Name = "colNapkinID";
            this.colNapkinID.OptionsColumn.AllowEdit = false;
            this.colNapkinID.OptionsColumn.ReadOnly = true;
            this.colNapkinID.Width = 112;
            // 
            // colNapkinName
            // 
            this.colNapkinName.Caption = "Name";
            this.colNapkinName.FieldName = "Name";
            this.colNapkinName.MinWidth = 30;
            this.colNapkinName.Name = "colNapkinName";
            this.colNapkinName.Visible = true;
            this.colNapkinName.VisibleIndex = 0;
            this.colNapkinName.Width = 112;
            // 
            // colNapkinCompany
            // 
            this.colNapkinCompany.Caption = "Company";
            this.colNapkinCompany.FieldName = "Company";
            this.colNapkinCompany.MinWidth = 30;
            this.colNapkinCompany.Name = "colNapkinCompany";
            this.colNapkinCompany.Visible = true;
            this.colNapkinCompany.VisibleIndex = 1;
            this.colNapkinCompany.Width = 112;
            // 
            // colNapkinAdditionalInformation
            // 
            this.colNapkinAdditionalInformation.Caption = "Additional Information";
            this.colNapkinAdditionalInformation.ColumnEdit = this.txtNapkinAdditionalInfo;
            this.colNapkinAdditionalInformation.FieldName = "AdditionalInformation";
            this.colNapkinAdditionalInformation.MinWidth = 30;
            this.colNapkinAdditionalInformation.Name = "colNapkinAdditionalInformation";
            this.colNapkinAdditionalInformation.Visible = true;
            this.colNapkinAdditionalInformation.VisibleIndex = 2;
            this.colNapkinAdditionalInformation.Width = 112;
            // 
            // txtNapkinAdditionalInfo
            // 
            this.txtNapkinAdditionalInfo.Name = "txtNapkinAdditionalInfo";
            // 
            // colNapkinEmail
            // 
            this.colNapkinEmail.Caption = "Email";
            this.colNapkinEmail.FieldName = "Email";
            this.colNapkinEmail.MinWidth = 30;
            this.colNapkinEmail.Name = "colNapkinEmail";
            this.colNapkinEmail.Visible = true;
            this.colNapkinEmail.VisibleIndex = 3;
            this.colNapkinEmail.Width = 112;
            // 
            // colNapkinPhoneNumber
            // 
            this.colNapkinPhoneNumber.Caption = "Phone Number";
            this.colNapkinPhoneNumber.DisplayFormat.FormatString = "(###) ###-####";
            this.colNapkinPhoneNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNapkinPhoneNumber.FieldName = "PhoneNumber";
            this.colNapkinPhoneNumber.MinWidth = 30;
            this.colNapkinPhoneNumber.Name = "colNapkinPhoneNumber";
            this.colNapkinPhoneNumber.Visible = true;
            this.colNapkinPhoneNumber.VisibleIndex = 4;
            this.colNapkinPhoneNumber.Width = 112;
            // 
            // colNapkinContactID
            // 
            this.colNapkinContactID.Caption = "Contact ID";
            this.colNapkinContactID.FieldName = "Contact.ID";
            this.colNapkinContactID.MinWidth = 30;
            this.colNapkinContactID.Name = "colNapkinContactID";
            this.colNapkinContactID.OptionsColumn.AllowEdit = false;
            this.colNapkinContactID.OptionsColumn.ReadOnly = true;
            this.colNapkinContactID.Width = 112;
            // 
            // colNapkinContact
            // 
            this.colNapkinContact.Caption = "Contact";
            this.colNapkinContact.FieldName = "Contact.FirstLastName";
            this.colNapkinContact.MinWidth = 30;
            this.colNapkinContact.Name = "colNapkinContact";
            this.colNapkinContact.OptionsColumn.AllowEdit = false;
            this.colNapkinContact.OptionsColumn.ReadOnly = true;
            this.colNapkinContact.Visible = true;
            this.colNapkinContact.VisibleIndex = 17;
            this.colNapkinContact.Width = 112;
            // 
            // colNapkinLeadNumber
            // 
            this.colNapkinLeadNumber.Caption = "Lead Number";
            this.colNapkinLeadNumber.FieldName = "LeadNumber";
            this.colNapkinLeadNumber.MinWidth = 30;
            this.colNapkinLeadNumber.Name = "colNapkinLeadNumber";
            this.colNapkinLeadNumber.Visible = true;
            this.colNapkinLeadNumber.VisibleIndex = 5;
            this.colNapkinLeadNumber.Width = 112;
            // 
            // colNapkinSalesperson
            // 
            this.colNapkinSalesperson.Caption = "Salesperson";
            this.colNapkinSalesperson.ColumnEdit = this.cboNapkinGridSalesperson;
            this.colNapkinSalesperson.FieldName = "Salesperson";
            this.colNapkinSalesperson.MinWidth = 30;
            this.colNapkinSalesperson.Name = "colNapkinSalesperson";
            this.colNapkinSalesperson.Visible = true;
            this.colNapkinSalesperson.VisibleIndex = 6;
            this.colNapkinSalesperson.Width = 112;
            // 
            // cboNapkinGridSalesperson
            // 
            this.cboNapkinGridSalesperson.AutoHeight = false;
            this.cboNapkinGridSalesperson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridSalesperson.Name = "cboNapkinGridSalesperson";
            this.cboNapkinGridSalesperson.NullText = "";
            // 
            // colNapkinType
            // 
            this.colNapkinType.Caption = "Type";
            this.colNapkinType.ColumnEdit = this.cboNapkinGridType;
            this.colNapkinType.FieldName = "Type";
            this.colNapkinType.MinWidth = 30;
            this.colNapkinType.Name = "colNapkinType";
            this.colNapkinType.Visible = true;
            this.colNapkinType.VisibleIndex = 7;
            this.colNapkinType.Width = 112;
            // 
            // cboNapkinGridType
            // 
            this.cboNapkinGridType.AutoHeight = false;
            this.cboNapkinGridType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridType.Name = "cboNapkinGridType";
            this.cboNapkinGridType.NullText = "";
            // 
            // colNapkinReferredBy
            // 
            this.colNapkinReferredBy.Caption = "Referred By";
            this.colNapkinReferredBy.ColumnEdit = this.cboNapkinGridReferredBy;
            this.colNapkinReferredBy.FieldName = "ReferredBy";
            this.colNapkinReferredBy.MinWidth = 30;
            this.colNapkinReferredBy.Name = "colNapkinReferredBy";
            this.colNapkinReferredBy.Visible = true;
            this.colNapkinReferredBy.VisibleIndex = 8;
            this.colNapkinReferredBy.Width = 112;
            // 
            // cboNapkinGridReferredBy
            // 
            this.cboNapkinGridReferredBy.AutoHeight = false;
            this.cboNapkinGridReferredBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridReferredBy.Name = "cboNapkinGridReferredBy";
            this.cboNapkinGridReferredBy.NullText = "";
            // 
            // colNapkinInterest
            // 
            this.colNapkinInterest.Caption = "Interested In";
            this.colNapkinInterest.ColumnEdit = this.txtNapkinGridInterestedIn;
            this.colNapkinInterest.FieldName = "Interest";
            this.colNapkinInterest.MinWidth = 30;
            this.colNapkinInterest.Name = "colNapkinInterest";
            this.colNapkinInterest.Visible = true;
            this.colNapkinInterest.VisibleIndex = 9;
            this.colNapkinInterest.Width = 112;
            // 
            // txtNapkinGridInterestedIn
            // 
            this.txtNapkinGridInterestedIn.Name = "txtNapkinGridInterestedIn";
            // 
            // colNapkinLastActivityDate
            // 
            this.colNapkinLastActivityDate.Caption = "Last Activity Date";
            this.colNapkinLastActivityDate.FieldName = "LastActivityDate";
            this.colNapkinLastActivityDate.MinWidth = 30;
            this.colNapkinLastActivityDate.Name = "colNapkinLastActivityDate";
            this.colNapkinLastActivityDate.OptionsColumn.AllowEdit = false;
            this.colNapkinLastActivityDate.Visible = true;
            this.colNapkinLastActivityDate.VisibleIndex = 10;
            this.colNapkinLastActivityDate.Width = 112;
            // 
            // colNapkinPriority
            // 
            this.colNapkinPriority.Caption = "Priority";
            this.colNapkinPriority.ColumnEdit = this.cboNapkinGridPriority;
            this.colNapkinPriority.FieldName = "Priority";
            this.colNapkinPriority.MinWidth = 30;
            this.colNapkinPriority.Name = "colNapkinPriority";
            this.colNapkinPriority.Visible = true;
            this.colNapkinPriority.VisibleIndex = 11;
            this.colNapkinPriority.Width = 112;
            // 
            // cboNapkinGridPriority
            // 
            this.cboNapkinGridPriority.AutoHeight = false;
            this.cboNapkinGridPriority.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridPriority.Name = "cboNapkinGridPriority";
            this.cboNapkinGridPriority.NullText = "";
            // 
            // colNapkinStatus
            // 
            this.colNapkinStatus.Caption = "Status";
            this.colNapkinStatus.ColumnEdit = this.cboNapkinGridStatus;
            this.colNapkinStatus.FieldName = "Status";
            this.colNapkinStatus.MinWidth = 30;
            this.colNapkinStatus.Name = "colNapkinStatus";
            this.colNapkinStatus.Visible = true;
            this.colNapkinStatus.VisibleIndex = 12;
            this.colNapkinStatus.Width = 112;
            // 
            // cboNapkinGridStatus
            // 
            this.cboNapkinGridStatus.AutoHeight = false;
            this.cboNapkinGridStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridStatus.Name = "cboNapkinGridStatus";
            this.cboNapkinGridStatus.NullText = "";
            // 
            // colNapkinApproxValue
            // 
            this.colNapkinApproxValue.Caption = "Approx Value";
            this.colNapkinApproxValue.ColumnEdit = this.txtNapkinApproxValue;
            this.colNapkinApproxValue.DisplayFormat.FormatString = "C2";
            this.colNapkinApproxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNapkinApproxValue.FieldName = "ApproxValue";
            this.colNapkinApproxValue.MinWidth = 30;
            this.colNapkinApproxValue.Name = "colNapkinApproxValue";
            this.colNapkinApproxValue.Visible = true;
            this.colNapkinApproxValue.VisibleIndex = 13;
            this.colNapkinApproxValue.Width = 112;
            // 
            // txtNapkinApproxValue
            // 
            this.txtNapkinApproxValue.AutoHeight = false;
            this.txtNapkinApproxValue.Name = "txtNapkinApproxValue";
            // 
            // colNapkinProbability
            // 
            this.colNapkinProbability.Caption = "Probability";
            this.colNapkinProbability.ColumnEdit = this.cboNapkinGridProbability;
            this.colNapkinProbability.FieldName = "Probability";
            this.colNapkinProbability.MinWidth = 30;
            this.colNapkinProbability.Name = "colNapkinProbability";
            this.colNapkinProbability.Visible = true;
            this.colNapkinProbability.VisibleIndex = 14;
            this.colNapkinProbability.Width = 112;
            // 
            // cboNapkinGridProbability
            // 
            this.cboNapkinGridProbability.AutoHeight = false;
            this.cboNapkinGridProbability.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridProbability.Name = "cboNapkinGridProbability";
            this.cboNapkinGridProbability.NullText = "";
            // 
            // colNapkinDecisionDate
            // 
            this.colNapkinDecisionDate.Caption = "Decision Date";
            this.colNapkinDecisionDate.FieldName = "DecisionDate";
            this.colNapkinDecisionDate.MinWidth = 30;
            this.colNapkinDecisionDate.Name = "colNapkinDecisionDate";
            this.colNapkinDecisionDate.Visible = true;
            this.colNapkinDecisionDate.VisibleIndex = 15;
            this.colNapkinDecisionDate.Width = 112;
            // 
            // colNapkinIsPending
            // 
            this.colNapkinIsPending.Caption = "On Hold";
            this.colNapkinIsPending.FieldName = "IsPending";
            this.colNapkinIsPending.MinWidth = 30;
            this.colNapkinIsPending.Name = "colNapkinIsPending";
            this.colNapkinIsPending.OptionsColumn.AllowEdit = false;
            this.colNapkinIsPending.Visible = true;
            this.colNapkinIsPending.VisibleIndex = 16;
            this.colNapkinIsPending.Width = 112;
            // 
            // colNapkinCreatedBy
            // 
            this.colNapkinCreatedBy.Caption = "Created By";
            this.colNapkinCreatedBy.FieldName = "CreatedBy.FullName";
            this.colNapkinCreatedBy.MinWidth = 30;
            this.colNapkinCreatedBy.Name = "colNapkinCreatedBy";
            this.colNapkinCreatedBy.OptionsColumn.AllowEdit = false;
            this.colNapkinCreatedBy.OptionsColumn.ReadOnly = true;
            this.colNapkinCreatedBy.Visible = true;
            this.colNapkinCreatedBy.VisibleIndex = 18;
            this.colNapkinCreatedBy.Width = 112;
            // 
            // colNapkinNextTouchDate
            // 
            this.colNapkinNextTouchDate.Caption = "Next Touch Date";
            this.colNapkinNextTouchDate.FieldName = "NextTouchDate";
            this.colNapkinNextTouchDate.MinWidth = 30;
            this.colNapkinNextTouchDate.Name = "colNapkinNextTouchDate";
            this.colNapkinNextTouchDate.Visible = true;
            this.colNapkinNextTouchDate.VisibleIndex = 19;
            this.colNapkinNextTouchDate.Width = 112;
            // 
            // colNapkinNextTouchType
            // 
            this.colNapkinNextTouchType.Caption = "Next Touch Type";
            this.colNapkinNextTouchType.ColumnEdit = this.cboNapkinGridTouchType;
            this.colNapkinNextTouchType.FieldName = "NextTouchType";
            this.colNapkinNextTouchType.MinWidth = 30;
            this.colNapkinNextTouchType.Name = "colNapkinNextTouchType";
            this.colNapkinNextTouchType.Visible = true;
            this.colNapkinNextTouchType.VisibleIndex = 20;
            this.colNapkinNextTouchType.Width = 112;
            // 
            // cboNapkinGridTouchType
            // 
            this.cboNapkinGridTouchType.AutoHeight = false;
            this.cboNapkinGridTouchType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridTouchType.Name = "cboNapkinGridTouchType";
            this.cboNapkinGridTouchType.NullText = "";
            // 
            // colNapkinMarketingCampaign
            // 
            this.colNapkinMarketingCampaign.Caption = "Marketing Campaign";
            this.colNapkinMarketingCampaign.ColumnEdit = this.cboNapkinGridMarketingCampaign;
            this.colNapkinMarketingCampaign.FieldName = "MarketingCampaign";
            this.colNapkinMarketingCampaign.MinWidth = 30;
            this.colNapkinMarketingCampaign.Name = "colNapkinMarketingCampaign";
            this.colNapkinMarketingCampaign.Visible = true;
            this.colNapkinMarketingCampaign.VisibleIndex = 21;
            this.colNapkinMarketingCampaign.Width = 112;
            // 
            // cboNapkinGridMarketingCampaign
            // 
            this.cboNapkinGridMarketingCampaign.AutoHeight = false;
            this.cboNapkinGridMarketingCampaign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNapkinGridMarketingCampaign.Name = "cboNapkinGridMarketingCampaign";
            this.cboNapkinGridMarketingCampaign.NullText = "";
            // 
            // gridTemplateOpenLeads
            // 
            this.gridTemplateOpenLeads.Location = new System.Drawing.Point(17, 53);
            this.gridTemplateOpenLeads.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOpenLeads.Name = "gridTemplateOpenLeads";
            this.gridTemplateOpenLeads.Size = new System.Drawing.Size(1888, 394);
            // 
            // gridTemplateOpenLeads.SplitContainer
            // 
            this.gridTemplateOpenLeads.SplitContainer.Collapsed = true;
            this.gridTemplateOpenLeads.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOpenLeads.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOpenLeads.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOpenLeads.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateOpenLeads.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOpenLeads.SplitContainer.Panel1
            // 
            this.gridTemplateOpenLeads.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOpenLeads.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOpenLeads.SplitContainer.Panel2
            // 
            this.gridTemplateOpenLeads.SplitContainer.Panel2.Controls.Add(this.gridOpenLeads);
            this.gridTemplateOpenLeads.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOpenLeads.SplitContainer.Size = new System.Drawing.Size(1888, 394);
            this.gridTemplateOpenLeads.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOpenLeads.SplitContainer.TabIndex = 1;
            this.gridTemplateOpenLeads.TabIndex = 6;
            // 
            // gridOpenLeads
            // 
            this.gridOpenLeads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenLeads.Location = new System.Drawing.Point(0, 0);
            this.gridOpenLeads.MainView = this.viewOpenLeads;
            this.gridOpenLeads.MenuManager = this.rbnOpenLeads;
            this.gridOpenLeads.Name = "gridOpenLeads";
            this.gridOpenLeads.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboLeadGridStatus,
            this.cboLeadGridPriority,
            this.cboLeadGridSalesperson,
            this.cboLeadGridTouchType,
            this.cboLeadGridReferredBy,
            this.cboLeadGridProbability,
            this.cboLeadGridType,
            this.txtLeadGridInterestedIn,
            this.cboLeadGridMarketingCampaign,
            this.txtLeadGridApproxValue});
            this.gridOpenLeads.Size = new System.Drawing.Size(1870, 394);
            this.gridOpenLeads.TabIndex = 4;
            this.gridOpenLeads.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOpenLeads});
            this.gridOpenLeads.Click += new System.EventHandler(this.gridOpenLeads_Click);
            // 
            // viewOpenLeads
            // 
            this.viewOpenLeads.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.viewOpenLeadsID,
            this.viewOpenLeadsReferenceNumber,
            this.viewOpenLeadsType,
            this.viewOpenLeadsStatus,
            this.viewOpenLeadsApproxValue,
            this.viewOpenLeadsDecisionDate,
            this.viewOpenLeadsProbability,
            this.viewOpenLeadsReferredBy,
            this.viewOpenLeadsInterestedIn,
            this.viewOpenLeadsPriority,
            this.viewOpenLeadsSalespersonName,
            this.viewOpenLeadsCreateDate,
            this.viewOpenLeadsNextTouchDate,
            this.viewOpenLeadsNextTouchType,
            this.viewOpenLeadsNextFollowUpType,
            this.viewOpenLeadsNextFollowUpDate,
            this.viewOpenLeadsNextFollowUpRegarding,
            this.viewOpenLeadsLastActivityDate,
            this.viewOpenLeadsLeadNumber,
            this.viewOpenLeadsProjectID,
            this.viewOpenLeadsIsPending,
            this.viewOpenLeadsPendingDate,
            this.viewOpenLeadsPendingReason,
            this.viewOpenLeadsCreatedBy,
            this.viewOpenLeadsContactID,
            this.viewOpenLeadsContactSalutation,
            this.viewOpenLeadsContactFirstName,
            this.viewOpenLeadsContactLastName,
            this.viewOpenLeadsContactMobilePhone,
            this.viewOpenLeadsContactPhoneNumber,
            this.viewOpenLeadsContactExt,
            this.viewOpenLeadsContactPagerNumber,
            this.viewOpenLeadsContactHomePhone,
            this.viewOpenLeadsContactWorkEmail,
            this.viewOpenLeadsContactStatus,
            this.colOpenLeadsCompanyID,
            this.colOpenLeadsCompanyName,
            this.colOpenLeadsCompanyLocation,
            this.colOpenLeadsCompanyAddress,
            this.colOpenLeadsCompanyAddressLine2,
            this.colOpenLeadsCompanyMainPhoneNumber,
            this.colOpenLeadsCompanyMarketType,
            this.colOpenLeadsCompanyTaxExempt,
            this.colOpenLeadsZipCodeZipCode,
            this.colOpenLeadsZipCodeCity,
            this.colOpenLeadsZipCodeState,
            this.colOpenLeadsZipCodeCounty,
            this.colOpenLeadsMarketingCampaign,
            this.colOpenLeadsProject,
            this.colOpenLeadsOverdue});
            this.viewOpenLeads.GridControl = this.gridOpenLeads;
            this.viewOpenLeads.Name = "viewOpenLeads";
            this.viewOpenLeads.OptionsDetail.EnableMasterViewMode = false;
            this.viewOpenLeads.OptionsFind.AlwaysVisible = true;
            this.viewOpenLeads.OptionsView.ShowGroupPanel = false;
            this.viewOpenLeads.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewOpenLeads_RowClick);
            this.viewOpenLeads.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewOpenLeads_CustomDrawCell);
            this.viewOpenLeads.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewOpenLeads_PopupMenuShowing);
            this.viewOpenLeads.ShownEditor += new System.EventHandler(this.viewOpenLeads_ShownEditor);
            this.viewOpenLeads.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewOpenLeads_CellValueChanged);
            this.viewOpenLeads.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewOpenLeads_CustomUnboundColumnData);
            this.viewOpenLeads.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewOpenLeads_CustomColumnDisplayText);
            this.viewOpenLeads.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewOpenLeads_MouseDown);
            this.viewOpenLeads.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewOpenLeads_MouseMove);
            // 
            // viewOpenLeadsID
            // 
            this.viewOpenLeadsID.Caption = "ID";
            this.viewOpenLeadsID.FieldName = "ID";
            this.viewOpenLeadsID.MinWidth = 30;
            this.viewOpenLeadsID.Name = "viewOpenLeadsID";
            this.viewOpenLeadsID.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsID.OptionsColumn.ReadOnly = true;
            this.viewOpenLeadsID.Width = 112;
            // 
            // viewOpenLeadsReferenceNumber
            // 
            this.viewOpenLeadsReferenceNumber.Caption = "Reference Number";
            this.viewOpenLeadsReferenceNumber.FieldName = "ReferenceNumber";
            this.viewOpenLeadsReferenceNumber.MinWidth = 30;
            this.viewOpenLeadsReferenceNumber.Name = "viewOpenLeadsReferenceNumber";
            this.viewOpenLeadsReferenceNumber.Visible = true;
            this.viewOpenLeadsReferenceNumber.VisibleIndex = 10;
            this.viewOpenLeadsReferenceNumber.Width = 112;
            // 
            // viewOpenLeadsType
            // 
            this.viewOpenLeadsType.Caption = "Type";
            this.viewOpenLeadsType.ColumnEdit = this.cboLeadGridType;
            this.viewOpenLeadsType.FieldName = "Type";
            this.viewOpenLeadsType.MinWidth = 30;
            this.viewOpenLeadsType.Name = "viewOpenLeadsType";
            this.viewOpenLeadsType.Visible = true;
            this.viewOpenLeadsType.VisibleIndex = 2;
            this.viewOpenLeadsType.Width = 112;
            // 
            // cboLeadGridType
            // 
            this.cboLeadGridType.AutoHeight = false;
            this.cboLeadGridType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridType.Name = "cboLeadGridType";
            this.cboLeadGridType.NullText = "";
            // 
            // viewOpenLeadsStatus
            // 
            this.viewOpenLeadsStatus.Caption = "Status";
            this.viewOpenLeadsStatus.ColumnEdit = this.cboLeadGridStatus;
            this.viewOpenLeadsStatus.FieldName = "Status";
            this.viewOpenLeadsStatus.MinWidth = 30;
            this.viewOpenLeadsStatus.Name = "viewOpenLeadsStatus";
            this.viewOpenLeadsStatus.Visible = true;
            this.viewOpenLeadsStatus.VisibleIndex = 3;
            this.viewOpenLeadsStatus.Width = 112;
            // 
            // cboLeadGridStatus
            // 
            this.cboLeadGridStatus.AutoHeight = false;
            this.cboLeadGridStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridStatus.Name = "cboLeadGridStatus";
            this.cboLeadGridStatus.NullText = "";
            // 
            // viewOpenLeadsApproxValue
            // 
            this.viewOpenLeadsApproxValue.Caption = "Approx Value";
            this.viewOpenLeadsApproxValue.ColumnEdit = this.txtLeadGridApproxValue;
            this.viewOpenLeadsApproxValue.DisplayFormat.FormatString = "C2";
            this.viewOpenLeadsApproxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.viewOpenLeadsApproxValue.FieldName = "ApproxValue";
            this.viewOpenLeadsApproxValue.MinWidth = 30;
            this.viewOpenLeadsApproxValue.Name = "viewOpenLeadsApproxValue";
            this.viewOpenLeadsApproxValue.Visible = true;
            this.viewOpenLeadsApproxValue.VisibleIndex = 4;
            this.viewOpenLeadsApproxValue.Width = 112;
            // 
            // txtLeadGridApproxValue
            // 
            this.txtLeadGridApproxValue.AutoHeight = false;
            this.txtLeadGridApproxValue.DisplayFormat.FormatString = "C2";
            this.txtLeadGridApproxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLeadGridApproxValue.Name = "txtLeadGridApproxValue";
            // 
            // viewOpenLeadsDecisionDate
            // 
            this.viewOpenLeadsDecisionDate.Caption = "Decision Date";
            this.viewOpenLeadsDecisionDate.FieldName = "DecisionDate";
            this.viewOpenLeadsDecisionDate.MinWidth = 30;
            this.viewOpenLeadsDecisionDate.Name = "viewOpenLeadsDecisionDate";
            this.viewOpenLeadsDecisionDate.Visible = true;
            this.viewOpenLeadsDecisionDate.VisibleIndex = 11;
            this.viewOpenLeadsDecisionDate.Width = 112;
            // 
            // viewOpenLeadsProbability
            // 
            this.viewOpenLeadsProbability.Caption = "Probability";
            this.viewOpenLeadsProbability.ColumnEdit = this.cboLeadGridProbability;
            this.viewOpenLeadsProbability.FieldName = "Probability";
            this.viewOpenLeadsProbability.MinWidth = 30;
            this.viewOpenLeadsProbability.Name = "viewOpenLeadsProbability";
            this.viewOpenLeadsProbability.Visible = true;
            this.viewOpenLeadsProbability.VisibleIndex = 5;
            this.viewOpenLeadsProbability.Width = 112;
            // 
            // cboLeadGridProbability
            // 
            this.cboLeadGridProbability.AutoHeight = false;
            this.cboLeadGridProbability.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridProbability.Name = "cboLeadGridProbability";
            this.cboLeadGridProbability.NullText = "";
            // 
            // viewOpenLeadsReferredBy
            // 
            this.viewOpenLeadsReferredBy.Caption = "Referred By";
            this.viewOpenLeadsReferredBy.ColumnEdit = this.cboLeadGridReferredBy;
            this.viewOpenLeadsReferredBy.FieldName = "ReferredBy";
            this.viewOpenLeadsReferredBy.MinWidth = 30;
            this.viewOpenLeadsReferredBy.Name = "viewOpenLeadsReferredBy";
            this.viewOpenLeadsReferredBy.Visible = true;
            this.viewOpenLeadsReferredBy.VisibleIndex = 12;
            this.viewOpenLeadsReferredBy.Width = 112;
            // 
            // cboLeadGridReferredBy
            // 
            this.cboLeadGridReferredBy.AutoHeight = false;
            this.cboLeadGridReferredBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridReferredBy.Name = "cboLeadGridReferredBy";
            this.cboLeadGridReferredBy.NullText = "";
            // 
            // viewOpenLeadsInterestedIn
            // 
            this.viewOpenLeadsInterestedIn.Caption = "Interested In";
            this.viewOpenLeadsInterestedIn.ColumnEdit = this.txtLeadGridInterestedIn;
            this.viewOpenLeadsInterestedIn.FieldName = "InterestedIn";
            this.viewOpenLeadsInterestedIn.MinWidth = 30;
            this.viewOpenLeadsInterestedIn.Name = "viewOpenLeadsInterestedIn";
            this.viewOpenLeadsInterestedIn.Visible = true;
            this.viewOpenLeadsInterestedIn.VisibleIndex = 13;
            this.viewOpenLeadsInterestedIn.Width = 112;
            // 
            // txtLeadGridInterestedIn
            // 
            this.txtLeadGridInterestedIn.Name = "txtLeadGridInterestedIn";
            // 
            // viewOpenLeadsPriority
            // 
            this.viewOpenLeadsPriority.Caption = "Priority";
            this.viewOpenLeadsPriority.ColumnEdit = this.cboLeadGridPriority;
            this.viewOpenLeadsPriority.FieldName = "Priority";
            this.viewOpenLeadsPriority.MinWidth = 30;
            this.viewOpenLeadsPriority.Name = "viewOpenLeadsPriority";
            this.viewOpenLeadsPriority.Visible = true;
            this.viewOpenLeadsPriority.VisibleIndex = 14;
            this.viewOpenLeadsPriority.Width = 112;
            // 
            // cboLeadGridPriority
            // 
            this.cboLeadGridPriority.AutoHeight = false;
            this.cboLeadGridPriority.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridPriority.Name = "cboLeadGridPriority";
            this.cboLeadGridPriority.NullText = "";
            // 
            // viewOpenLeadsSalespersonName
            // 
            this.viewOpenLeadsSalespersonName.Caption = "Salesperson";
            this.viewOpenLeadsSalespersonName.ColumnEdit = this.cboLeadGridSalesperson;
            this.viewOpenLeadsSalespersonName.FieldName = "SalespersonName";
            this.viewOpenLeadsSalespersonName.MinWidth = 30;
            this.viewOpenLeadsSalespersonName.Name = "viewOpenLeadsSalespersonName";
            this.viewOpenLeadsSalespersonName.Visible = true;
            this.viewOpenLeadsSalespersonName.VisibleIndex = 6;
            this.viewOpenLeadsSalespersonName.Width = 112;
            // 
            // cboLeadGridSalesperson
            // 
            this.cboLeadGridSalesperson.AutoHeight = false;
            this.cboLeadGridSalesperson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridSalesperson.Name = "cboLeadGridSalesperson";
            this.cboLeadGridSalesperson.NullText = "";
            // 
            // viewOpenLeadsCreateDate
            // 
            this.viewOpenLeadsCreateDate.Caption = "Create Date";
            this.viewOpenLeadsCreateDate.FieldName = "CreateDate";
            this.viewOpenLeadsCreateDate.MinWidth = 30;
            this.viewOpenLeadsCreateDate.Name = "viewOpenLeadsCreateDate";
            this.viewOpenLeadsCreateDate.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsCreateDate.OptionsColumn.ReadOnly = true;
            this.viewOpenLeadsCreateDate.Visible = true;
            this.viewOpenLeadsCreateDate.VisibleIndex = 35;
            this.viewOpenLeadsCreateDate.Width = 112;
            // 
            // viewOpenLeadsNextTouchDate
            // 
            this.viewOpenLeadsNextTouchDate.Caption = "Next Touch Date";
            this.viewOpenLeadsNextTouchDate.FieldName = "NextTouchDate";
            this.viewOpenLeadsNextTouchDate.MinWidth = 30;
            this.viewOpenLeadsNextTouchDate.Name = "viewOpenLeadsNextTouchDate";
            this.viewOpenLeadsNextTouchDate.Visible = true;
            this.viewOpenLeadsNextTouchDate.VisibleIndex = 15;
            this.viewOpenLeadsNextTouchDate.Width = 112;
            // 
            // viewOpenLeadsNextTouchType
            // 
            this.viewOpenLeadsNextTouchType.Caption = "Next Touch Type";
            this.viewOpenLeadsNextTouchType.ColumnEdit = this.cboLeadGridTouchType;
            this.viewOpenLeadsNextTouchType.FieldName = "NextTouchType";
            this.viewOpenLeadsNextTouchType.MinWidth = 30;
            this.viewOpenLeadsNextTouchType.Name = "viewOpenLeadsNextTouchType";
            this.viewOpenLeadsNextTouchType.Visible = true;
            this.viewOpenLeadsNextTouchType.VisibleIndex = 16;
            this.viewOpenLeadsNextTouchType.Width = 112;
            // 
            // cboLeadGridTouchType
            // 
            this.cboLeadGridTouchType.AutoHeight = false;
            this.cboLeadGridTouchType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridTouchType.Name = "cboLeadGridTouchType";
            this.cboLeadGridTouchType.NullText = "";
            // 
            // viewOpenLeadsNextFollowUpType
            // 
            this.viewOpenLeadsNextFollowUpType.Caption = "Next Follow Up Type";
            this.viewOpenLeadsNextFollowUpType.FieldName = "NextFollowUpType";
            this.viewOpenLeadsNextFollowUpType.MinWidth = 30;
            this.viewOpenLeadsNextFollowUpType.Name = "viewOpenLeadsNextFollowUpType";
            this.viewOpenLeadsNextFollowUpType.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsNextFollowUpType.Visible = true;
            this.viewOpenLeadsNextFollowUpType.VisibleIndex = 17;
            this.viewOpenLeadsNextFollowUpType.Width = 112;
            // 
            // viewOpenLeadsNextFollowUpDate
            // 
            this.viewOpenLeadsNextFollowUpDate.Caption = "Next Follow Up Date";
            this.viewOpenLeadsNextFollowUpDate.FieldName = "NextFollowUpDate";
            this.viewOpenLeadsNextFollowUpDate.MinWidth = 30;
            this.viewOpenLeadsNextFollowUpDate.Name = "viewOpenLeadsNextFollowUpDate";
            this.viewOpenLeadsNextFollowUpDate.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsNextFollowUpDate.Visible = true;
            this.viewOpenLeadsNextFollowUpDate.VisibleIndex = 18;
            this.viewOpenLeadsNextFollowUpDate.Width = 112;
            // 
            // viewOpenLeadsNextFollowUpRegarding
            // 
            this.viewOpenLeadsNextFollowUpRegarding.Caption = "Next Follow Up Regarding";
            this.viewOpenLeadsNextFollowUpRegarding.FieldName = "NextFollowUpRegarding";
            this.viewOpenLeadsNextFollowUpRegarding.MinWidth = 30;
            this.viewOpenLeadsNextFollowUpRegarding.Name = "viewOpenLeadsNextFollowUpRegarding";
            this.viewOpenLeadsNextFollowUpRegarding.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsNextFollowUpRegarding.Visible = true;
            this.viewOpenLeadsNextFollowUpRegarding.VisibleIndex = 19;
            this.viewOpenLeadsNextFollowUpRegarding.Width = 112;
            // 
            // viewOpenLeadsLastActivityDate
            // 
            this.viewOpenLeadsLastActivityDate.Caption = "Last Activity Date";
            this.viewOpenLeadsLastActivityDate.FieldName = "LastActivityDate";
            this.viewOpenLeadsLastActivityDate.MinWidth = 30;
            this.viewOpenLeadsLastActivityDate.Name = "viewOpenLeadsLastActivityDate";
            this.viewOpenLeadsLastActivityDate.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsLastActivityDate.Visible = true;
            this.viewOpenLeadsLastActivityDate.VisibleIndex = 20;
            this.viewOpenLeadsLastActivityDate.Width = 112;
            // 
            // viewOpenLeadsLeadNumber
            // 
            this.viewOpenLeadsLeadNumber.Caption = "Lead Number";
            this.viewOpenLeadsLeadNumber.FieldName = "LeadNumber";
            this.viewOpenLeadsLeadNumber.MinWidth = 30;
            this.viewOpenLeadsLeadNumber.Name = "viewOpenLeadsLeadNumber";
            this.viewOpenLeadsLeadNumber.Visible = true;
            this.viewOpenLeadsLeadNumber.VisibleIndex = 21;
            this.viewOpenLeadsLeadNumber.Width = 112;
            // 
            // viewOpenLeadsProjectID
            // 
            this.viewOpenLeadsProjectID.Caption = "Project ID";
            this.viewOpenLeadsProjectID.FieldName = "ProjectID";
            this.viewOpenLeadsProjectID.MinWidth = 30;
            this.viewOpenLeadsProjectID.Name = "viewOpenLeadsProjectID";
            this.viewOpenLeadsProjectID.Visible = true;
            this.viewOpenLeadsProjectID.VisibleIndex = 22;
            this.viewOpenLeadsProjectID.Width = 112;
            // 
            // viewOpenLeadsIsPending
            // 
            this.viewOpenLeadsIsPending.Caption = "On Hold";
            this.viewOpenLeadsIsPending.FieldName = "IsPending";
            this.viewOpenLeadsIsPending.MinWidth = 30;
            this.viewOpenLeadsIsPending.Name = "viewOpenLeadsIsPending";
            this.viewOpenLeadsIsPending.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsIsPending.Visible = true;
            this.viewOpenLeadsIsPending.VisibleIndex = 24;
            this.viewOpenLeadsIsPending.Width = 112;
            // 
            // viewOpenLeadsPendingDate
            // 
            this.viewOpenLeadsPendingDate.Caption = "Hold Date";
            this.viewOpenLeadsPendingDate.FieldName = "PendingDate";
            this.viewOpenLeadsPendingDate.MinWidth = 30;
            this.viewOpenLeadsPendingDate.Name = "viewOpenLeadsPendingDate";
            this.viewOpenLeadsPendingDate.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsPendingDate.Visible = true;
            this.viewOpenLeadsPendingDate.VisibleIndex = 25;
            this.viewOpenLeadsPendingDate.Width = 112;
            // 
            // viewOpenLeadsPendingReason
            // 
            this.viewOpenLeadsPendingReason.Caption = "Hold Reason";
            this.viewOpenLeadsPendingReason.FieldName = "PendingReason";
            this.viewOpenLeadsPendingReason.MinWidth = 30;
            this.viewOpenLeadsPendingReason.Name = "viewOpenLeadsPendingReason";
            this.viewOpenLeadsPendingReason.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsPendingReason.Visible = true;
            this.viewOpenLeadsPendingReason.VisibleIndex = 26;
            this.viewOpenLeadsPendingReason.Width = 112;
            // 
            // viewOpenLeadsCreatedBy
            // 
            this.viewOpenLeadsCreatedBy.Caption = "Created By";
            this.viewOpenLeadsCreatedBy.FieldName = "CreatedBy.FullName";
            this.viewOpenLeadsCreatedBy.MinWidth = 30;
            this.viewOpenLeadsCreatedBy.Name = "viewOpenLeadsCreatedBy";
            this.viewOpenLeadsCreatedBy.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsCreatedBy.OptionsColumn.ReadOnly = true;
            this.viewOpenLeadsCreatedBy.Visible = true;
            this.viewOpenLeadsCreatedBy.VisibleIndex = 34;
            this.viewOpenLeadsCreatedBy.Width = 112;
            // 
            // viewOpenLeadsContactID
            // 
            this.viewOpenLeadsContactID.Caption = "Contact ID";
            this.viewOpenLeadsContactID.FieldName = "Contact.ID";
            this.viewOpenLeadsContactID.MinWidth = 30;
            this.viewOpenLeadsContactID.Name = "viewOpenLeadsContactID";
            this.viewOpenLeadsContactID.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactID.OptionsColumn.ReadOnly = true;
            this.viewOpenLeadsContactID.Width = 112;
            // 
            // viewOpenLeadsContactSalutation
            // 
            this.viewOpenLeadsContactSalutation.Caption = "Salutation";
            this.viewOpenLeadsContactSalutation.FieldName = "Contact.Salutation";
            this.viewOpenLeadsContactSalutation.MinWidth = 30;
            this.viewOpenLeadsContactSalutation.Name = "viewOpenLeadsContactSalutation";
            this.viewOpenLeadsContactSalutation.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactSalutation.Width = 112;
            // 
            // viewOpenLeadsContactFirstName
            // 
            this.viewOpenLeadsContactFirstName.Caption = "First Name";
            this.viewOpenLeadsContactFirstName.FieldName = "Contact.FirstName";
            this.viewOpenLeadsContactFirstName.MinWidth = 30;
            this.viewOpenLeadsContactFirstName.Name = "viewOpenLeadsContactFirstName";
            this.viewOpenLeadsContactFirstName.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactFirstName.Visible = true;
            this.viewOpenLeadsContactFirstName.VisibleIndex = 0;
            this.viewOpenLeadsContactFirstName.Width = 112;
            // 
            // viewOpenLeadsContactLastName
            // 
            this.viewOpenLeadsContactLastName.Caption = "Last Name";
            this.viewOpenLeadsContactLastName.FieldName = "Contact.LastName";
            this.viewOpenLeadsContactLastName.MinWidth = 30;
            this.viewOpenLeadsContactLastName.Name = "viewOpenLeadsContactLastName";
            this.viewOpenLeadsContactLastName.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactLastName.Visible = true;
            this.viewOpenLeadsContactLastName.VisibleIndex = 1;
            this.viewOpenLeadsContactLastName.Width = 112;
            // 
            // viewOpenLeadsContactMobilePhone
            // 
            this.viewOpenLeadsContactMobilePhone.Caption = "Mobile Phone";
            this.viewOpenLeadsContactMobilePhone.DisplayFormat.FormatString = "(###) ###-####";
            this.viewOpenLeadsContactMobilePhone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.viewOpenLeadsContactMobilePhone.FieldName = "Contact.MobilePhone";
            this.viewOpenLeadsContactMobilePhone.MinWidth = 30;
            this.viewOpenLeadsContactMobilePhone.Name = "viewOpenLeadsContactMobilePhone";
            this.viewOpenLeadsContactMobilePhone.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactMobilePhone.Visible = true;
            this.viewOpenLeadsContactMobilePhone.VisibleIndex = 8;
            this.viewOpenLeadsContactMobilePhone.Width = 112;
            // 
            // viewOpenLeadsContactPhoneNumber
            // 
            this.viewOpenLeadsContactPhoneNumber.Caption = "Phone Number";
            this.viewOpenLeadsContactPhoneNumber.DisplayFormat.FormatString = "(###) ###-####";
            this.viewOpenLeadsContactPhoneNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.viewOpenLeadsContactPhoneNumber.FieldName = "Contact.PhoneNumber";
            this.viewOpenLeadsContactPhoneNumber.MinWidth = 30;
            this.viewOpenLeadsContactPhoneNumber.Name = "viewOpenLeadsContactPhoneNumber";
            this.viewOpenLeadsContactPhoneNumber.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactPhoneNumber.Width = 112;
            // 
            // viewOpenLeadsContactExt
            // 
            this.viewOpenLeadsContactExt.Caption = "Ext";
            this.viewOpenLeadsContactExt.FieldName = "Contact.Ext";
            this.viewOpenLeadsContactExt.MinWidth = 30;
            this.viewOpenLeadsContactExt.Name = "viewOpenLeadsContactExt";
            this.viewOpenLeadsContactExt.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactExt.Width = 112;
            // 
            // viewOpenLeadsContactPagerNumber
            // 
            this.viewOpenLeadsContactPagerNumber.Caption = "Pager Number";
            this.viewOpenLeadsContactPagerNumber.DisplayFormat.FormatString = "(###) ###-####";
            this.viewOpenLeadsContactPagerNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.viewOpenLeadsContactPagerNumber.FieldName = "Contact.PagerNumber";
            this.viewOpenLeadsContactPagerNumber.MinWidth = 30;
            this.viewOpenLeadsContactPagerNumber.Name = "viewOpenLeadsContactPagerNumber";
            this.viewOpenLeadsContactPagerNumber.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactPagerNumber.Width = 112;
            // 
            // viewOpenLeadsContactHomePhone
            // 
            this.viewOpenLeadsContactHomePhone.Caption = "Home Phone";
            this.viewOpenLeadsContactHomePhone.DisplayFormat.FormatString = "(###) ###-####";
            this.viewOpenLeadsContactHomePhone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.viewOpenLeadsContactHomePhone.FieldName = "Contact.HomePhone";
            this.viewOpenLeadsContactHomePhone.MinWidth = 30;
            this.viewOpenLeadsContactHomePhone.Name = "viewOpenLeadsContactHomePhone";
            this.viewOpenLeadsContactHomePhone.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactHomePhone.Width = 112;
            // 
            // viewOpenLeadsContactWorkEmail
            // 
            this.viewOpenLeadsContactWorkEmail.Caption = "Email";
            this.viewOpenLeadsContactWorkEmail.FieldName = "Contact.WorkEmail";
            this.viewOpenLeadsContactWorkEmail.MinWidth = 30;
            this.viewOpenLeadsContactWorkEmail.Name = "viewOpenLeadsContactWorkEmail";
            this.viewOpenLeadsContactWorkEmail.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactWorkEmail.Visible = true;
            this.viewOpenLeadsContactWorkEmail.VisibleIndex = 7;
            this.viewOpenLeadsContactWorkEmail.Width = 112;
            // 
            // viewOpenLeadsContactStatus
            // 
            this.viewOpenLeadsContactStatus.Caption = "Contact Status";
            this.viewOpenLeadsContactStatus.FieldName = "Contact.Status";
            this.viewOpenLeadsContactStatus.MinWidth = 30;
            this.viewOpenLeadsContactStatus.Name = "viewOpenLeadsContactStatus";
            this.viewOpenLeadsContactStatus.OptionsColumn.AllowEdit = false;
            this.viewOpenLeadsContactStatus.Visible = true;
            this.viewOpenLeadsContactStatus.VisibleIndex = 27;
            this.viewOpenLeadsContactStatus.Width = 112;
            // 
            // colOpenLeadsCompanyID
            // 
            this.colOpenLeadsCompanyID.Caption = "Company ID";
            this.colOpenLeadsCompanyID.FieldName = "Contact.Company.ID";
            this.colOpenLeadsCompanyID.MinWidth = 30;
            this.colOpenLeadsCompanyID.Name = "colOpenLeadsCompanyID";
            this.colOpenLeadsCompanyID.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyID.OptionsColumn.ReadOnly = true;
            this.colOpenLeadsCompanyID.Width = 112;
            // 
            // colOpenLeadsCompanyName
            // 
            this.colOpenLeadsCompanyName.Caption = "Company";
            this.colOpenLeadsCompanyName.FieldName = "Contact.Company.Name";
            this.colOpenLeadsCompanyName.MinWidth = 30;
            this.colOpenLeadsCompanyName.Name = "colOpenLeadsCompanyName";
            this.colOpenLeadsCompanyName.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyName.Visible = true;
            this.colOpenLeadsCompanyName.VisibleIndex = 28;
            this.colOpenLeadsCompanyName.Width = 112;
            // 
            // colOpenLeadsCompanyLocation
            // 
            this.colOpenLeadsCompanyLocation.Caption = "Company Location";
            this.colOpenLeadsCompanyLocation.FieldName = "Contact.Company.Location";
            this.colOpenLeadsCompanyLocation.MinWidth = 30;
            this.colOpenLeadsCompanyLocation.Name = "colOpenLeadsCompanyLocation";
            this.colOpenLeadsCompanyLocation.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyLocation.Visible = true;
            this.colOpenLeadsCompanyLocation.VisibleIndex = 29;
            this.colOpenLeadsCompanyLocation.Width = 112;
            // 
            // colOpenLeadsCompanyAddress
            // 
            this.colOpenLeadsCompanyAddress.Caption = "Address";
            this.colOpenLeadsCompanyAddress.FieldName = "Contact.Company.Address";
            this.colOpenLeadsCompanyAddress.MinWidth = 30;
            this.colOpenLeadsCompanyAddress.Name = "colOpenLeadsCompanyAddress";
            this.colOpenLeadsCompanyAddress.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyAddress.Visible = true;
            this.colOpenLeadsCompanyAddress.VisibleIndex = 30;
            this.colOpenLeadsCompanyAddress.Width = 112;
            // 
            // colOpenLeadsCompanyAddressLine2
            // 
            this.colOpenLeadsCompanyAddressLine2.Caption = "Address Line 2";
            this.colOpenLeadsCompanyAddressLine2.FieldName = "Contact.Company.AddressLine2";
            this.colOpenLeadsCompanyAddressLine2.MinWidth = 30;
            this.colOpenLeadsCompanyAddressLine2.Name = "colOpenLeadsCompanyAddressLine2";
            this.colOpenLeadsCompanyAddressLine2.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyAddressLine2.Visible = true;
            this.colOpenLeadsCompanyAddressLine2.VisibleIndex = 31;
            this.colOpenLeadsCompanyAddressLine2.Width = 112;
            // 
            // colOpenLeadsCompanyMainPhoneNumber
            // 
            this.colOpenLeadsCompanyMainPhoneNumber.Caption = "Company Phone Number";
            this.colOpenLeadsCompanyMainPhoneNumber.DisplayFormat.FormatString = "(###) ###-####";
            this.colOpenLeadsCompanyMainPhoneNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOpenLeadsCompanyMainPhoneNumber.FieldName = "Contact.Company.MainPhoneNumber";
            this.colOpenLeadsCompanyMainPhoneNumber.MinWidth = 30;
            this.colOpenLeadsCompanyMainPhoneNumber.Name = "colOpenLeadsCompanyMainPhoneNumber";
            this.colOpenLeadsCompanyMainPhoneNumber.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyMainPhoneNumber.Visible = true;
            this.colOpenLeadsCompanyMainPhoneNumber.VisibleIndex = 32;
            this.colOpenLeadsCompanyMainPhoneNumber.Width = 112;
            // 
            // colOpenLeadsCompanyMarketType
            // 
            this.colOpenLeadsCompanyMarketType.Caption = "Market Type";
            this.colOpenLeadsCompanyMarketType.FieldName = "Contact.Company.MarketType";
            this.colOpenLeadsCompanyMarketType.MinWidth = 30;
            this.colOpenLeadsCompanyMarketType.Name = "colOpenLeadsCompanyMarketType";
            this.colOpenLeadsCompanyMarketType.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyMarketType.Visible = true;
            this.colOpenLeadsCompanyMarketType.VisibleIndex = 33;
            this.colOpenLeadsCompanyMarketType.Width = 112;
            // 
            // colOpenLeadsCompanyTaxExempt
            // 
            this.colOpenLeadsCompanyTaxExempt.Caption = "Tax Exempt";
            this.colOpenLeadsCompanyTaxExempt.FieldName = "Contact.Company.TaxExempt";
            this.colOpenLeadsCompanyTaxExempt.MinWidth = 30;
            this.colOpenLeadsCompanyTaxExempt.Name = "colOpenLeadsCompanyTaxExempt";
            this.colOpenLeadsCompanyTaxExempt.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsCompanyTaxExempt.Width = 112;
            // 
            // colOpenLeadsZipCodeZipCode
            // 
            this.colOpenLeadsZipCodeZipCode.Caption = "Zip Code";
            this.colOpenLeadsZipCodeZipCode.FieldName = "Contact.Company.ZipCodeInfo.ZipCode";
            this.colOpenLeadsZipCodeZipCode.MinWidth = 30;
            this.colOpenLeadsZipCodeZipCode.Name = "colOpenLeadsZipCodeZipCode";
            this.colOpenLeadsZipCodeZipCode.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsZipCodeZipCode.Width = 112;
            // 
            // colOpenLeadsZipCodeCity
            // 
            this.colOpenLeadsZipCodeCity.Caption = "City";
            this.colOpenLeadsZipCodeCity.FieldName = "Contact.Company.ZipCodeInfo.City";
            this.colOpenLeadsZipCodeCity.MinWidth = 30;
            this.colOpenLeadsZipCodeCity.Name = "colOpenLeadsZipCodeCity";
            this.colOpenLeadsZipCodeCity.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsZipCodeCity.Width = 112;
            // 
            // colOpenLeadsZipCodeState
            // 
            this.colOpenLeadsZipCodeState.Caption = "State";
            this.colOpenLeadsZipCodeState.FieldName = "Contact.Company.ZipCodeInfo.State";
            this.colOpenLeadsZipCodeState.MinWidth = 30;
            this.colOpenLeadsZipCodeState.Name = "colOpenLeadsZipCodeState";
            this.colOpenLeadsZipCodeState.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsZipCodeState.Width = 112;
            // 
            // colOpenLeadsZipCodeCounty
            // 
            this.colOpenLeadsZipCodeCounty.Caption = "County";
            this.colOpenLeadsZipCodeCounty.FieldName = "Contact.Company.ZipCodeInfo.County";
            this.colOpenLeadsZipCodeCounty.MinWidth = 30;
            this.colOpenLeadsZipCodeCounty.Name = "colOpenLeadsZipCodeCounty";
            this.colOpenLeadsZipCodeCounty.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsZipCodeCounty.Width = 112;
            // 
            // colOpenLeadsMarketingCampaign
            // 
            this.colOpenLeadsMarketingCampaign.Caption = "Marketing Campaign";
            this.colOpenLeadsMarketingCampaign.ColumnEdit = this.cboLeadGridMarketingCampaign;
            this.colOpenLeadsMarketingCampaign.FieldName = "MarketingCampaign";
            this.colOpenLeadsMarketingCampaign.MinWidth = 30;
            this.colOpenLeadsMarketingCampaign.Name = "colOpenLeadsMarketingCampaign";
            this.colOpenLeadsMarketingCampaign.Visible = true;
            this.colOpenLeadsMarketingCampaign.VisibleIndex = 9;
            this.colOpenLeadsMarketingCampaign.Width = 112;
            // 
            // cboLeadGridMarketingCampaign
            // 
            this.cboLeadGridMarketingCampaign.AutoHeight = false;
            this.cboLeadGridMarketingCampaign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLeadGridMarketingCampaign.Name = "cboLeadGridMarketingCampaign";
            this.cboLeadGridMarketingCampaign.NullText = "";
            // 
            // colOpenLeadsProject
            // 
            this.colOpenLeadsProject.Caption = "Project";
            this.colOpenLeadsProject.FieldName = "AssignedProject.ProjectName";
            this.colOpenLeadsProject.MinWidth = 30;
            this.colOpenLeadsProject.Name = "colOpenLeadsProject";
            this.colOpenLeadsProject.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsProject.Visible = true;
            this.colOpenLeadsProject.VisibleIndex = 23;
            this.colOpenLeadsProject.Width = 112;
            // 
            // colOpenLeadsOverdue
            // 
            this.colOpenLeadsOverdue.Caption = " ";
            this.colOpenLeadsOverdue.FieldName = "colOpenLeadsOverdue";
            this.colOpenLeadsOverdue.MinWidth = 30;
            this.colOpenLeadsOverdue.Name = "colOpenLeadsOverdue";
            this.colOpenLeadsOverdue.OptionsColumn.AllowEdit = false;
            this.colOpenLeadsOverdue.UnboundDataType = typeof(object);
            this.colOpenLeadsOverdue.Visible = true;
            this.colOpenLeadsOverdue.VisibleIndex = 36;
            this.colOpenLeadsOverdue.Width = 112;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupOpenLeads,
            this.layoutGroupNapkinLeads,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1922, 1005);
            this.Root.TextVisible = false;
            // 
            // layoutGroupOpenLeads
            // 
            this.layoutGroupOpenLeads.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOpenLeads.CaptionImageOptions.SvgImage")));
            this.layoutGroupOpenLeads.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOpenLeads.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOpenLeadsGrid});
            this.layoutGroupOpenLeads.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOpenLeads.Name = "layoutGroupOpenLeads";
            this.layoutGroupOpenLeads.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOpenLeads.Size = new System.Drawing.Size(1902, 444);
            this.layoutGroupOpenLeads.Text = "Open Leads";
            this.layoutGroupOpenLeads.CustomDrawCaption += new System.EventHandler<DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs>(this.LeadGroup_CustomDrawCaption);
            // 
            // layoutItemOpenLeadsGrid
            // 
            this.layoutItemOpenLeadsGrid.Control = this.gridTemplateOpenLeads;
            this.layoutItemOpenLeadsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOpenLeadsGrid.Name = "layoutItemOpenLeadsGrid";
            this.layoutItemOpenLeadsGrid.Size = new System.Drawing.Size(1894, 400);
            this.layoutItemOpenLeadsGrid.TextVisible = false;
            // 
            // layoutGroupNapkinLeads
            // 
            this.layoutGroupNapkinLeads.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupNapkinLeads.CaptionImageOptions.SvgImage")));
            this.layoutGroupNapkinLeads.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupNapkinLeads.CustomizationFormText = "Napkin Leads";
            this.layoutGroupNapkinLeads.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNapkinLeadsGrid});
            this.layoutGroupNapkinLeads.Location = new System.Drawing.Point(0, 462);
            this.layoutGroupNapkinLeads.Name = "layoutGroupNapkinLeads";
            this.layoutGroupNapkinLeads.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupNapkinLeads.Size = new System.Drawing.Size(1902, 523);
            this.layoutGroupNapkinLeads.Text = "Napkin Leads";
            this.layoutGroupNapkinLeads.CustomDrawCaption += new System.EventHandler<DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs>(this.LeadGroup_CustomDrawCaption);
            // 
            // layoutItemNapkinLeadsGrid
            // 
            this.layoutItemNapkinLeadsGrid.Control = this.gridTemplateOpenNapkinLeads;
            this.layoutItemNapkinLeadsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNapkinLeadsGrid.Name = "layoutItemNapkinLeadsGrid";
            this.layoutItemNapkinLeadsGrid.Size = new System.Drawing.Size(1894, 479);
            this.layoutItemNapkinLeadsGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 444);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1902, 18);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("Overdue", "image://svgimages/icon builder/actions_flag.svg");
            // 
            // ctlOpenLeads
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnOpenLeads);
            this.Name = "ctlOpenLeads";
            this.Size = new System.Drawing.Size(1926, 1198);
            this.Load += new System.EventHandler(this.ctlOpenLeads_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnOpenLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOpenLeads)).EndInit();
            this.layoutControlOpenLeads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenNapkinLeads.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenNapkinLeads.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOpenNapkinLeads.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenNapkinLeads.SplitContainer)).EndInit();
            this.gridTemplateOpenNapkinLeads.SplitContainer.ResumeLayout(false);
            this.gridTemplateOpenNapkinLeads.ResumeLayout(false);
            this.gridTemplateOpenNapkinLeads.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenNapkinLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNapkinLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNapkinAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridReferredBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNapkinGridInterestedIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNapkinApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridTouchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNapkinGridMarketingCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenLeads.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenLeads.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOpenLeads.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenLeads.SplitContainer)).EndInit();
            this.gridTemplateOpenLeads.SplitContainer.ResumeLayout(false);
            this.gridTemplateOpenLeads.ResumeLayout(false);
            this.gridTemplateOpenLeads.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeadGridApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridReferredBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeadGridInterestedIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridTouchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLeadGridMarketingCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenLeadsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNapkinLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNapkinLeadsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnOpenLeads;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupSettings;
        private DevExpress.XtraBars.BarCheckItem barShowManaged;
        private DevExpress.XtraBars.BarCheckItem barShowOnProject;
        private DevExpress.XtraBars.BarCheckItem barShowOnHold;
        private DevExpress.XtraBars.BarButtonItem barRefresh;
        private DevExpress.XtraBars.BarButtonItem barOpenLead;
        private DevExpress.XtraBars.BarButtonItem barOpenContact;
        private DevExpress.XtraBars.BarButtonItem barExploreCompany;
        private DevExpress.XtraBars.BarButtonItem barAddToGroup;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlOpenLeads;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem barDeleteContact;
        private DevExpress.XtraBars.BarButtonItem barStartProject;
        private DevExpress.XtraBars.BarButtonItem barPlaceOnHold;
        private DevExpress.XtraBars.BarButtonItem barCancelOpenLeads;
        private DevExpress.XtraGrid.GridControl gridOpenNapkinLeads;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNapkinLeads;
        private DevExpress.XtraGrid.GridControl gridOpenLeads;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOpenLeads;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOpenLeads;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNapkinLeads;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarButtonItem btnDeleteLead;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupContactActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnPageContactActions;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinID;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinName;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinAdditionalInformation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtNapkinAdditionalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinContactID;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinLeadNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinType;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinReferredBy;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinLastActivityDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinApproxValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtNapkinApproxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinProbability;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinDecisionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinIsPending;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinContact;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsID;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsType;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsStatus;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsApproxValue;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsDecisionDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsProbability;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsReferredBy;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsInterestedIn;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsPriority;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsSalespersonName;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsNextTouchDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsNextTouchType;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsNextFollowUpType;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsNextFollowUpDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsNextFollowUpRegarding;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsLastActivityDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsLeadNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsIsPending;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsPendingDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsPendingReason;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactID;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactSalutation;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactLastName;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactExt;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactPagerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactWorkEmail;
        private DevExpress.XtraGrid.Columns.GridColumn viewOpenLeadsContactStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyAddressLine2;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyMainPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyMarketType;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsCompanyTaxExempt;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsZipCodeZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsZipCodeCity;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsZipCodeState;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsZipCodeCounty;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsMarketingCampaign;
        private DevExpress.XtraBars.BarButtonItem btnNewLead;
        private DevExpress.XtraBars.BarButtonItem btnNewNapkinLead;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOpenLeads;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenLeadsGrid;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOpenNapkinLeads;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNapkinLeadsGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinNextTouchDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinNextTouchType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridProbability;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridReferredBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridSalesperson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridTouchType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridSalesperson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridReferredBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtNapkinGridInterestedIn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridProbability;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridTouchType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtLeadGridApproxValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtLeadGridInterestedIn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLeadGridMarketingCampaign;
        private DevExpress.XtraGrid.Columns.GridColumn colNapkinMarketingCampaign;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboNapkinGridMarketingCampaign;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsProject;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenLeadsOverdue;
        private DevExpress.XtraBars.BarButtonItem barMailMerge;
    }
}
