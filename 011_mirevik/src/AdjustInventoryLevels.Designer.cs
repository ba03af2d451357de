namespace mirevik
{
    partial class AdjustInventoryLevels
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustInventoryLevels));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblAvailable = new DevExpress.XtraEditors.LabelControl();
            this.lblPartDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblPartNum = new DevExpress.XtraEditors.LabelControl();
            this.lblMFGPartNum = new DevExpress.XtraEditors.LabelControl();
            this.btnLostStolen = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtLocation = new DevExpress.XtraEditors.TextEdit();
            this.spinCost = new DevExpress.XtraEditors.SpinEdit();
            this.spinQty = new DevExpress.XtraEditors.SpinEdit();
            this.labelAvailable = new DevExpress.XtraEditors.LabelControl();
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelPartNum = new DevExpress.XtraEditors.LabelControl();
            this.labelMFGPartNum = new DevExpress.XtraEditors.LabelControl();
            this.picPartPicture = new DevExpress.XtraEditors.PictureEdit();
            this.layoutItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInvVariations = new DevExpress.XtraGrid.GridControl();
            this.viewInvVariations = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLostStolen = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGridInvVariations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPartInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemMFGPartNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPartNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this._LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelFlyOutMessage = new DevExpress.XtraEditors.LabelControl();
            this._Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFlyoutMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this._panelTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPartPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvVariations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvVariations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLostStolen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInvVariations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPartInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMFGPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).BeginInit();
            this.flyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl)).BeginInit();
            this.flyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControl1)).BeginInit();
            this._LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFlyoutMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblAvailable);
            this.layoutControl1.Controls.Add(this.lblPartDesc);
            this.layoutControl1.Controls.Add(this.lblPartNum);
            this.layoutControl1.Controls.Add(this.lblMFGPartNum);
            this.layoutControl1.Controls.Add(this.btnLostStolen);
            this.layoutControl1.Controls.Add(this.btnRemove);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtLocation);
            this.layoutControl1.Controls.Add(this.spinCost);
            this.layoutControl1.Controls.Add(this.spinQty);
            this.layoutControl1.Controls.Add(this.labelAvailable);
            this.layoutControl1.Controls.Add(this.labelDescription);
            this.layoutControl1.Controls.Add(this.labelPartNum);
            this.layoutControl1.Controls.Add(this.labelMFGPartNum);
            this.layoutControl1.Controls.Add(this.picPartPicture);
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1440, 442, 975, 600);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(982, 639);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblAvailable
            // 
            this.lblAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAvailable.Location = new System.Drawing.Point(12, 266);
            this.lblAvailable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(62, 13);
            this.lblAvailable.StyleController = this.layoutControl1;
            this.lblAvailable.TabIndex = 19;
            this.lblAvailable.Text = "Available";
            // 
            // lblPartDesc
            // 
            this.lblPartDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPartDesc.Location = new System.Drawing.Point(12, 281);
            this.lblPartDesc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblPartDesc.Name = "lblPartDesc";
            this.lblPartDesc.Size = new System.Drawing.Size(62, 13);
            this.lblPartDesc.StyleController = this.layoutControl1;
            this.lblPartDesc.TabIndex = 18;
            this.lblPartDesc.Text = "Description";
            // 
            // lblPartNum
            // 
            this.lblPartNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPartNum.Location = new System.Drawing.Point(12, 251);
            this.lblPartNum.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblPartNum.Name = "lblPartNum";
            this.lblPartNum.Size = new System.Drawing.Size(62, 13);
            this.lblPartNum.StyleController = this.layoutControl1;
            this.lblPartNum.TabIndex = 17;
            this.lblPartNum.Text = "Part #";
            // 
            // lblMFGPartNum
            // 
            this.lblMFGPartNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMFGPartNum.Location = new System.Drawing.Point(12, 236);
            this.lblMFGPartNum.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblMFGPartNum.Name = "lblMFGPartNum";
            this.lblMFGPartNum.Size = new System.Drawing.Size(62, 13);
            this.lblMFGPartNum.StyleController = this.layoutControl1;
            this.lblMFGPartNum.TabIndex = 16;
            this.lblMFGPartNum.Text = "MFG Part#";
            // 
            // btnLostStolen
            // 
            this.btnLostStolen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLostStolen.ImageOptions.SvgImage")));
            this.btnLostStolen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnLostStolen.Location = new System.Drawing.Point(501, 611);
            this.btnLostStolen.Name = "btnLostStolen";
            this.btnLostStolen.Size = new System.Drawing.Size(153, 24);
            this.btnLostStolen.StyleController = this.layoutControl1;
            this.btnLostStolen.TabIndex = 15;
            this.btnLostStolen.Text = "Lost / Stolen";
            this.btnLostStolen.Click += new System.EventHandler(this.btnLostStolen_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemove.ImageOptions.SvgImage")));
            this.btnRemove.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRemove.Location = new System.Drawing.Point(656, 611);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(159, 24);
            this.btnRemove.StyleController = this.layoutControl1;
            this.btnRemove.TabIndex = 14;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAdd.Location = new System.Drawing.Point(817, 611);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(161, 24);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(12, 407);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(345, 194);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 12;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(60, 367);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(297, 22);
            this.txtLocation.StyleController = this.layoutControl1;
            this.txtLocation.TabIndex = 11;
            // 
            // spinCost
            // 
            this.spinCost.EditValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
            this.spinCost.Location = new System.Drawing.Point(60, 343);
            this.spinCost.Name = "spinCost";
            this.spinCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCost.Properties.DisplayFormat.FormatString = "c2";
            this.spinCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCost.Size = new System.Drawing.Size(297, 22);
            this.spinCost.StyleController = this.layoutControl1;
            this.spinCost.TabIndex = 10;
            // 
            // spinQty
            // 
            this.spinQty.EditValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
            this.spinQty.Location = new System.Drawing.Point(60, 319);
            this.spinQty.Name = "spinQty";
            this.spinQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinQty.Size = new System.Drawing.Size(297, 22);
            this.spinQty.StyleController = this.layoutControl1;
            this.spinQty.TabIndex = 9;
            // 
            // labelAvailable
            // 
            this.labelAvailable.Appearance.Options.UseTextOptions = true;
            this.labelAvailable.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAvailable.Location = new System.Drawing.Point(91, 266);
            this.labelAvailable.Name = "labelAvailable";
            this.labelAvailable.Size = new System.Drawing.Size(266, 13);
            this.labelAvailable.StyleController = this.layoutControl1;
            this.labelAvailable.TabIndex = 8;
            this.labelAvailable.Text = "Available";
            // 
            // labelDescription
            // 
            this.labelDescription.Appearance.Options.UseTextOptions = true;
            this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDescription.Location = new System.Drawing.Point(91, 281);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(266, 13);
            this.labelDescription.StyleController = this.layoutControl1;
            this.labelDescription.TabIndex = 7;
            this.labelDescription.Text = "Description";
            // 
            // labelPartNum
            // 
            this.labelPartNum.Appearance.Options.UseTextOptions = true;
            this.labelPartNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPartNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPartNum.Location = new System.Drawing.Point(91, 251);
            this.labelPartNum.Name = "labelPartNum";
            this.labelPartNum.Size = new System.Drawing.Size(266, 13);
            this.labelPartNum.StyleController = this.layoutControl1;
            this.labelPartNum.TabIndex = 6;
            this.labelPartNum.Text = "Part Num";
            // 
            // labelMFGPartNum
            // 
            this.labelMFGPartNum.Appearance.Options.UseTextOptions = true;
            this.labelMFGPartNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelMFGPartNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelMFGPartNum.Location = new System.Drawing.Point(91, 236);
            this.labelMFGPartNum.Name = "labelMFGPartNum";
            this.labelMFGPartNum.Size = new System.Drawing.Size(266, 13);
            this.labelMFGPartNum.StyleController = this.layoutControl1;
            this.labelMFGPartNum.TabIndex = 5;
            this.labelMFGPartNum.Text = "MFG Part Num";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(369, 30);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(607, 577);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridInvVariations);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(607, 577);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 252;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridInvVariations
            // 
            this.gridInvVariations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvVariations.Location = new System.Drawing.Point(0, 0);
            this.gridInvVariations.MainView = this.viewInvVariations;
            this.gridInvVariations.Name = "gridInvVariations";
            this.gridInvVariations.Size = new System.Drawing.Size(595, 577);
            this.gridInvVariations.TabIndex = 0;
            this.gridInvVariations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						this.viewInvVariations});
            // 
            // viewInvVariations
            // 
            this.viewInvVariations.GridControl = this.gridInvVariations;
            this.viewInvVariations.Name = "viewInvVariations";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutItemLostStolen,
						this.emptySpaceItem1,
						this.layoutGroupGrid,
						this.layoutGroupPartInfo,
						this.layoutItemAdd,
						this.layoutItemRemove});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(982, 639);
            this.Root.TextVisible = false;
            // 
            // layoutItemLostStolen
            // 
            this.layoutItemLostStolen.Control = this.btnLostStolen;
            this.layoutItemLostStolen.Location = new System.Drawing.Point(497, 607);
            this.layoutItemLostStolen.Name = "layoutItemLostStolen";
            this.layoutItemLostStolen.Size = new System.Drawing.Size(155, 26);
            this.layoutItemLostStolen.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 607);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(497, 26);
            // 
            // layoutGroupGrid
            // 
            this.layoutGroupGrid.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGrid.CaptionImageOptions.SvgImage")));
            this.layoutGroupGrid.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutItemGridInvVariations});
            this.layoutGroupGrid.Location = new System.Drawing.Point(363, 0);
            this.layoutGroupGrid.Name = "layoutGroupGrid";
            this.layoutGroupGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupGrid.Size = new System.Drawing.Size(613, 607);
            this.layoutGroupGrid.Text = "Variations of Item";
            // 
            // layoutItemGridInvVariations
            // 
            this.layoutItemGridInvVariations.Control = this.gridTemplateControl1;
            this.layoutItemGridInvVariations.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGridInvVariations.Name = "layoutItemGridInvVariations";
            this.layoutItemGridInvVariations.Size = new System.Drawing.Size(609, 579);
            this.layoutItemGridInvVariations.Text = "Variations of Item";
            this.layoutItemGridInvVariations.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemGridInvVariations.TextVisible = false;
            // 
            // layoutGroupPartInfo
            // 
            this.layoutGroupPartInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPartInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupPartInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPartInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutItemPicture,
						this.layoutControlItem1,
						this.emptySpaceItem2,
						this.layoutItemMFGPartNum,
						this.layoutItemPartNum,
						this.layoutControlItem4,
						this.layoutControlItem2,
						this.layoutItemAvailable,
						this.layoutItemQty,
						this.layoutItemCost,
						this.layoutItemLocation,
						this.layoutItemNote,
						this.layoutControlItem3,
						this.layoutItemDescription,
						this.emptySpaceItem3});
            this.layoutGroupPartInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupPartInfo.Name = "layoutGroupPartInfo";
            this.layoutGroupPartInfo.Size = new System.Drawing.Size(363, 607);
            this.layoutGroupPartInfo.Text = "Item Information";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblMFGPartNum;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 324);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(64, 15);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(64, 324);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 60);
            // 
            // layoutItemMFGPartNum
            // 
            this.layoutItemMFGPartNum.Control = this.labelMFGPartNum;
            this.layoutItemMFGPartNum.Location = new System.Drawing.Point(79, 324);
            this.layoutItemMFGPartNum.Name = "layoutItemMFGPartNum";
            this.layoutItemMFGPartNum.Size = new System.Drawing.Size(268, 15);
            this.layoutItemMFGPartNum.Text = "MFG Part #";
            this.layoutItemMFGPartNum.TextVisible = false;
            // 
            // layoutItemPartNum
            // 
            this.layoutItemPartNum.Control = this.labelPartNum;
            this.layoutItemPartNum.Location = new System.Drawing.Point(79, 339);
            this.layoutItemPartNum.Name = "layoutItemPartNum";
            this.layoutItemPartNum.Size = new System.Drawing.Size(268, 15);
            this.layoutItemPartNum.Text = "Part #";
            this.layoutItemPartNum.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblAvailable;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(64, 15);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblPartNum;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 339);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(64, 15);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutItemAvailable
            // 
            this.layoutItemAvailable.Control = this.labelAvailable;
            this.layoutItemAvailable.Location = new System.Drawing.Point(79, 354);
            this.layoutItemAvailable.Name = "layoutItemAvailable";
            this.layoutItemAvailable.Size = new System.Drawing.Size(268, 15);
            this.layoutItemAvailable.Text = "Available";
            this.layoutItemAvailable.TextVisible = false;
            // 
            // layoutItemQty
            // 
            this.layoutItemQty.Control = this.spinQty;
            this.layoutItemQty.Location = new System.Drawing.Point(0, 407);
            this.layoutItemQty.Name = "layoutItemQty";
            this.layoutItemQty.Size = new System.Drawing.Size(347, 24);
            this.layoutItemQty.Text = "Qty";
            this.layoutItemQty.TextSize = new System.Drawing.Size(40, 13);
            // 
            // layoutItemCost
            // 
            this.layoutItemCost.Control = this.spinCost;
            this.layoutItemCost.Location = new System.Drawing.Point(0, 431);
            this.layoutItemCost.Name = "layoutItemCost";
            this.layoutItemCost.Size = new System.Drawing.Size(347, 24);
            this.layoutItemCost.Text = "Cost";
            this.layoutItemCost.TextSize = new System.Drawing.Size(40, 13);
            // 
            // layoutItemLocation
            // 
            this.layoutItemLocation.Control = this.txtLocation;
            this.layoutItemLocation.Location = new System.Drawing.Point(0, 455);
            this.layoutItemLocation.Name = "layoutItemLocation";
            this.layoutItemLocation.Size = new System.Drawing.Size(347, 24);
            this.layoutItemLocation.Text = "Location";
            this.layoutItemLocation.TextSize = new System.Drawing.Size(40, 13);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.Location = new System.Drawing.Point(0, 479);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(347, 88);
            this.layoutItemNote.Text = "Note";
            this.layoutItemNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemNote.TextSize = new System.Drawing.Size(40, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblPartDesc;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(64, 15);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.labelDescription;
            this.layoutItemDescription.Location = new System.Drawing.Point(79, 369);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(268, 15);
            this.layoutItemDescription.Text = "Description";
            this.layoutItemDescription.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 384);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 23);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 23);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(347, 23);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // picPartPicture
            // 
            this.picPartPicture.Location = new System.Drawing.Point(12, 36);
            this.picPartPicture.Name = "picPartPicture";
            this.picPartPicture.Properties.NullText = " ";
            this.picPartPicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picPartPicture.Properties.ReadOnly = true;
            this.picPartPicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picPartPicture.Properties.ShowMenu = false;
            this.picPartPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picPartPicture.Size = new System.Drawing.Size(343, 320);
            this.picPartPicture.StyleController = this.layoutControl1;
            this.picPartPicture.TabIndex = 20;
            // 
            // layoutItemPicture
            // 
            this.layoutItemPicture.Control = this.picPartPicture;
            this.layoutItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPicture.Name = "layoutItemPicture";
            this.layoutItemPicture.Size = new System.Drawing.Size(347, 324);
            this.layoutItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPicture.TextVisible = false;
            // 
            // layoutItemAdd
            // 
            this.layoutItemAdd.Control = this.btnAdd;
            this.layoutItemAdd.Location = new System.Drawing.Point(813, 607);
            this.layoutItemAdd.Name = "layoutItemAdd";
            this.layoutItemAdd.Size = new System.Drawing.Size(163, 26);
            this.layoutItemAdd.TextVisible = false;
            // 
            // layoutItemRemove
            // 
            this.layoutItemRemove.Control = this.btnRemove;
            this.layoutItemRemove.Location = new System.Drawing.Point(652, 607);
            this.layoutItemRemove.Name = "layoutItemRemove";
            this.layoutItemRemove.Size = new System.Drawing.Size(161, 26);
            this.layoutItemRemove.TextVisible = false;
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.Controls.Add(this.flyoutPanelControl);
            this.flyoutPanel.Location = new System.Drawing.Point(236, 171);
            this.flyoutPanel.Name = "flyoutPanel";
            this.flyoutPanel.Options.CloseOnOuterClick = true;
            this.flyoutPanel.OwnerControl = this;
            this.flyoutPanel.Size = new System.Drawing.Size(231, 43);
            this.flyoutPanel.TabIndex = 271;
            // 
            // flyoutPanelControl
            // 
            this.flyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.flyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl.Controls.Add(this._LayoutControl1);
            this.flyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl.FlyoutPanel = this.flyoutPanel;
            this.flyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl.Name = "flyoutPanelControl";
            this.flyoutPanelControl.Size = new System.Drawing.Size(231, 43);
            this.flyoutPanelControl.TabIndex = 0;
            // 
            // _LayoutControl1
            // 
            this._LayoutControl1.Controls.Add(this.labelFlyOutMessage);
            this._LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._LayoutControl1.Location = new System.Drawing.Point(2, 2);
            this._LayoutControl1.Name = "_LayoutControl1";
            this._LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 239, 896, 598);
            this._LayoutControl1.Root = this._Root;
            this._LayoutControl1.Size = new System.Drawing.Size(227, 39);
            this._LayoutControl1.TabIndex = 0;
            this._LayoutControl1.Text = "LayoutControl1";
            // 
            // labelFlyOutMessage
            // 
            this.labelFlyOutMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFlyOutMessage.Appearance.Options.UseFont = true;
            this.labelFlyOutMessage.Location = new System.Drawing.Point(58, 13);
            this.labelFlyOutMessage.Name = "labelFlyOutMessage";
            this.labelFlyOutMessage.Size = new System.Drawing.Size(110, 13);
            this.labelFlyOutMessage.StyleController = this._LayoutControl1;
            this.labelFlyOutMessage.TabIndex = 4;
            this.labelFlyOutMessage.Text = "Saved Successfully";
            // 
            // _Root
            // 
            this._Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._Root.GroupBordersVisible = false;
            this._Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutItemFlyoutMessage});
            this._Root.Name = "Root";
            this._Root.Size = new System.Drawing.Size(227, 39);
            this._Root.TextVisible = false;
            // 
            // layoutItemFlyoutMessage
            // 
            this.layoutItemFlyoutMessage.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemFlyoutMessage.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemFlyoutMessage.Control = this.labelFlyOutMessage;
            this.layoutItemFlyoutMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutItemFlyoutMessage.Name = "layoutItemFlyoutMessage";
            this.layoutItemFlyoutMessage.Size = new System.Drawing.Size(213, 25);
            this.layoutItemFlyoutMessage.TextVisible = false;
            // 
            // _panelTimer
            // 
            this._panelTimer.Interval = 2000;
            this._panelTimer.Tick += new System.EventHandler(this._panelTimer_Tick);
            // 
            // AdjustInventoryLevels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flyoutPanel);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AdjustInvLevels";
            this.Size = new System.Drawing.Size(982, 639);
            this.Load += new System.EventHandler(this.AdjustInvLevels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvVariations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvVariations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLostStolen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInvVariations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPartInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMFGPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPartPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).EndInit();
            this.flyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl)).EndInit();
            this.flyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControl1)).EndInit();
            this._LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFlyoutMessage)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridInvVariations;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvVariations;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridInvVariations;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.TextEdit txtLocation;
        private DevExpress.XtraEditors.SpinEdit spinCost;
        private DevExpress.XtraEditors.SpinEdit spinQty;
        private DevExpress.XtraEditors.LabelControl labelAvailable;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.LabelControl labelPartNum;
        private DevExpress.XtraEditors.LabelControl labelMFGPartNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMFGPartNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAvailable;
        private DevExpress.XtraEditors.PictureEdit picPartPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraEditors.SimpleButton btnLostStolen;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLostStolen;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.Utils.FlyoutPanel flyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl _LayoutControl1;
        private DevExpress.XtraEditors.LabelControl labelFlyOutMessage;
        private DevExpress.XtraLayout.LayoutControlGroup _Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFlyoutMessage;
        private System.Windows.Forms.Timer _panelTimer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrid;
        private DevExpress.XtraEditors.LabelControl lblAvailable;
        private DevExpress.XtraEditors.LabelControl lblPartDesc;
        private DevExpress.XtraEditors.LabelControl lblPartNum;
        private DevExpress.XtraEditors.LabelControl lblMFGPartNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPartInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
