namespace mirevik
{
    partial class ctlAddRemoveCustomReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAddRemoveCustomReports));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            this.rbnCustomReports = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnUploadChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetParameters = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteReports = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.pageCustomReports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpCustomReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlCustomReports = new DevExpress.XtraLayout.LayoutControl();
            this.txtReportFile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.chkAddToCustomReportsWindow = new DevExpress.XtraEditors.CheckEdit();
            this.cboReportCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFriendlyName = new DevExpress.XtraEditors.TextEdit();
            this.cboApplicationRight = new DevExpress.XtraEditors.LookUpEdit();
            this.chkIncludeUserID = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddReport = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateCustomReports = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCustomReports = new DevExpress.XtraGrid.GridControl();
            this.viewCustomReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomReportID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddToCustomReportsWindow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFriendlyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoReportCategory = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colApplicationRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoApplicationRight = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAddUserIDParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAddReport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemReportFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddToCustomReportsWindow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReportCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFriendlyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApplicationRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIncludeUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceAddReport = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomReports = new DevExpress.XtraLayout.LayoutControlItem();
            this.dlgBrowseReport = new System.Windows.Forms.OpenFileDialog();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideReportFile = new DevExpress.Utils.VisualEffects.Guide();
            this.guideDescription = new DevExpress.Utils.VisualEffects.Guide();
            this.guideMenuSettings = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAddReport = new DevExpress.Utils.VisualEffects.Guide();
            this.guideReportsGrid = new DevExpress.Utils.VisualEffects.Guide();
            this.guideReportActions = new DevExpress.Utils.VisualEffects.Guide();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnCustomReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomReports)).BeginInit();
            this.layoutControlCustomReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToCustomReportsWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFriendlyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplicationRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReports.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReports.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReports.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCustomReports.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCustomReports.SplitContainer.SuspendLayout();
            this.gridTemplateCustomReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoReportCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoApplicationRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddToCustomReportsWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFriendlyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplicationRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAddReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnCustomReports
            // 
            this.rbnCustomReports.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(20, 19, 20, 19);
            this.rbnCustomReports.ExpandCollapseItem.Id = 0;
            this.rbnCustomReports.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCustomReports.ExpandCollapseItem,
            this.btnUploadChanges,
            this.btnSetParameters,
            this.btnDeleteReports,
            this.btnRefresh,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.rbnCustomReports.Location = new System.Drawing.Point(0, 0);
            this.rbnCustomReports.MaxItemId = 7;
            this.rbnCustomReports.Name = "rbnCustomReports";
            this.rbnCustomReports.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageCustomReports});
            this.rbnCustomReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnCustomReports.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReports.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReports.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReports.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReports.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.rbnCustomReports.ShowQatLocationSelector = false;
            this.rbnCustomReports.ShowToolbarCustomizeItem = false;
            this.rbnCustomReports.Size = new System.Drawing.Size(1200, 126);
            // 
            // rbnCustomReports.Toolbar.ShowCustomizeItem
            // 
            this.rbnCustomReports.Toolbar.ShowCustomizeItem = false;
            this.rbnCustomReports.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnUploadChanges
            // 
            this.btnUploadChanges.Caption = "Upload Changed File(s)";
            this.btnUploadChanges.Id = 1;
            this.btnUploadChanges.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow4up";
            this.btnUploadChanges.Name = "btnUploadChanges";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Upload Changed File(s)";
            toolTipItem5.Text = "Replace the stored copy of each selected report\r\nwith the file of the same name in your reports\r\nfolder.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem5);
            this.btnUploadChanges.SuperTip = superToolTip3;
            this.btnUploadChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadChanges_ItemClick);
            // 
            // btnSetParameters
            // 
            this.btnSetParameters.Caption = "Set Custom Parameters";
            this.btnSetParameters.Id = 2;
            this.btnSetParameters.ImageOptions.ImageUri.Uri = "Edit";
            this.btnSetParameters.Name = "btnSetParameters";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Set Custom Parameters";
            toolTipItem7.Text = "Configure the parameters users are prompted for\r\nwhen they run the selected report.";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem7);
            this.btnSetParameters.SuperTip = superToolTip4;
            this.btnSetParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetParameters_ItemClick);
            // 
            // btnDeleteReports
            // 
            this.btnDeleteReports.Caption = "Delete Selected";
            this.btnDeleteReports.Id = 3;
            this.btnDeleteReports.ImageOptions.ImageUri.Uri = "Delete";
            this.btnDeleteReports.Name = "btnDeleteReports";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Delete Selected";
            toolTipItem9.Text = "Remove the selected reports from the database.";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem9);
            this.btnDeleteReports.SuperTip = superToolTip5;
            this.btnDeleteReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteReports_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Refresh";
            toolTipItem11.Text = "Reload the list of custom reports.";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem11);
            this.btnRefresh.SuperTip = superToolTip6;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 5;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem15.Text = "Walkthrough Guide";
            toolTipItem15.Text = "Step through each part of this window with a\r\nshort description of what it does.";
            superToolTip7.Items.Add(toolTipTitleItem15);
            superToolTip7.Items.Add(toolTipSeparatorItem8);
            superToolTip7.Items.Add(toolTipItem15);
            this.btnWalkthrough.SuperTip = superToolTip7;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 6;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem17.Text = "Help Guide";
            toolTipItem17.Text = "Open the Uploading Custom Reports article in\r\nthe Help Guide.";
            superToolTip8.Items.Add(toolTipTitleItem17);
            superToolTip8.Items.Add(toolTipSeparatorItem9);
            superToolTip8.Items.Add(toolTipItem17);
            this.btnHelpGuide.SuperTip = superToolTip8;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // pageCustomReports
            // 
            this.pageCustomReports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpCustomReports,
            this.groupHelp});
            this.pageCustomReports.Name = "pageCustomReports";
            this.pageCustomReports.Text = "Custom Reports";
            // 
            // grpCustomReports
            // 
            this.grpCustomReports.ItemLinks.Add(this.btnUploadChanges);
            this.grpCustomReports.ItemLinks.Add(this.btnSetParameters);
            this.grpCustomReports.ItemLinks.Add(this.btnDeleteReports);
            this.grpCustomReports.ItemLinks.Add(this.btnRefresh);
            this.grpCustomReports.Name = "grpCustomReports";
            this.grpCustomReports.Text = "Custom Reports";
            // 
            // groupHelp
            // 
            this.groupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.groupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.groupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.groupHelp.Name = "groupHelp";
            this.groupHelp.Text = "Help";
            // 
            // layoutControlCustomReports
            // 
            this.layoutControlCustomReports.Controls.Add(this.txtReportFile);
            this.layoutControlCustomReports.Controls.Add(this.txtDescription);
            this.layoutControlCustomReports.Controls.Add(this.chkAddToCustomReportsWindow);
            this.layoutControlCustomReports.Controls.Add(this.cboReportCategory);
            this.layoutControlCustomReports.Controls.Add(this.txtFriendlyName);
            this.layoutControlCustomReports.Controls.Add(this.cboApplicationRight);
            this.layoutControlCustomReports.Controls.Add(this.chkIncludeUserID);
            this.layoutControlCustomReports.Controls.Add(this.btnAddReport);
            this.layoutControlCustomReports.Controls.Add(this.gridTemplateCustomReports);
            this.layoutControlCustomReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCustomReports.Location = new System.Drawing.Point(0, 126);
            this.layoutControlCustomReports.Name = "layoutControlCustomReports";
            this.layoutControlCustomReports.Root = this.Root;
            this.layoutControlCustomReports.Size = new System.Drawing.Size(1200, 674);
            this.layoutControlCustomReports.TabIndex = 1;
            this.layoutControlCustomReports.Text = "layoutControlCustomReports";
            // 
            // txtReportFile
            // 
            this.txtReportFile.Location = new System.Drawing.Point(120, 40);
            this.txtReportFile.MenuManager = this.rbnCustomReports;
            this.txtReportFile.Name = "txtReportFile";
            this.txtReportFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtReportFile.Size = new System.Drawing.Size(472, 20);
            this.txtReportFile.StyleController = this.layoutControlCustomReports;
            this.txtReportFile.TabIndex = 0;
            this.txtReportFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReportFile_ButtonClick);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(120, 64);
            this.txtDescription.MenuManager = this.rbnCustomReports;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(472, 92);
            this.txtDescription.StyleController = this.layoutControlCustomReports;
            this.txtDescription.TabIndex = 1;
            // 
            // chkAddToCustomReportsWindow
            // 
            this.chkAddToCustomReportsWindow.Location = new System.Drawing.Point(600, 40);
            this.chkAddToCustomReportsWindow.MenuManager = this.rbnCustomReports;
            this.chkAddToCustomReportsWindow.Name = "chkAddToCustomReportsWindow";
            this.chkAddToCustomReportsWindow.Properties.Caption = "Add to Custom Reports Window";
            this.chkAddToCustomReportsWindow.Size = new System.Drawing.Size(577, 20);
            this.chkAddToCustomReportsWindow.StyleController = this.layoutControlCustomReports;
            this.chkAddToCustomReportsWindow.TabIndex = 2;
            this.chkAddToCustomReportsWindow.CheckedChanged += new System.EventHandler(this.chkAddToCustomReportsWindow_CheckedChanged);
            // 
            // cboReportCategory
            // 
            this.cboReportCategory.Enabled = false;
            this.cboReportCategory.Location = new System.Drawing.Point(712, 64);
            this.cboReportCategory.MenuManager = this.rbnCustomReports;
            this.cboReportCategory.Name = "cboReportCategory";
            this.cboReportCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportCategory.Properties.Sorted = true;
            this.cboReportCategory.Size = new System.Drawing.Size(465, 20);
            this.cboReportCategory.StyleController = this.layoutControlCustomReports;
            this.cboReportCategory.TabIndex = 3;
            // 
            // txtFriendlyName
            // 
            this.txtFriendlyName.Enabled = false;
            this.txtFriendlyName.Location = new System.Drawing.Point(712, 88);
            this.txtFriendlyName.MenuManager = this.rbnCustomReports;
            this.txtFriendlyName.Name = "txtFriendlyName";
            this.txtFriendlyName.Size = new System.Drawing.Size(465, 20);
            this.txtFriendlyName.StyleController = this.layoutControlCustomReports;
            this.txtFriendlyName.TabIndex = 4;
            // 
            // cboApplicationRight
            // 
            this.cboApplicationRight.Enabled = false;
            this.cboApplicationRight.Location = new System.Drawing.Point(712, 112);
            this.cboApplicationRight.MenuManager = this.rbnCustomReports;
            this.cboApplicationRight.Name = "cboApplicationRight";
            this.cboApplicationRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboApplicationRight.Properties.NullText = "";
            this.cboApplicationRight.Size = new System.Drawing.Size(465, 20);
            this.cboApplicationRight.StyleController = this.layoutControlCustomReports;
            this.cboApplicationRight.TabIndex = 5;
            // 
            // chkIncludeUserID
            // 
            this.chkIncludeUserID.Enabled = false;
            this.chkIncludeUserID.Location = new System.Drawing.Point(600, 136);
            this.chkIncludeUserID.MenuManager = this.rbnCustomReports;
            this.chkIncludeUserID.Name = "chkIncludeUserID";
            this.chkIncludeUserID.Properties.Caption = "Include User ID As Report Parameter";
            this.chkIncludeUserID.Size = new System.Drawing.Size(577, 20);
            this.chkIncludeUserID.StyleController = this.layoutControlCustomReports;
            this.chkIncludeUserID.TabIndex = 6;
            // 
            // btnAddReport
            // 
            this.btnAddReport.ImageOptions.ImageUri.Uri = "Add;Size16x16";
            this.btnAddReport.Location = new System.Drawing.Point(1091, 160);
            this.btnAddReport.Name = "btnAddReport";
            this.btnAddReport.Size = new System.Drawing.Size(86, 22);
            this.btnAddReport.StyleController = this.layoutControlCustomReports;
            this.btnAddReport.TabIndex = 7;
            this.btnAddReport.Text = "Add";
            this.btnAddReport.Click += new System.EventHandler(this.btnAddReport_Click);
            // 
            // gridTemplateCustomReports
            // 
            this.gridTemplateCustomReports.Location = new System.Drawing.Point(7, 198);
            this.gridTemplateCustomReports.Name = "gridTemplateCustomReports";
            // 
            // gridTemplateCustomReports.SplitContainer
            // 
            this.gridTemplateCustomReports.SplitContainer.Collapsed = true;
            this.gridTemplateCustomReports.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCustomReports.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCustomReports.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCustomReports.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateCustomReports.SplitContainer.Panel1
            // 
            this.gridTemplateCustomReports.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCustomReports.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateCustomReports.SplitContainer.Panel2
            // 
            this.gridTemplateCustomReports.SplitContainer.Panel2.Controls.Add(this.gridCustomReports);
            this.gridTemplateCustomReports.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCustomReports.SplitContainer.Size = new System.Drawing.Size(1186, 469);
            this.gridTemplateCustomReports.SplitContainer.SplitterPosition = 252;
            this.gridTemplateCustomReports.SplitContainer.TabIndex = 1;
            this.gridTemplateCustomReports.Size = new System.Drawing.Size(1186, 469);
            this.gridTemplateCustomReports.TabIndex = 8;
            // 
            // gridCustomReports
            // 
            this.gridCustomReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomReports.Location = new System.Drawing.Point(0, 0);
            this.gridCustomReports.MainView = this.viewCustomReports;
            this.gridCustomReports.MenuManager = this.rbnCustomReports;
            this.gridCustomReports.Name = "gridCustomReports";
            this.gridCustomReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckEdit,
            this.repoReportCategory,
            this.repoApplicationRight});
            this.gridCustomReports.Size = new System.Drawing.Size(1174, 469);
            this.gridCustomReports.TabIndex = 0;
            this.gridCustomReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomReports});
            // 
            // viewCustomReports
            // 
            this.viewCustomReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomReportID,
            this.colReportName,
            this.colDescription,
            this.colPath,
            this.colAddToCustomReportsWindow,
            this.colFriendlyName,
            this.colReportCategory,
            this.colApplicationRight,
            this.colAddUserIDParameter,
            this.colCreatedBy,
            this.colCreateDate,
            this.colLastUpdatedBy,
            this.colLastUpdated});
            this.viewCustomReports.GridControl = this.gridCustomReports;
            this.viewCustomReports.Name = "viewCustomReports";
            this.viewCustomReports.OptionsDetail.EnableMasterViewMode = false;
            this.viewCustomReports.OptionsFind.AlwaysVisible = true;
            this.viewCustomReports.OptionsSelection.MultiSelect = true;
            this.viewCustomReports.OptionsView.ShowGroupPanel = false;
            this.viewCustomReports.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCustomReports_CellValueChanged);
            // 
            // colCustomReportID
            // 
            this.colCustomReportID.Caption = "Custom Report ID";
            this.colCustomReportID.FieldName = "ID";
            this.colCustomReportID.Name = "colCustomReportID";
            this.colCustomReportID.OptionsColumn.AllowEdit = false;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Report Name";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            this.colReportName.Width = 180;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 200;
            // 
            // colPath
            // 
            this.colPath.Caption = "Path";
            this.colPath.FieldName = "Path";
            this.colPath.Name = "colPath";
            this.colPath.OptionsColumn.AllowEdit = false;
            this.colPath.Visible = true;
            this.colPath.VisibleIndex = 2;
            this.colPath.Width = 200;
            // 
            // colAddToCustomReportsWindow
            // 
            this.colAddToCustomReportsWindow.Caption = "Add To Custom Reports Window";
            this.colAddToCustomReportsWindow.ColumnEdit = this.repoCheckEdit;
            this.colAddToCustomReportsWindow.FieldName = "AddToCustomReportsWindow";
            this.colAddToCustomReportsWindow.Name = "colAddToCustomReportsWindow";
            this.colAddToCustomReportsWindow.Visible = true;
            this.colAddToCustomReportsWindow.VisibleIndex = 3;
            this.colAddToCustomReportsWindow.Width = 90;
            // 
            // repoCheckEdit
            // 
            this.repoCheckEdit.AutoHeight = false;
            this.repoCheckEdit.Name = "repoCheckEdit";
            this.repoCheckEdit.EditValueChanged += new System.EventHandler(this.repoCheckEdit_EditValueChanged);
            // 
            // colFriendlyName
            // 
            this.colFriendlyName.Caption = "Friendly Name";
            this.colFriendlyName.FieldName = "FriendlyName";
            this.colFriendlyName.Name = "colFriendlyName";
            this.colFriendlyName.Visible = true;
            this.colFriendlyName.VisibleIndex = 4;
            this.colFriendlyName.Width = 160;
            // 
            // colReportCategory
            // 
            this.colReportCategory.Caption = "Report Category";
            this.colReportCategory.ColumnEdit = this.repoReportCategory;
            this.colReportCategory.FieldName = "ReportCategory";
            this.colReportCategory.Name = "colReportCategory";
            this.colReportCategory.Visible = true;
            this.colReportCategory.VisibleIndex = 5;
            this.colReportCategory.Width = 130;
            // 
            // repoReportCategory
            // 
            this.repoReportCategory.AutoHeight = false;
            this.repoReportCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoReportCategory.Name = "repoReportCategory";
            this.repoReportCategory.Sorted = true;
            // 
            // colApplicationRight
            // 
            this.colApplicationRight.Caption = "Application Right";
            this.colApplicationRight.ColumnEdit = this.repoApplicationRight;
            this.colApplicationRight.FieldName = "ApplicationRight";
            this.colApplicationRight.Name = "colApplicationRight";
            this.colApplicationRight.Visible = true;
            this.colApplicationRight.VisibleIndex = 6;
            this.colApplicationRight.Width = 160;
            // 
            // repoApplicationRight
            // 
            this.repoApplicationRight.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repoApplicationRight.AutoHeight = false;
            this.repoApplicationRight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoApplicationRight.Name = "repoApplicationRight";
            this.repoApplicationRight.NullText = "";
            // 
            // colAddUserIDParameter
            // 
            this.colAddUserIDParameter.Caption = "Add User ID Parameter";
            this.colAddUserIDParameter.ColumnEdit = this.repoCheckEdit;
            this.colAddUserIDParameter.FieldName = "AddUserIDParameter";
            this.colAddUserIDParameter.Name = "colAddUserIDParameter";
            this.colAddUserIDParameter.Visible = true;
            this.colAddUserIDParameter.VisibleIndex = 7;
            this.colAddUserIDParameter.Width = 90;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "Created By";
            this.colCreatedBy.FieldName = "CreatedBy.FullName";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 8;
            this.colCreatedBy.Width = 120;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Create Date";
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 9;
            this.colCreateDate.Width = 120;
            // 
            // colLastUpdatedBy
            // 
            this.colLastUpdatedBy.Caption = "Last Updated By";
            this.colLastUpdatedBy.FieldName = "LastUpdatedBy.FullName";
            this.colLastUpdatedBy.Name = "colLastUpdatedBy";
            this.colLastUpdatedBy.OptionsColumn.AllowEdit = false;
            this.colLastUpdatedBy.Visible = true;
            this.colLastUpdatedBy.VisibleIndex = 10;
            this.colLastUpdatedBy.Width = 120;
            // 
            // colLastUpdated
            // 
            this.colLastUpdated.Caption = "Last Updated";
            this.colLastUpdated.DisplayFormat.FormatString = "g";
            this.colLastUpdated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastUpdated.FieldName = "LastUpdated";
            this.colLastUpdated.Name = "colLastUpdated";
            this.colLastUpdated.OptionsColumn.AllowEdit = false;
            this.colLastUpdated.Visible = true;
            this.colLastUpdated.VisibleIndex = 11;
            this.colLastUpdated.Width = 120;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAddReport,
            this.layoutItemCustomReports});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1200, 674);
            this.Root.TextVisible = false;
            // 
            // groupAddReport
            // 
            this.groupAddReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemReportFile,
            this.layoutItemDescription,
            this.layoutItemAddToCustomReportsWindow,
            this.layoutItemReportCategory,
            this.layoutItemFriendlyName,
            this.layoutItemApplicationRight,
            this.layoutItemIncludeUserID,
            this.emptySpaceAddReport,
            this.layoutItemAddReport});
            this.groupAddReport.Location = new System.Drawing.Point(0, 0);
            this.groupAddReport.Name = "groupAddReport";
            this.groupAddReport.Size = new System.Drawing.Size(1186, 191);
            this.groupAddReport.Text = "Add Report";
            // 
            // layoutItemReportFile
            // 
            this.layoutItemReportFile.Control = this.txtReportFile;
            this.layoutItemReportFile.Location = new System.Drawing.Point(0, 0);
            this.layoutItemReportFile.Name = "layoutItemReportFile";
            this.layoutItemReportFile.Size = new System.Drawing.Size(581, 24);
            this.layoutItemReportFile.Text = "Report Location";
            this.layoutItemReportFile.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.txtDescription;
            this.layoutItemDescription.Location = new System.Drawing.Point(0, 24);
            this.layoutItemDescription.MaxSize = new System.Drawing.Size(0, 96);
            this.layoutItemDescription.MinSize = new System.Drawing.Size(116, 96);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(581, 96);
            this.layoutItemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemDescription.Text = "Description";
            this.layoutItemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutItemAddToCustomReportsWindow
            // 
            this.layoutItemAddToCustomReportsWindow.Control = this.chkAddToCustomReportsWindow;
            this.layoutItemAddToCustomReportsWindow.Location = new System.Drawing.Point(581, 0);
            this.layoutItemAddToCustomReportsWindow.Name = "layoutItemAddToCustomReportsWindow";
            this.layoutItemAddToCustomReportsWindow.Size = new System.Drawing.Size(581, 24);
            this.layoutItemAddToCustomReportsWindow.TextVisible = false;
            // 
            // layoutItemReportCategory
            // 
            this.layoutItemReportCategory.Control = this.cboReportCategory;
            this.layoutItemReportCategory.Location = new System.Drawing.Point(581, 24);
            this.layoutItemReportCategory.Name = "layoutItemReportCategory";
            this.layoutItemReportCategory.Size = new System.Drawing.Size(581, 24);
            this.layoutItemReportCategory.Text = "Report Category *";
            this.layoutItemReportCategory.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutItemFriendlyName
            // 
            this.layoutItemFriendlyName.Control = this.txtFriendlyName;
            this.layoutItemFriendlyName.Location = new System.Drawing.Point(581, 48);
            this.layoutItemFriendlyName.Name = "layoutItemFriendlyName";
            this.layoutItemFriendlyName.Size = new System.Drawing.Size(581, 24);
            this.layoutItemFriendlyName.Text = "Friendly Name *";
            this.layoutItemFriendlyName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutItemApplicationRight
            // 
            this.layoutItemApplicationRight.Control = this.cboApplicationRight;
            this.layoutItemApplicationRight.Location = new System.Drawing.Point(581, 72);
            this.layoutItemApplicationRight.Name = "layoutItemApplicationRight";
            this.layoutItemApplicationRight.Size = new System.Drawing.Size(581, 24);
            this.layoutItemApplicationRight.Text = "Application Right *";
            this.layoutItemApplicationRight.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutItemIncludeUserID
            // 
            this.layoutItemIncludeUserID.Control = this.chkIncludeUserID;
            this.layoutItemIncludeUserID.Location = new System.Drawing.Point(581, 96);
            this.layoutItemIncludeUserID.Name = "layoutItemIncludeUserID";
            this.layoutItemIncludeUserID.Size = new System.Drawing.Size(581, 24);
            this.layoutItemIncludeUserID.TextVisible = false;
            // 
            // emptySpaceAddReport
            // 
            this.emptySpaceAddReport.AllowHotTrack = false;
            this.emptySpaceAddReport.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceAddReport.Name = "emptySpaceAddReport";
            this.emptySpaceAddReport.Size = new System.Drawing.Size(1072, 26);
            this.emptySpaceAddReport.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemAddReport
            // 
            this.layoutItemAddReport.Control = this.btnAddReport;
            this.layoutItemAddReport.Location = new System.Drawing.Point(1072, 120);
            this.layoutItemAddReport.MaxSize = new System.Drawing.Size(90, 26);
            this.layoutItemAddReport.MinSize = new System.Drawing.Size(90, 26);
            this.layoutItemAddReport.Name = "layoutItemAddReport";
            this.layoutItemAddReport.Size = new System.Drawing.Size(90, 26);
            this.layoutItemAddReport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemAddReport.TextVisible = false;
            // 
            // layoutItemCustomReports
            // 
            this.layoutItemCustomReports.Control = this.gridTemplateCustomReports;
            this.layoutItemCustomReports.Location = new System.Drawing.Point(0, 191);
            this.layoutItemCustomReports.Name = "layoutItemCustomReports";
            this.layoutItemCustomReports.Size = new System.Drawing.Size(1186, 469);
            this.layoutItemCustomReports.TextVisible = false;
            // 
            // dlgBrowseReport
            // 
            this.dlgBrowseReport.Filter = "DevExpress Report Files|*.repx|New Telerik Report Files|*.trdp|Telerik Report File" +
    "s|*.trdx";
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanel.TabIndex = 4;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblSaved);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(516, 58);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControlSave";
            // 
            // lblSaved
            // 
            this.lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSaved.Appearance.Options.UseFont = true;
            this.lblSaved.Location = new System.Drawing.Point(240, 22);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(35, 13);
            this.lblSaved.StyleController = this.layoutControlSave;
            this.lblSaved.TabIndex = 0;
            this.lblSaved.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaved});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSave.Size = new System.Drawing.Size(516, 58);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaved
            // 
            this.layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaved.Control = this.lblSaved;
            this.layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaved.Name = "layoutItemSaved";
            this.layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            this.layoutItemSaved.TextVisible = false;
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.AddRange(new DevExpress.Utils.VisualEffects.AdornerElement[] {
            this.guideReportFile,
            this.guideDescription,
            this.guideMenuSettings,
            this.guideAddReport,
            this.guideReportsGrid,
            this.guideReportActions});
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideReportFile
            // 
            this.guideReportFile.TargetElement = this.txtReportFile;
            // 
            // guideDescription
            // 
            this.guideDescription.TargetElement = this.txtDescription;
            // 
            // guideMenuSettings
            // 
            this.guideMenuSettings.TargetElement = this.chkAddToCustomReportsWindow;
            // 
            // guideAddReport
            // 
            this.guideAddReport.TargetElement = this.btnAddReport;
            // 
            // guideReportsGrid
            // 
            this.guideReportsGrid.TargetElement = this.gridCustomReports;
            // 
            // guideReportActions
            // 
            this.guideReportActions.TargetElement = this.grpCustomReports;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2500;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // ctlAddRemoveCustomReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.layoutControlCustomReports);
            this.Controls.Add(this.rbnCustomReports);
            this.Name = "ctlAddRemoveCustomReports";
            this.Size = new System.Drawing.Size(1200, 800);
            ((System.ComponentModel.ISupportInitialize)(this.rbnCustomReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomReports)).EndInit();
            this.layoutControlCustomReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReportFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToCustomReportsWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFriendlyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplicationRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReports.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReports.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCustomReports.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReports.SplitContainer)).EndInit();
            this.gridTemplateCustomReports.SplitContainer.ResumeLayout(false);
            this.gridTemplateCustomReports.ResumeLayout(false);
            this.gridTemplateCustomReports.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoReportCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoApplicationRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddToCustomReportsWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFriendlyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplicationRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAddReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCustomReports;
        private DevExpress.XtraBars.BarButtonItem btnUploadChanges;
        private DevExpress.XtraBars.BarButtonItem btnSetParameters;
        private DevExpress.XtraBars.BarButtonItem btnDeleteReports;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageCustomReports;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpCustomReports;
        private DevExpress.XtraLayout.LayoutControl layoutControlCustomReports;
        private DevExpress.XtraEditors.ButtonEdit txtReportFile;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit chkAddToCustomReportsWindow;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportCategory;
        private DevExpress.XtraEditors.TextEdit txtFriendlyName;
        private DevExpress.XtraEditors.LookUpEdit cboApplicationRight;
        private DevExpress.XtraEditors.CheckEdit chkIncludeUserID;
        private DevExpress.XtraEditors.SimpleButton btnAddReport;
        private Grid_Template.GridTemplateControl gridTemplateCustomReports;
        private DevExpress.XtraGrid.GridControl gridCustomReports;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomReports;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomReportID;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPath;
        private DevExpress.XtraGrid.Columns.GridColumn colAddToCustomReportsWindow;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colFriendlyName;
        private DevExpress.XtraGrid.Columns.GridColumn colReportCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoReportCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoApplicationRight;
        private DevExpress.XtraGrid.Columns.GridColumn colAddUserIDParameter;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUpdated;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup groupAddReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReportFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddToCustomReportsWindow;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReportCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFriendlyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplicationRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncludeUserID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceAddReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomReports;

        private System.Windows.Forms.OpenFileDialog dlgBrowseReport;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHelp;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideReportFile;
        private DevExpress.Utils.VisualEffects.Guide guideDescription;
        private DevExpress.Utils.VisualEffects.Guide guideMenuSettings;
        private DevExpress.Utils.VisualEffects.Guide guideAddReport;
        private DevExpress.Utils.VisualEffects.Guide guideReportsGrid;
        private DevExpress.Utils.VisualEffects.Guide guideReportActions;
    }
}
