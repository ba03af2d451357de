namespace mirevik.Installation
{
    partial class ctlAdditionalInstallationDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAdditionalInstallationDetails));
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
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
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
            this.layoutControlInstallDetailsMain = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.rbnInstallDetails = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomizeCompanyLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomizeProjectLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshFields = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageActions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupCustomize = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlProjectFields = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlInstDetailsProjects = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupProjectFieldsMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pnlCompanyFields = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlInstDetailsCompanies = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupCompanyFieldsMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCompanyPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallDetailsMain)).BeginInit();
            this.layoutControlInstallDetailsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnInstallDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProjectFields)).BeginInit();
            this.pnlProjectFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstDetailsProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProjectFieldsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCompanyFields)).BeginInit();
            this.pnlCompanyFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstDetailsCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompanyFieldsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlInstallDetailsMain
            // 
            this.layoutControlInstallDetailsMain.Controls.Add(this.loadingBar);
            this.layoutControlInstallDetailsMain.Controls.Add(this.pnlProjectFields);
            this.layoutControlInstallDetailsMain.Controls.Add(this.pnlCompanyFields);
            this.layoutControlInstallDetailsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstallDetailsMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstallDetailsMain.Name = "layoutControlInstallDetailsMain";
            this.layoutControlInstallDetailsMain.Root = this.Root;
            this.layoutControlInstallDetailsMain.Size = new System.Drawing.Size(2025, 1001);
            this.layoutControlInstallDetailsMain.TabIndex = 0;
            this.layoutControlInstallDetailsMain.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = 0;
            this.loadingBar.Location = new System.Drawing.Point(3, 3);
            this.loadingBar.MenuManager = this.rbnInstallDetails;
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(2019, 27);
            this.loadingBar.StyleController = this.layoutControlInstallDetailsMain;
            this.loadingBar.TabIndex = 6;
            // 
            // rbnInstallDetails
            // 
            this.rbnInstallDetails.ExpandCollapseItem.Id = 0;
            this.rbnInstallDetails.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnInstallDetails.ExpandCollapseItem,
            this.btnSave,
            this.btnOpenCompany,
            this.btnCustomizeCompanyLayout,
            this.btnCustomizeProjectLayout,
            this.btnRefreshFields,
            this.btnPrint,
            this.btnHelp});
            this.rbnInstallDetails.Location = new System.Drawing.Point(0, 0);
            this.rbnInstallDetails.MaxItemId = 8;
            this.rbnInstallDetails.Name = "rbnInstallDetails";
            this.rbnInstallDetails.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageActions});
            this.rbnInstallDetails.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnInstallDetails.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInstallDetails.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInstallDetails.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInstallDetails.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInstallDetails.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbnInstallDetails.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Hide;
            this.rbnInstallDetails.ShowQatLocationSelector = false;
            this.rbnInstallDetails.ShowToolbarCustomizeItem = false;
            this.rbnInstallDetails.Size = new System.Drawing.Size(2025, 189);
            this.rbnInstallDetails.Toolbar.ShowCustomizeItem = false;
            this.rbnInstallDetails.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.Text = "Save entered values. \r\n\r\nNote: Fields marked with a red asterisk are\r\nrequired to save.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSave.SuperTip = superToolTip1;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnOpenCompany
            // 
            this.btnOpenCompany.Caption = "Open Company";
            this.btnOpenCompany.Id = 2;
            this.btnOpenCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenCompany.ImageOptions.SvgImage")));
            this.btnOpenCompany.Name = "btnOpenCompany";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Open Company";
            toolTipItem2.Text = "Open the End User Company for this Project.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnOpenCompany.SuperTip = superToolTip2;
            this.btnOpenCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenCompany_ItemClick);
            // 
            // btnCustomizeCompanyLayout
            // 
            this.btnCustomizeCompanyLayout.Caption = "Company Fields Layout";
            this.btnCustomizeCompanyLayout.Id = 3;
            this.btnCustomizeCompanyLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCustomizeCompanyLayout.ImageOptions.SvgImage")));
            this.btnCustomizeCompanyLayout.Name = "btnCustomizeCompanyLayout";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Company Fields Layout";
            toolTipItem10.Text = resources.GetString("toolTipItem10.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem10);
            this.btnCustomizeCompanyLayout.SuperTip = superToolTip3;
            this.btnCustomizeCompanyLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomizeCompanyLayout_ItemClick);
            // 
            // btnCustomizeProjectLayout
            // 
            this.btnCustomizeProjectLayout.Caption = "Project Fields Layout";
            this.btnCustomizeProjectLayout.Id = 4;
            this.btnCustomizeProjectLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCustomizeProjectLayout.ImageOptions.SvgImage")));
            this.btnCustomizeProjectLayout.Name = "btnCustomizeProjectLayout";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Project Fields Layout";
            toolTipItem11.Text = resources.GetString("toolTipItem11.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem11);
            this.btnCustomizeProjectLayout.SuperTip = superToolTip4;
            this.btnCustomizeProjectLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomizeProjectLayout_ItemClick);
            // 
            // btnRefreshFields
            // 
            this.btnRefreshFields.Caption = "Refresh Fields";
            this.btnRefreshFields.Id = 5;
            this.btnRefreshFields.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshFields.ImageOptions.SvgImage")));
            this.btnRefreshFields.Name = "btnRefreshFields";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Refresh Fields";
            toolTipItem5.Text = "Reload custom fields and their values. This will\r\nclear any unsaved changes.\r\n\r\nIf new fields have been added or removed in the \r\nAdministrator, changes will be reflected when\r\npressing this button.\r\n";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnRefreshFields.SuperTip = superToolTip5;
            this.btnRefreshFields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshFields_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print";
            this.btnPrint.Id = 6;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Print";
            toolTipItem6.Text = "View the Installation Details Telerik Report\r\nin Print Preview.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnPrint.SuperTip = superToolTip6;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 7;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Help";
            toolTipItem7.Text = "Open the Help Guide to the relevant section\r\nin your web browser.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnHelp.SuperTip = superToolTip7;
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // rbnPageActions
            // 
            this.rbnPageActions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupCustomize,
            this.rbnGroupHelp});
            this.rbnPageActions.Name = "rbnPageActions";
            this.rbnPageActions.Text = "ribbonPage1";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSave);
            this.rbnGroupActions.ItemLinks.Add(this.btnOpenCompany);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefreshFields);
            this.rbnGroupActions.ItemLinks.Add(this.btnPrint);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // rbnGroupCustomize
            // 
            this.rbnGroupCustomize.ItemLinks.Add(this.btnCustomizeCompanyLayout);
            this.rbnGroupCustomize.ItemLinks.Add(this.btnCustomizeProjectLayout);
            this.rbnGroupCustomize.Name = "rbnGroupCustomize";
            this.rbnGroupCustomize.Text = "Customize Layout";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelp);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help Guide";
            // 
            // pnlProjectFields
            // 
            this.pnlProjectFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProjectFields.Controls.Add(this.layoutControlInstDetailsProjects);
            this.pnlProjectFields.Location = new System.Drawing.Point(3, 335);
            this.pnlProjectFields.Name = "pnlProjectFields";
            this.pnlProjectFields.Size = new System.Drawing.Size(2019, 664);
            this.pnlProjectFields.TabIndex = 5;
            // 
            // layoutControlInstDetailsProjects
            // 
            this.layoutControlInstDetailsProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstDetailsProjects.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstDetailsProjects.Name = "layoutControlInstDetailsProjects";
            this.layoutControlInstDetailsProjects.Root = this.layoutGroupProjectFieldsMain;
            this.layoutControlInstDetailsProjects.Size = new System.Drawing.Size(2019, 664);
            this.layoutControlInstDetailsProjects.TabIndex = 0;
            this.layoutControlInstDetailsProjects.Text = "layoutControl2";
            // 
            // layoutGroupProjectFieldsMain
            // 
            this.layoutGroupProjectFieldsMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupProjectFieldsMain.GroupBordersVisible = false;
            this.layoutGroupProjectFieldsMain.Name = "layoutGroupProjectFieldsMain";
            this.layoutGroupProjectFieldsMain.Size = new System.Drawing.Size(2019, 664);
            this.layoutGroupProjectFieldsMain.TextVisible = false;
            // 
            // pnlCompanyFields
            // 
            this.pnlCompanyFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCompanyFields.Controls.Add(this.layoutControlInstDetailsCompanies);
            this.pnlCompanyFields.Location = new System.Drawing.Point(3, 36);
            this.pnlCompanyFields.Name = "pnlCompanyFields";
            this.pnlCompanyFields.Size = new System.Drawing.Size(2019, 275);
            this.pnlCompanyFields.TabIndex = 4;
            // 
            // layoutControlInstDetailsCompanies
            // 
            this.layoutControlInstDetailsCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstDetailsCompanies.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstDetailsCompanies.Name = "layoutControlInstDetailsCompanies";
            this.layoutControlInstDetailsCompanies.Root = this.layoutGroupCompanyFieldsMain;
            this.layoutControlInstDetailsCompanies.Size = new System.Drawing.Size(2019, 275);
            this.layoutControlInstDetailsCompanies.TabIndex = 0;
            this.layoutControlInstDetailsCompanies.Text = "layoutControl1";
            // 
            // layoutGroupCompanyFieldsMain
            // 
            this.layoutGroupCompanyFieldsMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupCompanyFieldsMain.GroupBordersVisible = false;
            this.layoutGroupCompanyFieldsMain.Name = "layoutGroupCompanyFieldsMain";
            this.layoutGroupCompanyFieldsMain.Size = new System.Drawing.Size(2019, 275);
            this.layoutGroupCompanyFieldsMain.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCompanyPanel,
            this.layoutItemProjectPanel,
            this.layoutItemProgressBar,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(2025, 1001);
            this.Root.TextVisible = false;
            // 
            // layoutItemCompanyPanel
            // 
            this.layoutItemCompanyPanel.Control = this.pnlCompanyFields;
            this.layoutItemCompanyPanel.Location = new System.Drawing.Point(0, 33);
            this.layoutItemCompanyPanel.Name = "layoutItemCompanyPanel";
            this.layoutItemCompanyPanel.Size = new System.Drawing.Size(2025, 281);
            this.layoutItemCompanyPanel.TextVisible = false;
            // 
            // layoutItemProjectPanel
            // 
            this.layoutItemProjectPanel.Control = this.pnlProjectFields;
            this.layoutItemProjectPanel.Location = new System.Drawing.Point(0, 332);
            this.layoutItemProjectPanel.Name = "layoutItemProjectPanel";
            this.layoutItemProjectPanel.Size = new System.Drawing.Size(2025, 670);
            this.layoutItemProjectPanel.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.CustomizationFormText = "layoutItemLoadingBar";
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(2025, 33);
            this.layoutItemProgressBar.TextVisible = false;
            this.layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.layoutControlInstallDetailsMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(2025, 1001);
            this.pnlMain.TabIndex = 2;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(828, 560);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.labelSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(365, 66);
            this.layoutControlSave.TabIndex = 163;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            this.labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSave.Appearance.Options.UseFont = true;
            this.labelSave.Location = new System.Drawing.Point(156, 22);
            this.labelSave.Margin = new System.Windows.Forms.Padding(4);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(52, 21);
            this.labelSave.StyleController = this.layoutControlSave;
            this.labelSave.TabIndex = 167;
            this.labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaveLabel});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Size = new System.Drawing.Size(365, 66);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.labelSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(339, 40);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 314);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(2025, 18);
            // 
            // ctlAdditionalInstallationDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnInstallDetails);
            this.Name = "ctlAdditionalInstallationDetails";
            this.Size = new System.Drawing.Size(2025, 1190);
            this.Load += new System.EventHandler(this.ctlProjectInstallationDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallDetailsMain)).EndInit();
            this.layoutControlInstallDetailsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnInstallDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProjectFields)).EndInit();
            this.pnlProjectFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstDetailsProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProjectFieldsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCompanyFields)).EndInit();
            this.pnlCompanyFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstDetailsCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompanyFieldsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompanyPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlInstallDetailsMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl pnlProjectFields;
        private DevExpress.XtraLayout.LayoutControl layoutControlInstDetailsProjects;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupProjectFieldsMain;
        private DevExpress.XtraEditors.PanelControl pnlCompanyFields;
        private DevExpress.XtraLayout.LayoutControl layoutControlInstDetailsCompanies;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCompanyFieldsMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectPanel;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnInstallDetails;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnOpenCompany;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem btnCustomizeCompanyLayout;
        private DevExpress.XtraBars.BarButtonItem btnCustomizeProjectLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupCustomize;
        private DevExpress.XtraBars.BarButtonItem btnRefreshFields;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
    }
}
