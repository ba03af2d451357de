namespace mirevik
{
    partial class frmDashboardViewer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardViewer));
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuDashViewerMenu = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.AccDashHeader = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AccMPSDefault = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.AccCustoms = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.dvMainDashViewer = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.AccordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.Bookings = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rbnDashboardViewer = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddCustomDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadMPSDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteSelected = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownloadToComputer = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadMPSDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.btnDashboardSettings = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageDashViewer = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlDashViewer = new DevExpress.XtraEditors.PanelControl();
            this.pnlFlyoutDashSettings = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlDashSettings = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlDashSettings = new DevExpress.XtraLayout.LayoutControl();
            this.lblDashSettingsDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDashName = new DevExpress.XtraEditors.TextEdit();
            this.chkViewManagedOnly = new DevExpress.XtraEditors.CheckEdit();
            this.lblManagedHint = new DevExpress.XtraEditors.LabelControl();
            this.cboDashRight = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSaveDashSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelDashSettings = new DevExpress.XtraEditors.SimpleButton();
            this.rootDashSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDashSettingsDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDashName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemViewManagedOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemManagedHint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDashRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceDashSettings = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceDashSettingsButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSaveDashSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelDashSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlFlyoutMPSUpload = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlMPSUpload = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlMPSUpload = new DevExpress.XtraLayout.LayoutControl();
            this.lblMPSUploadDescription = new DevExpress.XtraEditors.LabelControl();
            this.lstMPSUploadFiles = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnConfirmMPSUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelMPSUpload = new DevExpress.XtraEditors.SimpleButton();
            this.rootMPSUpload = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMPSUploadDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMPSUploadFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceMPSUploadButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemConfirmMPSUpload = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelMPSUpload = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mnuDashViewerMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMainDashViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnDashboardViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDashViewer)).BeginInit();
            this.pnlDashViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutDashSettings)).BeginInit();
            this.pnlFlyoutDashSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlDashSettings)).BeginInit();
            this.flyoutPanelControlDashSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDashSettings)).BeginInit();
            this.layoutControlDashSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDashName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewManagedOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDashRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootDashSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDashSettingsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDashName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewManagedOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemManagedHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDashRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDashSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDashSettingsButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveDashSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelDashSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutMPSUpload)).BeginInit();
            this.pnlFlyoutMPSUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlMPSUpload)).BeginInit();
            this.flyoutPanelControlMPSUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMPSUpload)).BeginInit();
            this.layoutControlMPSUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstMPSUploadFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootMPSUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMPSUploadDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMPSUploadFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceMPSUploadButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfirmMPSUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelMPSUpload)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement3.Text = "Element3";
            // 
            // mnuDashViewerMenu
            // 
            this.mnuDashViewerMenu.AllowItemSelection = true;
            this.mnuDashViewerMenu.Appearance.AccordionControl.BackColor = System.Drawing.Color.White;
            this.mnuDashViewerMenu.Appearance.AccordionControl.ForeColor = System.Drawing.Color.DimGray;
            this.mnuDashViewerMenu.Appearance.AccordionControl.Options.UseBackColor = true;
            this.mnuDashViewerMenu.Appearance.AccordionControl.Options.UseForeColor = true;
            this.mnuDashViewerMenu.Appearance.Group.Normal.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mnuDashViewerMenu.Appearance.Group.Normal.Options.UseBorderColor = true;
            this.mnuDashViewerMenu.Appearance.Item.Normal.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mnuDashViewerMenu.Appearance.Item.Normal.Options.UseBorderColor = true;
            this.mnuDashViewerMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.mnuDashViewerMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.mnuDashViewerMenu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.AccDashHeader});
            this.mnuDashViewerMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuDashViewerMenu.Margin = new System.Windows.Forms.Padding(6);
            this.mnuDashViewerMenu.Name = "mnuDashViewerMenu";
            this.mnuDashViewerMenu.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Fluent;
            this.mnuDashViewerMenu.ShowGroupExpandButtons = false;
            this.mnuDashViewerMenu.Size = new System.Drawing.Size(335, 1161);
            this.mnuDashViewerMenu.TabIndex = 6;
            this.mnuDashViewerMenu.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.mnuDashViewerMenu_ElementClick);
            // 
            // AccDashHeader
            // 
            this.AccDashHeader.Appearance.Hovered.BackColor = System.Drawing.Color.White;
            this.AccDashHeader.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AccDashHeader.Appearance.Hovered.ForeColor = System.Drawing.Color.Black;
            this.AccDashHeader.Appearance.Hovered.Options.UseBackColor = true;
            this.AccDashHeader.Appearance.Hovered.Options.UseFont = true;
            this.AccDashHeader.Appearance.Hovered.Options.UseForeColor = true;
            this.AccDashHeader.Appearance.Normal.BackColor = System.Drawing.Color.White;
            this.AccDashHeader.Appearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.AccDashHeader.Appearance.Normal.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.AccDashHeader.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AccDashHeader.Appearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.AccDashHeader.Appearance.Normal.Options.UseBackColor = true;
            this.AccDashHeader.Appearance.Normal.Options.UseBorderColor = true;
            this.AccDashHeader.Appearance.Normal.Options.UseFont = true;
            this.AccDashHeader.Appearance.Normal.Options.UseForeColor = true;
            this.AccDashHeader.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.AccMPSDefault,
            this.accordionControlSeparator1,
            this.AccCustoms});
            this.AccDashHeader.Expanded = true;
            this.AccDashHeader.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.AccDashHeader.Name = "AccDashHeader";
            this.AccDashHeader.Text = "Dashboards";
            this.AccDashHeader.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            // 
            // AccMPSDefault
            // 
            this.AccMPSDefault.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AccMPSDefault.Appearance.Hovered.Options.UseFont = true;
            this.AccMPSDefault.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AccMPSDefault.Appearance.Normal.Options.UseFont = true;
            this.AccMPSDefault.Expanded = true;
            this.AccMPSDefault.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            this.AccMPSDefault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AccMPSDefault.ImageOptions.SvgImage")));
            this.AccMPSDefault.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AccMPSDefault.Name = "AccMPSDefault";
            this.AccMPSDefault.Text = "Defaults";
            this.AccMPSDefault.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // AccCustoms
            // 
            this.AccCustoms.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AccCustoms.Appearance.Hovered.Options.UseFont = true;
            this.AccCustoms.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AccCustoms.Appearance.Normal.Options.UseFont = true;
            this.AccCustoms.Expanded = true;
            this.AccCustoms.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            this.AccCustoms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AccCustoms.ImageOptions.SvgImage")));
            this.AccCustoms.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AccCustoms.Name = "AccCustoms";
            this.AccCustoms.Text = "Custom";
            this.AccCustoms.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            // 
            // dvMainDashViewer
            // 
            this.dvMainDashViewer.Appearance.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.dvMainDashViewer.Appearance.Options.UseBackColor = true;
            this.dvMainDashViewer.AsyncMode = true;
            this.dvMainDashViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvMainDashViewer.Location = new System.Drawing.Point(2, 2);
            this.dvMainDashViewer.Margin = new System.Windows.Forms.Padding(6);
            this.dvMainDashViewer.Name = "dvMainDashViewer";
            this.dvMainDashViewer.Size = new System.Drawing.Size(1881, 968);
            this.dvMainDashViewer.TabIndex = 1;
            this.dvMainDashViewer.ConfigureDataConnection += new DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventHandler(this.dvMainDashViewer_ConfigureDataConnection);
            this.dvMainDashViewer.CustomFilterExpression += new DevExpress.DataAccess.CustomFilterExpressionEventHandler(this.dvMainDashViewer_CustomFilterExpression);
            this.dvMainDashViewer.CustomParameters += new DevExpress.DashboardCommon.CustomParametersEventHandler(this.dvMainDashViewer_CustomParameters);
            // 
            // AccordionControlSeparator2
            // 
            this.AccordionControlSeparator2.Name = "AccordionControlSeparator2";
            // 
            // Bookings
            // 
            this.Bookings.Name = "Bookings";
            this.Bookings.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.Bookings.Text = "Bookings";
            // 
            // rbnDashboardViewer
            // 
            this.rbnDashboardViewer.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(67);
            this.rbnDashboardViewer.ExpandCollapseItem.Id = 0;
            this.rbnDashboardViewer.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnDashboardViewer.ExpandCollapseItem,
            this.btnAddCustomDashboard,
            this.btnDownloadMPSDefaults,
            this.btnDeleteSelected,
            this.btnDownloadToComputer,
            this.btnHelp,
            this.btnUploadMPSDefaults,
            this.btnDashboardSettings});
            this.rbnDashboardViewer.Location = new System.Drawing.Point(335, 0);
            this.rbnDashboardViewer.Margin = new System.Windows.Forms.Padding(6);
            this.rbnDashboardViewer.MaxItemId = 8;
            this.rbnDashboardViewer.Name = "rbnDashboardViewer";
            this.rbnDashboardViewer.OptionsMenuMinWidth = 742;
            this.rbnDashboardViewer.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageDashViewer});
            this.rbnDashboardViewer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnDashboardViewer.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDashboardViewer.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDashboardViewer.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDashboardViewer.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnDashboardViewer.ShowQatLocationSelector = false;
            this.rbnDashboardViewer.ShowToolbarCustomizeItem = false;
            this.rbnDashboardViewer.Size = new System.Drawing.Size(1885, 189);
            this.rbnDashboardViewer.Toolbar.ShowCustomizeItem = false;
            this.rbnDashboardViewer.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddCustomDashboard
            // 
            this.btnAddCustomDashboard.Caption = "Add Custom Dashboard";
            this.btnAddCustomDashboard.Enabled = false;
            this.btnAddCustomDashboard.Id = 1;
            this.btnAddCustomDashboard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddCustomDashboard.ImageOptions.SvgImage")));
            this.btnAddCustomDashboard.Name = "btnAddCustomDashboard";
            this.btnAddCustomDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCustomDashboard_ItemClick);
            // 
            // btnDownloadMPSDefaults
            // 
            this.btnDownloadMPSDefaults.Caption = "Download Defaults";
            this.btnDownloadMPSDefaults.Enabled = false;
            this.btnDownloadMPSDefaults.Id = 2;
            this.btnDownloadMPSDefaults.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDownloadMPSDefaults.ImageOptions.SvgImage")));
            this.btnDownloadMPSDefaults.Name = "btnDownloadMPSDefaults";
            this.btnDownloadMPSDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadMPSDefaults_ItemClick);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Caption = "Delete Selected";
            this.btnDeleteSelected.Enabled = false;
            this.btnDeleteSelected.Id = 3;
            this.btnDeleteSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteSelected.ImageOptions.SvgImage")));
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteSelected_ItemClick);
            // 
            // btnDownloadToComputer
            // 
            this.btnDownloadToComputer.Caption = "Download Selected To Computer";
            this.btnDownloadToComputer.Id = 4;
            this.btnDownloadToComputer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDownloadToComputer.ImageOptions.SvgImage")));
            this.btnDownloadToComputer.Name = "btnDownloadToComputer";
            this.btnDownloadToComputer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadToComputer_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Open Help Guide";
            this.btnHelp.Id = 5;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnUploadMPSDefaults
            // 
            this.btnUploadMPSDefaults.Caption = "Upload MPS Defaults";
            this.btnUploadMPSDefaults.Enabled = false;
            this.btnUploadMPSDefaults.Id = 6;
            this.btnUploadMPSDefaults.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUploadMPSDefaults.ImageOptions.SvgImage")));
            this.btnUploadMPSDefaults.Name = "btnUploadMPSDefaults";
            this.btnUploadMPSDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadMPSDefaults_ItemClick);
            // 
            // btnDashboardSettings
            // 
            this.btnDashboardSettings.Caption = "Settings";
            this.btnDashboardSettings.Enabled = false;
            this.btnDashboardSettings.Hint = "Change the selected dashboard's name and View Managed Salespeople Only setting.";
            this.btnDashboardSettings.Id = 7;
            this.btnDashboardSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDashboardSettings.ImageOptions.SvgImage")));
            this.btnDashboardSettings.Name = "btnDashboardSettings";
            this.btnDashboardSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDashboardSettings_ItemClick);
            // 
            // rbnPageDashViewer
            // 
            this.rbnPageDashViewer.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupHelp});
            this.rbnPageDashViewer.Name = "rbnPageDashViewer";
            this.rbnPageDashViewer.Text = "ribbonPage1";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnUploadMPSDefaults);
            this.rbnGroupActions.ItemLinks.Add(this.btnAddCustomDashboard);
            this.rbnGroupActions.ItemLinks.Add(this.btnDownloadMPSDefaults);
            this.rbnGroupActions.ItemLinks.Add(this.btnDeleteSelected);
            this.rbnGroupActions.ItemLinks.Add(this.btnDownloadToComputer);
            this.rbnGroupActions.ItemLinks.Add(this.btnDashboardSettings);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelp);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // pnlDashViewer
            // 
            this.pnlDashViewer.Controls.Add(this.dvMainDashViewer);
            this.pnlDashViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDashViewer.Location = new System.Drawing.Point(335, 189);
            this.pnlDashViewer.Margin = new System.Windows.Forms.Padding(6);
            this.pnlDashViewer.Name = "pnlDashViewer";
            this.pnlDashViewer.Size = new System.Drawing.Size(1885, 972);
            this.pnlDashViewer.TabIndex = 8;
            // 
            // pnlFlyoutDashSettings
            // 
            this.pnlFlyoutDashSettings.Controls.Add(this.flyoutPanelControlDashSettings);
            this.pnlFlyoutDashSettings.Location = new System.Drawing.Point(335, 189);
            this.pnlFlyoutDashSettings.Name = "pnlFlyoutDashSettings";
            this.pnlFlyoutDashSettings.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopLeft;
            this.pnlFlyoutDashSettings.OwnerControl = this.rbnDashboardViewer;
            this.pnlFlyoutDashSettings.Size = new System.Drawing.Size(564, 302);
            this.pnlFlyoutDashSettings.TabIndex = 9;
            // 
            // flyoutPanelControlDashSettings
            // 
            this.flyoutPanelControlDashSettings.Controls.Add(this.layoutControlDashSettings);
            this.flyoutPanelControlDashSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlDashSettings.FlyoutPanel = this.pnlFlyoutDashSettings;
            this.flyoutPanelControlDashSettings.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlDashSettings.Name = "flyoutPanelControlDashSettings";
            this.flyoutPanelControlDashSettings.Size = new System.Drawing.Size(564, 302);
            this.flyoutPanelControlDashSettings.TabIndex = 0;
            // 
            // layoutControlDashSettings
            // 
            this.layoutControlDashSettings.Controls.Add(this.lblDashSettingsDescription);
            this.layoutControlDashSettings.Controls.Add(this.txtDashName);
            this.layoutControlDashSettings.Controls.Add(this.chkViewManagedOnly);
            this.layoutControlDashSettings.Controls.Add(this.lblManagedHint);
            this.layoutControlDashSettings.Controls.Add(this.cboDashRight);
            this.layoutControlDashSettings.Controls.Add(this.btnSaveDashSettings);
            this.layoutControlDashSettings.Controls.Add(this.btnCancelDashSettings);
            this.layoutControlDashSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDashSettings.Location = new System.Drawing.Point(2, 2);
            this.layoutControlDashSettings.Name = "layoutControlDashSettings";
            this.layoutControlDashSettings.Root = this.rootDashSettings;
            this.layoutControlDashSettings.Size = new System.Drawing.Size(560, 298);
            this.layoutControlDashSettings.TabIndex = 0;
            this.layoutControlDashSettings.Text = "layoutControl1";
            // 
            // lblDashSettingsDescription
            // 
            this.lblDashSettingsDescription.Appearance.Options.UseTextOptions = true;
            this.lblDashSettingsDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDashSettingsDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDashSettingsDescription.Location = new System.Drawing.Point(16, 16);
            this.lblDashSettingsDescription.Name = "lblDashSettingsDescription";
            this.lblDashSettingsDescription.Size = new System.Drawing.Size(528, 38);
            this.lblDashSettingsDescription.StyleController = this.layoutControlDashSettings;
            this.lblDashSettingsDescription.TabIndex = 0;
            this.lblDashSettingsDescription.Text = "Name this dashboard and choose whether it should be limited to managed salespeople.";
            // 
            // txtDashName
            // 
            this.txtDashName.Location = new System.Drawing.Point(139, 60);
            this.txtDashName.Name = "txtDashName";
            this.txtDashName.Properties.MaxLength = 150;
            this.txtDashName.Size = new System.Drawing.Size(405, 32);
            this.txtDashName.StyleController = this.layoutControlDashSettings;
            this.txtDashName.TabIndex = 1;
            // 
            // chkViewManagedOnly
            // 
            this.chkViewManagedOnly.Location = new System.Drawing.Point(16, 98);
            this.chkViewManagedOnly.Name = "chkViewManagedOnly";
            this.chkViewManagedOnly.Properties.Caption = "View managed salespeople only";
            this.chkViewManagedOnly.Size = new System.Drawing.Size(528, 28);
            this.chkViewManagedOnly.StyleController = this.layoutControlDashSettings;
            this.chkViewManagedOnly.TabIndex = 2;
            // 
            // lblManagedHint
            // 
            this.lblManagedHint.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblManagedHint.Appearance.Options.UseForeColor = true;
            this.lblManagedHint.Appearance.Options.UseTextOptions = true;
            this.lblManagedHint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblManagedHint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblManagedHint.Location = new System.Drawing.Point(16, 132);
            this.lblManagedHint.Name = "lblManagedHint";
            this.lblManagedHint.Size = new System.Drawing.Size(528, 57);
            this.lblManagedHint.StyleController = this.layoutControlDashSettings;
            this.lblManagedHint.TabIndex = 3;
            this.lblManagedHint.Text = "Every query that selects a Salesperson or Primary Salesperson column is limited to the salespeople the viewer manages. Queries without one of those columns are not affected.";
            // 
            // cboDashRight
            // 
            this.cboDashRight.Location = new System.Drawing.Point(139, 195);
            this.cboDashRight.Name = "cboDashRight";
            this.cboDashRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboDashRight.Properties.NullText = "(None - everyone can view)";
            this.cboDashRight.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDashRight.Size = new System.Drawing.Size(405, 32);
            this.cboDashRight.StyleController = this.layoutControlDashSettings;
            this.cboDashRight.TabIndex = 4;
            this.cboDashRight.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboDashRight_ButtonClick);
            // 
            // btnSaveDashSettings
            // 
            this.btnSaveDashSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveDashSettings.ImageOptions.SvgImage")));
            this.btnSaveDashSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveDashSettings.Location = new System.Drawing.Point(268, 250);
            this.btnSaveDashSettings.Name = "btnSaveDashSettings";
            this.btnSaveDashSettings.Size = new System.Drawing.Size(135, 32);
            this.btnSaveDashSettings.StyleController = this.layoutControlDashSettings;
            this.btnSaveDashSettings.TabIndex = 5;
            this.btnSaveDashSettings.Text = "Save";
            this.btnSaveDashSettings.Click += new System.EventHandler(this.btnSaveDashSettings_Click);
            // 
            // btnCancelDashSettings
            // 
            this.btnCancelDashSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelDashSettings.ImageOptions.SvgImage")));
            this.btnCancelDashSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancelDashSettings.Location = new System.Drawing.Point(409, 250);
            this.btnCancelDashSettings.Name = "btnCancelDashSettings";
            this.btnCancelDashSettings.Size = new System.Drawing.Size(135, 32);
            this.btnCancelDashSettings.StyleController = this.layoutControlDashSettings;
            this.btnCancelDashSettings.TabIndex = 6;
            this.btnCancelDashSettings.Text = "Cancel";
            this.btnCancelDashSettings.Click += new System.EventHandler(this.btnCancelDashSettings_Click);
            // 
            // rootDashSettings
            // 
            this.rootDashSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootDashSettings.GroupBordersVisible = false;
            this.rootDashSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDashSettingsDescription,
            this.layoutItemDashName,
            this.layoutItemViewManagedOnly,
            this.layoutItemManagedHint,
            this.layoutItemDashRight,
            this.emptySpaceDashSettings,
            this.emptySpaceDashSettingsButtons,
            this.layoutItemSaveDashSettings,
            this.layoutItemCancelDashSettings});
            this.rootDashSettings.Name = "rootDashSettings";
            this.rootDashSettings.Size = new System.Drawing.Size(560, 298);
            this.rootDashSettings.TextVisible = false;
            // 
            // layoutItemDashSettingsDescription
            // 
            this.layoutItemDashSettingsDescription.Control = this.lblDashSettingsDescription;
            this.layoutItemDashSettingsDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDashSettingsDescription.Name = "layoutItemDashSettingsDescription";
            this.layoutItemDashSettingsDescription.Size = new System.Drawing.Size(534, 44);
            this.layoutItemDashSettingsDescription.TextVisible = false;
            // 
            // layoutItemDashName
            // 
            this.layoutItemDashName.Control = this.txtDashName;
            this.layoutItemDashName.Location = new System.Drawing.Point(0, 44);
            this.layoutItemDashName.Name = "layoutItemDashName";
            this.layoutItemDashName.Size = new System.Drawing.Size(534, 38);
            this.layoutItemDashName.Text = "Name";
            this.layoutItemDashName.TextSize = new System.Drawing.Size(105, 19);
            // 
            // layoutItemViewManagedOnly
            // 
            this.layoutItemViewManagedOnly.Control = this.chkViewManagedOnly;
            this.layoutItemViewManagedOnly.Location = new System.Drawing.Point(0, 82);
            this.layoutItemViewManagedOnly.Name = "layoutItemViewManagedOnly";
            this.layoutItemViewManagedOnly.Size = new System.Drawing.Size(534, 34);
            this.layoutItemViewManagedOnly.TextVisible = false;
            // 
            // layoutItemManagedHint
            // 
            this.layoutItemManagedHint.Control = this.lblManagedHint;
            this.layoutItemManagedHint.Location = new System.Drawing.Point(0, 116);
            this.layoutItemManagedHint.Name = "layoutItemManagedHint";
            this.layoutItemManagedHint.Size = new System.Drawing.Size(534, 63);
            this.layoutItemManagedHint.TextVisible = false;
            // 
            // layoutItemDashRight
            // 
            this.layoutItemDashRight.Control = this.cboDashRight;
            this.layoutItemDashRight.Location = new System.Drawing.Point(0, 179);
            this.layoutItemDashRight.Name = "layoutItemDashRight";
            this.layoutItemDashRight.Size = new System.Drawing.Size(534, 38);
            this.layoutItemDashRight.Text = "Required Right";
            this.layoutItemDashRight.TextSize = new System.Drawing.Size(105, 19);
            // 
            // emptySpaceDashSettings
            // 
            this.emptySpaceDashSettings.Location = new System.Drawing.Point(0, 217);
            this.emptySpaceDashSettings.Name = "emptySpaceDashSettings";
            this.emptySpaceDashSettings.Size = new System.Drawing.Size(534, 17);
            // 
            // emptySpaceDashSettingsButtons
            // 
            this.emptySpaceDashSettingsButtons.Location = new System.Drawing.Point(0, 234);
            this.emptySpaceDashSettingsButtons.Name = "emptySpaceDashSettingsButtons";
            this.emptySpaceDashSettingsButtons.Size = new System.Drawing.Size(252, 38);
            // 
            // layoutItemSaveDashSettings
            // 
            this.layoutItemSaveDashSettings.Control = this.btnSaveDashSettings;
            this.layoutItemSaveDashSettings.Location = new System.Drawing.Point(252, 234);
            this.layoutItemSaveDashSettings.Name = "layoutItemSaveDashSettings";
            this.layoutItemSaveDashSettings.Size = new System.Drawing.Size(141, 38);
            this.layoutItemSaveDashSettings.TextVisible = false;
            // 
            // layoutItemCancelDashSettings
            // 
            this.layoutItemCancelDashSettings.Control = this.btnCancelDashSettings;
            this.layoutItemCancelDashSettings.Location = new System.Drawing.Point(393, 234);
            this.layoutItemCancelDashSettings.Name = "layoutItemCancelDashSettings";
            this.layoutItemCancelDashSettings.Size = new System.Drawing.Size(141, 38);
            this.layoutItemCancelDashSettings.TextVisible = false;
            // 
            // pnlFlyoutMPSUpload
            // 
            this.pnlFlyoutMPSUpload.Controls.Add(this.flyoutPanelControlMPSUpload);
            this.pnlFlyoutMPSUpload.Location = new System.Drawing.Point(905, 189);
            this.pnlFlyoutMPSUpload.Name = "pnlFlyoutMPSUpload";
            this.pnlFlyoutMPSUpload.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopLeft;
            this.pnlFlyoutMPSUpload.OwnerControl = this.rbnDashboardViewer;
            this.pnlFlyoutMPSUpload.Size = new System.Drawing.Size(560, 360);
            this.pnlFlyoutMPSUpload.TabIndex = 10;
            // 
            // flyoutPanelControlMPSUpload
            // 
            this.flyoutPanelControlMPSUpload.Controls.Add(this.layoutControlMPSUpload);
            this.flyoutPanelControlMPSUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlMPSUpload.FlyoutPanel = this.pnlFlyoutMPSUpload;
            this.flyoutPanelControlMPSUpload.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControlMPSUpload.Name = "flyoutPanelControlMPSUpload";
            this.flyoutPanelControlMPSUpload.Size = new System.Drawing.Size(560, 360);
            this.flyoutPanelControlMPSUpload.TabIndex = 0;
            // 
            // layoutControlMPSUpload
            // 
            this.layoutControlMPSUpload.Controls.Add(this.lblMPSUploadDescription);
            this.layoutControlMPSUpload.Controls.Add(this.lstMPSUploadFiles);
            this.layoutControlMPSUpload.Controls.Add(this.btnConfirmMPSUpload);
            this.layoutControlMPSUpload.Controls.Add(this.btnCancelMPSUpload);
            this.layoutControlMPSUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMPSUpload.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMPSUpload.Name = "layoutControlMPSUpload";
            this.layoutControlMPSUpload.Root = this.rootMPSUpload;
            this.layoutControlMPSUpload.Size = new System.Drawing.Size(556, 356);
            this.layoutControlMPSUpload.TabIndex = 0;
            this.layoutControlMPSUpload.Text = "layoutControl1";
            // 
            // lblMPSUploadDescription
            // 
            this.lblMPSUploadDescription.Appearance.Options.UseTextOptions = true;
            this.lblMPSUploadDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMPSUploadDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMPSUploadDescription.Location = new System.Drawing.Point(16, 16);
            this.lblMPSUploadDescription.Name = "lblMPSUploadDescription";
            this.lblMPSUploadDescription.Size = new System.Drawing.Size(524, 38);
            this.lblMPSUploadDescription.StyleController = this.layoutControlMPSUpload;
            this.lblMPSUploadDescription.TabIndex = 0;
            this.lblMPSUploadDescription.Text = "Tick each dashboard that should only show the salespeople the viewer manages.";
            // 
            // lstMPSUploadFiles
            // 
            this.lstMPSUploadFiles.CheckOnClick = true;
            this.lstMPSUploadFiles.Location = new System.Drawing.Point(16, 60);
            this.lstMPSUploadFiles.Name = "lstMPSUploadFiles";
            this.lstMPSUploadFiles.Size = new System.Drawing.Size(524, 242);
            this.lstMPSUploadFiles.StyleController = this.layoutControlMPSUpload;
            this.lstMPSUploadFiles.TabIndex = 1;
            // 
            // btnConfirmMPSUpload
            // 
            this.btnConfirmMPSUpload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirmMPSUpload.ImageOptions.SvgImage")));
            this.btnConfirmMPSUpload.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnConfirmMPSUpload.Location = new System.Drawing.Point(266, 308);
            this.btnConfirmMPSUpload.Name = "btnConfirmMPSUpload";
            this.btnConfirmMPSUpload.Size = new System.Drawing.Size(134, 32);
            this.btnConfirmMPSUpload.StyleController = this.layoutControlMPSUpload;
            this.btnConfirmMPSUpload.TabIndex = 2;
            this.btnConfirmMPSUpload.Text = "Upload";
            this.btnConfirmMPSUpload.Click += new System.EventHandler(this.btnConfirmMPSUpload_Click);
            // 
            // btnCancelMPSUpload
            // 
            this.btnCancelMPSUpload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelMPSUpload.ImageOptions.SvgImage")));
            this.btnCancelMPSUpload.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancelMPSUpload.Location = new System.Drawing.Point(406, 308);
            this.btnCancelMPSUpload.Name = "btnCancelMPSUpload";
            this.btnCancelMPSUpload.Size = new System.Drawing.Size(134, 32);
            this.btnCancelMPSUpload.StyleController = this.layoutControlMPSUpload;
            this.btnCancelMPSUpload.TabIndex = 3;
            this.btnCancelMPSUpload.Text = "Cancel";
            this.btnCancelMPSUpload.Click += new System.EventHandler(this.btnCancelMPSUpload_Click);
            // 
            // rootMPSUpload
            // 
            this.rootMPSUpload.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootMPSUpload.GroupBordersVisible = false;
            this.rootMPSUpload.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMPSUploadDescription,
            this.layoutItemMPSUploadFiles,
            this.emptySpaceMPSUploadButtons,
            this.layoutItemConfirmMPSUpload,
            this.layoutItemCancelMPSUpload});
            this.rootMPSUpload.Name = "rootMPSUpload";
            this.rootMPSUpload.Size = new System.Drawing.Size(556, 356);
            this.rootMPSUpload.TextVisible = false;
            // 
            // layoutItemMPSUploadDescription
            // 
            this.layoutItemMPSUploadDescription.Control = this.lblMPSUploadDescription;
            this.layoutItemMPSUploadDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMPSUploadDescription.Name = "layoutItemMPSUploadDescription";
            this.layoutItemMPSUploadDescription.Size = new System.Drawing.Size(530, 44);
            this.layoutItemMPSUploadDescription.TextVisible = false;
            // 
            // layoutItemMPSUploadFiles
            // 
            this.layoutItemMPSUploadFiles.Control = this.lstMPSUploadFiles;
            this.layoutItemMPSUploadFiles.Location = new System.Drawing.Point(0, 44);
            this.layoutItemMPSUploadFiles.Name = "layoutItemMPSUploadFiles";
            this.layoutItemMPSUploadFiles.Size = new System.Drawing.Size(530, 248);
            this.layoutItemMPSUploadFiles.TextVisible = false;
            // 
            // emptySpaceMPSUploadButtons
            // 
            this.emptySpaceMPSUploadButtons.Location = new System.Drawing.Point(0, 292);
            this.emptySpaceMPSUploadButtons.Name = "emptySpaceMPSUploadButtons";
            this.emptySpaceMPSUploadButtons.Size = new System.Drawing.Size(250, 38);
            // 
            // layoutItemConfirmMPSUpload
            // 
            this.layoutItemConfirmMPSUpload.Control = this.btnConfirmMPSUpload;
            this.layoutItemConfirmMPSUpload.Location = new System.Drawing.Point(250, 292);
            this.layoutItemConfirmMPSUpload.Name = "layoutItemConfirmMPSUpload";
            this.layoutItemConfirmMPSUpload.Size = new System.Drawing.Size(140, 38);
            this.layoutItemConfirmMPSUpload.TextVisible = false;
            // 
            // layoutItemCancelMPSUpload
            // 
            this.layoutItemCancelMPSUpload.Control = this.btnCancelMPSUpload;
            this.layoutItemCancelMPSUpload.Location = new System.Drawing.Point(390, 292);
            this.layoutItemCancelMPSUpload.Name = "layoutItemCancelMPSUpload";
            this.layoutItemCancelMPSUpload.Size = new System.Drawing.Size(140, 38);
            this.layoutItemCancelMPSUpload.TextVisible = false;
            // 
            // frmDashboardViewer
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(2220, 1161);
            this.Controls.Add(this.pnlFlyoutDashSettings);
            this.Controls.Add(this.pnlFlyoutMPSUpload);
            this.Controls.Add(this.pnlDashViewer);
            this.Controls.Add(this.rbnDashboardViewer);
            this.Controls.Add(this.mnuDashViewerMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.Name = "frmDashboardViewer";
            this.Text = "Dashboards";
            this.Load += new System.EventHandler(this.frmDashboardViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mnuDashViewerMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMainDashViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnDashboardViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDashViewer)).EndInit();
            this.pnlDashViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutDashSettings)).EndInit();
            this.pnlFlyoutDashSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlDashSettings)).EndInit();
            this.flyoutPanelControlDashSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDashSettings)).EndInit();
            this.layoutControlDashSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDashName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewManagedOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDashRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootDashSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDashSettingsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDashName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewManagedOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemManagedHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDashRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDashSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceDashSettingsButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveDashSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelDashSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutMPSUpload)).EndInit();
            this.pnlFlyoutMPSUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlMPSUpload)).EndInit();
            this.flyoutPanelControlMPSUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMPSUpload)).EndInit();
            this.layoutControlMPSUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstMPSUploadFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootMPSUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMPSUploadDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMPSUploadFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceMPSUploadButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfirmMPSUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelMPSUpload)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        internal DevExpress.XtraBars.Navigation.AccordionControl mnuDashViewerMenu;
        internal DevExpress.DashboardWin.DashboardViewer dvMainDashViewer;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator AccordionControlSeparator2;
        internal DevExpress.XtraBars.Navigation.AccordionControlElement Bookings;
        internal DevExpress.XtraBars.Navigation.AccordionControlElement AccDashHeader;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AccMPSDefault;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AccCustoms;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnDashboardViewer;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageDashViewer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraEditors.PanelControl pnlDashViewer;
        private DevExpress.XtraBars.BarButtonItem btnAddCustomDashboard;
        private DevExpress.XtraBars.BarButtonItem btnDownloadMPSDefaults;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSelected;
        private DevExpress.XtraBars.BarButtonItem btnDownloadToComputer;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraBars.BarButtonItem btnUploadMPSDefaults;
        private DevExpress.XtraBars.BarButtonItem btnDashboardSettings;
        private DevExpress.Utils.FlyoutPanel pnlFlyoutDashSettings;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlDashSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControlDashSettings;
        private DevExpress.XtraEditors.LabelControl lblDashSettingsDescription;
        private DevExpress.XtraEditors.TextEdit txtDashName;
        private DevExpress.XtraEditors.CheckEdit chkViewManagedOnly;
        private DevExpress.XtraEditors.LabelControl lblManagedHint;
        private DevExpress.XtraEditors.LookUpEdit cboDashRight;
        private DevExpress.XtraEditors.SimpleButton btnSaveDashSettings;
        private DevExpress.XtraEditors.SimpleButton btnCancelDashSettings;
        private DevExpress.XtraLayout.LayoutControlGroup rootDashSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDashSettingsDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDashName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemViewManagedOnly;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemManagedHint;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDashRight;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceDashSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceDashSettingsButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveDashSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelDashSettings;
        private DevExpress.Utils.FlyoutPanel pnlFlyoutMPSUpload;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlMPSUpload;
        private DevExpress.XtraLayout.LayoutControl layoutControlMPSUpload;
        private DevExpress.XtraEditors.LabelControl lblMPSUploadDescription;
        private DevExpress.XtraEditors.CheckedListBoxControl lstMPSUploadFiles;
        private DevExpress.XtraEditors.SimpleButton btnConfirmMPSUpload;
        private DevExpress.XtraEditors.SimpleButton btnCancelMPSUpload;
        private DevExpress.XtraLayout.LayoutControlGroup rootMPSUpload;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMPSUploadDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMPSUploadFiles;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceMPSUploadButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConfirmMPSUpload;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelMPSUpload;
    }
}
