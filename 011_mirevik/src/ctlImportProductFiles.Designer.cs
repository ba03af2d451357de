namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlImportProductFiles));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject btnOneTimeSettings_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnOneTimeSettings_Appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnOneTimeSettings_Appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnOneTimeSettings_Appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject btnEditSettings_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnEditSettings_Appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnEditSettings_Appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnEditSettings_Appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject btnNewSettings_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnNewSettings_Appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnNewSettings_Appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnNewSettings_Appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject btnBrowse_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnBrowse_Appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnBrowse_Appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnBrowse_Appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlImport = new DevExpress.XtraLayout.LayoutControl();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.cboVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPricingGuide = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPhase = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOption = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAutoParts = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboImportTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboFile = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupImportMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemImportTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAutoParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImportToOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImportToPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPricingGuide = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlImportSettings = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeleteSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveSettings = new DevExpress.XtraEditors.SimpleButton();
            this.cboSpecifier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPackagingTag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPhaseTag3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPhaseTag2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPhaseTag1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtExchangeRate = new DevExpress.XtraEditors.SpinEdit();
            this.chkCombineTagsForPhase = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoNotUseTypeAsPhase = new DevExpress.XtraEditors.CheckEdit();
            this.chkCurrencyConversion = new DevExpress.XtraEditors.CheckEdit();
            this.chkCombineMCGC = new DevExpress.XtraEditors.CheckEdit();
            this.chkCombineMCCG = new DevExpress.XtraEditors.CheckEdit();
            this.chkImportTagsAsOptions = new DevExpress.XtraEditors.CheckEdit();
            this.chkContainsCustomerDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkContainsMFGDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkContainsOptions = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllUsers = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cboSourceType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPhaseQty = new DevExpress.XtraEditors.SpinEdit();
            this.layoutGroupImportSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupFileSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSettingType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowForAllUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPricingType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSpecifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTagSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPhaseTag1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseTag2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseTag3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPackagingTag = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupSettingOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemContainsMFGDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContainsOptionGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContainsCustomerDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTagsAsOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCombineMCCG = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCombineMCGC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDoNotUseTypeForPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCombineTagsForPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCurrencyConv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExchangeRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeleteSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel1)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel2)).BeginInit();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImport)).BeginInit();
            this.layoutControlImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPricingGuide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAutoParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboImportTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupImportMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportToOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportToPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPricingGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportSettings)).BeginInit();
            this.layoutControlImportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackagingTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineTagsForPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotUseTypeAsPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrencyConversion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineMCGC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineMCCG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportTagsAsOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsCustomerDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsMFGDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupImportSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFileSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSettingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowForAllUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPricingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTagSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseTag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseTag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseTag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPackagingTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSettingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContainsMFGDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContainsOptionGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContainsCustomerDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTagsAsOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCombineMCCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCombineMCGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDoNotUseTypeForPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCombineTagsForPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCurrencyConv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExchangeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Horizontal = false;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.layoutControlImport);
            this.splitContainerMain.Panel1.Text = "Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.layoutControlImportSettings);
            this.splitContainerMain.Panel2.Text = "Panel2";
            this.splitContainerMain.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitContainerMain.Size = new System.Drawing.Size(763, 913);
            this.splitContainerMain.SplitterPosition = 339;
            this.splitContainerMain.TabIndex = 0;
            this.splitContainerMain.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerMain_SplitGroupPanelCollapsed);
            // 
            // layoutControlImport
            // 
            this.layoutControlImport.Controls.Add(this.btnImport);
            this.layoutControlImport.Controls.Add(this.cboVendor);
            this.layoutControlImport.Controls.Add(this.cboPricingGuide);
            this.layoutControlImport.Controls.Add(this.cboPhase);
            this.layoutControlImport.Controls.Add(this.cboOption);
            this.layoutControlImport.Controls.Add(this.cboAutoParts);
            this.layoutControlImport.Controls.Add(this.cboImportTemplate);
            this.layoutControlImport.Controls.Add(this.cboFile);
            this.layoutControlImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlImport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlImport.Name = "layoutControlImport";
            this.layoutControlImport.Root = this.layoutGroupImportMain;
            this.layoutControlImport.Size = new System.Drawing.Size(763, 339);
            this.layoutControlImport.TabIndex = 0;
            this.layoutControlImport.Text = "layoutControl1";
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnImport.Location = new System.Drawing.Point(4, 291);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(755, 36);
            this.btnImport.StyleController = this.layoutControlImport;
            this.btnImport.TabIndex = 12;
            this.btnImport.Text = "Import";
            this.btnImport.ToolTip = "Import the items from the selected file using the selected template into the BOM" +
    ".";
            this.btnImport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImport.ToolTipTitle = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new System.Drawing.Point(173, 220);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVendor.Properties.NullText = "";
            this.cboVendor.Size = new System.Drawing.Size(586, 32);
            this.cboVendor.StyleController = this.layoutControlImport;
            this.cboVendor.TabIndex = 10;
            // 
            // cboPricingGuide
            // 
            this.cboPricingGuide.Location = new System.Drawing.Point(173, 184);
            this.cboPricingGuide.Name = "cboPricingGuide";
            this.cboPricingGuide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPricingGuide.Size = new System.Drawing.Size(586, 32);
            this.cboPricingGuide.StyleController = this.layoutControlImport;
            this.cboPricingGuide.TabIndex = 9;
            // 
            // cboPhase
            // 
            this.cboPhase.Enabled = false;
            this.cboPhase.Location = new System.Drawing.Point(173, 148);
            this.cboPhase.Name = "cboPhase";
            this.cboPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhase.Properties.NullText = "";
            this.cboPhase.Size = new System.Drawing.Size(586, 32);
            this.cboPhase.StyleController = this.layoutControlImport;
            this.cboPhase.TabIndex = 8;
            // 
            // cboOption
            // 
            this.cboOption.Location = new System.Drawing.Point(173, 112);
            this.cboOption.Name = "cboOption";
            this.cboOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOption.Properties.NullText = "";
            this.cboOption.Size = new System.Drawing.Size(586, 32);
            this.cboOption.StyleController = this.layoutControlImport;
            this.cboOption.TabIndex = 7;
            this.cboOption.EditValueChanged += new System.EventHandler(this.cboOption_EditValueChanged);
            // 
            // cboAutoParts
            // 
            this.cboAutoParts.Location = new System.Drawing.Point(173, 76);
            this.cboAutoParts.Name = "cboAutoParts";
            this.cboAutoParts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAutoParts.Size = new System.Drawing.Size(586, 32);
            this.cboAutoParts.StyleController = this.layoutControlImport;
            this.cboAutoParts.TabIndex = 6;
            this.cboAutoParts.EditValueChanged += new System.EventHandler(this.cboAutoParts_EditValueChanged);
            // 
            // cboImportTemplate
            // 
            this.cboImportTemplate.Location = new System.Drawing.Point(173, 4);
            this.cboImportTemplate.Name = "cboImportTemplate";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "One Time Settings";
            toolTipItem1.Text = "Modify the import settings for this particular import, but\r\ndo not save as a new " +
    "template or override current\r\ntemplates.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Edit";
            toolTipItem2.Text = "Edit the currently selected Import Template to modify\r\nsettings such as Tags or " +
    "Pricing Information.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Edit";
            toolTipItem3.Text = "Create a new Import Template to set default settings \r\nsuch as Tags or Pricing In" +
    "formation for future imports.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cboImportTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "One Time Settings", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), btnOneTimeSettings_Appearance, btnOneTimeSettings_Appearance2, btnOneTimeSettings_Appearance3, btnOneTimeSettings_Appearance4, "", "btnOneTimeSettings", superToolTip1, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), btnEditSettings_Appearance, btnEditSettings_Appearance2, btnEditSettings_Appearance3, btnEditSettings_Appearance4, "", "btnEditSettings", superToolTip2, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "New", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), btnNewSettings_Appearance, btnNewSettings_Appearance2, btnNewSettings_Appearance3, btnNewSettings_Appearance4, "", "btnNewSettings", superToolTip3, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboImportTemplate.Properties.NullText = "";
            this.cboImportTemplate.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboImportTemplate_Properties_ButtonClick);
            this.cboImportTemplate.Size = new System.Drawing.Size(586, 32);
            this.cboImportTemplate.StyleController = this.layoutControlImport;
            this.cboImportTemplate.TabIndex = 4;
            this.cboImportTemplate.EditValueChanged += new System.EventHandler(this.cboImportTemplate_EditValueChanged);
            // 
            // cboFile
            // 
            this.cboFile.Location = new System.Drawing.Point(173, 40);
            this.cboFile.Name = "cboFile";
            this.cboFile.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Browse";
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cboFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), btnBrowse_Appearance, btnBrowse_Appearance2, btnBrowse_Appearance3, btnBrowse_Appearance4, "", "btnBrowse", superToolTip4, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboFile.Properties.NullText = "";
            this.cboFile.Properties.PopupSizeable = false;
            this.cboFile.Size = new System.Drawing.Size(586, 32);
            this.cboFile.StyleController = this.layoutControlImport;
            this.cboFile.TabIndex = 5;
            this.cboFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboFile_Properties_ButtonClick);
            // 
            // layoutGroupImportMain
            // 
            this.layoutGroupImportMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupImportMain.GroupBordersVisible = false;
            this.layoutGroupImportMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemImportTemplate,
            this.layoutItemFile,
            this.layoutItemAutoParts,
            this.layoutItemImportToOption,
            this.layoutItemImportToPhase,
            this.layoutItemPricingGuide,
            this.layoutItemVendor,
            this.layoutControlItem9,
            this.emptySpaceItem4});
            this.layoutGroupImportMain.Name = "layoutGroupImportMain";
            this.layoutGroupImportMain.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.layoutGroupImportMain.Size = new System.Drawing.Size(763, 339);
            this.layoutGroupImportMain.TextVisible = false;
            // 
            // layoutItemImportTemplate
            // 
            this.layoutItemImportTemplate.Control = this.cboImportTemplate;
            this.layoutItemImportTemplate.Location = new System.Drawing.Point(0, 0);
            this.layoutItemImportTemplate.Name = "layoutItemImportTemplate";
            this.layoutItemImportTemplate.OptionsToolTip.ToolTip = "Select an import template to apply defualt settings to the imported items.";
            this.layoutItemImportTemplate.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemImportTemplate.OptionsToolTip.ToolTipTitle = "Import Template";
            this.layoutItemImportTemplate.Size = new System.Drawing.Size(759, 36);
            this.layoutItemImportTemplate.Text = "Import Template";
            this.layoutItemImportTemplate.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutItemFile
            // 
            this.layoutItemFile.Control = this.cboFile;
            this.layoutItemFile.Location = new System.Drawing.Point(0, 36);
            this.layoutItemFile.Name = "layoutItemFile";
            this.layoutItemFile.OptionsToolTip.ToolTip = "Select a file from the Project Documents or browse to one on your computer. The " +
    "file type must match what the Import Template is configured for.";
            this.layoutItemFile.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemFile.OptionsToolTip.ToolTipTitle = "File / Document";
            this.layoutItemFile.Size = new System.Drawing.Size(759, 36);
            this.layoutItemFile.Text = "File / Document";
            this.layoutItemFile.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutItemAutoParts
            // 
            this.layoutItemAutoParts.Control = this.cboAutoParts;
            this.layoutItemAutoParts.Location = new System.Drawing.Point(0, 72);
            this.layoutItemAutoParts.Name = "layoutItemAutoParts";
            this.layoutItemAutoParts.OptionsToolTip.ToolTip = "Select Auto Part Tempalte(s) to add to the Option / Phase that the items will be" +
    " imported into.";
            this.layoutItemAutoParts.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemAutoParts.OptionsToolTip.ToolTipTitle = "Auto Part Template(s)";
            this.layoutItemAutoParts.Size = new System.Drawing.Size(759, 36);
            this.layoutItemAutoParts.Text = "Auto Part Template(s)";
            this.layoutItemAutoParts.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutItemImportToOption
            // 
            this.layoutItemImportToOption.Control = this.cboOption;
            this.layoutItemImportToOption.Location = new System.Drawing.Point(0, 108);
            this.layoutItemImportToOption.Name = "layoutItemImportToOption";
            this.layoutItemImportToOption.OptionsToolTip.ToolTip = "Import items into an existing option in this BOM. If not selected, a new Option " +
    "will be created automatically.";
            this.layoutItemImportToOption.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemImportToOption.OptionsToolTip.ToolTipTitle = "Import Into Option";
            this.layoutItemImportToOption.Size = new System.Drawing.Size(759, 36);
            this.layoutItemImportToOption.Text = "Import Into Option";
            this.layoutItemImportToOption.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutItemImportToPhase
            // 
            this.layoutItemImportToPhase.Control = this.cboPhase;
            this.layoutItemImportToPhase.Location = new System.Drawing.Point(0, 144);
            this.layoutItemImportToPhase.Name = "layoutItemImportToPhase";
            this.layoutItemImportToPhase.OptionsToolTip.ToolTip = "Import into an existing Phase in this BOM. If not selected, a new Phase will be a" +
    "utomatically created.";
            this.layoutItemImportToPhase.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemImportToPhase.OptionsToolTip.ToolTipTitle = "Import Into Phase";
            this.layoutItemImportToPhase.Size = new System.Drawing.Size(759, 36);
            this.layoutItemImportToPhase.Text = "Import Into Phase";
            this.layoutItemImportToPhase.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutItemPricingGuide
            // 
            this.layoutItemPricingGuide.Control = this.cboPricingGuide;
            this.layoutItemPricingGuide.Location = new System.Drawing.Point(0, 180);
            this.layoutItemPricingGuide.Name = "layoutItemPricingGuide";
            this.layoutItemPricingGuide.Size = new System.Drawing.Size(759, 36);
            this.layoutItemPricingGuide.Text = "Pricing Guide";
            this.layoutItemPricingGuide.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutItemVendor
            // 
            this.layoutItemVendor.Control = this.cboVendor;
            this.layoutItemVendor.Location = new System.Drawing.Point(0, 216);
            this.layoutItemVendor.Name = "layoutItemVendor";
            this.layoutItemVendor.OptionsToolTip.ToolTip = "Select a Vendor to over ride all imported parts with. If not selected, the Vendor" +
    " will be pulled from the import file based on MFG and CAT Codes.";
            this.layoutItemVendor.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemVendor.OptionsToolTip.ToolTipTitle = "Vendor";
            this.layoutItemVendor.Size = new System.Drawing.Size(759, 36);
            this.layoutItemVendor.Text = "Vendor";
            this.layoutItemVendor.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnImport;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(759, 40);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(759, 35);
            // 
            // layoutControlImportSettings
            // 
            this.layoutControlImportSettings.Controls.Add(this.btnDeleteSettings);
            this.layoutControlImportSettings.Controls.Add(this.btnSaveSettings);
            this.layoutControlImportSettings.Controls.Add(this.cboSpecifier);
            this.layoutControlImportSettings.Controls.Add(this.cboPriceType);
            this.layoutControlImportSettings.Controls.Add(this.cboPackagingTag);
            this.layoutControlImportSettings.Controls.Add(this.cboPhaseTag3);
            this.layoutControlImportSettings.Controls.Add(this.cboPhaseTag2);
            this.layoutControlImportSettings.Controls.Add(this.cboPhaseTag1);
            this.layoutControlImportSettings.Controls.Add(this.txtExchangeRate);
            this.layoutControlImportSettings.Controls.Add(this.chkCombineTagsForPhase);
            this.layoutControlImportSettings.Controls.Add(this.chkDoNotUseTypeAsPhase);
            this.layoutControlImportSettings.Controls.Add(this.chkCurrencyConversion);
            this.layoutControlImportSettings.Controls.Add(this.chkCombineMCGC);
            this.layoutControlImportSettings.Controls.Add(this.chkCombineMCCG);
            this.layoutControlImportSettings.Controls.Add(this.chkImportTagsAsOptions);
            this.layoutControlImportSettings.Controls.Add(this.chkContainsCustomerDiscount);
            this.layoutControlImportSettings.Controls.Add(this.chkContainsMFGDiscount);
            this.layoutControlImportSettings.Controls.Add(this.chkContainsOptions);
            this.layoutControlImportSettings.Controls.Add(this.chkAllUsers);
            this.layoutControlImportSettings.Controls.Add(this.txtName);
            this.layoutControlImportSettings.Controls.Add(this.cboSourceType);
            this.layoutControlImportSettings.Controls.Add(this.txtPhaseQty);
            this.layoutControlImportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlImportSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlImportSettings.Name = "layoutControlImportSettings";
            this.layoutControlImportSettings.Root = this.layoutGroupImportSettings;
            this.layoutControlImportSettings.Size = new System.Drawing.Size(763, 556);
            this.layoutControlImportSettings.TabIndex = 0;
            this.layoutControlImportSettings.Text = "layoutControl1";
            // 
            // btnDeleteSettings
            // 
            this.btnDeleteSettings.Location = new System.Drawing.Point(4, 520);
            this.btnDeleteSettings.Name = "btnDeleteSettings";
            this.btnDeleteSettings.Size = new System.Drawing.Size(377, 32);
            this.btnDeleteSettings.StyleController = this.layoutControlImportSettings;
            this.btnDeleteSettings.TabIndex = 26;
            this.btnDeleteSettings.Text = "Delete Settings";
            this.btnDeleteSettings.ToolTip = "Delete the currently selected Import Template. This can not be undone.";
            this.btnDeleteSettings.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDeleteSettings.ToolTipTitle = "Delete Settings";
            this.btnDeleteSettings.Click += new System.EventHandler(this.btnDeleteSettings_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(385, 520);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(374, 32);
            this.btnSaveSettings.StyleController = this.layoutControlImportSettings;
            this.btnSaveSettings.TabIndex = 25;
            this.btnSaveSettings.Text = "Save Settings";
            this.btnSaveSettings.ToolTip = "Save the settings specified above as an Import Template, or over ride the curren" +
    "t settings if editing existing.";
            this.btnSaveSettings.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSaveSettings.ToolTipTitle = "Save Settings";
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // cboSpecifier
            // 
            this.cboSpecifier.Location = new System.Drawing.Point(124, 189);
            this.cboSpecifier.Name = "cboSpecifier";
            this.cboSpecifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSpecifier.Size = new System.Drawing.Size(248, 32);
            this.cboSpecifier.StyleController = this.layoutControlImportSettings;
            this.cboSpecifier.TabIndex = 24;
            // 
            // cboPriceType
            // 
            this.cboPriceType.Location = new System.Drawing.Point(124, 117);
            this.cboPriceType.Name = "cboPriceType";
            this.cboPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriceType.Size = new System.Drawing.Size(248, 32);
            this.cboPriceType.StyleController = this.layoutControlImportSettings;
            this.cboPriceType.TabIndex = 22;
            // 
            // cboPackagingTag
            // 
            this.cboPackagingTag.Location = new System.Drawing.Point(124, 443);
            this.cboPackagingTag.Name = "cboPackagingTag";
            this.cboPackagingTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPackagingTag.Size = new System.Drawing.Size(248, 32);
            this.cboPackagingTag.StyleController = this.layoutControlImportSettings;
            this.cboPackagingTag.TabIndex = 21;
            // 
            // cboPhaseTag3
            // 
            this.cboPhaseTag3.Location = new System.Drawing.Point(124, 407);
            this.cboPhaseTag3.Name = "cboPhaseTag3";
            this.cboPhaseTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhaseTag3.Size = new System.Drawing.Size(248, 32);
            this.cboPhaseTag3.StyleController = this.layoutControlImportSettings;
            this.cboPhaseTag3.TabIndex = 20;
            // 
            // cboPhaseTag2
            // 
            this.cboPhaseTag2.Location = new System.Drawing.Point(124, 371);
            this.cboPhaseTag2.Name = "cboPhaseTag2";
            this.cboPhaseTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhaseTag2.Size = new System.Drawing.Size(248, 32);
            this.cboPhaseTag2.StyleController = this.layoutControlImportSettings;
            this.cboPhaseTag2.TabIndex = 19;
            // 
            // cboPhaseTag1
            // 
            this.cboPhaseTag1.Location = new System.Drawing.Point(124, 335);
            this.cboPhaseTag1.Name = "cboPhaseTag1";
            this.cboPhaseTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhaseTag1.Size = new System.Drawing.Size(248, 32);
            this.cboPhaseTag1.StyleController = this.layoutControlImportSettings;
            this.cboPhaseTag1.TabIndex = 18;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExchangeRate.Location = new System.Drawing.Point(656, 301);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.MaskSettings.Set("mask", "C2");
            this.txtExchangeRate.Properties.UseMaskAsDisplayFormat = true;
            this.txtExchangeRate.Size = new System.Drawing.Size(98, 32);
            this.txtExchangeRate.StyleController = this.layoutControlImportSettings;
            this.txtExchangeRate.TabIndex = 17;
            // 
            // chkCombineTagsForPhase
            // 
            this.chkCombineTagsForPhase.Location = new System.Drawing.Point(404, 269);
            this.chkCombineTagsForPhase.Name = "chkCombineTagsForPhase";
            this.chkCombineTagsForPhase.Properties.Caption = "Combine Tags for Phase Name";
            this.chkCombineTagsForPhase.Size = new System.Drawing.Size(350, 28);
            this.chkCombineTagsForPhase.StyleController = this.layoutControlImportSettings;
            this.chkCombineTagsForPhase.TabIndex = 16;
            this.chkCombineTagsForPhase.ToolTip = "Combine all Tags asides from Packaging Tag in the Tags section to create the Pha" +
    "se name.";
            this.chkCombineTagsForPhase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkCombineTagsForPhase.ToolTipTitle = "Combine Tags for Phase Name";
            // 
            // chkDoNotUseTypeAsPhase
            // 
            this.chkDoNotUseTypeAsPhase.Location = new System.Drawing.Point(404, 237);
            this.chkDoNotUseTypeAsPhase.Name = "chkDoNotUseTypeAsPhase";
            this.chkDoNotUseTypeAsPhase.Properties.Caption = "Do Not Use Type as Phase Name";
            this.chkDoNotUseTypeAsPhase.Size = new System.Drawing.Size(350, 28);
            this.chkDoNotUseTypeAsPhase.StyleController = this.layoutControlImportSettings;
            this.chkDoNotUseTypeAsPhase.TabIndex = 15;
            this.chkDoNotUseTypeAsPhase.ToolTip = "Do not use the product type of the imported items to group and name the phase(s)" +
    " if no Tags are present.";
            this.chkDoNotUseTypeAsPhase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkDoNotUseTypeAsPhase.ToolTipTitle = "Do Not Use Type as Phase Name";
            // 
            // chkCurrencyConversion
            // 
            this.chkCurrencyConversion.Location = new System.Drawing.Point(404, 301);
            this.chkCurrencyConversion.Name = "chkCurrencyConversion";
            this.chkCurrencyConversion.Properties.Caption = "Use Exchange Rate";
            this.chkCurrencyConversion.Size = new System.Drawing.Size(248, 28);
            this.chkCurrencyConversion.StyleController = this.layoutControlImportSettings;
            this.chkCurrencyConversion.TabIndex = 14;
            this.chkCurrencyConversion.ToolTip = "Multiple the List / Cost / Sell on the imported items by the specified exchange " +
    "rate when importing.";
            this.chkCurrencyConversion.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkCurrencyConversion.ToolTipTitle = "Use Exchange Rate";
            // 
            // chkCombineMCGC
            // 
            this.chkCombineMCGC.Location = new System.Drawing.Point(404, 205);
            this.chkCombineMCGC.Name = "chkCombineMCGC";
            this.chkCombineMCGC.Properties.Caption = "Combine MC + GC For CAT Code";
            this.chkCombineMCGC.Size = new System.Drawing.Size(350, 28);
            this.chkCombineMCGC.StyleController = this.layoutControlImportSettings;
            this.chkCombineMCGC.TabIndex = 12;
            this.chkCombineMCGC.ToolTip = "Combine MC + GC  (MFGCode + CATCode) From the imported file to create a CAT code." +
    "";
            this.chkCombineMCGC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkCombineMCCG
            // 
            this.chkCombineMCCG.Location = new System.Drawing.Point(404, 173);
            this.chkCombineMCCG.Name = "chkCombineMCCG";
            this.chkCombineMCCG.Properties.Caption = "Combine MC + CG For CAT Code";
            this.chkCombineMCCG.Size = new System.Drawing.Size(350, 28);
            this.chkCombineMCCG.StyleController = this.layoutControlImportSettings;
            this.chkCombineMCCG.TabIndex = 11;
            this.chkCombineMCCG.ToolTip = "Combine MC + CG  (MFGCode + CATCode) From the imported file to create a CAT code." +
    "";
            this.chkCombineMCCG.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkCombineMCCG.ToolTipTitle = "Combine MC + CG For CAT Code";
            // 
            // chkImportTagsAsOptions
            // 
            this.chkImportTagsAsOptions.Location = new System.Drawing.Point(404, 141);
            this.chkImportTagsAsOptions.Name = "chkImportTagsAsOptions";
            this.chkImportTagsAsOptions.Properties.Caption = "Import Tags as Seperate Options";
            this.chkImportTagsAsOptions.Size = new System.Drawing.Size(350, 28);
            this.chkImportTagsAsOptions.StyleController = this.layoutControlImportSettings;
            this.chkImportTagsAsOptions.TabIndex = 10;
            this.chkImportTagsAsOptions.ToolTip = "Instead of breaking out each different Tag as a Phase, break them out into diffe" +
    "rent Options.";
            this.chkImportTagsAsOptions.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkImportTagsAsOptions.ToolTipTitle = "Import Tags as Seperate Options";
            // 
            // chkContainsCustomerDiscount
            // 
            this.chkContainsCustomerDiscount.EditValue = true;
            this.chkContainsCustomerDiscount.Location = new System.Drawing.Point(404, 109);
            this.chkContainsCustomerDiscount.Name = "chkContainsCustomerDiscount";
            this.chkContainsCustomerDiscount.Properties.Caption = "Contains Customer Discount";
            this.chkContainsCustomerDiscount.Size = new System.Drawing.Size(350, 28);
            this.chkContainsCustomerDiscount.StyleController = this.layoutControlImportSettings;
            this.chkContainsCustomerDiscount.TabIndex = 9;
            this.chkContainsCustomerDiscount.ToolTip = "Check this if the file being imported is expected to contain a customer discount" +
    " on the items.";
            this.chkContainsCustomerDiscount.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkContainsCustomerDiscount.ToolTipTitle = "Contains Customer Discount";
            // 
            // chkContainsMFGDiscount
            // 
            this.chkContainsMFGDiscount.EditValue = true;
            this.chkContainsMFGDiscount.Location = new System.Drawing.Point(404, 77);
            this.chkContainsMFGDiscount.Name = "chkContainsMFGDiscount";
            this.chkContainsMFGDiscount.Properties.Caption = "Contains MFG Discount";
            this.chkContainsMFGDiscount.Size = new System.Drawing.Size(350, 28);
            this.chkContainsMFGDiscount.StyleController = this.layoutControlImportSettings;
            this.chkContainsMFGDiscount.TabIndex = 8;
            this.chkContainsMFGDiscount.ToolTip = "Check this if the file being imported is expected to contain a manufacturer disc" +
    "ount on the items.";
            this.chkContainsMFGDiscount.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkContainsMFGDiscount.ToolTipTitle = "Contains MFG Discount";
            // 
            // chkContainsOptions
            // 
            this.chkContainsOptions.EditValue = true;
            this.chkContainsOptions.Location = new System.Drawing.Point(404, 45);
            this.chkContainsOptions.Name = "chkContainsOptions";
            this.chkContainsOptions.Properties.Caption = "Contains Option Groups";
            this.chkContainsOptions.Size = new System.Drawing.Size(350, 28);
            this.chkContainsOptions.StyleController = this.layoutControlImportSettings;
            this.chkContainsOptions.TabIndex = 7;
            this.chkContainsOptions.ToolTip = "Check this if the file being imported is expected to contain Option / Finish Gro" +
    "ups.";
            this.chkContainsOptions.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkContainsOptions.ToolTipTitle = "Contains Option Groups";
            // 
            // chkAllUsers
            // 
            this.chkAllUsers.EditValue = true;
            this.chkAllUsers.Location = new System.Drawing.Point(9, 225);
            this.chkAllUsers.Name = "chkAllUsers";
            this.chkAllUsers.Properties.Caption = "Public";
            this.chkAllUsers.Size = new System.Drawing.Size(363, 28);
            this.chkAllUsers.StyleController = this.layoutControlImportSettings;
            this.chkAllUsers.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(124, 45);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(248, 32);
            this.txtName.StyleController = this.layoutControlImportSettings;
            this.txtName.TabIndex = 4;
            // 
            // cboSourceType
            // 
            this.cboSourceType.Location = new System.Drawing.Point(124, 81);
            this.cboSourceType.Name = "cboSourceType";
            this.cboSourceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSourceType.Properties.NullText = "";
            this.cboSourceType.Properties.PopupSizeable = false;
            this.cboSourceType.Size = new System.Drawing.Size(248, 32);
            this.cboSourceType.StyleController = this.layoutControlImportSettings;
            this.cboSourceType.TabIndex = 5;
            // 
            // txtPhaseQty
            // 
            this.txtPhaseQty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhaseQty.Location = new System.Drawing.Point(124, 153);
            this.txtPhaseQty.Name = "txtPhaseQty";
            this.txtPhaseQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPhaseQty.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPhaseQty.Properties.IsFloatValue = false;
            this.txtPhaseQty.Properties.MaskSettings.Set("mask", "N00");
            this.txtPhaseQty.Size = new System.Drawing.Size(248, 32);
            this.txtPhaseQty.StyleController = this.layoutControlImportSettings;
            this.txtPhaseQty.TabIndex = 23;
            // 
            // layoutGroupImportSettings
            // 
            this.layoutGroupImportSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupImportSettings.GroupBordersVisible = false;
            this.layoutGroupImportSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupFileSettings,
            this.layoutGroupTagSettings,
            this.emptySpaceItem3,
            this.layoutGroupSettingOptions,
            this.layoutGroupButtons,
            this.emptySpaceItem1,
            this.splitterItem1});
            this.layoutGroupImportSettings.Name = "layoutGroupImportSettings";
            this.layoutGroupImportSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupImportSettings.Size = new System.Drawing.Size(763, 556);
            this.layoutGroupImportSettings.TextVisible = false;
            // 
            // layoutGroupFileSettings
            // 
            this.layoutGroupFileSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFileSettings.CaptionImageOptions.SvgImage")));
            this.layoutGroupFileSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupFileSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemName,
            this.layoutItemSettingType,
            this.layoutItemShowForAllUsers,
            this.layoutItemPricingType,
            this.layoutItemPhaseQty,
            this.layoutItemSpecifier});
            this.layoutGroupFileSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupFileSettings.Name = "layoutGroupFileSettings";
            this.layoutGroupFileSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupFileSettings.Size = new System.Drawing.Size(377, 258);
            this.layoutGroupFileSettings.Text = "Main Information";
            // 
            // layoutItemName
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemName.Name = "layoutItemName";
            this.layoutItemName.OptionsToolTip.ToolTip = "The name for this template in the \"Import Template\" drop down.";
            this.layoutItemName.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemName.OptionsToolTip.ToolTipTitle = "Name";
            this.layoutItemName.Size = new System.Drawing.Size(367, 36);
            this.layoutItemName.Text = "Name";
            this.layoutItemName.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemSettingType
            // 
            this.layoutItemSettingType.Control = this.cboSourceType;
            this.layoutItemSettingType.Location = new System.Drawing.Point(0, 36);
            this.layoutItemSettingType.Name = "layoutItemSettingType";
            this.layoutItemSettingType.OptionsToolTip.ToolTip = "The file type that is to be imported. Ex. XML";
            this.layoutItemSettingType.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemSettingType.OptionsToolTip.ToolTipTitle = "Type";
            this.layoutItemSettingType.Size = new System.Drawing.Size(367, 36);
            this.layoutItemSettingType.Text = "Type";
            this.layoutItemSettingType.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemShowForAllUsers
            // 
            this.layoutItemShowForAllUsers.Control = this.chkAllUsers;
            this.layoutItemShowForAllUsers.Location = new System.Drawing.Point(0, 180);
            this.layoutItemShowForAllUsers.Name = "layoutItemShowForAllUsers";
            this.layoutItemShowForAllUsers.Size = new System.Drawing.Size(367, 32);
            this.layoutItemShowForAllUsers.TextVisible = false;
            // 
            // layoutItemPricingType
            // 
            this.layoutItemPricingType.Control = this.cboPriceType;
            this.layoutItemPricingType.Location = new System.Drawing.Point(0, 72);
            this.layoutItemPricingType.Name = "layoutItemPricingType";
            this.layoutItemPricingType.OptionsToolTip.ToolTip = "Pricing Types control how pricing is applied to imported items. ";
            this.layoutItemPricingType.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemPricingType.OptionsToolTip.ToolTipTitle = "Pricing Type";
            this.layoutItemPricingType.Size = new System.Drawing.Size(367, 36);
            this.layoutItemPricingType.Text = "Pricing Type";
            this.layoutItemPricingType.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemPhaseQty
            // 
            this.layoutItemPhaseQty.Control = this.txtPhaseQty;
            this.layoutItemPhaseQty.Location = new System.Drawing.Point(0, 108);
            this.layoutItemPhaseQty.Name = "layoutItemPhaseQty";
            this.layoutItemPhaseQty.Size = new System.Drawing.Size(367, 36);
            this.layoutItemPhaseQty.Text = "Phase Qty";
            this.layoutItemPhaseQty.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemSpecifier
            // 
            this.layoutItemSpecifier.Control = this.cboSpecifier;
            this.layoutItemSpecifier.Location = new System.Drawing.Point(0, 144);
            this.layoutItemSpecifier.Name = "layoutItemSpecifier";
            this.layoutItemSpecifier.OptionsToolTip.ToolTip = "The program that the import file is coming from.";
            this.layoutItemSpecifier.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemSpecifier.OptionsToolTip.ToolTipTitle = "Specifier";
            this.layoutItemSpecifier.Size = new System.Drawing.Size(367, 36);
            this.layoutItemSpecifier.Text = "Specifier";
            this.layoutItemSpecifier.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutGroupTagSettings
            // 
            this.layoutGroupTagSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTagSettings.CaptionImageOptions.SvgImage")));
            this.layoutGroupTagSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupTagSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPhaseTag1,
            this.layoutItemPhaseTag2,
            this.layoutItemPhaseTag3,
            this.layoutItemPackagingTag});
            this.layoutGroupTagSettings.Location = new System.Drawing.Point(0, 290);
            this.layoutGroupTagSettings.Name = "layoutGroupTagSettings";
            this.layoutGroupTagSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupTagSettings.Size = new System.Drawing.Size(377, 190);
            this.layoutGroupTagSettings.Text = "Tags";
            // 
            // layoutItemPhaseTag1
            // 
            this.layoutItemPhaseTag1.Control = this.cboPhaseTag1;
            this.layoutItemPhaseTag1.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPhaseTag1.Name = "layoutItemPhaseTag1";
            this.layoutItemPhaseTag1.OptionsToolTip.ToolTip = "The Tag used to group items into phases and use as the phase name. If Combine Ta" +
    "gs For Phase Names is checked, this will be the first one.";
            this.layoutItemPhaseTag1.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemPhaseTag1.OptionsToolTip.ToolTipTitle = "Phase Tag 1";
            this.layoutItemPhaseTag1.Size = new System.Drawing.Size(367, 36);
            this.layoutItemPhaseTag1.Text = "Phase Tag 1";
            this.layoutItemPhaseTag1.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemPhaseTag2
            // 
            this.layoutItemPhaseTag2.Control = this.cboPhaseTag2;
            this.layoutItemPhaseTag2.Location = new System.Drawing.Point(0, 36);
            this.layoutItemPhaseTag2.Name = "layoutItemPhaseTag2";
            this.layoutItemPhaseTag2.OptionsToolTip.ToolTip = "If Combine Tags For Phase Name is checked, this will be the second tag combined " +
    "into the name.";
            this.layoutItemPhaseTag2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemPhaseTag2.OptionsToolTip.ToolTipTitle = "Phase Tag 2";
            this.layoutItemPhaseTag2.Size = new System.Drawing.Size(367, 36);
            this.layoutItemPhaseTag2.Text = "Phase Tag 2";
            this.layoutItemPhaseTag2.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemPhaseTag3
            // 
            this.layoutItemPhaseTag3.Control = this.cboPhaseTag3;
            this.layoutItemPhaseTag3.Location = new System.Drawing.Point(0, 72);
            this.layoutItemPhaseTag3.Name = "layoutItemPhaseTag3";
            this.layoutItemPhaseTag3.OptionsToolTip.ToolTip = "If Combine Tags For Phase Name is checked, this will be the third tag combined i" +
    "nto the name.";
            this.layoutItemPhaseTag3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemPhaseTag3.OptionsToolTip.ToolTipTitle = "Phase Tag 3";
            this.layoutItemPhaseTag3.Size = new System.Drawing.Size(367, 36);
            this.layoutItemPhaseTag3.Text = "Phase Tag 3";
            this.layoutItemPhaseTag3.TextSize = new System.Drawing.Size(103, 19);
            // 
            // layoutItemPackagingTag
            // 
            this.layoutItemPackagingTag.Control = this.cboPackagingTag;
            this.layoutItemPackagingTag.Location = new System.Drawing.Point(0, 108);
            this.layoutItemPackagingTag.Name = "layoutItemPackagingTag";
            this.layoutItemPackagingTag.OptionsToolTip.ToolTip = "The Tag field from the imported file to be used to update the packaging tag on a" +
    "ll imported items.";
            this.layoutItemPackagingTag.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutItemPackagingTag.OptionsToolTip.ToolTipTitle = "Packaging Tag";
            this.layoutItemPackagingTag.Size = new System.Drawing.Size(367, 36);
            this.layoutItemPackagingTag.Text = "Packaging Tag";
            this.layoutItemPackagingTag.TextSize = new System.Drawing.Size(103, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 258);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(377, 32);
            // 
            // layoutGroupSettingOptions
            // 
            this.layoutGroupSettingOptions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSettingOptions.CaptionImageOptions.SvgImage")));
            this.layoutGroupSettingOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupSettingOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemContainsMFGDiscount,
            this.layoutItemContainsOptionGroups,
            this.layoutItemContainsCustomerDiscount,
            this.layoutItemTagsAsOptions,
            this.layoutItemCombineMCCG,
            this.layoutItemCombineMCGC,
            this.layoutItemDoNotUseTypeForPhase,
            this.layoutItemCombineTagsForPhase,
            this.layoutItemCurrencyConv,
            this.layoutItemExchangeRate,
            this.emptySpaceItem2});
            this.layoutGroupSettingOptions.Location = new System.Drawing.Point(395, 0);
            this.layoutGroupSettingOptions.Name = "layoutGroupSettingOptions";
            this.layoutGroupSettingOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupSettingOptions.Size = new System.Drawing.Size(364, 480);
            this.layoutGroupSettingOptions.Text = "Settings";
            // 
            // layoutItemContainsMFGDiscount
            // 
            this.layoutItemContainsMFGDiscount.Control = this.chkContainsMFGDiscount;
            this.layoutItemContainsMFGDiscount.Location = new System.Drawing.Point(0, 32);
            this.layoutItemContainsMFGDiscount.Name = "layoutItemContainsMFGDiscount";
            this.layoutItemContainsMFGDiscount.Size = new System.Drawing.Size(354, 32);
            this.layoutItemContainsMFGDiscount.TextVisible = false;
            // 
            // layoutItemContainsOptionGroups
            // 
            this.layoutItemContainsOptionGroups.Control = this.chkContainsOptions;
            this.layoutItemContainsOptionGroups.Location = new System.Drawing.Point(0, 0);
            this.layoutItemContainsOptionGroups.Name = "layoutItemContainsOptionGroups";
            this.layoutItemContainsOptionGroups.Size = new System.Drawing.Size(354, 32);
            this.layoutItemContainsOptionGroups.TextVisible = false;
            // 
            // layoutItemContainsCustomerDiscount
            // 
            this.layoutItemContainsCustomerDiscount.Control = this.chkContainsCustomerDiscount;
            this.layoutItemContainsCustomerDiscount.Location = new System.Drawing.Point(0, 64);
            this.layoutItemContainsCustomerDiscount.Name = "layoutItemContainsCustomerDiscount";
            this.layoutItemContainsCustomerDiscount.Size = new System.Drawing.Size(354, 32);
            this.layoutItemContainsCustomerDiscount.TextVisible = false;
            // 
            // layoutItemTagsAsOptions
            // 
            this.layoutItemTagsAsOptions.Control = this.chkImportTagsAsOptions;
            this.layoutItemTagsAsOptions.Location = new System.Drawing.Point(0, 96);
            this.layoutItemTagsAsOptions.Name = "layoutItemTagsAsOptions";
            this.layoutItemTagsAsOptions.Size = new System.Drawing.Size(354, 32);
            this.layoutItemTagsAsOptions.TextVisible = false;
            // 
            // layoutItemCombineMCCG
            // 
            this.layoutItemCombineMCCG.Control = this.chkCombineMCCG;
            this.layoutItemCombineMCCG.Location = new System.Drawing.Point(0, 128);
            this.layoutItemCombineMCCG.Name = "layoutItemCombineMCCG";
            this.layoutItemCombineMCCG.Size = new System.Drawing.Size(354, 32);
            this.layoutItemCombineMCCG.TextVisible = false;
            // 
            // layoutItemCombineMCGC
            // 
            this.layoutItemCombineMCGC.Control = this.chkCombineMCGC;
            this.layoutItemCombineMCGC.Location = new System.Drawing.Point(0, 160);
            this.layoutItemCombineMCGC.Name = "layoutItemCombineMCGC";
            this.layoutItemCombineMCGC.Size = new System.Drawing.Size(354, 32);
            this.layoutItemCombineMCGC.TextVisible = false;
            // 
            // layoutItemDoNotUseTypeForPhase
            // 
            this.layoutItemDoNotUseTypeForPhase.Control = this.chkDoNotUseTypeAsPhase;
            this.layoutItemDoNotUseTypeForPhase.Location = new System.Drawing.Point(0, 192);
            this.layoutItemDoNotUseTypeForPhase.Name = "layoutItemDoNotUseTypeForPhase";
            this.layoutItemDoNotUseTypeForPhase.Size = new System.Drawing.Size(354, 32);
            this.layoutItemDoNotUseTypeForPhase.TextVisible = false;
            // 
            // layoutItemCombineTagsForPhase
            // 
            this.layoutItemCombineTagsForPhase.Control = this.chkCombineTagsForPhase;
            this.layoutItemCombineTagsForPhase.Location = new System.Drawing.Point(0, 224);
            this.layoutItemCombineTagsForPhase.Name = "layoutItemCombineTagsForPhase";
            this.layoutItemCombineTagsForPhase.Size = new System.Drawing.Size(354, 32);
            this.layoutItemCombineTagsForPhase.TextVisible = false;
            // 
            // layoutItemCurrencyConv
            // 
            this.layoutItemCurrencyConv.Control = this.chkCurrencyConversion;
            this.layoutItemCurrencyConv.Location = new System.Drawing.Point(0, 256);
            this.layoutItemCurrencyConv.Name = "layoutItemCurrencyConv";
            this.layoutItemCurrencyConv.Size = new System.Drawing.Size(252, 36);
            this.layoutItemCurrencyConv.TextVisible = false;
            // 
            // layoutItemExchangeRate
            // 
            this.layoutItemExchangeRate.Control = this.txtExchangeRate;
            this.layoutItemExchangeRate.Enabled = false;
            this.layoutItemExchangeRate.Location = new System.Drawing.Point(252, 256);
            this.layoutItemExchangeRate.Name = "layoutItemExchangeRate";
            this.layoutItemExchangeRate.Size = new System.Drawing.Size(102, 36);
            this.layoutItemExchangeRate.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 292);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(354, 142);
            // 
            // layoutGroupButtons
            // 
            this.layoutGroupButtons.GroupBordersVisible = false;
            this.layoutGroupButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaveSettings,
            this.layoutItemDeleteSettings});
            this.layoutGroupButtons.Location = new System.Drawing.Point(0, 516);
            this.layoutGroupButtons.Name = "layoutGroupButtons";
            this.layoutGroupButtons.Size = new System.Drawing.Size(759, 36);
            // 
            // layoutItemSaveSettings
            // 
            this.layoutItemSaveSettings.Control = this.btnSaveSettings;
            this.layoutItemSaveSettings.Location = new System.Drawing.Point(381, 0);
            this.layoutItemSaveSettings.Name = "layoutItemSaveSettings";
            this.layoutItemSaveSettings.Size = new System.Drawing.Size(378, 36);
            this.layoutItemSaveSettings.TextVisible = false;
            // 
            // layoutItemDeleteSettings
            // 
            this.layoutItemDeleteSettings.Control = this.btnDeleteSettings;
            this.layoutItemDeleteSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDeleteSettings.Name = "layoutItemDeleteSettings";
            this.layoutItemDeleteSettings.Size = new System.Drawing.Size(381, 36);
            this.layoutItemDeleteSettings.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 480);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(759, 36);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(377, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 480);
            // 
            // ctlImportProductFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerMain);
            this.Name = "ctlImportProductFiles";
            this.Size = new System.Drawing.Size(763, 913);
            this.Load += new System.EventHandler(this.ctlImportProductFiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel1)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel2)).EndInit();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImport)).EndInit();
            this.layoutControlImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPricingGuide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAutoParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboImportTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupImportMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportToOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportToPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPricingGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportSettings)).EndInit();
            this.layoutControlImportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPackagingTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineTagsForPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotUseTypeAsPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrencyConversion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineMCGC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineMCCG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportTagsAsOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsCustomerDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsMFGDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupImportSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFileSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSettingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowForAllUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPricingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTagSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseTag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseTag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseTag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPackagingTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSettingOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContainsMFGDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContainsOptionGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContainsCustomerDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTagsAsOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCombineMCCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCombineMCGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDoNotUseTypeForPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCombineTagsForPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCurrencyConv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExchangeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlImport;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.LookUpEdit cboVendor;
        private DevExpress.XtraEditors.ComboBoxEdit cboPricingGuide;
        private DevExpress.XtraEditors.LookUpEdit cboPhase;
        private DevExpress.XtraEditors.LookUpEdit cboOption;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboAutoParts;
        private DevExpress.XtraEditors.LookUpEdit cboImportTemplate;
        private DevExpress.XtraEditors.LookUpEdit cboFile;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupImportMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemImportTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemImportToOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemImportToPhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPricingGuide;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControlImportSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupImportSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFileSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTagSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSettingOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSettingType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecifier;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowForAllUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPricingType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseTag1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseTag2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseTag3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPackagingTag;
        private DevExpress.XtraEditors.CheckEdit chkContainsCustomerDiscount;
        private DevExpress.XtraEditors.CheckEdit chkContainsMFGDiscount;
        private DevExpress.XtraEditors.CheckEdit chkContainsOptions;
        private DevExpress.XtraEditors.CheckEdit chkAllUsers;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LookUpEdit cboSourceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContainsCustomerDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContainsMFGDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContainsOptionGroups;
        private DevExpress.XtraEditors.CheckEdit chkImportTagsAsOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTagsAsOptions;
        private DevExpress.XtraEditors.CheckEdit chkCombineMCCG;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCombineMCCG;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecifier;
        private DevExpress.XtraEditors.ComboBoxEdit cboPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cboPackagingTag;
        private DevExpress.XtraEditors.ComboBoxEdit cboPhaseTag3;
        private DevExpress.XtraEditors.ComboBoxEdit cboPhaseTag2;
        private DevExpress.XtraEditors.ComboBoxEdit cboPhaseTag1;
        private DevExpress.XtraEditors.SpinEdit txtExchangeRate;
        private DevExpress.XtraEditors.CheckEdit chkCombineTagsForPhase;
        private DevExpress.XtraEditors.CheckEdit chkDoNotUseTypeAsPhase;
        private DevExpress.XtraEditors.CheckEdit chkCurrencyConversion;
        private DevExpress.XtraEditors.CheckEdit chkCombineMCGC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCombineMCGC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDoNotUseTypeForPhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCombineTagsForPhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCurrencyConv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExchangeRate;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupButtons;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSettings;
        private DevExpress.XtraEditors.SimpleButton btnSaveSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeleteSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseQty;
        private DevExpress.XtraEditors.SpinEdit txtPhaseQty;
    }
}
