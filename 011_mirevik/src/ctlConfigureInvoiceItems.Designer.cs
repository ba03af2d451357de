using System;

namespace mirevik {
    partial class ctlConfigureInvoiceItems {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureInvoiceItems));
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
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.rbnConfigureInvoiceItems = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateInvoiceForSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barBalance = new DevExpress.XtraBars.BarEditItem();
            this.txtBalance = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barCurrentlyApplied = new DevExpress.XtraBars.BarEditItem();
            this.txtCurrentlyApplied = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barRemainingToApply = new DevExpress.XtraBars.BarEditItem();
            this.txtRemainingToApply = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnUpdateItems = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddFromBOM = new DevExpress.XtraBars.BarButtonItem();
            this.barInvoicePercent = new DevExpress.XtraBars.BarEditItem();
            this.txtInvoicePercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barInvoiceAmount = new DevExpress.XtraBars.BarEditItem();
            this.txtInvoiceAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupInvoice = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlConfigureInvoiceItems = new DevExpress.XtraLayout.LayoutControl();
            this.pnlSaveBanner = new DevExpress.XtraEditors.PanelControl();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridTemplateConfigureInvoiceItems = new mirevik.Grid_Template.GridTemplateControl();
            this.gridConfigureInvoiceItems = new DevExpress.XtraGrid.GridControl();
            this.viewInvoiceHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewInvoiceItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGridDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLineSort = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrevInvoicedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainingQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveBannerPanel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnConfigureInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentlyApplied)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemainingToApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoicePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConfigureInvoiceItems)).BeginInit();
            this.layoutControlConfigureInvoiceItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSaveBanner)).BeginInit();
            this.pnlSaveBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfigureInvoiceItems.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateConfigureInvoiceItems.SplitContainer.SuspendLayout();
            this.gridTemplateConfigureInvoiceItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigureInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveBannerPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnConfigureInvoiceItems
            // 
            this.rbnConfigureInvoiceItems.ExpandCollapseItem.Id = 0;
            this.rbnConfigureInvoiceItems.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnConfigureInvoiceItems.ExpandCollapseItem,
            this.btnSave,
            this.btnCreateInvoiceForSelected,
            this.barBalance,
            this.barCurrentlyApplied,
            this.barRemainingToApply,
            this.btnUpdateItems,
            this.btnHelpGuide,
            this.btnAddFromBOM,
            this.barInvoicePercent,
            this.barInvoiceAmount});
            this.rbnConfigureInvoiceItems.Location = new System.Drawing.Point(0, 0);
            this.rbnConfigureInvoiceItems.MaxItemId = 15;
            this.rbnConfigureInvoiceItems.Name = "rbnConfigureInvoiceItems";
            this.rbnConfigureInvoiceItems.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnConfigureInvoiceItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtBalance,
            this.txtCurrentlyApplied,
            this.txtRemainingToApply,
            this.txtInvoicePercent,
            this.txtInvoiceAmount});
            this.rbnConfigureInvoiceItems.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.rbnConfigureInvoiceItems.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConfigureInvoiceItems.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConfigureInvoiceItems.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConfigureInvoiceItems.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConfigureInvoiceItems.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnConfigureInvoiceItems.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Show;
            this.rbnConfigureInvoiceItems.ShowQatLocationSelector = false;
            this.rbnConfigureInvoiceItems.ShowToolbarCustomizeItem = false;
            this.rbnConfigureInvoiceItems.Size = new System.Drawing.Size(1572, 189);
            this.rbnConfigureInvoiceItems.Toolbar.ShowCustomizeItem = false;
            this.rbnConfigureInvoiceItems.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Items";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Save Items";
            toolTipItem1.Text = "Save changes to the items in the Grid below.\r\n\r\nThese items will then over-ride t" +
    "he items that\r\nappear on the Invoice.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSave.SuperTip = superToolTip1;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCreateInvoiceForSelected
            // 
            this.btnCreateInvoiceForSelected.Caption = "Create Invoice For Selected";
            this.btnCreateInvoiceForSelected.Id = 3;
            this.btnCreateInvoiceForSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateInvoiceForSelected.ImageOptions.SvgImage")));
            this.btnCreateInvoiceForSelected.Name = "btnCreateInvoiceForSelected";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Creat Invoice For Selected";
            toolTipItem2.Text = resources.GetString("toolTipItem9.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCreateInvoiceForSelected.SuperTip = superToolTip2;
            this.btnCreateInvoiceForSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateInvoiceForSelected_ItemClick);
            // 
            // barBalance
            // 
            this.barBalance.CanOpenEdit = false;
            this.barBalance.Caption = "Balance To Invoice";
            this.barBalance.CaptionToEditorIndent = 20;
            this.barBalance.Edit = this.txtBalance;
            this.barBalance.EditWidth = 100;
            this.barBalance.Id = 4;
            this.barBalance.Name = "barBalance";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Balance To Invoice";
            toolTipItem3.Text = "The amount remaining on this Order to\r\nbe invoiced to the Customer.\r\n\r\nThis does" +
    " not include Tax.\r\n\r\n(Order Sale Price - Invoiced)";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barBalance.SuperTip = superToolTip3;
            // 
            // txtBalance
            // 
            this.txtBalance.AutoHeight = false;
            this.txtBalance.DisplayFormat.FormatString = "C2";
            this.txtBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            // 
            // barCurrentlyApplied
            // 
            this.barCurrentlyApplied.CanOpenEdit = false;
            this.barCurrentlyApplied.Caption = "Currently Applied";
            this.barCurrentlyApplied.CaptionToEditorIndent = 26;
            this.barCurrentlyApplied.Edit = this.txtCurrentlyApplied;
            this.barCurrentlyApplied.EditWidth = 100;
            this.barCurrentlyApplied.Id = 6;
            this.barCurrentlyApplied.Name = "barCurrentlyApplied";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Currently Applied";
            toolTipItem4.Text = "The sum of the Total With Tax column in the\r\ngrid below";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barCurrentlyApplied.SuperTip = superToolTip4;
            // 
            // txtCurrentlyApplied
            // 
            this.txtCurrentlyApplied.AutoHeight = false;
            this.txtCurrentlyApplied.DisplayFormat.FormatString = "C2";
            this.txtCurrentlyApplied.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCurrentlyApplied.Name = "txtCurrentlyApplied";
            this.txtCurrentlyApplied.ReadOnly = true;
            // 
            // barRemainingToApply
            // 
            this.barRemainingToApply.CanOpenEdit = false;
            this.barRemainingToApply.Caption = "Remaining To Apply";
            this.barRemainingToApply.CaptionToEditorIndent = 12;
            this.barRemainingToApply.Edit = this.txtRemainingToApply;
            this.barRemainingToApply.EditWidth = 100;
            this.barRemainingToApply.Id = 9;
            this.barRemainingToApply.Name = "barRemainingToApply";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Remaining To Apply";
            toolTipItem5.Text = "The difference between Currently Applied and\r\nOrder Total.\r\n\r\n(Order Total - Cur" +
    "rently Applied)";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barRemainingToApply.SuperTip = superToolTip5;
            // 
            // txtRemainingToApply
            // 
            this.txtRemainingToApply.AutoHeight = false;
            this.txtRemainingToApply.DisplayFormat.FormatString = "C2";
            this.txtRemainingToApply.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRemainingToApply.Name = "txtRemainingToApply";
            this.txtRemainingToApply.ReadOnly = true;
            // 
            // btnUpdateItems
            // 
            this.btnUpdateItems.Caption = "Update Part Number && Description";
            this.btnUpdateItems.Id = 10;
            this.btnUpdateItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdateItems.ImageOptions.SvgImage")));
            this.btnUpdateItems.Name = "btnUpdateItems";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Update Part Number && Description";
            toolTipItem6.Text = resources.GetString("toolTipItem5.Text");
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnUpdateItems.SuperTip = superToolTip6;
            this.btnUpdateItems.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpdateItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateItems_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 11;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Help Guide";
            toolTipItem7.Text = "Open the Help Guide to the Custom Invoice\r\nItems article";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnHelpGuide.SuperTip = superToolTip7;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // btnAddFromBOM
            // 
            this.btnAddFromBOM.Caption = "Add From BOM";
            this.btnAddFromBOM.Id = 12;
            this.btnAddFromBOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddFromBOM.ImageOptions.SvgImage")));
            this.btnAddFromBOM.Name = "btnAddFromBOM";
            this.btnAddFromBOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFromBOM_ItemClick);
            // 
            // barInvoicePercent
            // 
            this.barInvoicePercent.Caption = "Invoice % of Remaining";
            this.barInvoicePercent.CaptionToEditorIndent = 12;
            this.barInvoicePercent.Edit = this.txtInvoicePercent;
            this.barInvoicePercent.EditValue = ((object)(100m));
            this.barInvoicePercent.EditWidth = 110;
            this.barInvoicePercent.Id = 13;
            this.barInvoicePercent.Name = "barInvoicePercent";
            this.barInvoicePercent.EditValueChanged += new System.EventHandler(this.barInvoicePercent_EditValueChanged);
            // 
            // txtInvoicePercent
            // 
            this.txtInvoicePercent.AutoHeight = false;
            this.txtInvoicePercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInvoicePercent.MaskSettings.Set("mask", "n2");
            this.txtInvoicePercent.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtInvoicePercent.Name = "txtInvoicePercent";
            // 
            // barInvoiceAmount
            // 
            this.barInvoiceAmount.Caption = "Invoice Amount";
            this.barInvoiceAmount.CaptionToEditorIndent = 52;
            this.barInvoiceAmount.Edit = this.txtInvoiceAmount;
            this.barInvoiceAmount.EditValue = ((object)(0m));
            this.barInvoiceAmount.EditWidth = 110;
            this.barInvoiceAmount.Id = 14;
            this.barInvoiceAmount.Name = "barInvoiceAmount";
            this.barInvoiceAmount.EditValueChanged += new System.EventHandler(this.barInvoiceAmount_EditValueChanged);
            // 
            // txtInvoiceAmount
            // 
            this.txtInvoiceAmount.AutoHeight = false;
            this.txtInvoiceAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInvoiceAmount.DisplayFormat.FormatString = "C2";
            this.txtInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInvoiceAmount.MaskSettings.Set("mask", "c2");
            this.txtInvoiceAmount.Name = "txtInvoiceAmount";
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupMain,
            this.rbnGroupInvoice,
            this.rbnGroupInformation,
            this.rbnGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnGroupMain
            // 
            this.rbnGroupMain.ItemLinks.Add(this.btnSave);
            this.rbnGroupMain.ItemLinks.Add(this.btnUpdateItems);
            this.rbnGroupMain.ItemLinks.Add(this.btnAddFromBOM);
            this.rbnGroupMain.Name = "rbnGroupMain";
            this.rbnGroupMain.Text = "Actions";
            // 
            // rbnGroupInvoice
            // 
            this.rbnGroupInvoice.ItemLinks.Add(this.barInvoicePercent);
            this.rbnGroupInvoice.ItemLinks.Add(this.barInvoiceAmount);
            this.rbnGroupInvoice.ItemLinks.Add(this.btnCreateInvoiceForSelected);
            this.rbnGroupInvoice.Name = "rbnGroupInvoice";
            this.rbnGroupInvoice.Text = "Invoice";
            // 
            // rbnGroupInformation
            // 
            this.rbnGroupInformation.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupInformation.ItemLinks.Add(this.barBalance);
            this.rbnGroupInformation.ItemLinks.Add(this.barCurrentlyApplied);
            this.rbnGroupInformation.ItemLinks.Add(this.barRemainingToApply);
            this.rbnGroupInformation.Name = "rbnGroupInformation";
            this.rbnGroupInformation.Text = "Information";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlConfigureInvoiceItems);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1572, 878);
            this.pnlMain.TabIndex = 1;
            // 
            // layoutControlConfigureInvoiceItems
            // 
            this.layoutControlConfigureInvoiceItems.Controls.Add(this.pnlSaveBanner);
            this.layoutControlConfigureInvoiceItems.Controls.Add(this.gridTemplateConfigureInvoiceItems);
            this.layoutControlConfigureInvoiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlConfigureInvoiceItems.Location = new System.Drawing.Point(2, 2);
            this.layoutControlConfigureInvoiceItems.Name = "layoutControlConfigureInvoiceItems";
            this.layoutControlConfigureInvoiceItems.Root = this.Root;
            this.layoutControlConfigureInvoiceItems.Size = new System.Drawing.Size(1568, 874);
            this.layoutControlConfigureInvoiceItems.TabIndex = 0;
            this.layoutControlConfigureInvoiceItems.Text = "layoutControl1";
            // 
            // pnlSaveBanner
            // 
            this.pnlSaveBanner.Controls.Add(this.saveFlyoutPanel);
            this.pnlSaveBanner.Location = new System.Drawing.Point(10, 10);
            this.pnlSaveBanner.Name = "pnlSaveBanner";
            this.pnlSaveBanner.Size = new System.Drawing.Size(1548, 117);
            this.pnlSaveBanner.TabIndex = 10;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(671, 6);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(205, 106);
            this.saveFlyoutPanel.TabIndex = 391;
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
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(205, 106);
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
            this.layoutControlSave.Size = new System.Drawing.Size(201, 102);
            this.layoutControlSave.TabIndex = 163;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            this.labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSave.Appearance.Options.UseFont = true;
            this.labelSave.Location = new System.Drawing.Point(74, 40);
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
            this.layoutGroupSave.Size = new System.Drawing.Size(201, 102);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.labelSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(175, 76);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // gridTemplateConfigureInvoiceItems
            // 
            this.gridTemplateConfigureInvoiceItems.Location = new System.Drawing.Point(10, 133);
            this.gridTemplateConfigureInvoiceItems.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateConfigureInvoiceItems.Name = "gridTemplateConfigureInvoiceItems";
            this.gridTemplateConfigureInvoiceItems.Size = new System.Drawing.Size(1548, 731);
            // 
            // gridTemplateConfigureInvoiceItems.SplitContainer
            // 
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Collapsed = true;
            this.gridTemplateConfigureInvoiceItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateConfigureInvoiceItems.SplitContainer.Panel1
            // 
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateConfigureInvoiceItems.SplitContainer.Panel2
            // 
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel2.Controls.Add(this.gridConfigureInvoiceItems);
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Size = new System.Drawing.Size(1548, 731);
            this.gridTemplateConfigureInvoiceItems.SplitContainer.SplitterPosition = 378;
            this.gridTemplateConfigureInvoiceItems.SplitContainer.TabIndex = 1;
            this.gridTemplateConfigureInvoiceItems.TabIndex = 9;
            // 
            // gridConfigureInvoiceItems
            // 
            this.gridConfigureInvoiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewInvoiceHistory;
            gridLevelNode1.RelationName = "Invoices";
            this.gridConfigureInvoiceItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridConfigureInvoiceItems.Location = new System.Drawing.Point(0, 0);
            this.gridConfigureInvoiceItems.MainView = this.viewInvoiceItems;
            this.gridConfigureInvoiceItems.MenuManager = this.rbnConfigureInvoiceItems;
            this.gridConfigureInvoiceItems.Name = "gridConfigureInvoiceItems";
            this.gridConfigureInvoiceItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnGridDelete,
            this.txtGridDescription,
            this.txtLineSort});
            this.gridConfigureInvoiceItems.Size = new System.Drawing.Size(1530, 731);
            this.gridConfigureInvoiceItems.TabIndex = 0;
            this.gridConfigureInvoiceItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInvoiceHistory,
            this.viewInvoiceItems});
            // 
            // viewInvoiceHistory
            // 
            this.viewInvoiceHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistInvoiceNumber,
            this.colHistInvoiceDate,
            this.colHistQuantity,
            this.colHistAmount});
            this.viewInvoiceHistory.GridControl = this.gridConfigureInvoiceItems;
            this.viewInvoiceHistory.Name = "viewInvoiceHistory";
            this.viewInvoiceHistory.OptionsBehavior.Editable = false;
            this.viewInvoiceHistory.OptionsDetail.EnableMasterViewMode = false;
            this.viewInvoiceHistory.OptionsView.ShowGroupPanel = false;
            // 
            // colHistInvoiceNumber
            // 
            this.colHistInvoiceNumber.Caption = "Invoice #";
            this.colHistInvoiceNumber.FieldName = "InvoiceNumber";
            this.colHistInvoiceNumber.MinWidth = 30;
            this.colHistInvoiceNumber.Name = "colHistInvoiceNumber";
            this.colHistInvoiceNumber.Visible = true;
            this.colHistInvoiceNumber.VisibleIndex = 0;
            this.colHistInvoiceNumber.Width = 120;
            // 
            // colHistInvoiceDate
            // 
            this.colHistInvoiceDate.Caption = "Invoice Date";
            this.colHistInvoiceDate.DisplayFormat.FormatString = "d";
            this.colHistInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHistInvoiceDate.FieldName = "InvoiceDate";
            this.colHistInvoiceDate.MinWidth = 30;
            this.colHistInvoiceDate.Name = "colHistInvoiceDate";
            this.colHistInvoiceDate.Visible = true;
            this.colHistInvoiceDate.VisibleIndex = 1;
            this.colHistInvoiceDate.Width = 120;
            // 
            // colHistQuantity
            // 
            this.colHistQuantity.Caption = "Qty Invoiced";
            this.colHistQuantity.FieldName = "Quantity";
            this.colHistQuantity.MinWidth = 30;
            this.colHistQuantity.Name = "colHistQuantity";
            this.colHistQuantity.Visible = true;
            this.colHistQuantity.VisibleIndex = 2;
            this.colHistQuantity.Width = 100;
            // 
            // colHistAmount
            // 
            this.colHistAmount.Caption = "Amount";
            this.colHistAmount.DisplayFormat.FormatString = "C2";
            this.colHistAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistAmount.FieldName = "Amount";
            this.colHistAmount.MinWidth = 30;
            this.colHistAmount.Name = "colHistAmount";
            this.colHistAmount.Visible = true;
            this.colHistAmount.VisibleIndex = 3;
            this.colHistAmount.Width = 120;
            // 
            // viewInvoiceItems
            // 
            this.viewInvoiceItems.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.viewInvoiceItems.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewInvoiceItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colQty,
            this.colPartNumber,
            this.colDescription,
            this.colPriceEach,
            this.colTotal,
            this.colDelete,
            this.colProjectID,
            this.colLineSort,
            this.colCustomerPO,
            this.colPrevInvoicedQty,
            this.colRemainingQty,
            this.colInvoiceQty,
            this.colInvoiceAmount,
            this.colPercentInvoiced});
            this.viewInvoiceItems.GridControl = this.gridConfigureInvoiceItems;
            this.viewInvoiceItems.Name = "viewInvoiceItems";
            this.viewInvoiceItems.NewItemRowText = "[Enter a Part Number To Add A New Item]";
            this.viewInvoiceItems.OptionsDetail.ShowDetailTabs = false;
            this.viewInvoiceItems.OptionsFind.AlwaysVisible = true;
            this.viewInvoiceItems.OptionsSelection.MultiSelect = true;
            this.viewInvoiceItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewInvoiceItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewInvoiceItems.OptionsView.RowAutoHeight = true;
            this.viewInvoiceItems.OptionsView.ShowGroupPanel = false;
            this.viewInvoiceItems.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewInvoiceItems_RowCellStyle);
            this.viewInvoiceItems.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewInvoiceItems_MasterRowEmpty);
            this.viewInvoiceItems.SelectionChanging += new DevExpress.Data.SelectionChangingEventHandler(this.viewInvoiceItems_SelectionChanging);
            this.viewInvoiceItems.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewInvoiceItems_SelectionChanged);
            this.viewInvoiceItems.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewInvoiceItems_InitNewRow);
            this.viewInvoiceItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInvoiceItems_CellValueChanged);
            this.viewInvoiceItems.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.viewInvoiceItems_RowDeleted);
            this.viewInvoiceItems.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewInvoiceItems_ValidateRow);
            this.viewInvoiceItems.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.viewInvoiceItems_RowUpdated);
            this.viewInvoiceItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewInvoiceItems_KeyDown);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Width = 112;
            // 
            // colQty
            // 
            this.colQty.Caption = "Quantity";
            this.colQty.FieldName = "Quantity";
            this.colQty.MinWidth = 30;
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 2;
            this.colQty.Width = 94;
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Part Number";
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.MinWidth = 30;
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 3;
            this.colPartNumber.Width = 439;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.Caption = "Description";
            this.colDescription.ColumnEdit = this.txtGridDescription;
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 30;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 439;
            // 
            // txtGridDescription
            // 
            this.txtGridDescription.Appearance.Options.UseTextOptions = true;
            this.txtGridDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridDescription.Name = "txtGridDescription";
            // 
            // colPriceEach
            // 
            this.colPriceEach.Caption = "Price Each";
            this.colPriceEach.DisplayFormat.FormatString = "C2";
            this.colPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceEach.FieldName = "PriceEach";
            this.colPriceEach.MinWidth = 30;
            this.colPriceEach.Name = "colPriceEach";
            this.colPriceEach.Visible = true;
            this.colPriceEach.VisibleIndex = 5;
            this.colPriceEach.Width = 126;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "C2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "TotalPrice";
            this.colTotal.MinWidth = 30;
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            this.colTotal.Width = 99;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "Delete";
            this.colDelete.ColumnEdit = this.btnGridDelete;
            this.colDelete.FieldName = "colDelete";
            this.colDelete.MinWidth = 30;
            this.colDelete.Name = "colDelete";
            this.colDelete.UnboundDataType = typeof(byte);
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 13;
            this.colDelete.Width = 125;
            // 
            // btnGridDelete
            // 
            this.btnGridDelete.AutoHeight = false;
            this.btnGridDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnGridDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnGridDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnGridDelete.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGridDelete.ContextImageOptions.SvgImage")));
            this.btnGridDelete.ContextImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnGridDelete.Name = "btnGridDelete";
            this.btnGridDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnGridDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGridDelete_ButtonClick);
            // 
            // colProjectID
            // 
            this.colProjectID.Caption = "Project ID";
            this.colProjectID.FieldName = "ProjectID";
            this.colProjectID.MinWidth = 30;
            this.colProjectID.Name = "colProjectID";
            this.colProjectID.Width = 112;
            // 
            // colLineSort
            // 
            this.colLineSort.Caption = "Line #";
            this.colLineSort.ColumnEdit = this.txtLineSort;
            this.colLineSort.FieldName = "LineSort";
            this.colLineSort.MinWidth = 30;
            this.colLineSort.Name = "colLineSort";
            this.colLineSort.Visible = true;
            this.colLineSort.VisibleIndex = 1;
            this.colLineSort.Width = 62;
            // 
            // txtLineSort
            // 
            this.txtLineSort.AutoHeight = false;
            this.txtLineSort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLineSort.IsFloatValue = false;
            this.txtLineSort.MaskSettings.Set("mask", "N00");
            this.txtLineSort.Name = "txtLineSort";
            // 
            // colCustomerPO
            // 
            this.colCustomerPO.Caption = "Customer PO";
            this.colCustomerPO.FieldName = "CustomerPO";
            this.colCustomerPO.MinWidth = 30;
            this.colCustomerPO.Name = "colCustomerPO";
            this.colCustomerPO.Visible = true;
            this.colCustomerPO.VisibleIndex = 12;
            this.colCustomerPO.Width = 99;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemItems,
            this.layoutItemSaveBannerPanel});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1568, 874);
            this.Root.TextVisible = false;
            // 
            // layoutItemItems
            // 
            this.layoutItemItems.Control = this.gridTemplateConfigureInvoiceItems;
            this.layoutItemItems.Location = new System.Drawing.Point(0, 123);
            this.layoutItemItems.Name = "layoutItemItems";
            this.layoutItemItems.Size = new System.Drawing.Size(1554, 737);
            this.layoutItemItems.TextVisible = false;
            // 
            // layoutItemSaveBannerPanel
            // 
            this.layoutItemSaveBannerPanel.Control = this.pnlSaveBanner;
            this.layoutItemSaveBannerPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveBannerPanel.Name = "layoutItemSaveBannerPanel";
            this.layoutItemSaveBannerPanel.Size = new System.Drawing.Size(1554, 123);
            this.layoutItemSaveBannerPanel.TextVisible = false;
            this.layoutItemSaveBannerPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // colPrevInvoicedQty
            // 
            this.colPrevInvoicedQty.Caption = "Prev. Invoiced";
            this.colPrevInvoicedQty.FieldName = "PreviouslyInvoicedQty";
            this.colPrevInvoicedQty.MinWidth = 30;
            this.colPrevInvoicedQty.Name = "colPrevInvoicedQty";
            this.colPrevInvoicedQty.OptionsColumn.AllowEdit = false;
            this.colPrevInvoicedQty.OptionsColumn.ReadOnly = true;
            this.colPrevInvoicedQty.Visible = true;
            this.colPrevInvoicedQty.VisibleIndex = 7;
            this.colPrevInvoicedQty.Width = 100;
            // 
            // colRemainingQty
            // 
            this.colRemainingQty.Caption = "Remaining";
            this.colRemainingQty.FieldName = "RemainingQty";
            this.colRemainingQty.MinWidth = 30;
            this.colRemainingQty.Name = "colRemainingQty";
            this.colRemainingQty.OptionsColumn.AllowEdit = false;
            this.colRemainingQty.OptionsColumn.ReadOnly = true;
            this.colRemainingQty.Visible = true;
            this.colRemainingQty.VisibleIndex = 8;
            this.colRemainingQty.Width = 90;
            // 
            // colInvoiceQty
            // 
            this.colInvoiceQty.Caption = "This Invoice";
            this.colInvoiceQty.FieldName = "InvoiceQty";
            this.colInvoiceQty.MinWidth = 30;
            this.colInvoiceQty.Name = "colInvoiceQty";
            this.colInvoiceQty.Visible = true;
            this.colInvoiceQty.VisibleIndex = 9;
            this.colInvoiceQty.Width = 100;
            // 
            // colInvoiceAmount
            // 
            this.colInvoiceAmount.Caption = "This Invoice Amt";
            this.colInvoiceAmount.DisplayFormat.FormatString = "C2";
            this.colInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceAmount.FieldName = "InvoiceAmount";
            this.colInvoiceAmount.MinWidth = 30;
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            this.colInvoiceAmount.Visible = true;
            this.colInvoiceAmount.VisibleIndex = 10;
            this.colInvoiceAmount.Width = 120;
            // 
            // colPercentInvoiced
            // 
            this.colPercentInvoiced.Caption = "% Invoiced";
            this.colPercentInvoiced.DisplayFormat.FormatString = "{0:n2}%";
            this.colPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentInvoiced.FieldName = "PercentInvoiced";
            this.colPercentInvoiced.MinWidth = 30;
            this.colPercentInvoiced.Name = "colPercentInvoiced";
            this.colPercentInvoiced.OptionsColumn.AllowEdit = false;
            this.colPercentInvoiced.OptionsColumn.ReadOnly = true;
            this.colPercentInvoiced.Visible = true;
            this.colPercentInvoiced.VisibleIndex = 11;
            this.colPercentInvoiced.Width = 90;
            // 
            // ctlConfigureInvoiceItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnConfigureInvoiceItems);
            this.Name = "ctlConfigureInvoiceItems";
            this.Size = new System.Drawing.Size(1572, 1067);
            this.Load += new System.EventHandler(this.ctlConfigureInvoiceItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnConfigureInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentlyApplied)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemainingToApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoicePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConfigureInvoiceItems)).EndInit();
            this.layoutControlConfigureInvoiceItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSaveBanner)).EndInit();
            this.pnlSaveBanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel2)).EndInit();
            this.gridTemplateConfigureInvoiceItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfigureInvoiceItems.SplitContainer)).EndInit();
            this.gridTemplateConfigureInvoiceItems.SplitContainer.ResumeLayout(false);
            this.gridTemplateConfigureInvoiceItems.ResumeLayout(false);
            this.gridTemplateConfigureInvoiceItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigureInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveBannerPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnConfigureInvoiceItems;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInvoice;
        private DevExpress.XtraBars.BarEditItem barInvoicePercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtInvoicePercent;
        private DevExpress.XtraBars.BarEditItem barInvoiceAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtInvoiceAmount;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlConfigureInvoiceItems;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Grid_Template.GridTemplateControl gridTemplateConfigureInvoiceItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItems;
        private DevExpress.XtraGrid.GridControl gridConfigureInvoiceItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvoiceItems;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceEach;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCreateInvoiceForSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGridDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridDescription;
        private DevExpress.XtraEditors.PanelControl pnlSaveBanner;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveBannerPanel;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private DevExpress.XtraBars.BarEditItem barBalance;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtBalance;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInformation;
        private DevExpress.XtraBars.BarEditItem barCurrentlyApplied;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtCurrentlyApplied;
        private DevExpress.XtraBars.BarEditItem barRemainingToApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtRemainingToApply;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSort;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtLineSort;
        private DevExpress.XtraBars.BarButtonItem btnUpdateItems;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerPO;
        private DevExpress.XtraBars.BarButtonItem btnAddFromBOM;
        private DevExpress.XtraGrid.Columns.GridColumn colPrevInvoicedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainingQty;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceQty;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentInvoiced;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvoiceHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colHistInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colHistInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHistQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colHistAmount;
    }
}
