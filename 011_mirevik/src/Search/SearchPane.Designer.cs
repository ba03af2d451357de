namespace mirevik.Search {
    partial class SearchPane {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPane));
            DevExpress.Utils.SimpleContextButton simpleContextButton1 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton2 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton3 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement3 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement4 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement5 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement6 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement7 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.Utils.SimpleContextButton simpleContextButton4 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton5 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton6 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton7 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton8 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton9 = new DevExpress.Utils.SimpleContextButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.progressPanelLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.recentsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.favoritesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.settingsButton = new DevExpress.XtraEditors.LabelControl();
            this.favoritesListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.recentsListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.resultsListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.resultsLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.resultsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.recentsLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.recentsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.favoritesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.favoritesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.searchTimer = new System.Windows.Forms.Timer(this.components);
            this.recentsTimer = new System.Windows.Forms.Timer(this.components);
            this.favoritesTimer = new System.Windows.Forms.Timer(this.components);
            this.settingsFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.settingsFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.pnlSettings = new DevExpress.XtraEditors.PanelControl();
            this.settingsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.noSettingsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.oldSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.openToComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressPanelLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.favoritesListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentsListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentsLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.favoritesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.favoritesLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsFlyoutPanel)).BeginInit();
            this.settingsFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsFlyoutPanelControl)).BeginInit();
            this.settingsFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).BeginInit();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openToComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.progressPanelLayoutControlItem,
            this.resultsLayoutControlGroup,
            this.recentsLayoutControlGroup,
            this.favoritesLayoutControlGroup,
            this.layoutControlGroup1,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1045, 1277);
            this.Root.TextVisible = false;
            // 
            // progressPanelLayoutControlItem
            // 
            this.progressPanelLayoutControlItem.BestFitWeight = 5;
            this.progressPanelLayoutControlItem.Control = this.progressPanel1;
            this.progressPanelLayoutControlItem.Location = new System.Drawing.Point(0, 93);
            this.progressPanelLayoutControlItem.MaxSize = new System.Drawing.Size(0, 10);
            this.progressPanelLayoutControlItem.MinSize = new System.Drawing.Size(93, 10);
            this.progressPanelLayoutControlItem.Name = "progressPanelLayoutControlItem";
            this.progressPanelLayoutControlItem.Size = new System.Drawing.Size(1045, 10);
            this.progressPanelLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.progressPanelLayoutControlItem.TextVisible = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.AnimationToTextDistance = 200;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressPanel1.LineAnimationElementHeight = 5;
            this.progressPanel1.Location = new System.Drawing.Point(3, 96);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.ShowCaption = false;
            this.progressPanel1.ShowDescription = false;
            this.progressPanel1.Size = new System.Drawing.Size(1039, 4);
            this.progressPanel1.StyleController = this.layoutControl1;
            this.progressPanel1.TabIndex = 5;
            this.progressPanel1.TabStop = false;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.recentsLabelControl);
            this.layoutControl1.Controls.Add(this.favoritesLabelControl);
            this.layoutControl1.Controls.Add(this.settingsButton);
            this.layoutControl1.Controls.Add(this.favoritesListBoxControl);
            this.layoutControl1.Controls.Add(this.recentsListBoxControl);
            this.layoutControl1.Controls.Add(this.resultsListBoxControl);
            this.layoutControl1.Controls.Add(this.progressPanel1);
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 3);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(628, 79, 1129, 953);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1045, 1277);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // recentsLabelControl
            // 
            this.recentsLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.142858F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recentsLabelControl.Appearance.Options.UseFont = true;
            this.recentsLabelControl.Location = new System.Drawing.Point(15, 228);
            this.recentsLabelControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.recentsLabelControl.Name = "recentsLabelControl";
            this.recentsLabelControl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.recentsLabelControl.Size = new System.Drawing.Size(1015, 29);
            this.recentsLabelControl.StyleController = this.layoutControl1;
            this.recentsLabelControl.TabIndex = 14;
            this.recentsLabelControl.Text = "Recents";
            // 
            // favoritesLabelControl
            // 
            this.favoritesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.142858F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.favoritesLabelControl.Appearance.Options.UseFont = true;
            this.favoritesLabelControl.Location = new System.Drawing.Point(15, 775);
            this.favoritesLabelControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.favoritesLabelControl.Name = "favoritesLabelControl";
            this.favoritesLabelControl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.favoritesLabelControl.Size = new System.Drawing.Size(1015, 29);
            this.favoritesLabelControl.StyleController = this.layoutControl1;
            this.favoritesLabelControl.TabIndex = 13;
            this.favoritesLabelControl.Text = "Favorites";
            // 
            // settingsButton
            // 
            this.settingsButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("settingsButton.ImageOptions.SvgImage")));
            this.settingsButton.ImageOptions.SvgImageSize = new System.Drawing.Size(35, 35);
            this.settingsButton.Location = new System.Drawing.Point(981, 23);
            this.settingsButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(61, 61);
            this.settingsButton.StyleController = this.layoutControl1;
            this.settingsButton.TabIndex = 12;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // favoritesListBoxControl
            // 
            this.favoritesListBoxControl.ContextButtonOptions.Indent = 5;
            this.favoritesListBoxControl.ContextButtonOptions.ItemCursor = System.Windows.Forms.Cursors.Hand;
            this.favoritesListBoxControl.ContextButtonOptions.PanelCursor = System.Windows.Forms.Cursors.Arrow;
            simpleContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton1.Id = new System.Guid("13df9035-786f-4455-a2c5-6ac92b11f018");
            simpleContextButton1.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources.ArrowRight;
            simpleContextButton1.Name = "arrowContextButton";
            simpleContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            simpleContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton2.Id = new System.Guid("99414840-4121-4b6d-89a6-335af588fa59");
            simpleContextButton2.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources.Fav16;
            simpleContextButton2.Name = "favoriteContextButton";
            simpleContextButton2.ToolTip = "Favorite";
            simpleContextButton3.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton3.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton3.Id = new System.Guid("12e84941-1dbb-4521-bddb-a2110820592e");
            simpleContextButton3.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources._new;
            simpleContextButton3.Name = "typeContextButton";
            simpleContextButton3.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            this.favoritesListBoxControl.ContextButtons.Add(simpleContextButton1);
            this.favoritesListBoxControl.ContextButtons.Add(simpleContextButton2);
            this.favoritesListBoxControl.ContextButtons.Add(simpleContextButton3);
            this.favoritesListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnClick;
            this.favoritesListBoxControl.ItemHeight = 81;
            this.favoritesListBoxControl.ItemPadding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.favoritesListBoxControl.Location = new System.Drawing.Point(15, 810);
            this.favoritesListBoxControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.favoritesListBoxControl.Name = "favoritesListBoxControl";
            this.favoritesListBoxControl.Size = new System.Drawing.Size(1015, 464);
            this.favoritesListBoxControl.StyleController = this.layoutControl1;
            this.favoritesListBoxControl.TabIndex = 8;
            tableColumnDefinition1.Length.Value = 35D;
            tableColumnDefinition2.Length.Value = 820D;
            tableColumnDefinition2.PaddingLeft = 10;
            tableColumnDefinition3.Length.Value = 67D;
            tableColumnDefinition4.Length.Value = 60D;
            tableColumnDefinition5.Length.Value = 40D;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            itemTemplateBase1.Columns.Add(tableColumnDefinition3);
            itemTemplateBase1.Columns.Add(tableColumnDefinition4);
            itemTemplateBase1.Columns.Add(tableColumnDefinition5);
            templatedItemElement1.FieldName = "Icon";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement1.Name = "Icon";
            templatedItemElement1.RowIndex = 2;
            templatedItemElement1.Text = "Icon";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = "Title";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement2.Name = "Title";
            templatedItemElement2.RowIndex = 2;
            templatedItemElement2.Text = "Title";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            templatedItemElement3.ColumnIndex = 1;
            templatedItemElement3.FieldName = "Subtitle";
            templatedItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement3.RowIndex = 3;
            templatedItemElement3.Text = "Subtitle";
            templatedItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            templatedItemElement4.ColumnIndex = 4;
            templatedItemElement4.FieldName = "ArrowIcon";
            templatedItemElement4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            templatedItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement4.ImageVisible = false;
            templatedItemElement4.RowIndex = 2;
            templatedItemElement4.Text = "ArrowIcon";
            templatedItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement4.TextVisible = false;
            templatedItemElement5.ColumnIndex = 3;
            templatedItemElement5.FieldName = "FavoriteIcon";
            templatedItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement5.RowIndex = 2;
            templatedItemElement5.Text = "FavoriteIcon";
            templatedItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement5.TextVisible = false;
            templatedItemElement6.ColumnIndex = 2;
            templatedItemElement6.FieldName = "TypeIcon";
            templatedItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement6.RowIndex = 2;
            templatedItemElement6.Text = "TypeIcon";
            templatedItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement6.TextVisible = false;
            templatedItemElement7.ColumnIndex = 1;
            templatedItemElement7.FieldName = "Description";
            templatedItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement7.RowIndex = 4;
            templatedItemElement7.Text = "Description";
            templatedItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Elements.Add(templatedItemElement2);
            itemTemplateBase1.Elements.Add(templatedItemElement3);
            itemTemplateBase1.Elements.Add(templatedItemElement4);
            itemTemplateBase1.Elements.Add(templatedItemElement5);
            itemTemplateBase1.Elements.Add(templatedItemElement6);
            itemTemplateBase1.Elements.Add(templatedItemElement7);
            itemTemplateBase1.Name = "template1";
            tableRowDefinition1.Length.Value = 0D;
            tableRowDefinition2.Length.Value = 0D;
            tableRowDefinition3.Length.Value = 20D;
            tableRowDefinition3.PaddingTop = -1;
            tableRowDefinition4.Length.Value = 20D;
            tableRowDefinition5.Length.Value = 21D;
            itemTemplateBase1.Rows.Add(tableRowDefinition1);
            itemTemplateBase1.Rows.Add(tableRowDefinition2);
            itemTemplateBase1.Rows.Add(tableRowDefinition3);
            itemTemplateBase1.Rows.Add(tableRowDefinition4);
            itemTemplateBase1.Rows.Add(tableRowDefinition5);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 1;
            tableSpan2.RowIndex = 2;
            tableSpan2.RowSpan = 2;
            tableSpan3.ColumnIndex = 4;
            tableSpan3.RowIndex = 2;
            tableSpan3.RowSpan = 2;
            tableSpan4.ColumnIndex = 3;
            tableSpan4.RowIndex = 2;
            tableSpan4.RowSpan = 2;
            tableSpan5.ColumnIndex = 2;
            tableSpan5.RowIndex = 2;
            tableSpan5.RowSpan = 2;
            itemTemplateBase1.Spans.Add(tableSpan1);
            itemTemplateBase1.Spans.Add(tableSpan2);
            itemTemplateBase1.Spans.Add(tableSpan3);
            itemTemplateBase1.Spans.Add(tableSpan4);
            itemTemplateBase1.Spans.Add(tableSpan5);
            this.favoritesListBoxControl.Templates.Add(itemTemplateBase1);
            // 
            // recentsListBoxControl
            // 
            this.recentsListBoxControl.ContextButtonOptions.Indent = 5;
            this.recentsListBoxControl.ContextButtonOptions.ItemCursor = System.Windows.Forms.Cursors.Hand;
            this.recentsListBoxControl.ContextButtonOptions.PanelCursor = System.Windows.Forms.Cursors.Arrow;
            simpleContextButton4.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton4.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton4.Id = new System.Guid("46bf21f1-9af7-42ca-8b68-3dc6082720e5");
            simpleContextButton4.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources.ArrowRight;
            simpleContextButton4.Name = "arrowContextButton";
            simpleContextButton4.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            simpleContextButton5.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton5.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton5.Id = new System.Guid("30064687-9954-421c-93e8-112a4338ffa4");
            simpleContextButton5.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources.Fav16;
            simpleContextButton5.Name = "favoriteContextButton";
            simpleContextButton5.ToolTip = "Favorite";
            simpleContextButton6.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton6.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton6.Id = new System.Guid("2089c884-a9df-4f3a-be73-f5c66dce3506");
            simpleContextButton6.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources._new;
            simpleContextButton6.Name = "typeContextButton";
            simpleContextButton6.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            this.recentsListBoxControl.ContextButtons.Add(simpleContextButton4);
            this.recentsListBoxControl.ContextButtons.Add(simpleContextButton5);
            this.recentsListBoxControl.ContextButtons.Add(simpleContextButton6);
            this.recentsListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnClick;
            this.recentsListBoxControl.ItemHeight = 81;
            this.recentsListBoxControl.ItemPadding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.recentsListBoxControl.Location = new System.Drawing.Point(15, 263);
            this.recentsListBoxControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.recentsListBoxControl.Name = "recentsListBoxControl";
            this.recentsListBoxControl.Size = new System.Drawing.Size(1015, 485);
            this.recentsListBoxControl.StyleController = this.layoutControl1;
            this.recentsListBoxControl.TabIndex = 7;
            this.recentsListBoxControl.Templates.Add(itemTemplateBase1);
            // 
            // resultsListBoxControl
            // 
            this.resultsListBoxControl.ContextButtonOptions.Indent = 5;
            this.resultsListBoxControl.ContextButtonOptions.ItemCursor = System.Windows.Forms.Cursors.Hand;
            this.resultsListBoxControl.ContextButtonOptions.PanelCursor = System.Windows.Forms.Cursors.Arrow;
            simpleContextButton7.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton7.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton7.Id = new System.Guid("4702b6b6-8b58-4a2f-a333-4f9a38eaf645");
            simpleContextButton7.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources.ArrowRight;
            simpleContextButton7.Name = "arrowContextButton";
            simpleContextButton7.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            simpleContextButton8.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton8.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton8.Id = new System.Guid("2887d867-9dcd-425a-a4f2-a8786d4a5229");
            simpleContextButton8.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources.Fav16;
            simpleContextButton8.Name = "favoriteContextButton";
            simpleContextButton8.ToolTip = "Favorite";
            simpleContextButton9.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton9.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton9.Id = new System.Guid("b2184a31-0fec-4904-8ed8-6a3cef5ede42");
            simpleContextButton9.ImageOptionsCollection.ItemNormal.Image = global::mirevik.My.Resources.Resources._new;
            simpleContextButton9.Name = "typeContextButton";
            simpleContextButton9.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            this.resultsListBoxControl.ContextButtons.Add(simpleContextButton7);
            this.resultsListBoxControl.ContextButtons.Add(simpleContextButton8);
            this.resultsListBoxControl.ContextButtons.Add(simpleContextButton9);
            this.resultsListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnClick;
            this.resultsListBoxControl.ItemHeight = 81;
            this.resultsListBoxControl.ItemPadding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.resultsListBoxControl.Location = new System.Drawing.Point(15, 106);
            this.resultsListBoxControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.resultsListBoxControl.Name = "resultsListBoxControl";
            this.resultsListBoxControl.Size = new System.Drawing.Size(1015, 116);
            this.resultsListBoxControl.StyleController = this.layoutControl1;
            this.resultsListBoxControl.TabIndex = 6;
            this.resultsListBoxControl.Templates.Add(itemTemplateBase1);
            // 
            // searchControl1
            // 
            this.searchControl1.EditValue = "";
            this.searchControl1.Location = new System.Drawing.Point(33, 23);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.searchControl1.MaximumSize = new System.Drawing.Size(0, 73);
            this.searchControl1.MinimumSize = new System.Drawing.Size(0, 67);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchControl1.Properties.Appearance.Options.UseFont = true;
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton(),
            new DevExpress.XtraEditors.Repository.MRUButton()});
            this.searchControl1.Properties.ImmediatePopup = false;
            this.searchControl1.Properties.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.searchControl1.Properties.ShowMRUButton = true;
            this.searchControl1.Size = new System.Drawing.Size(942, 67);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // resultsLayoutControlGroup
            // 
            this.resultsLayoutControlGroup.GroupBordersVisible = false;
            this.resultsLayoutControlGroup.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.resultsLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.resultsLayoutControlItem,
            this.emptySpaceItem7,
            this.emptySpaceItem8});
            this.resultsLayoutControlGroup.Location = new System.Drawing.Point(0, 103);
            this.resultsLayoutControlGroup.Name = "resultsLayoutControlGroup";
            this.resultsLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.resultsLayoutControlGroup.Size = new System.Drawing.Size(1045, 122);
            // 
            // resultsLayoutControlItem
            // 
            this.resultsLayoutControlItem.Control = this.resultsListBoxControl;
            this.resultsLayoutControlItem.Location = new System.Drawing.Point(12, 0);
            this.resultsLayoutControlItem.Name = "resultsLayoutControlItem";
            this.resultsLayoutControlItem.Size = new System.Drawing.Size(1021, 122);
            this.resultsLayoutControlItem.TextVisible = false;
            // 
            // recentsLayoutControlGroup
            // 
            this.recentsLayoutControlGroup.ExpandButtonVisible = true;
            this.recentsLayoutControlGroup.GroupBordersVisible = false;
            this.recentsLayoutControlGroup.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.recentsLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.recentsLayoutControlItem,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.recentsLayoutControlGroup.Location = new System.Drawing.Point(0, 225);
            this.recentsLayoutControlGroup.Name = "recentsLayoutControlGroup";
            this.recentsLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.recentsLayoutControlGroup.Size = new System.Drawing.Size(1045, 526);
            this.recentsLayoutControlGroup.Text = "Recent";
            // 
            // recentsLayoutControlItem
            // 
            this.recentsLayoutControlItem.Control = this.recentsListBoxControl;
            this.recentsLayoutControlItem.Location = new System.Drawing.Point(12, 35);
            this.recentsLayoutControlItem.Name = "recentsLayoutControlItem";
            this.recentsLayoutControlItem.Size = new System.Drawing.Size(1021, 491);
            this.recentsLayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.recentsLabelControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(12, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(86, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1021, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextVisible = false;
            // 
            // favoritesLayoutControlGroup
            // 
            this.favoritesLayoutControlGroup.ExpandButtonVisible = true;
            this.favoritesLayoutControlGroup.GroupBordersVisible = false;
            this.favoritesLayoutControlGroup.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.favoritesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.favoritesLayoutControlItem,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.emptySpaceItem5});
            this.favoritesLayoutControlGroup.Location = new System.Drawing.Point(0, 772);
            this.favoritesLayoutControlGroup.Name = "favoritesLayoutControlGroup";
            this.favoritesLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.favoritesLayoutControlGroup.Size = new System.Drawing.Size(1045, 505);
            this.favoritesLayoutControlGroup.Text = "Favorites";
            // 
            // favoritesLayoutControlItem
            // 
            this.favoritesLayoutControlItem.Control = this.favoritesListBoxControl;
            this.favoritesLayoutControlItem.Location = new System.Drawing.Point(12, 35);
            this.favoritesLayoutControlItem.Name = "favoritesLayoutControlItem";
            this.favoritesLayoutControlItem.Size = new System.Drawing.Size(1021, 470);
            this.favoritesLayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.favoritesLabelControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(12, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(94, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1021, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1045, 93);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(30, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(948, 73);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.settingsButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(978, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(67, 73);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1045, 20);
            // 
            // searchTimer
            // 
            this.searchTimer.Interval = 250;
            this.searchTimer.Tick += new System.EventHandler(this.searchTimer_Tick);
            // 
            // recentsTimer
            // 
            this.recentsTimer.Interval = 1;
            this.recentsTimer.Tick += new System.EventHandler(this.recentsTimer_Tick);
            // 
            // favoritesTimer
            // 
            this.favoritesTimer.Interval = 1;
            this.favoritesTimer.Tick += new System.EventHandler(this.favoritesTimer_Tick);
            // 
            // settingsFlyoutPanel
            // 
            this.settingsFlyoutPanel.Controls.Add(this.settingsFlyoutPanelControl);
            this.settingsFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.settingsFlyoutPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.settingsFlyoutPanel.Name = "settingsFlyoutPanel";
            this.settingsFlyoutPanel.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            this.settingsFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 53;
            this.settingsFlyoutPanel.OwnerControl = this.settingsButton;
            this.settingsFlyoutPanel.Size = new System.Drawing.Size(327, 280);
            this.settingsFlyoutPanel.TabIndex = 1;
            // 
            // settingsFlyoutPanelControl
            // 
            this.settingsFlyoutPanelControl.Controls.Add(this.pnlSettings);
            this.settingsFlyoutPanelControl.Controls.Add(this.oldSearchButton);
            this.settingsFlyoutPanelControl.Controls.Add(this.openToComboBoxEdit);
            this.settingsFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsFlyoutPanelControl.FlyoutPanel = this.settingsFlyoutPanel;
            this.settingsFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.settingsFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.settingsFlyoutPanelControl.Name = "settingsFlyoutPanelControl";
            this.settingsFlyoutPanelControl.Size = new System.Drawing.Size(327, 280);
            this.settingsFlyoutPanelControl.TabIndex = 0;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.settingsCheckedListBoxControl);
            this.pnlSettings.Controls.Add(this.noSettingsLabelControl);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(3, 66);
            this.pnlSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(321, 170);
            this.pnlSettings.TabIndex = 1;
            // 
            // settingsCheckedListBoxControl
            // 
            this.settingsCheckedListBoxControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.settingsCheckedListBoxControl.CheckOnClick = true;
            this.settingsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsCheckedListBoxControl.Location = new System.Drawing.Point(3, 3);
            this.settingsCheckedListBoxControl.Margin = new System.Windows.Forms.Padding(4, 18, 4, 5);
            this.settingsCheckedListBoxControl.Name = "settingsCheckedListBoxControl";
            this.settingsCheckedListBoxControl.Size = new System.Drawing.Size(315, 164);
            this.settingsCheckedListBoxControl.TabIndex = 1;
            // 
            // noSettingsLabelControl
            // 
            this.noSettingsLabelControl.Appearance.Options.UseTextOptions = true;
            this.noSettingsLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.noSettingsLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.noSettingsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.noSettingsLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noSettingsLabelControl.Location = new System.Drawing.Point(3, 3);
            this.noSettingsLabelControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.noSettingsLabelControl.Name = "noSettingsLabelControl";
            this.noSettingsLabelControl.Size = new System.Drawing.Size(315, 164);
            this.noSettingsLabelControl.TabIndex = 0;
            this.noSettingsLabelControl.Text = "No Settings";
            // 
            // oldSearchButton
            // 
            this.oldSearchButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oldSearchButton.Location = new System.Drawing.Point(3, 236);
            this.oldSearchButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oldSearchButton.Name = "oldSearchButton";
            this.oldSearchButton.Size = new System.Drawing.Size(321, 41);
            this.oldSearchButton.TabIndex = 2;
            this.oldSearchButton.Text = "Old Search";
            this.oldSearchButton.Click += new System.EventHandler(this.oldSearchButton_Click);
            // 
            // openToComboBoxEdit
            // 
            this.openToComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.openToComboBoxEdit.Location = new System.Drawing.Point(3, 3);
            this.openToComboBoxEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.openToComboBoxEdit.Name = "openToComboBoxEdit";
            this.openToComboBoxEdit.Properties.AdvancedModeOptions.Label = "Open To:";
            this.openToComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.openToComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.openToComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.openToComboBoxEdit.Size = new System.Drawing.Size(321, 63);
            this.openToComboBoxEdit.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControl1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1051, 1283);
            this.pnlMain.TabIndex = 2;
            // 
            // splitterItem1
            // 
            this.splitterItem1.IsCollapsible = DevExpress.Utils.DefaultBoolean.False;
            this.splitterItem1.Location = new System.Drawing.Point(0, 751);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterItem1.Size = new System.Drawing.Size(1045, 21);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(12, 526);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1033, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(12, 526);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(12, 505);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(1033, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(12, 505);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 20);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(30, 73);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(12, 122);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(1033, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(12, 122);
            // 
            // SearchPane
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.settingsFlyoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SearchPane";
            this.Size = new System.Drawing.Size(1051, 1283);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressPanelLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.favoritesListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentsListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentsLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.favoritesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.favoritesLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsFlyoutPanel)).EndInit();
            this.settingsFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsFlyoutPanelControl)).EndInit();
            this.settingsFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openToComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ListBoxControl favoritesListBoxControl;
        private DevExpress.XtraEditors.ListBoxControl recentsListBoxControl;
        private DevExpress.XtraEditors.ListBoxControl resultsListBoxControl;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraLayout.LayoutControlItem progressPanelLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup resultsLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem resultsLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup recentsLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem recentsLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup favoritesLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem favoritesLayoutControlItem;
        private System.Windows.Forms.Timer searchTimer;
        private System.Windows.Forms.Timer recentsTimer;
        private System.Windows.Forms.Timer favoritesTimer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl settingsButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.FlyoutPanel settingsFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl settingsFlyoutPanelControl;
        private DevExpress.XtraEditors.ComboBoxEdit openToComboBoxEdit;
        private DevExpress.XtraEditors.PanelControl pnlSettings;
        private DevExpress.XtraEditors.LabelControl noSettingsLabelControl;
        private DevExpress.XtraEditors.CheckedListBoxControl settingsCheckedListBoxControl;
        private DevExpress.XtraEditors.LabelControl favoritesLabelControl;
        private DevExpress.XtraEditors.LabelControl recentsLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton oldSearchButton;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
