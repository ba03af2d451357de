namespace mirevik.Integrations.OFDA
{
	partial class AckDiffTool
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

	private void InitializeComponent()
		{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AckDiffTool));
		DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
		this.layoutControlOFDAAckCompare = new DevExpress.XtraLayout.LayoutControl();
		this.gridControl2 = new DevExpress.XtraGrid.GridControl();
		this.xmlItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gridControl1 = new DevExpress.XtraGrid.GridControl();
		this.poItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
		this.layoutItemPOGrid = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutItemAckGrid = new DevExpress.XtraLayout.LayoutControlItem();
		this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
		this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
		this.btnDeleteMismatched = new DevExpress.XtraBars.BarButtonItem();
		this.btnConfirmMatched = new DevExpress.XtraBars.BarButtonItem();
		this.btnAddToPO = new DevExpress.XtraBars.BarButtonItem();
		this.btnProcessAcknowledgement = new DevExpress.XtraBars.BarButtonItem();
		this.btnFixAllOptions = new DevExpress.XtraBars.BarButtonItem();
		this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
		this.ribbonGroupDelete = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		this.ribbonGroupConfirm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		this.ribbonGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
		this.xmlItemsDragDropEvents = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
		this.poItemsDragDropEvents = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
		this.pnlMain = new DevExpress.XtraEditors.PanelControl();
		this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
		this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlOFDAAckCompare)).BeginInit();
		this.layoutControlOFDAAckCompare.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.xmlItemsGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.poItemsGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutItemPOGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutItemAckGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
		this.pnlMain.SuspendLayout();
		this.SuspendLayout();
		// 
		// layoutControlOFDAAckCompare
		// 
		this.layoutControlOFDAAckCompare.Controls.Add(this.gridControl2);
		this.layoutControlOFDAAckCompare.Controls.Add(this.gridControl1);
		this.layoutControlOFDAAckCompare.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControlOFDAAckCompare.Location = new System.Drawing.Point(2, 2);
		this.layoutControlOFDAAckCompare.Margin = new System.Windows.Forms.Padding(4);
		this.layoutControlOFDAAckCompare.Name = "layoutControlOFDAAckCompare";
		this.layoutControlOFDAAckCompare.Root = this.Root;
		this.layoutControlOFDAAckCompare.Size = new System.Drawing.Size(1572, 719);
		this.layoutControlOFDAAckCompare.TabIndex = 0;
		this.layoutControlOFDAAckCompare.Text = "layoutControl1";
		// 
		// gridControl2
		// 
		// 
		// 
		// 
		this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
		this.gridControl2.Location = new System.Drawing.Point(801, 4);
		this.gridControl2.MainView = this.xmlItemsGridView;
		this.gridControl2.Margin = new System.Windows.Forms.Padding(4);
		this.gridControl2.Name = "gridControl2";
		this.gridControl2.Size = new System.Drawing.Size(767, 711);
		this.gridControl2.TabIndex = 2;
		this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        xmlItemsGridView});
		this.behaviorManager1.SetBehaviors(this.xmlItemsGridView, new DevExpress.Utils.Behaviors.Behavior[] {
        DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), false, true, true, true, this.xmlItemsDragDropEvents)});
		// 
		// xmlItemsGridView
		// 
		this.xmlItemsGridView.GridControl = this.gridControl2;
		this.xmlItemsGridView.Name = "xmlItemsGridView";
		this.xmlItemsGridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
		this.xmlItemsGridView.OptionsBehavior.Editable = false;
		this.xmlItemsGridView.OptionsCustomization.AllowFilter = false;
		this.xmlItemsGridView.OptionsCustomization.AllowGroup = false;
		this.xmlItemsGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
		this.xmlItemsGridView.OptionsCustomization.AllowSort = false;
		this.xmlItemsGridView.OptionsEditForm.PopupEditFormWidth = 1029;
		this.xmlItemsGridView.OptionsFilter.InHeaderSearchMode = DevExpress.XtraGrid.Views.Grid.GridInHeaderSearchMode.TextFilter;
		this.xmlItemsGridView.OptionsFind.AllowFindPanel = false;
		this.xmlItemsGridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
		this.xmlItemsGridView.OptionsMenu.ShowFooterItem = true;
		this.xmlItemsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
		this.xmlItemsGridView.OptionsView.ShowGroupPanel = false;
		this.xmlItemsGridView.OptionsView.ShowViewCaption = true;
		this.xmlItemsGridView.RowSeparatorHeight = 2;
		this.xmlItemsGridView.ViewCaption = "Items in Acknowledgment";
		// 
		// gridControl1
		// 
		// 
		// 
		// 
		this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
		this.gridControl1.Location = new System.Drawing.Point(4, 4);
		this.gridControl1.MainView = this.poItemsGridView;
		this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
		this.gridControl1.Name = "gridControl1";
		this.gridControl1.Size = new System.Drawing.Size(775, 711);
		this.gridControl1.TabIndex = 0;
		this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.poItemsGridView});
		this.behaviorManager1.SetBehaviors(this.poItemsGridView, new DevExpress.Utils.Behaviors.Behavior[] {
        DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), false, true, true, true, this.poItemsDragDropEvents)});
		// 
		// poItemsGridView
		// 
		this.poItemsGridView.GridControl = this.gridControl1;
		this.poItemsGridView.Name = "poItemsGridView";
		this.poItemsGridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
		this.poItemsGridView.OptionsCustomization.AllowFilter = false;
		this.poItemsGridView.OptionsCustomization.AllowGroup = false;
		this.poItemsGridView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
		this.poItemsGridView.OptionsCustomization.AllowSort = false;
		this.poItemsGridView.OptionsEditForm.PopupEditFormWidth = 1029;
		this.poItemsGridView.OptionsFilter.InHeaderSearchMode = DevExpress.XtraGrid.Views.Grid.GridInHeaderSearchMode.TextFilter;
		this.poItemsGridView.OptionsFind.AllowFindPanel = false;
		this.poItemsGridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
		this.poItemsGridView.OptionsMenu.ShowFooterItem = true;
		this.poItemsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
		this.poItemsGridView.OptionsView.ShowGroupPanel = false;
		this.poItemsGridView.OptionsView.ShowViewCaption = true;
		this.poItemsGridView.RowSeparatorHeight = 2;
		this.poItemsGridView.ViewCaption = "Items in PO";
		// 
		// Root
		// 
		this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		this.Root.GroupBordersVisible = false;
		this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutItemPOGrid,
        this.layoutItemAckGrid,
        this.splitterItem1});
		this.Root.Name = "Root";
		this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
		this.Root.Size = new System.Drawing.Size(1572, 719);
		this.Root.TextVisible = false;
		// 
		// layoutItemPOGrid
		// 
		this.layoutItemPOGrid.Control = this.gridControl1;
		this.layoutItemPOGrid.Location = new System.Drawing.Point(0, 0);
		this.layoutItemPOGrid.Name = "layoutItemPOGrid";
		this.layoutItemPOGrid.Size = new System.Drawing.Size(779, 715);
		this.layoutItemPOGrid.TextVisible = false;
		// 
		// layoutItemAckGrid
		// 
		this.layoutItemAckGrid.Control = this.gridControl2;
		this.layoutItemAckGrid.Location = new System.Drawing.Point(797, 0);
		this.layoutItemAckGrid.Name = "layoutItemAckGrid";
		this.layoutItemAckGrid.Size = new System.Drawing.Size(771, 715);
		this.layoutItemAckGrid.TextVisible = false;
		// 
		// splitterItem1
		// 
		this.splitterItem1.Location = new System.Drawing.Point(779, 0);
		this.splitterItem1.Name = "splitterItem1";
		this.splitterItem1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
		this.splitterItem1.Size = new System.Drawing.Size(18, 715);
		// 
		// ribbonControl1
		// 
		// 
		// 
		// 
		this.ribbonControl1.ExpandCollapseItem.Id = 0;
		this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.ribbonControl1.ExpandCollapseItem,
        this.btnDeleteMismatched,
        this.btnConfirmMatched,
        this.btnAddToPO,
        this.btnProcessAcknowledgement,
        this.btnFixAllOptions,
        this.btnHelpGuide});
		this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
		this.ribbonControl1.MaxItemId = 8;
		this.ribbonControl1.Name = "ribbonControl1";
		this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.ribbonPage1});
		this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
		this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
		this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
		this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
		this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
		this.ribbonControl1.ShowQatLocationSelector = false;
		this.ribbonControl1.ShowToolbarCustomizeItem = false;
		this.ribbonControl1.Size = new System.Drawing.Size(1576, 189);
		this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
		this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
		// 
		// btnDeleteMismatched
		// 
		this.btnDeleteMismatched.Caption = "Delete All Mismatched Items From PO";
		this.btnDeleteMismatched.Id = 1;
		this.btnDeleteMismatched.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteMismatched.ImageOptions.SvgImage")));
		this.btnDeleteMismatched.Name = "btnDeleteMismatched";
		superToolTip1.Items.Add(toolTipTitleItem1);
		superToolTip1.Items.Add(toolTipSeparatorItem1);
		superToolTip1.Items.Add(toolTipItem1);
		superToolTip1.Items.Add(toolTipItem2);
		toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
		toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem1.Text = "Delete All Mismatched Items";
		toolTipItem1.Text = "Delete all items from the e-manage PO that do not contain a matching Acknowledgem" +
    "ent Item.";
		toolTipItem2.Text = "This will delete all items from the left grid that do not have a corrosponding ro" +
    "w directly across from them in the right grid.";
		this.btnDeleteMismatched.SuperTip = superToolTip1;
		this.btnDeleteMismatched.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteMismatched_ItemClick);
		// 
		// btnConfirmMatched
		// 
		this.btnConfirmMatched.Caption = "Confirm All Matched Items";
		this.btnConfirmMatched.Id = 2;
		this.btnConfirmMatched.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirmMatched.ImageOptions.SvgImage")));
		this.btnConfirmMatched.Name = "btnConfirmMatched";
		superToolTip2.Items.Add(toolTipTitleItem2);
		superToolTip2.Items.Add(toolTipSeparatorItem2);
		superToolTip2.Items.Add(toolTipItem3);
		superToolTip2.Items.Add(toolTipItem4);
		toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
		toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem2.Text = "Confirm All Items Matched";
		toolTipItem3.Text = "Confirm that you have matched all e-manage PO Items to the Manufacturers Acknowle" +
    "dgement Items.";
		toolTipItem4.Text = "All rows in the right grid must have a matching row in the left grid directly ac" +
    "ross from them before an acknowledgement can be processed.";
		this.btnConfirmMatched.SuperTip = superToolTip2;
		this.btnConfirmMatched.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfirmMatched_ItemClick);
		// 
		// btnAddToPO
		// 
		this.btnAddToPO.Caption = "Add All Mismatched Items to PO";
		this.btnAddToPO.Id = 3;
		this.btnAddToPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddToPO.ImageOptions.SvgImage")));
		this.btnAddToPO.Name = "btnAddToPO";
		superToolTip3.Items.Add(toolTipTitleItem3);
		superToolTip3.Items.Add(toolTipSeparatorItem3);
		superToolTip3.Items.Add(toolTipItem5);
		superToolTip3.Items.Add(toolTipItem6);
		toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
		toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem3.Text = "Add Mismatched Items to PO";
		toolTipItem5.Text = "Add any items that are not in e-manage but are in the Manufacturers Acknowledgem" +
    "ent to the e-manage PO.";
		toolTipItem6.Text = "This will copy items from the Acknowledgement that have no matching rows in the P" +
    "O to the left grid.";
		this.btnAddToPO.SuperTip = superToolTip3;
		this.btnAddToPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddToPO_ItemClick);
		// 
		// btnProcessAcknowledgement
		// 
		this.btnProcessAcknowledgement.Caption = "Process Acknowledgement";
		this.btnProcessAcknowledgement.Id = 4;
		this.btnProcessAcknowledgement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnProcessAcknowledgement.ImageOptions.SvgImage")));
		this.btnProcessAcknowledgement.Name = "btnProcessAcknowledgement";
		superToolTip4.Items.Add(toolTipTitleItem4);
		superToolTip4.Items.Add(toolTipSeparatorItem4);
		superToolTip4.Items.Add(toolTipItem7);
		toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
		toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem4.Text = "Save / Process this Acknowledgement";
		toolTipItem7.Text = "Create an Acknowledgement in e-manage based on the items in the right grid.";
		this.btnProcessAcknowledgement.SuperTip = superToolTip4;
		this.btnProcessAcknowledgement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcessAcknowledgement_ItemClick);
		// 
		// btnFixAllOptions
		// 
		this.btnFixAllOptions.Caption = "Accept All Options from Acknowledgement";
		this.btnFixAllOptions.Id = 5;
		this.btnFixAllOptions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFixAllOptions.ImageOptions.SvgImage")));
		this.btnFixAllOptions.Name = "btnFixAllOptions";
		superToolTip5.Items.Add(toolTipTitleItem5);
		superToolTip5.Items.Add(toolTipSeparatorItem5);
		superToolTip5.Items.Add(toolTipItem8);
		superToolTip5.Items.Add(toolTipItem9);
		toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
		toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		toolTipTitleItem5.Text = "Fix Options using Acknowledgment";
		toolTipItem8.Text = "Fix the options on any items that have options discrepancies by taking the option" +
    "s from Manufacturers Acknowledgement.";
		toolTipItem9.Text = "This will replace options in the PO with options from the matching item in the Ac" +
    "knowledgement for any PO items with options descrepancies.";
		this.btnFixAllOptions.SuperTip = superToolTip5;
		this.btnFixAllOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFixAllOptions_ItemClick);
		// 
		// ribbonPage1
		// 
		this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.ribbonGroupDelete,
        this.ribbonGroupConfirm,
        this.ribbonGroupProcess,
        this.ribbonPageGroup1});
		this.ribbonPage1.Name = "ribbonPage1";
		this.ribbonPage1.Text = "ribbonPage1";
		// 
		// ribbonGroupDelete
		// 
		this.ribbonGroupDelete.ItemLinks.Add(this.btnDeleteMismatched);
		this.ribbonGroupDelete.ItemLinks.Add(this.btnConfirmMatched);
		this.ribbonGroupDelete.ItemLinks.Add(this.btnAddToPO);
		this.ribbonGroupDelete.Name = "ribbonGroupDelete";
		// 
		// ribbonGroupConfirm
		// 
		this.ribbonGroupConfirm.ItemLinks.Add(this.btnFixAllOptions);
		this.ribbonGroupConfirm.Name = "ribbonGroupConfirm";
		// 
		// ribbonGroupProcess
		// 
		this.ribbonGroupProcess.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
		this.ribbonGroupProcess.ItemLinks.Add(this.btnProcessAcknowledgement);
		this.ribbonGroupProcess.Name = "ribbonGroupProcess";
		// 
		// pnlMain
		// 
		this.pnlMain.Controls.Add(this.layoutControlOFDAAckCompare);
		this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnlMain.Location = new System.Drawing.Point(0, 189);
		this.pnlMain.Name = "pnlMain";
		this.pnlMain.Size = new System.Drawing.Size(1576, 723);
		this.pnlMain.TabIndex = 5;
		// 
		// ribbonPageGroup1
		// 
		this.ribbonPageGroup1.ItemLinks.Add(this.btnHelpGuide);
		this.ribbonPageGroup1.Name = "ribbonPageGroup1";
		// 
		// btnHelpGuide
		// 
		this.btnHelpGuide.Caption = "Help Guide";
		this.btnHelpGuide.Id = 7;
		this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
		this.btnHelpGuide.Name = "btnHelpGuide";
		this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelpGuide_ItemClick);
		// 
		// AckDiffTool
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.pnlMain);
		this.Controls.Add(this.ribbonControl1);
		this.Margin = new System.Windows.Forms.Padding(4);
		this.Name = "OFDAAcknowledgmentXMLDiffTool";
		this.Size = new System.Drawing.Size(1576, 912);
		this.Load += new System.EventHandler(this.OFDAAcknowledgmentXMLDiffTool_Load);
		((System.ComponentModel.ISupportInitialize)(this.layoutControlOFDAAckCompare)).EndInit();
		this.layoutControlOFDAAckCompare.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.xmlItemsGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.poItemsGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutItemPOGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutItemAckGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
		this.pnlMain.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}

		#endregion
		private DevExpress.XtraLayout.LayoutControl layoutControlOFDAAckCompare;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView poItemsGridView;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPOGrid;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView xmlItemsGridView;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemAckGrid;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
		private DevExpress.Utils.DragDrop.DragDropEvents xmlItemsDragDropEvents;
		private DevExpress.Utils.DragDrop.DragDropEvents poItemsDragDropEvents;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.BarButtonItem btnDeleteMismatched;
		private DevExpress.XtraBars.BarButtonItem btnConfirmMatched;
		private DevExpress.XtraBars.BarButtonItem btnAddToPO;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupDelete;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupConfirm;
		private DevExpress.XtraBars.BarButtonItem btnProcessAcknowledgement;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupProcess;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraBars.BarButtonItem btnFixAllOptions;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
