namespace mirevik
{
    partial class InventoryReceiving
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.modeAcksBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.modePOsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.receiveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.unreceiveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.receiveAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.binBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.ribbonBinRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.binApplyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printLabelsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printReceiversBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.receivingRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.modeRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.receiveRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.binRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.printRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.refreshRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControlItems = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInventoryReceiveItems = new DevExpress.XtraGrid.GridControl();
            this.viewInventoryReceiveItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridTemplateControlHeaders = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInventoryPOAcks = new DevExpress.XtraGrid.GridControl();
            this.viewInventoryReceivePOAcks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGridHeaders = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGridItems = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBinRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlItems.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlItems.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlItems.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlItems.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlItems.SplitContainer.SuspendLayout();
            this.gridTemplateControlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryReceiveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryReceiveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHeaders.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHeaders.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHeaders.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlHeaders.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlHeaders.SplitContainer.SuspendLayout();
            this.gridTemplateControlHeaders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryPOAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryReceivePOAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbonControl.ExpandCollapseItem,
            this.modeAcksBarCheckItem,
            this.modePOsBarCheckItem,
            this.receiveBarButtonItem,
            this.unreceiveBarButtonItem,
            this.receiveAllBarButtonItem,
            this.binBarEditItem,
            this.binApplyBarButtonItem,
            this.printLabelsBarButtonItem,
            this.printReceiversBarButtonItem,
            this.refreshBarButtonItem});
            this.mainRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mainRibbonControl.Margin = new System.Windows.Forms.Padding(4);
            this.mainRibbonControl.MaxItemId = 12;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.OptionsMenuMinWidth = 495;
            this.mainRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.receivingRibbonPage});
            this.mainRibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribbonBinRepositoryItemComboBox});
            this.mainRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mainRibbonControl.Size = new System.Drawing.Size(1920, 189);
            this.mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // modeAcksBarCheckItem
            // 
            this.modeAcksBarCheckItem.Caption = "Acknowledgements";
            this.modeAcksBarCheckItem.GroupIndex = 1;
            this.modeAcksBarCheckItem.Id = 1;
            this.modeAcksBarCheckItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_task";
            this.modeAcksBarCheckItem.Name = "modeAcksBarCheckItem";
            this.modeAcksBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.modeAcksBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ModeBarCheckItem_CheckedChanged);
            // 
            // modePOsBarCheckItem
            // 
            this.modePOsBarCheckItem.Caption = "Purchase Orders";
            this.modePOsBarCheckItem.GroupIndex = 1;
            this.modePOsBarCheckItem.Id = 2;
            this.modePOsBarCheckItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_order";
            this.modePOsBarCheckItem.Name = "modePOsBarCheckItem";
            this.modePOsBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.modePOsBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ModeBarCheckItem_CheckedChanged);
            // 
            // receiveBarButtonItem
            // 
            this.receiveBarButtonItem.Caption = "Receive Selected";
            this.receiveBarButtonItem.Id = 3;
            this.receiveBarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.receiveBarButtonItem.Name = "receiveBarButtonItem";
            this.receiveBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.receiveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReceiveBarButtonItem_ItemClick);
            // 
            // unreceiveBarButtonItem
            // 
            this.unreceiveBarButtonItem.Caption = "Unreceive Selected";
            this.unreceiveBarButtonItem.Id = 4;
            this.unreceiveBarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.unreceiveBarButtonItem.Name = "unreceiveBarButtonItem";
            this.unreceiveBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.unreceiveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UnreceiveBarButtonItem_ItemClick);
            // 
            // receiveAllBarButtonItem
            // 
            this.receiveAllBarButtonItem.Caption = "Receive All Outstanding";
            this.receiveAllBarButtonItem.Id = 5;
            this.receiveAllBarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_checkcircled";
            this.receiveAllBarButtonItem.Name = "receiveAllBarButtonItem";
            this.receiveAllBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.receiveAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReceiveAllBarButtonItem_ItemClick);
            // 
            // binBarEditItem
            // 
            this.binBarEditItem.Caption = "Bin Location";
            this.binBarEditItem.CaptionToEditorIndent = 5;
            this.binBarEditItem.Edit = this.ribbonBinRepositoryItemComboBox;
            this.binBarEditItem.EditWidth = 200;
            this.binBarEditItem.Id = 6;
            this.binBarEditItem.Name = "binBarEditItem";
            this.binBarEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // ribbonBinRepositoryItemComboBox
            // 
            this.ribbonBinRepositoryItemComboBox.AutoHeight = false;
            this.ribbonBinRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ribbonBinRepositoryItemComboBox.Name = "ribbonBinRepositoryItemComboBox";
            this.ribbonBinRepositoryItemComboBox.PopupSizeable = true;
            this.ribbonBinRepositoryItemComboBox.Sorted = true;
            // 
            // binApplyBarButtonItem
            // 
            this.binApplyBarButtonItem.Caption = "Apply to Selected";
            this.binApplyBarButtonItem.Id = 7;
            this.binApplyBarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow4down";
            this.binApplyBarButtonItem.Name = "binApplyBarButtonItem";
            this.binApplyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BinApplyBarButtonItem_ItemClick);
            // 
            // printLabelsBarButtonItem
            // 
            this.printLabelsBarButtonItem.Caption = "Print Pallet Labels";
            this.printLabelsBarButtonItem.Id = 8;
            this.printLabelsBarButtonItem.ImageOptions.ImageUri.Uri = "content/barcode";
            this.printLabelsBarButtonItem.Name = "printLabelsBarButtonItem";
            this.printLabelsBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.printLabelsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintLabelsBarButtonItem_ItemClick);
            // 
            // printReceiversBarButtonItem
            // 
            this.printReceiversBarButtonItem.Caption = "Print Receivers";
            this.printReceiversBarButtonItem.Id = 9;
            this.printReceiversBarButtonItem.ImageOptions.ImageUri.Uri = "print/print";
            this.printReceiversBarButtonItem.Name = "printReceiversBarButtonItem";
            this.printReceiversBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.printReceiversBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintReceiversBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Refresh";
            this.refreshBarButtonItem.Id = 10;
            this.refreshBarButtonItem.ImageOptions.ImageUri.Uri = "Refresh";
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshBarButtonItem_ItemClick);
            // 
            // receivingRibbonPage
            // 
            this.receivingRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.modeRibbonPageGroup,
            this.receiveRibbonPageGroup,
            this.binRibbonPageGroup,
            this.printRibbonPageGroup,
            this.refreshRibbonPageGroup});
            this.receivingRibbonPage.Name = "receivingRibbonPage";
            this.receivingRibbonPage.Text = "Receiving";
            // 
            // modeRibbonPageGroup
            // 
            this.modeRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.modeRibbonPageGroup.ItemLinks.Add(this.modeAcksBarCheckItem);
            this.modeRibbonPageGroup.ItemLinks.Add(this.modePOsBarCheckItem);
            this.modeRibbonPageGroup.Name = "modeRibbonPageGroup";
            this.modeRibbonPageGroup.Text = "View";
            // 
            // receiveRibbonPageGroup
            // 
            this.receiveRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.receiveRibbonPageGroup.ItemLinks.Add(this.receiveBarButtonItem);
            this.receiveRibbonPageGroup.ItemLinks.Add(this.unreceiveBarButtonItem);
            this.receiveRibbonPageGroup.ItemLinks.Add(this.receiveAllBarButtonItem);
            this.receiveRibbonPageGroup.Name = "receiveRibbonPageGroup";
            this.receiveRibbonPageGroup.Text = "Receive";
            // 
            // binRibbonPageGroup
            // 
            this.binRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.binRibbonPageGroup.ItemLinks.Add(this.binBarEditItem);
            this.binRibbonPageGroup.ItemLinks.Add(this.binApplyBarButtonItem);
            this.binRibbonPageGroup.Name = "binRibbonPageGroup";
            this.binRibbonPageGroup.Text = "Bin Location";
            // 
            // printRibbonPageGroup
            // 
            this.printRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.printRibbonPageGroup.ItemLinks.Add(this.printLabelsBarButtonItem);
            this.printRibbonPageGroup.ItemLinks.Add(this.printReceiversBarButtonItem);
            this.printRibbonPageGroup.Name = "printRibbonPageGroup";
            this.printRibbonPageGroup.Text = "Print";
            // 
            // refreshRibbonPageGroup
            // 
            this.refreshRibbonPageGroup.AllowTextClipping = false;
            this.refreshRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.refreshRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.refreshRibbonPageGroup.Name = "refreshRibbonPageGroup";
            this.refreshRibbonPageGroup.Text = "Refresh";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControlItems);
            this.layoutControl1.Controls.Add(this.gridTemplateControlHeaders);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 189);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1920, 1014);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridTemplateControlItems
            // 
            this.gridTemplateControlItems.Location = new System.Drawing.Point(13, 491);
            this.gridTemplateControlItems.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlItems.Name = "gridTemplateControlItems";
            this.gridTemplateControlItems.Size = new System.Drawing.Size(1894, 510);
            // 
            // gridTemplateControlItems.SplitContainer
            // 
            this.gridTemplateControlItems.SplitContainer.Collapsed = true;
            this.gridTemplateControlItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlItems.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlItems.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlItems.SplitContainer.Panel1
            // 
            this.gridTemplateControlItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlItems.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlItems.SplitContainer.Panel2
            // 
            this.gridTemplateControlItems.SplitContainer.Panel2.Controls.Add(this.gridInventoryReceiveItems);
            this.gridTemplateControlItems.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlItems.SplitContainer.Size = new System.Drawing.Size(1894, 510);
            this.gridTemplateControlItems.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlItems.SplitContainer.TabIndex = 1;
            this.gridTemplateControlItems.TabIndex = 9;
            // 
            // gridInventoryReceiveItems
            // 
            this.gridInventoryReceiveItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInventoryReceiveItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryReceiveItems.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryReceiveItems.MainView = this.viewInventoryReceiveItems;
            this.gridInventoryReceiveItems.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryReceiveItems.Name = "gridInventoryReceiveItems";
            this.gridInventoryReceiveItems.Size = new System.Drawing.Size(1876, 510);
            this.gridInventoryReceiveItems.TabIndex = 0;
            this.gridInventoryReceiveItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryReceiveItems});
            // 
            // viewInventoryReceiveItems
            // 
            this.viewInventoryReceiveItems.DetailHeight = 512;
            this.viewInventoryReceiveItems.GridControl = this.gridInventoryReceiveItems;
            this.viewInventoryReceiveItems.Name = "viewInventoryReceiveItems";
            this.viewInventoryReceiveItems.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewInventoryReceiveItems.OptionsFind.AlwaysVisible = true;
            this.viewInventoryReceiveItems.OptionsView.ShowGroupPanel = false;
            this.viewInventoryReceiveItems.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewInventoryReceiveItems_SelectionChanged);
            this.viewInventoryReceiveItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInventoryReceiveItems_CellValueChanged);
            // 
            // gridTemplateControlHeaders
            // 
            this.gridTemplateControlHeaders.Location = new System.Drawing.Point(13, 13);
            this.gridTemplateControlHeaders.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlHeaders.Name = "gridTemplateControlHeaders";
            this.gridTemplateControlHeaders.Size = new System.Drawing.Size(1894, 472);
            // 
            // gridTemplateControlHeaders.SplitContainer
            // 
            this.gridTemplateControlHeaders.SplitContainer.Collapsed = true;
            this.gridTemplateControlHeaders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlHeaders.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlHeaders.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlHeaders.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlHeaders.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlHeaders.SplitContainer.Panel1
            // 
            this.gridTemplateControlHeaders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlHeaders.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlHeaders.SplitContainer.Panel2
            // 
            this.gridTemplateControlHeaders.SplitContainer.Panel2.Controls.Add(this.gridInventoryPOAcks);
            this.gridTemplateControlHeaders.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlHeaders.SplitContainer.Size = new System.Drawing.Size(1894, 472);
            this.gridTemplateControlHeaders.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlHeaders.SplitContainer.TabIndex = 1;
            this.gridTemplateControlHeaders.TabIndex = 4;
            // 
            // gridInventoryPOAcks
            // 
            this.gridInventoryPOAcks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInventoryPOAcks.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryPOAcks.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryPOAcks.MainView = this.viewInventoryReceivePOAcks;
            this.gridInventoryPOAcks.Margin = new System.Windows.Forms.Padding(4);
            this.gridInventoryPOAcks.Name = "gridInventoryPOAcks";
            this.gridInventoryPOAcks.Size = new System.Drawing.Size(1876, 472);
            this.gridInventoryPOAcks.TabIndex = 0;
            this.gridInventoryPOAcks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryReceivePOAcks});
            // 
            // viewInventoryReceivePOAcks
            // 
            this.viewInventoryReceivePOAcks.DetailHeight = 512;
            this.viewInventoryReceivePOAcks.GridControl = this.gridInventoryPOAcks;
            this.viewInventoryReceivePOAcks.Name = "viewInventoryReceivePOAcks";
            this.viewInventoryReceivePOAcks.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewInventoryReceivePOAcks.OptionsFind.AlwaysVisible = true;
            this.viewInventoryReceivePOAcks.OptionsView.ShowGroupPanel = false;
            this.viewInventoryReceivePOAcks.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewHeaders_SelectionChanged);
            this.viewInventoryReceivePOAcks.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInventoryReceivePOAcks_CellValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGridHeaders,
            this.layoutItemGridItems});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1920, 1014);
            this.Root.TextVisible = false;
            // 
            // layoutItemGridHeaders
            // 
            this.layoutItemGridHeaders.Control = this.gridTemplateControlHeaders;
            this.layoutItemGridHeaders.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGridHeaders.Name = "layoutItemGridHeaders";
            this.layoutItemGridHeaders.Size = new System.Drawing.Size(1900, 478);
            this.layoutItemGridHeaders.TextVisible = false;
            // 
            // layoutItemGridItems
            // 
            this.layoutItemGridItems.Control = this.gridTemplateControlItems;
            this.layoutItemGridItems.Location = new System.Drawing.Point(0, 478);
            this.layoutItemGridItems.Name = "layoutItemGridItems";
            this.layoutItemGridItems.Size = new System.Drawing.Size(1900, 516);
            this.layoutItemGridItems.TextVisible = false;
            // 
            // InventoryReceiving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(1920, 1203);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.mainRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "InventoryReceiving";
            this.Text = "Inventory Receiving";
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBinRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlItems.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlItems.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlItems.SplitContainer)).EndInit();
            this.gridTemplateControlItems.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlItems.ResumeLayout(false);
            this.gridTemplateControlItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryReceiveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryReceiveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHeaders.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHeaders.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlHeaders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlHeaders.SplitContainer)).EndInit();
            this.gridTemplateControlHeaders.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlHeaders.ResumeLayout(false);
            this.gridTemplateControlHeaders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryPOAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryReceivePOAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private DevExpress.XtraBars.BarCheckItem modeAcksBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem modePOsBarCheckItem;
        private DevExpress.XtraBars.BarButtonItem receiveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem unreceiveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem receiveAllBarButtonItem;
        private DevExpress.XtraBars.BarEditItem binBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ribbonBinRepositoryItemComboBox;
        private DevExpress.XtraBars.BarButtonItem binApplyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printLabelsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printReceiversBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage receivingRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup modeRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup receiveRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup binRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup printRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup refreshRibbonPageGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlHeaders;
        private DevExpress.XtraGrid.GridControl gridInventoryPOAcks;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryReceivePOAcks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridHeaders;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlItems;
        private DevExpress.XtraGrid.GridControl gridInventoryReceiveItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryReceiveItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridItems;
    }
}
