namespace mirevik.Project.Modules.PuchList
{
	partial class PunchList
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PunchList));
			this.gridPunchLists = new DevExpress.XtraGrid.GridControl();
			this.viewPunchLists = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.IDColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.DescriptiontColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.reasonColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RootCauseColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.LocationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dateCreatedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CompleteDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.userNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.pnlSelectedDetails = new DevExpress.XtraEditors.PanelControl();
			this.layoutControlPunchListInfo = new DevExpress.XtraLayout.LayoutControl();
			this.galleryPunchlistPictures = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this._txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this._cboStatus = new DevExpress.XtraEditors.LookUpEdit();
			this._txtLocation = new DevExpress.XtraEditors.TextEdit();
			this._cboType = new DevExpress.XtraEditors.LookUpEdit();
			this._cboReason = new DevExpress.XtraEditors.LookUpEdit();
			this._cboRootCause = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutGroupPunchListInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutGroupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutGroupDetailInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemReason = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemRootCause = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutGroupPictures = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemPictures = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlPunchlists = new DevExpress.XtraLayout.LayoutControl();
			this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.splitContainerControl1item = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemDetailsPanel = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.mnuRenamePicture = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDeletePictures = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDownload = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
			this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.rbnPunchlists = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barSave = new DevExpress.XtraBars.BarButtonItem();
			this.barDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.barPrintPunchlistReport = new DevExpress.XtraBars.BarButtonItem();
			this.barAttachFromComputer = new DevExpress.XtraBars.BarButtonItem();
			this.barAttachFromProject = new DevExpress.XtraBars.BarButtonItem();
			this.barDeletePicture = new DevExpress.XtraBars.BarButtonItem();
			this.barRenamePicture = new DevExpress.XtraBars.BarButtonItem();
			this.barDownloadPictures = new DevExpress.XtraBars.BarButtonItem();
			this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rbnGroupPictures = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridPunchLists)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewPunchLists)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSelectedDetails)).BeginInit();
			this.pnlSelectedDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchListInfo)).BeginInit();
			this.layoutControlPunchListInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.galleryPunchlistPictures)).BeginInit();
			this.galleryPunchlistPictures.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboReason.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboRootCause.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupPunchListInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetailInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemRootCause)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupPictures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemPictures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchlists)).BeginInit();
			this.layoutControlPunchlists.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
			this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
			this.gridTemplateControl1.SplitContainer.SuspendLayout();
			this.gridTemplateControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1item)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemDetailsPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnPunchlists)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridPunchLists
			// 
			this.gridPunchLists.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPunchLists.Location = new System.Drawing.Point(0, 0);
			this.gridPunchLists.MainView = this.viewPunchLists;
			this.gridPunchLists.Name = "gridPunchLists";
			this.gridPunchLists.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemImageComboBox1});
			this.gridPunchLists.Size = new System.Drawing.Size(1367, 749);
			this.gridPunchLists.TabIndex = 2;
			this.gridPunchLists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPunchLists});
			// 
			// viewPunchLists
			// 
			this.viewPunchLists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDColumn,
            this.statusColumn,
            this.DescriptiontColumn,
            this.CategoryColumn,
            this.reasonColumn,
            this.RootCauseColumn,
            this.LocationColumn,
            this.dateCreatedColumn,
            this.CompleteDateCol,
            this.userNameColumn});
			this.viewPunchLists.CustomizationFormBounds = new System.Drawing.Rectangle(1268, 593, 390, 279);
			this.viewPunchLists.DetailHeight = 349;
			this.viewPunchLists.GridControl = this.gridPunchLists;
			this.viewPunchLists.GroupCount = 1;
			this.viewPunchLists.Name = "viewPunchLists";
			this.viewPunchLists.OptionsBehavior.AutoExpandAllGroups = true;
			this.viewPunchLists.OptionsDetail.EnableMasterViewMode = false;
			this.viewPunchLists.OptionsEditForm.PopupEditFormWidth = 1200;
			this.viewPunchLists.OptionsFind.AlwaysVisible = true;
			this.viewPunchLists.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
			this.viewPunchLists.OptionsSelection.MultiSelect = true;
			this.viewPunchLists.OptionsView.ShowGroupPanel = false;
			this.viewPunchLists.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.CategoryColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.statusColumn, DevExpress.Data.ColumnSortOrder.Descending)});
			this.viewPunchLists.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewPunchLists_RowCellStyle);
			this.viewPunchLists.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewPunchLists_FocusedRowChanged);
			// 
			// IDColumn
			// 
			this.IDColumn.AppearanceCell.Options.UseTextOptions = true;
			this.IDColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.IDColumn.Caption = "ID";
			this.IDColumn.FieldName = "ID";
			this.IDColumn.MinWidth = 15;
			this.IDColumn.Name = "IDColumn";
			this.IDColumn.OptionsColumn.AllowEdit = false;
			this.IDColumn.OptionsColumn.ReadOnly = true;
			this.IDColumn.Visible = true;
			this.IDColumn.VisibleIndex = 0;
			this.IDColumn.Width = 18;
			// 
			// statusColumn
			// 
			this.statusColumn.Caption = "Status";
			this.statusColumn.ColumnEdit = this.repositoryItemImageComboBox1;
			this.statusColumn.FieldName = "Status";
			this.statusColumn.MinWidth = 30;
			this.statusColumn.Name = "statusColumn";
			this.statusColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			this.statusColumn.Visible = true;
			this.statusColumn.VisibleIndex = 1;
			this.statusColumn.Width = 72;
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", "Closed", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", "Open", 0)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
			this.repositoryItemImageComboBox1.Sorted = true;
			this.repositoryItemImageComboBox1.EditValueChanged += new System.EventHandler(this.repositoryItemImageComboBox1_EditValueChanged);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "FireTrans.png");
			this.imageCollection1.InsertGalleryImage("apply_32x32.png", "office2013/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_32x32.png"), 1);
			this.imageCollection1.Images.SetKeyName(1, "apply_32x32.png");
			// 
			// DescriptiontColumn
			// 
			this.DescriptiontColumn.Caption = "Description";
			this.DescriptiontColumn.FieldName = "Description";
			this.DescriptiontColumn.MinWidth = 30;
			this.DescriptiontColumn.Name = "DescriptiontColumn";
			this.DescriptiontColumn.OptionsColumn.AllowEdit = false;
			this.DescriptiontColumn.Visible = true;
			this.DescriptiontColumn.VisibleIndex = 2;
			this.DescriptiontColumn.Width = 423;
			// 
			// CategoryColumn
			// 
			this.CategoryColumn.Caption = "Issue Type";
			this.CategoryColumn.FieldName = "Type";
			this.CategoryColumn.MinWidth = 30;
			this.CategoryColumn.Name = "CategoryColumn";
			this.CategoryColumn.OptionsColumn.AllowEdit = false;
			this.CategoryColumn.Visible = true;
			this.CategoryColumn.VisibleIndex = 3;
			this.CategoryColumn.Width = 112;
			// 
			// reasonColumn
			// 
			this.reasonColumn.Caption = "Reason";
			this.reasonColumn.FieldName = "Reason";
			this.reasonColumn.MinWidth = 31;
			this.reasonColumn.Name = "reasonColumn";
			this.reasonColumn.OptionsColumn.AllowEdit = false;
			this.reasonColumn.Visible = true;
			this.reasonColumn.VisibleIndex = 3;
			this.reasonColumn.Width = 148;
			// 
			// RootCauseColumn
			// 
			this.RootCauseColumn.Caption = "Root Cause";
			this.RootCauseColumn.FieldName = "RootCause";
			this.RootCauseColumn.MinWidth = 30;
			this.RootCauseColumn.Name = "RootCauseColumn";
			this.RootCauseColumn.OptionsColumn.AllowEdit = false;
			this.RootCauseColumn.Visible = true;
			this.RootCauseColumn.VisibleIndex = 4;
			this.RootCauseColumn.Width = 129;
			// 
			// LocationColumn
			// 
			this.LocationColumn.Caption = "Location";
			this.LocationColumn.FieldName = "Location";
			this.LocationColumn.MinWidth = 30;
			this.LocationColumn.Name = "LocationColumn";
			this.LocationColumn.OptionsColumn.AllowEdit = false;
			this.LocationColumn.Visible = true;
			this.LocationColumn.VisibleIndex = 5;
			this.LocationColumn.Width = 129;
			// 
			// dateCreatedColumn
			// 
			this.dateCreatedColumn.Caption = "Created Date";
			this.dateCreatedColumn.FieldName = "CreateDate";
			this.dateCreatedColumn.MinWidth = 30;
			this.dateCreatedColumn.Name = "dateCreatedColumn";
			this.dateCreatedColumn.OptionsColumn.AllowEdit = false;
			this.dateCreatedColumn.Visible = true;
			this.dateCreatedColumn.VisibleIndex = 6;
			this.dateCreatedColumn.Width = 129;
			// 
			// CompleteDateCol
			// 
			this.CompleteDateCol.Caption = "Completed Date";
			this.CompleteDateCol.FieldName = "CompletedDate";
			this.CompleteDateCol.MinWidth = 30;
			this.CompleteDateCol.Name = "CompleteDateCol";
			this.CompleteDateCol.OptionsColumn.AllowEdit = false;
			this.CompleteDateCol.Visible = true;
			this.CompleteDateCol.VisibleIndex = 8;
			this.CompleteDateCol.Width = 147;
			// 
			// userNameColumn
			// 
			this.userNameColumn.Caption = "Created By";
			this.userNameColumn.FieldName = "CreatedBy.FullName";
			this.userNameColumn.MinWidth = 19;
			this.userNameColumn.Name = "userNameColumn";
			this.userNameColumn.OptionsColumn.AllowEdit = false;
			this.userNameColumn.Visible = true;
			this.userNameColumn.VisibleIndex = 7;
			this.userNameColumn.Width = 156;
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// pnlSelectedDetails
			// 
			this.pnlSelectedDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlSelectedDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSelectedDetails.Controls.Add(this.layoutControlPunchListInfo);
			this.pnlSelectedDetails.Cursor = System.Windows.Forms.Cursors.Default;
			this.pnlSelectedDetails.Location = new System.Drawing.Point(1419, 10);
			this.pnlSelectedDetails.Name = "pnlSelectedDetails";
			this.pnlSelectedDetails.Size = new System.Drawing.Size(415, 749);
			this.pnlSelectedDetails.TabIndex = 1;
			// 
			// layoutControlPunchListInfo
			// 
			this.layoutControlPunchListInfo.Controls.Add(this.galleryPunchlistPictures);
			this.layoutControlPunchListInfo.Controls.Add(this._txtDescription);
			this.layoutControlPunchListInfo.Controls.Add(this._cboStatus);
			this.layoutControlPunchListInfo.Controls.Add(this._txtLocation);
			this.layoutControlPunchListInfo.Controls.Add(this._cboType);
			this.layoutControlPunchListInfo.Controls.Add(this._cboReason);
			this.layoutControlPunchListInfo.Controls.Add(this._cboRootCause);
			this.layoutControlPunchListInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlPunchListInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlPunchListInfo.Margin = new System.Windows.Forms.Padding(4);
			this.layoutControlPunchListInfo.Name = "layoutControlPunchListInfo";
			this.layoutControlPunchListInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1612, 755, 650, 400);
			this.layoutControlPunchListInfo.Root = this.layoutGroupPunchListInfo;
			this.layoutControlPunchListInfo.Size = new System.Drawing.Size(415, 749);
			this.layoutControlPunchListInfo.TabIndex = 18;
			this.layoutControlPunchListInfo.Text = "layoutControl1";
			// 
			// galleryPunchlistPictures
			// 
			this.galleryPunchlistPictures.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.galleryPunchlistPictures.Controls.Add(this.galleryControlClient1);
			this.galleryPunchlistPictures.Gallery.BackgroundImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleLeft;
			this.galleryPunchlistPictures.Gallery.ColumnCount = 1;
			this.galleryPunchlistPictures.Gallery.ImageSize = new System.Drawing.Size(300, 301);
			this.galleryPunchlistPictures.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
			this.galleryPunchlistPictures.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
			this.galleryPunchlistPictures.Gallery.RowCount = 1;
			this.galleryPunchlistPictures.Gallery.ShowGroupCaption = false;
			this.galleryPunchlistPictures.Gallery.ShowItemText = true;
			this.galleryPunchlistPictures.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryPunchlistPictures_Gallery_ItemDoubleClick);
			this.galleryPunchlistPictures.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryPunchlistPictures_Gallery_ItemRightClick);
			this.galleryPunchlistPictures.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
			this.galleryPunchlistPictures.Location = new System.Drawing.Point(11, 491);
			this.galleryPunchlistPictures.Name = "galleryPunchlistPictures";
			this.galleryPunchlistPictures.Size = new System.Drawing.Size(393, 247);
			this.galleryPunchlistPictures.StyleController = this.layoutControlPunchListInfo;
			this.galleryPunchlistPictures.TabIndex = 3;
			this.galleryPunchlistPictures.Text = "galleryControl1";
			// 
			// 
			// 
			this.galleryControlClient1.GalleryControl = this.galleryPunchlistPictures;
			this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
			this.galleryControlClient1.Size = new System.Drawing.Size(389, 243);
			// 
			// _txtDescription
			// 
			this._txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._txtDescription.Location = new System.Drawing.Point(7, 43);
			this._txtDescription.Name = "_txtDescription";
			this._txtDescription.Size = new System.Drawing.Size(401, 132);
			this._txtDescription.StyleController = this.layoutControlPunchListInfo;
			this._txtDescription.TabIndex = 1;
			// 
			// _cboStatus
			// 
			this._cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._cboStatus.Location = new System.Drawing.Point(109, 239);
			this._cboStatus.Name = "_cboStatus";
			this._cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._cboStatus.Properties.NullText = "";
			this._cboStatus.Size = new System.Drawing.Size(295, 32);
			this._cboStatus.StyleController = this.layoutControlPunchListInfo;
			this._cboStatus.TabIndex = 1;
			// 
			// _txtLocation
			// 
			this._txtLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._txtLocation.Location = new System.Drawing.Point(109, 391);
			this._txtLocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._txtLocation.Name = "_txtLocation";
			this._txtLocation.Size = new System.Drawing.Size(295, 32);
			this._txtLocation.StyleController = this.layoutControlPunchListInfo;
			this._txtLocation.TabIndex = 12;
			// 
			// _cboType
			// 
			this._cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._cboType.Location = new System.Drawing.Point(109, 277);
			this._cboType.Name = "_cboType";
			this._cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._cboType.Properties.NullText = "";
			this._cboType.Size = new System.Drawing.Size(295, 32);
			this._cboType.StyleController = this.layoutControlPunchListInfo;
			this._cboType.TabIndex = 2;
			// 
			// _cboReason
			// 
			this._cboReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._cboReason.Location = new System.Drawing.Point(109, 315);
			this._cboReason.Name = "_cboReason";
			this._cboReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._cboReason.Properties.NullText = "";
			this._cboReason.Size = new System.Drawing.Size(295, 32);
			this._cboReason.StyleController = this.layoutControlPunchListInfo;
			this._cboReason.TabIndex = 3;
			// 
			// _cboRootCause
			// 
			this._cboRootCause.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._cboRootCause.Location = new System.Drawing.Point(109, 353);
			this._cboRootCause.Name = "_cboRootCause";
			this._cboRootCause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._cboRootCause.Properties.NullText = "";
			this._cboRootCause.Size = new System.Drawing.Size(295, 32);
			this._cboRootCause.StyleController = this.layoutControlPunchListInfo;
			this._cboRootCause.TabIndex = 5;
			// 
			// layoutGroupPunchListInfo
			// 
			this.layoutGroupPunchListInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutGroupPunchListInfo.GroupBordersVisible = false;
			this.layoutGroupPunchListInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutGroupDescription,
            this.layoutGroupDetailInfo,
            this.layoutGroupPictures,
            this.emptySpaceItem1});
			this.layoutGroupPunchListInfo.Name = "Root";
			this.layoutGroupPunchListInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutGroupPunchListInfo.Size = new System.Drawing.Size(415, 749);
			this.layoutGroupPunchListInfo.Text = "Punch List Information";
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 434);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(415, 10);
			// 
			// layoutGroupDescription
			// 
			this.layoutGroupDescription.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDescription.CaptionImageOptions.SvgImage")));
			this.layoutGroupDescription.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDescription});
			this.layoutGroupDescription.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupDescription.Name = "layoutGroupDescription";
			this.layoutGroupDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutGroupDescription.Size = new System.Drawing.Size(415, 182);
			this.layoutGroupDescription.Text = "Description";
			// 
			// layoutItemDescription
			// 
			this.layoutItemDescription.Control = this._txtDescription;
			this.layoutItemDescription.CustomizationFormText = "Description";
			this.layoutItemDescription.Location = new System.Drawing.Point(0, 0);
			this.layoutItemDescription.Name = "layoutItemDescription";
			this.layoutItemDescription.Size = new System.Drawing.Size(407, 138);
			this.layoutItemDescription.Text = "Description";
			this.layoutItemDescription.TextVisible = false;
			// 
			// layoutGroupDetailInfo
			// 
			this.layoutGroupDetailInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDetailInfo.CaptionImageOptions.SvgImage")));
			this.layoutGroupDetailInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupDetailInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStatus,
            this.layoutItemType,
            this.layoutItemReason,
            this.layoutItemRootCause,
            this.layoutItemLocation});
			this.layoutGroupDetailInfo.Location = new System.Drawing.Point(0, 192);
			this.layoutGroupDetailInfo.Name = "layoutGroupDetailInfo";
			this.layoutGroupDetailInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
			this.layoutGroupDetailInfo.Size = new System.Drawing.Size(415, 242);
			this.layoutGroupDetailInfo.Text = "Details";
			// 
			// layoutItemStatus
			// 
			this.layoutItemStatus.Control = this._cboStatus;
			this.layoutItemStatus.Location = new System.Drawing.Point(0, 0);
			this.layoutItemStatus.Name = "layoutItemStatus";
			this.layoutItemStatus.Size = new System.Drawing.Size(399, 38);
			this.layoutItemStatus.Text = "Status";
			this.layoutItemStatus.TextSize = new System.Drawing.Size(80, 19);
			// 
			// layoutItemType
			// 
			this.layoutItemType.Control = this._cboType;
			this.layoutItemType.Location = new System.Drawing.Point(0, 38);
			this.layoutItemType.Name = "layoutItemType";
			this.layoutItemType.Size = new System.Drawing.Size(399, 38);
			this.layoutItemType.Text = "Type";
			this.layoutItemType.TextSize = new System.Drawing.Size(80, 19);
			// 
			// layoutItemReason
			// 
			this.layoutItemReason.Control = this._cboReason;
			this.layoutItemReason.Location = new System.Drawing.Point(0, 76);
			this.layoutItemReason.Name = "layoutItemReason";
			this.layoutItemReason.Size = new System.Drawing.Size(399, 38);
			this.layoutItemReason.Text = "Reason";
			this.layoutItemReason.TextSize = new System.Drawing.Size(80, 19);
			// 
			// layoutItemRootCause
			// 
			this.layoutItemRootCause.Control = this._cboRootCause;
			this.layoutItemRootCause.Location = new System.Drawing.Point(0, 114);
			this.layoutItemRootCause.Name = "layoutItemRootCause";
			this.layoutItemRootCause.Size = new System.Drawing.Size(399, 38);
			this.layoutItemRootCause.Text = "Root Cause";
			this.layoutItemRootCause.TextSize = new System.Drawing.Size(80, 19);
			// 
			// layoutItemLocation
			// 
			this.layoutItemLocation.Control = this._txtLocation;
			this.layoutItemLocation.Location = new System.Drawing.Point(0, 152);
			this.layoutItemLocation.Name = "layoutItemLocation";
			this.layoutItemLocation.Size = new System.Drawing.Size(399, 38);
			this.layoutItemLocation.Text = "Location";
			this.layoutItemLocation.TextSize = new System.Drawing.Size(80, 19);
			// 
			// layoutGroupPictures
			// 
			this.layoutGroupPictures.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPictures.CaptionImageOptions.SvgImage")));
			this.layoutGroupPictures.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupPictures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPictures});
			this.layoutGroupPictures.Location = new System.Drawing.Point(0, 444);
			this.layoutGroupPictures.Name = "layoutGroupPictures";
			this.layoutGroupPictures.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
			this.layoutGroupPictures.Size = new System.Drawing.Size(415, 305);
			this.layoutGroupPictures.Text = "Pictures";
			// 
			// layoutItemPictures
			// 
			this.layoutItemPictures.Control = this.galleryPunchlistPictures;
			this.layoutItemPictures.Location = new System.Drawing.Point(0, 0);
			this.layoutItemPictures.Name = "layoutItemPictures";
			this.layoutItemPictures.Size = new System.Drawing.Size(399, 253);
			this.layoutItemPictures.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 182);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(415, 10);
			// 
			// layoutControlPunchlists
			// 
			this.layoutControlPunchlists.Controls.Add(this.gridTemplateControl1);
			this.layoutControlPunchlists.Controls.Add(this.pnlSelectedDetails);
			this.layoutControlPunchlists.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlPunchlists.Location = new System.Drawing.Point(2, 2);
			this.layoutControlPunchlists.Name = "layoutControlPunchlists";
			this.layoutControlPunchlists.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(770, 449, 975, 600);
			this.layoutControlPunchlists.Root = this.layoutControlGroupMain;
			this.layoutControlPunchlists.Size = new System.Drawing.Size(1844, 769);
			this.layoutControlPunchlists.TabIndex = 4;
			// 
			// gridTemplateControl1
			// 
			this.gridTemplateControl1.Location = new System.Drawing.Point(10, 10);
			this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
			this.gridTemplateControl1.Name = "gridTemplateControl1";
			this.gridTemplateControl1.Size = new System.Drawing.Size(1385, 749);
			// 
			// gridTemplateControl1.SplitContainer
			// 
			this.gridTemplateControl1.SplitContainer.Collapsed = true;
			this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
			this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
			this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
			// 
			// 
			// 
			this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
			// 
			// 
			// 
			this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridPunchLists);
			this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
			this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1385, 749);
			this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
			this.gridTemplateControl1.SplitContainer.TabIndex = 1;
			this.gridTemplateControl1.TabIndex = 4;
			// 
			// layoutControlGroupMain
			// 
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitContainerControl1item});
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(7);
			this.layoutControlGroupMain.Size = new System.Drawing.Size(1844, 769);
			this.layoutControlGroupMain.TextVisible = false;
			// 
			// splitContainerControl1item
			// 
			this.splitContainerControl1item.GroupBordersVisible = false;
			this.splitContainerControl1item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupGrid,
            this.layoutGroupDetails});
			this.splitContainerControl1item.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1item.Name = "splitContainerControl1item";
			this.splitContainerControl1item.Size = new System.Drawing.Size(1830, 755);
			this.splitContainerControl1item.Text = " ";
			// 
			// layoutGroupGrid
			// 
			this.layoutGroupGrid.GroupBordersVisible = false;
			this.layoutGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutItemGrid});
			this.layoutGroupGrid.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupGrid.Name = "layoutGroupGrid";
			this.layoutGroupGrid.Size = new System.Drawing.Size(1409, 755);
			this.layoutGroupGrid.Text = "Panel1";
			// 
			// splitterItem1
			// 
			this.splitterItem1.Location = new System.Drawing.Point(1391, 0);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(18, 755);
			// 
			// layoutItemGrid
			// 
			this.layoutItemGrid.Control = this.gridTemplateControl1;
			this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
			this.layoutItemGrid.Name = "layoutItemGrid";
			this.layoutItemGrid.Size = new System.Drawing.Size(1391, 755);
			this.layoutItemGrid.TextVisible = false;
			// 
			// layoutGroupDetails
			// 
			this.layoutGroupDetails.GroupBordersVisible = false;
			this.layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDetailsPanel});
			this.layoutGroupDetails.Location = new System.Drawing.Point(1409, 0);
			this.layoutGroupDetails.Name = "layoutGroupDetails";
			this.layoutGroupDetails.Size = new System.Drawing.Size(421, 755);
			this.layoutGroupDetails.Text = "Panel2";
			// 
			// layoutItemDetailsPanel
			// 
			this.layoutItemDetailsPanel.Control = this.pnlSelectedDetails;
			this.layoutItemDetailsPanel.Location = new System.Drawing.Point(0, 0);
			this.layoutItemDetailsPanel.Name = "layoutItemDetailsPanel";
			this.layoutItemDetailsPanel.Size = new System.Drawing.Size(421, 755);
			this.layoutItemDetailsPanel.TextVisible = false;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1847, 962);
			this.splitContainerControl1.SplitterPosition = 1375;
			this.splitContainerControl1.TabIndex = 3;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mnuRenamePicture,
            this.mnuDeletePictures,
            this.mnuDownload});
			this.barManager1.MaxItemId = 5;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(1848, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 962);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1848, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 962);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1848, 0);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 962);
			// 
			// mnuRenamePicture
			// 
			this.mnuRenamePicture.Caption = "Rename";
			this.mnuRenamePicture.Id = 2;
			this.mnuRenamePicture.Name = "mnuRenamePicture";
			this.mnuRenamePicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRenamePicture_ItemClick);
			// 
			// mnuDeletePictures
			// 
			this.mnuDeletePictures.Caption = "Delete";
			this.mnuDeletePictures.Id = 3;
			this.mnuDeletePictures.Name = "mnuDeletePictures";
			this.mnuDeletePictures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDeletePictures_ItemClick);
			// 
			// mnuDownload
			// 
			this.mnuDownload.Caption = "Download";
			this.mnuDownload.Id = 4;
			this.mnuDownload.Name = "mnuDownload";
			this.mnuDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownload_ItemClick);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRenamePicture),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDownload),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDeletePictures, true)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// popupContainerControl1
			// 
			this.popupContainerControl1.Location = new System.Drawing.Point(34, 100);
			this.popupContainerControl1.Name = "popupContainerControl1";
			this.popupContainerControl1.Size = new System.Drawing.Size(200, 35);
			this.popupContainerControl1.TabIndex = 4;
			// 
			// spellChecker1
			// 
			this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
			this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
			this.spellChecker1.ParentContainer = this;
			this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.OnDemand;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 264);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(248, 71);
			// 
			// rbnPunchlists
			// 
			this.rbnPunchlists.ExpandCollapseItem.Id = 0;
			this.rbnPunchlists.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnPunchlists.ExpandCollapseItem,
            this.barSave,
            this.barDelete,
            this.barRefresh,
            this.barPrintPunchlistReport,
            this.barAttachFromComputer,
            this.barAttachFromProject,
            this.barDeletePicture,
            this.barRenamePicture,
            this.barDownloadPictures});
			this.rbnPunchlists.Location = new System.Drawing.Point(0, 0);
			this.rbnPunchlists.MaxItemId = 10;
			this.rbnPunchlists.Name = "rbnPunchlists";
			this.rbnPunchlists.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
			this.rbnPunchlists.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeRibbonReduced;
			this.rbnPunchlists.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbnPunchlists.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbnPunchlists.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbnPunchlists.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
			this.rbnPunchlists.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this.rbnPunchlists.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Show;
			this.rbnPunchlists.ShowQatLocationSelector = false;
			this.rbnPunchlists.ShowToolbarCustomizeItem = false;
			this.rbnPunchlists.Size = new System.Drawing.Size(1848, 189);
			this.rbnPunchlists.Toolbar.ShowCustomizeItem = false;
			this.rbnPunchlists.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// barSave
			// 
			this.barSave.Caption = "Save";
			this.barSave.Id = 1;
			this.barSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSave.ImageOptions.SvgImage")));
			this.barSave.Name = "barSave";
			this.barSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSave_ItemClick);
			// 
			// barDelete
			// 
			this.barDelete.Caption = "Delete";
			this.barDelete.Id = 2;
			this.barDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDelete.ImageOptions.SvgImage")));
			this.barDelete.Name = "barDelete";
			this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
			// 
			// barRefresh
			// 
			this.barRefresh.Caption = "Refresh";
			this.barRefresh.Id = 3;
			this.barRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefresh.ImageOptions.SvgImage")));
			this.barRefresh.Name = "barRefresh";
			this.barRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_ItemClick);
			// 
			// barPrintPunchlistReport
			// 
			this.barPrintPunchlistReport.Caption = "Print Punchlist Report";
			this.barPrintPunchlistReport.Id = 4;
			this.barPrintPunchlistReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barPrintPunchlistReport.ImageOptions.SvgImage")));
			this.barPrintPunchlistReport.Name = "barPrintPunchlistReport";
			this.barPrintPunchlistReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintPunchlistReport_ItemClick);
			// 
			// barAttachFromComputer
			// 
			this.barAttachFromComputer.Caption = "Attach Pictures From Computer";
			this.barAttachFromComputer.Id = 5;
			this.barAttachFromComputer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAttachFromComputer.ImageOptions.SvgImage")));
			this.barAttachFromComputer.Name = "barAttachFromComputer";
			this.barAttachFromComputer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAttachFromComputer_ItemClick);
			// 
			// barAttachFromProject
			// 
			this.barAttachFromProject.Caption = "Add Pictures From Project";
			this.barAttachFromProject.Id = 6;
			this.barAttachFromProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAttachFromProject.ImageOptions.SvgImage")));
			this.barAttachFromProject.Name = "barAttachFromProject";
			this.barAttachFromProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAttachFromProject_ItemClick);
			// 
			// barDeletePicture
			// 
			this.barDeletePicture.Caption = "Delete Selected Picture";
			this.barDeletePicture.Id = 7;
			this.barDeletePicture.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDeletePicture.ImageOptions.SvgImage")));
			this.barDeletePicture.Name = "barDeletePicture";
			this.barDeletePicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeletePicture_ItemClick);
			// 
			// barRenamePicture
			// 
			this.barRenamePicture.Caption = "Rename Selected Picture";
			this.barRenamePicture.Id = 8;
			this.barRenamePicture.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRenamePicture.ImageOptions.SvgImage")));
			this.barRenamePicture.Name = "barRenamePicture";
			this.barRenamePicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRenamePicture_ItemClick);
			// 
			// barDownloadPictures
			// 
			this.barDownloadPictures.Caption = "Download Selected Picture";
			this.barDownloadPictures.Id = 9;
			this.barDownloadPictures.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDownloadPictures.ImageOptions.SvgImage")));
			this.barDownloadPictures.Name = "barDownloadPictures";
			this.barDownloadPictures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownloadPictures_ItemClick);
			// 
			// rbnPageMain
			// 
			this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupPictures});
			this.rbnPageMain.Name = "rbnPageMain";
			this.rbnPageMain.Text = "Home";
			// 
			// rbnGroupActions
			// 
			this.rbnGroupActions.ItemLinks.Add(this.barSave);
			this.rbnGroupActions.ItemLinks.Add(this.barDelete);
			this.rbnGroupActions.ItemLinks.Add(this.barRefresh);
			this.rbnGroupActions.ItemLinks.Add(this.barPrintPunchlistReport);
			this.rbnGroupActions.Name = "rbnGroupActions";
			this.rbnGroupActions.Text = "Actions";
			// 
			// rbnGroupPictures
			// 
			this.rbnGroupPictures.ItemLinks.Add(this.barAttachFromComputer);
			this.rbnGroupPictures.ItemLinks.Add(this.barAttachFromProject);
			this.rbnGroupPictures.ItemLinks.Add(this.barRenamePicture);
			this.rbnGroupPictures.ItemLinks.Add(this.barDownloadPictures);
			this.rbnGroupPictures.ItemLinks.Add(this.barDeletePicture);
			this.rbnGroupPictures.Name = "rbnGroupPictures";
			this.rbnGroupPictures.Text = "Pictures";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.layoutControlPunchlists);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 189);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1848, 773);
			this.pnlMain.TabIndex = 10;
			// 
			// PunchList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.rbnPunchlists);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "PunchList";
			this.Size = new System.Drawing.Size(1848, 962);
			((System.ComponentModel.ISupportInitialize)(this.gridPunchLists)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewPunchLists)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSelectedDetails)).EndInit();
			this.pnlSelectedDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchListInfo)).EndInit();
			this.layoutControlPunchListInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.galleryPunchlistPictures)).EndInit();
			this.galleryPunchlistPictures.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboReason.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboRootCause.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupPunchListInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetailInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemRootCause)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupPictures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemPictures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchlists)).EndInit();
			this.layoutControlPunchlists.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
			this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
			this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
			this.gridTemplateControl1.ResumeLayout(false);
			this.gridTemplateControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1item)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutItemDetailsPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnPunchlists)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Collections.Generic.List<jalvoTec.BusinessObjects.EMDocument> PicturesFromProject = new System.Collections.Generic.List<jalvoTec.BusinessObjects.EMDocument>();
		private DevExpress.XtraGrid.GridControl gridPunchLists;
		private DevExpress.XtraGrid.Views.Grid.GridView viewPunchLists;
		private DevExpress.XtraGrid.Columns.GridColumn DescriptiontColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
		private DevExpress.XtraGrid.Columns.GridColumn CategoryColumn;
		private DevExpress.XtraGrid.Columns.GridColumn dateCreatedColumn;
		private DevExpress.XtraGrid.Columns.GridColumn userNameColumn;
		private DevExpress.XtraEditors.PanelControl pnlSelectedDetails;
		private DevExpress.XtraBars.Ribbon.GalleryControl galleryPunchlistPictures;
		private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
		private DevExpress.XtraEditors.TextEdit _txtLocation;
		private DevExpress.XtraEditors.MemoEdit _txtDescription;
		private DevExpress.XtraEditors.LookUpEdit _cboRootCause;
		private DevExpress.XtraEditors.LookUpEdit _cboReason;
		private DevExpress.XtraEditors.LookUpEdit _cboType;
		private DevExpress.XtraEditors.LookUpEdit _cboStatus;
		private DevExpress.XtraLayout.LayoutControl layoutControlPunchlists;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		private DevExpress.XtraLayout.LayoutControlGroup splitContainerControl1item;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrid;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDetailsPanel;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
		private DevExpress.XtraGrid.Columns.GridColumn RootCauseColumn;
		private DevExpress.XtraGrid.Columns.GridColumn LocationColumn;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private DevExpress.XtraGrid.Columns.GridColumn reasonColumn;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem mnuRenamePicture;
		private DevExpress.XtraBars.BarButtonItem mnuDeletePictures;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
		private DevExpress.XtraGrid.Columns.GridColumn CompleteDateCol;
		private DevExpress.XtraGrid.Columns.GridColumn IDColumn;
		private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
		private DevExpress.XtraLayout.LayoutControl layoutControlPunchListInfo;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPunchListInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemReason;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRootCause;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemLocation;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPictures;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraBars.BarButtonItem mnuDownload;
		private DevExpress.XtraBars.Ribbon.RibbonControl rbnPunchlists;
		private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPictures;
		private DevExpress.XtraBars.BarButtonItem barSave;
		private DevExpress.XtraBars.BarButtonItem barDelete;
		private DevExpress.XtraBars.BarButtonItem barRefresh;
		private DevExpress.XtraBars.BarButtonItem barPrintPunchlistReport;
		private DevExpress.XtraBars.BarButtonItem barAttachFromComputer;
		private DevExpress.XtraBars.BarButtonItem barAttachFromProject;
		private DevExpress.XtraBars.BarButtonItem barDeletePicture;
		private DevExpress.XtraBars.BarButtonItem barRenamePicture;
		private DevExpress.XtraBars.BarButtonItem barDownloadPictures;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDescription;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetailInfo;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPictures;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
