namespace mirevik
{
    partial class ctlCustomReportParameterConfig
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCustomReportParameterConfig));
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem37 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem38 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem39 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem40 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            this.rbnCustomReportParameters = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDeleteParameters = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshParameters = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.pageCustomReportParameters = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpCustomReportParameters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlCustomReportParameters = new DevExpress.XtraLayout.LayoutControl();
            this.txtParameterName = new DevExpress.XtraEditors.TextEdit();
            this.txtParameterPrompt = new DevExpress.XtraEditors.TextEdit();
            this.cboParameterDataType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cboDropDownList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAddParameter = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateCustomReportParameters = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCustomReportParameters = new DevExpress.XtraGrid.GridControl();
            this.viewCustomReportParameters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomReportParameterID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParameterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParameterPrompt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParameterDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoParameterDataType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDropDownList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDropDownList = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAddParameter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemParameterName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemParameterPrompt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemParameterDataType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDropDownList = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceAddParameter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAddParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomReportParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideParameterName = new DevExpress.Utils.VisualEffects.Guide();
            this.guideParameterPrompt = new DevExpress.Utils.VisualEffects.Guide();
            this.guideParameterDataType = new DevExpress.Utils.VisualEffects.Guide();
            this.guideDropDownList = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAddParameter = new DevExpress.Utils.VisualEffects.Guide();
            this.guideParametersGrid = new DevExpress.Utils.VisualEffects.Guide();
            this.guideParameterActions = new DevExpress.Utils.VisualEffects.Guide();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnCustomReportParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomReportParameters)).BeginInit();
            this.layoutControlCustomReportParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterPrompt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParameterDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDropDownList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReportParameters.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReportParameters.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReportParameters.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCustomReportParameters.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCustomReportParameters.SplitContainer.SuspendLayout();
            this.gridTemplateCustomReportParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomReportParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomReportParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoParameterDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParameterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParameterPrompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParameterDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAddParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomReportParameters)).BeginInit();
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
            // rbnCustomReportParameters
            // 
            this.rbnCustomReportParameters.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(20, 19, 20, 19);
            this.rbnCustomReportParameters.ExpandCollapseItem.Id = 0;
            this.rbnCustomReportParameters.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCustomReportParameters.ExpandCollapseItem,
            this.btnDeleteParameters,
            this.btnRefreshParameters,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.rbnCustomReportParameters.Location = new System.Drawing.Point(0, 0);
            this.rbnCustomReportParameters.MaxItemId = 5;
            this.rbnCustomReportParameters.Name = "rbnCustomReportParameters";
            this.rbnCustomReportParameters.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageCustomReportParameters});
            this.rbnCustomReportParameters.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnCustomReportParameters.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReportParameters.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReportParameters.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReportParameters.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomReportParameters.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnCustomReportParameters.ShowQatLocationSelector = false;
            this.rbnCustomReportParameters.ShowToolbarCustomizeItem = false;
            this.rbnCustomReportParameters.Size = new System.Drawing.Size(1000, 126);
            this.rbnCustomReportParameters.Toolbar.ShowCustomizeItem = false;
            this.rbnCustomReportParameters.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnDeleteParameters
            // 
            this.btnDeleteParameters.Caption = "Delete Selected";
            this.btnDeleteParameters.Id = 1;
            this.btnDeleteParameters.ImageOptions.ImageUri.Uri = "Delete";
            this.btnDeleteParameters.Name = "btnDeleteParameters";
            toolTipTitleItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem37.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem37.Text = "Delete Selected";
            toolTipItem37.Text = "Remove the selected parameters from this report.";
            superToolTip37.Items.Add(toolTipTitleItem37);
            superToolTip37.Items.Add(toolTipSeparatorItem37);
            superToolTip37.Items.Add(toolTipItem37);
            this.btnDeleteParameters.SuperTip = superToolTip37;
            this.btnDeleteParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteParameters_ItemClick);
            // 
            // btnRefreshParameters
            // 
            this.btnRefreshParameters.Caption = "Refresh";
            this.btnRefreshParameters.Id = 2;
            this.btnRefreshParameters.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnRefreshParameters.Name = "btnRefreshParameters";
            toolTipTitleItem38.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem38.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem38.Text = "Refresh";
            toolTipItem38.Text = "Reload this report\'s parameters and the list of\r\ndrop down lists.";
            superToolTip38.Items.Add(toolTipTitleItem38);
            superToolTip38.Items.Add(toolTipSeparatorItem38);
            superToolTip38.Items.Add(toolTipItem38);
            this.btnRefreshParameters.SuperTip = superToolTip38;
            this.btnRefreshParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshParameters_ItemClick);
            //
            // btnWalkthrough
            //
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 3;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem39.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem39.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem39.Text = "Walkthrough Guide";
            toolTipItem39.Text = "Step through each part of this window with a\r\nshort description of what it does.";
            superToolTip39.Items.Add(toolTipTitleItem39);
            superToolTip39.Items.Add(toolTipSeparatorItem39);
            superToolTip39.Items.Add(toolTipItem39);
            this.btnWalkthrough.SuperTip = superToolTip39;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            //
            // btnHelpGuide
            //
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 4;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem40.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem40.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem40.Text = "Help Guide";
            toolTipItem40.Text = "Open the Set Custom Parameters section of the\r\nUploading Custom Reports article.";
            superToolTip40.Items.Add(toolTipTitleItem40);
            superToolTip40.Items.Add(toolTipSeparatorItem40);
            superToolTip40.Items.Add(toolTipItem40);
            this.btnHelpGuide.SuperTip = superToolTip40;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            //
            // pageCustomReportParameters
            // 
            this.pageCustomReportParameters.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpCustomReportParameters,
            this.groupHelp});
            this.pageCustomReportParameters.Name = "pageCustomReportParameters";
            this.pageCustomReportParameters.Text = "Parameters";
            // 
            // grpCustomReportParameters
            // 
            this.grpCustomReportParameters.ItemLinks.Add(this.btnDeleteParameters);
            this.grpCustomReportParameters.ItemLinks.Add(this.btnRefreshParameters);
            this.grpCustomReportParameters.Name = "grpCustomReportParameters";
            this.grpCustomReportParameters.Text = "Parameters";
            //
            // groupHelp
            //
            this.groupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.groupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.groupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.groupHelp.Name = "groupHelp";
            this.groupHelp.Text = "Help";
            // 
            // layoutControlCustomReportParameters
            // 
            this.layoutControlCustomReportParameters.Controls.Add(this.txtParameterName);
            this.layoutControlCustomReportParameters.Controls.Add(this.txtParameterPrompt);
            this.layoutControlCustomReportParameters.Controls.Add(this.cboParameterDataType);
            this.layoutControlCustomReportParameters.Controls.Add(this.cboDropDownList);
            this.layoutControlCustomReportParameters.Controls.Add(this.btnAddParameter);
            this.layoutControlCustomReportParameters.Controls.Add(this.gridTemplateCustomReportParameters);
            this.layoutControlCustomReportParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCustomReportParameters.Location = new System.Drawing.Point(0, 126);
            this.layoutControlCustomReportParameters.Name = "layoutControlCustomReportParameters";
            this.layoutControlCustomReportParameters.Root = this.Root;
            this.layoutControlCustomReportParameters.Size = new System.Drawing.Size(1000, 574);
            this.layoutControlCustomReportParameters.TabIndex = 1;
            this.layoutControlCustomReportParameters.Text = "layoutControlCustomReportParameters";
            // 
            // txtParameterName
            // 
            this.txtParameterName.Location = new System.Drawing.Point(163, 40);
            this.txtParameterName.MenuManager = this.rbnCustomReportParameters;
            this.txtParameterName.Name = "txtParameterName";
            this.txtParameterName.Size = new System.Drawing.Size(326, 20);
            this.txtParameterName.StyleController = this.layoutControlCustomReportParameters;
            this.txtParameterName.TabIndex = 0;
            // 
            // txtParameterPrompt
            // 
            this.txtParameterPrompt.Location = new System.Drawing.Point(163, 64);
            this.txtParameterPrompt.MenuManager = this.rbnCustomReportParameters;
            this.txtParameterPrompt.Name = "txtParameterPrompt";
            this.txtParameterPrompt.Size = new System.Drawing.Size(326, 20);
            this.txtParameterPrompt.StyleController = this.layoutControlCustomReportParameters;
            this.txtParameterPrompt.TabIndex = 1;
            // 
            // cboParameterDataType
            // 
            this.cboParameterDataType.Location = new System.Drawing.Point(649, 40);
            this.cboParameterDataType.MenuManager = this.rbnCustomReportParameters;
            this.cboParameterDataType.Name = "cboParameterDataType";
            this.cboParameterDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParameterDataType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("String (Text)", "String", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Number", "Integer", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Checkbox", "Boolean", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Date", "DateTime", -1)});
            this.cboParameterDataType.Size = new System.Drawing.Size(328, 20);
            this.cboParameterDataType.StyleController = this.layoutControlCustomReportParameters;
            this.cboParameterDataType.TabIndex = 2;
            // 
            // cboDropDownList
            // 
            this.cboDropDownList.Location = new System.Drawing.Point(649, 64);
            this.cboDropDownList.MenuManager = this.rbnCustomReportParameters;
            this.cboDropDownList.Name = "cboDropDownList";
            this.cboDropDownList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDropDownList.Properties.Sorted = true;
            this.cboDropDownList.Size = new System.Drawing.Size(328, 20);
            this.cboDropDownList.StyleController = this.layoutControlCustomReportParameters;
            this.cboDropDownList.TabIndex = 3;
            // 
            // btnAddParameter
            // 
            this.btnAddParameter.ImageOptions.ImageUri.Uri = "Add;Size16x16";
            this.btnAddParameter.Location = new System.Drawing.Point(867, 88);
            this.btnAddParameter.Name = "btnAddParameter";
            this.btnAddParameter.Size = new System.Drawing.Size(110, 22);
            this.btnAddParameter.StyleController = this.layoutControlCustomReportParameters;
            this.btnAddParameter.TabIndex = 4;
            this.btnAddParameter.Text = "Add Parameter";
            this.btnAddParameter.Click += new System.EventHandler(this.btnAddParameter_Click);
            // 
            // gridTemplateCustomReportParameters
            // 
            this.gridTemplateCustomReportParameters.Location = new System.Drawing.Point(7, 126);
            this.gridTemplateCustomReportParameters.Name = "gridTemplateCustomReportParameters";
            this.gridTemplateCustomReportParameters.Size = new System.Drawing.Size(986, 441);
            // 
            // gridTemplateCustomReportParameters.SplitContainer
            // 
            this.gridTemplateCustomReportParameters.SplitContainer.Collapsed = true;
            this.gridTemplateCustomReportParameters.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCustomReportParameters.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCustomReportParameters.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCustomReportParameters.SplitContainer.Name = "SplitContainer";

            this.gridTemplateCustomReportParameters.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCustomReportParameters.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateCustomReportParameters.SplitContainer.Panel2.Controls.Add(this.gridCustomReportParameters);
            this.gridTemplateCustomReportParameters.SplitContainer.Panel2.Text = "Panel2";

            this.gridTemplateCustomReportParameters.SplitContainer.Size = new System.Drawing.Size(986, 441);
            this.gridTemplateCustomReportParameters.SplitContainer.SplitterPosition = 252;
            this.gridTemplateCustomReportParameters.SplitContainer.TabIndex = 1;
            this.gridTemplateCustomReportParameters.TabIndex = 5;
            // 
            // gridCustomReportParameters
            // 
            this.gridCustomReportParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomReportParameters.Location = new System.Drawing.Point(0, 0);
            this.gridCustomReportParameters.MainView = this.viewCustomReportParameters;
            this.gridCustomReportParameters.MenuManager = this.rbnCustomReportParameters;
            this.gridCustomReportParameters.Name = "gridCustomReportParameters";
            this.gridCustomReportParameters.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoParameterDataType,
            this.repoDropDownList});
            this.gridCustomReportParameters.Size = new System.Drawing.Size(974, 441);
            this.gridCustomReportParameters.TabIndex = 0;
            this.gridCustomReportParameters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomReportParameters});
            // 
            // viewCustomReportParameters
            // 
            this.viewCustomReportParameters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomReportParameterID,
            this.colParameterName,
            this.colParameterPrompt,
            this.colParameterDataType,
            this.colDropDownList,
            this.colCreatedBy,
            this.colCreateDate});
            this.viewCustomReportParameters.GridControl = this.gridCustomReportParameters;
            this.viewCustomReportParameters.Name = "viewCustomReportParameters";
            this.viewCustomReportParameters.OptionsDetail.EnableMasterViewMode = false;
            this.viewCustomReportParameters.OptionsFind.AlwaysVisible = true;
            this.viewCustomReportParameters.OptionsSelection.MultiSelect = true;
            this.viewCustomReportParameters.OptionsView.ShowGroupPanel = false;
            this.viewCustomReportParameters.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCustomReportParameters_CellValueChanged);
            this.viewCustomReportParameters.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewCustomReportParameters_ValidatingEditor);
            // 
            // colCustomReportParameterID
            // 
            this.colCustomReportParameterID.Caption = "Custom Report Parameter ID";
            this.colCustomReportParameterID.FieldName = "ID";
            this.colCustomReportParameterID.Name = "colCustomReportParameterID";
            this.colCustomReportParameterID.OptionsColumn.AllowEdit = false;
            // 
            // colParameterName
            // 
            this.colParameterName.Caption = "Report Parameter Name";
            this.colParameterName.FieldName = "ParameterName";
            this.colParameterName.Name = "colParameterName";
            this.colParameterName.Visible = true;
            this.colParameterName.VisibleIndex = 0;
            this.colParameterName.Width = 180;
            // 
            // colParameterPrompt
            // 
            this.colParameterPrompt.Caption = "Prompt";
            this.colParameterPrompt.FieldName = "ParameterPrompt";
            this.colParameterPrompt.Name = "colParameterPrompt";
            this.colParameterPrompt.Visible = true;
            this.colParameterPrompt.VisibleIndex = 1;
            this.colParameterPrompt.Width = 250;
            // 
            // colParameterDataType
            // 
            this.colParameterDataType.Caption = "Data Type";
            this.colParameterDataType.ColumnEdit = this.repoParameterDataType;
            this.colParameterDataType.FieldName = "ParameterDataType";
            this.colParameterDataType.Name = "colParameterDataType";
            this.colParameterDataType.Visible = true;
            this.colParameterDataType.VisibleIndex = 2;
            this.colParameterDataType.Width = 120;
            // 
            // repoParameterDataType
            // 
            this.repoParameterDataType.AutoHeight = false;
            this.repoParameterDataType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoParameterDataType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("String (Text)", "String", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Number", "Integer", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Checkbox", "Boolean", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Date", "DateTime", -1)});
            this.repoParameterDataType.Name = "repoParameterDataType";
            // 
            // colDropDownList
            // 
            this.colDropDownList.Caption = "Drop Down List";
            this.colDropDownList.ColumnEdit = this.repoDropDownList;
            this.colDropDownList.FieldName = "DropDownList";
            this.colDropDownList.Name = "colDropDownList";
            this.colDropDownList.Visible = true;
            this.colDropDownList.VisibleIndex = 3;
            this.colDropDownList.Width = 160;
            // 
            // repoDropDownList
            // 
            this.repoDropDownList.AutoHeight = false;
            this.repoDropDownList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDropDownList.Name = "repoDropDownList";
            this.repoDropDownList.Sorted = true;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "Created By";
            this.colCreatedBy.FieldName = "CreatedBy.FullName";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 4;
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
            this.colCreateDate.VisibleIndex = 5;
            this.colCreateDate.Width = 120;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAddParameter,
            this.layoutItemCustomReportParameters});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1000, 574);
            this.Root.TextVisible = false;
            // 
            // groupAddParameter
            // 
            this.groupAddParameter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemParameterName,
            this.layoutItemParameterPrompt,
            this.layoutItemParameterDataType,
            this.layoutItemDropDownList,
            this.emptySpaceAddParameter,
            this.layoutItemAddParameter});
            this.groupAddParameter.Location = new System.Drawing.Point(0, 0);
            this.groupAddParameter.Name = "groupAddParameter";
            this.groupAddParameter.Size = new System.Drawing.Size(986, 119);
            this.groupAddParameter.Text = "Add Parameter";
            // 
            // layoutItemParameterName
            // 
            this.layoutItemParameterName.Control = this.txtParameterName;
            this.layoutItemParameterName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemParameterName.Name = "layoutItemParameterName";
            this.layoutItemParameterName.Size = new System.Drawing.Size(481, 24);
            this.layoutItemParameterName.Text = "Report Parameter Name *";
            this.layoutItemParameterName.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutItemParameterPrompt
            // 
            this.layoutItemParameterPrompt.Control = this.txtParameterPrompt;
            this.layoutItemParameterPrompt.Location = new System.Drawing.Point(0, 24);
            this.layoutItemParameterPrompt.Name = "layoutItemParameterPrompt";
            this.layoutItemParameterPrompt.Size = new System.Drawing.Size(481, 24);
            this.layoutItemParameterPrompt.Text = "Prompt the User With This *";
            this.layoutItemParameterPrompt.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutItemParameterDataType
            // 
            this.layoutItemParameterDataType.Control = this.cboParameterDataType;
            this.layoutItemParameterDataType.Location = new System.Drawing.Point(481, 0);
            this.layoutItemParameterDataType.Name = "layoutItemParameterDataType";
            this.layoutItemParameterDataType.Size = new System.Drawing.Size(481, 24);
            this.layoutItemParameterDataType.Text = "Parameter Data Type *";
            this.layoutItemParameterDataType.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutItemDropDownList
            // 
            this.layoutItemDropDownList.Control = this.cboDropDownList;
            this.layoutItemDropDownList.Location = new System.Drawing.Point(481, 24);
            this.layoutItemDropDownList.Name = "layoutItemDropDownList";
            this.layoutItemDropDownList.Size = new System.Drawing.Size(481, 24);
            this.layoutItemDropDownList.Text = "Drop Down List";
            this.layoutItemDropDownList.TextSize = new System.Drawing.Size(140, 13);
            // 
            // emptySpaceAddParameter
            // 
            this.emptySpaceAddParameter.AllowHotTrack = false;
            this.emptySpaceAddParameter.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceAddParameter.Name = "emptySpaceAddParameter";
            this.emptySpaceAddParameter.Size = new System.Drawing.Size(848, 26);
            this.emptySpaceAddParameter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemAddParameter
            // 
            this.layoutItemAddParameter.Control = this.btnAddParameter;
            this.layoutItemAddParameter.Location = new System.Drawing.Point(848, 48);
            this.layoutItemAddParameter.MaxSize = new System.Drawing.Size(114, 26);
            this.layoutItemAddParameter.MinSize = new System.Drawing.Size(114, 26);
            this.layoutItemAddParameter.Name = "layoutItemAddParameter";
            this.layoutItemAddParameter.Size = new System.Drawing.Size(114, 26);
            this.layoutItemAddParameter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemAddParameter.TextVisible = false;
            // 
            // layoutItemCustomReportParameters
            // 
            this.layoutItemCustomReportParameters.Control = this.gridTemplateCustomReportParameters;
            this.layoutItemCustomReportParameters.Location = new System.Drawing.Point(0, 119);
            this.layoutItemCustomReportParameters.Name = "layoutItemCustomReportParameters";
            this.layoutItemCustomReportParameters.Size = new System.Drawing.Size(986, 441);
            this.layoutItemCustomReportParameters.TextVisible = false;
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
            this.adornerUIManagerGuides.Elements.Add(this.guideParameterName);
            this.adornerUIManagerGuides.Elements.Add(this.guideParameterPrompt);
            this.adornerUIManagerGuides.Elements.Add(this.guideParameterDataType);
            this.adornerUIManagerGuides.Elements.Add(this.guideDropDownList);
            this.adornerUIManagerGuides.Elements.Add(this.guideAddParameter);
            this.adornerUIManagerGuides.Elements.Add(this.guideParametersGrid);
            this.adornerUIManagerGuides.Elements.Add(this.guideParameterActions);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            //
            // guideParameterName
            //
            this.guideParameterName.TargetElement = this.txtParameterName;
            //
            // guideParameterPrompt
            //
            this.guideParameterPrompt.TargetElement = this.txtParameterPrompt;
            //
            // guideParameterDataType
            //
            this.guideParameterDataType.TargetElement = this.cboParameterDataType;
            //
            // guideDropDownList
            //
            this.guideDropDownList.TargetElement = this.cboDropDownList;
            //
            // guideAddParameter
            //
            this.guideAddParameter.TargetElement = this.btnAddParameter;
            //
            // guideParametersGrid
            //
            this.guideParametersGrid.TargetElement = this.gridCustomReportParameters;
            //
            // guideParameterActions
            //
            this.guideParameterActions.TargetElement = this.grpCustomReportParameters;
            // 
            // saveTimer
            //
            this.saveTimer.Interval = 2500;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // ctlCustomReportParameterConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.layoutControlCustomReportParameters);
            this.Controls.Add(this.rbnCustomReportParameters);
            this.Name = "ctlCustomReportParameterConfig";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.rbnCustomReportParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomReportParameters)).EndInit();
            this.layoutControlCustomReportParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterPrompt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParameterDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDropDownList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReportParameters.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReportParameters.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCustomReportParameters.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCustomReportParameters.SplitContainer)).EndInit();
            this.gridTemplateCustomReportParameters.SplitContainer.ResumeLayout(false);
            this.gridTemplateCustomReportParameters.ResumeLayout(false);
            this.gridTemplateCustomReportParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomReportParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomReportParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoParameterDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParameterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParameterPrompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParameterDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAddParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomReportParameters)).EndInit();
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

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCustomReportParameters;
        private DevExpress.XtraBars.BarButtonItem btnDeleteParameters;
        private DevExpress.XtraBars.BarButtonItem btnRefreshParameters;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageCustomReportParameters;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpCustomReportParameters;
        private DevExpress.XtraLayout.LayoutControl layoutControlCustomReportParameters;
        private DevExpress.XtraEditors.TextEdit txtParameterName;
        private DevExpress.XtraEditors.TextEdit txtParameterPrompt;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboParameterDataType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDropDownList;
        private DevExpress.XtraEditors.SimpleButton btnAddParameter;
        private Grid_Template.GridTemplateControl gridTemplateCustomReportParameters;
        private DevExpress.XtraGrid.GridControl gridCustomReportParameters;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomReportParameters;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomReportParameterID;
        private DevExpress.XtraGrid.Columns.GridColumn colParameterName;
        private DevExpress.XtraGrid.Columns.GridColumn colParameterPrompt;
        private DevExpress.XtraGrid.Columns.GridColumn colParameterDataType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoParameterDataType;
        private DevExpress.XtraGrid.Columns.GridColumn colDropDownList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoDropDownList;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup groupAddParameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParameterName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParameterPrompt;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParameterDataType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDropDownList;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceAddParameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddParameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomReportParameters;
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
        private DevExpress.Utils.VisualEffects.Guide guideParameterName;
        private DevExpress.Utils.VisualEffects.Guide guideParameterPrompt;
        private DevExpress.Utils.VisualEffects.Guide guideParameterDataType;
        private DevExpress.Utils.VisualEffects.Guide guideDropDownList;
        private DevExpress.Utils.VisualEffects.Guide guideAddParameter;
        private DevExpress.Utils.VisualEffects.Guide guideParametersGrid;
        private DevExpress.Utils.VisualEffects.Guide guideParameterActions;
    }
}
