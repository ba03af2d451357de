namespace mirevik
{
    partial class DocumentModule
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentModule));
            this.ribbonDocuments = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadToLynx = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddToFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.cboProjects = new DevExpress.XtraBars.BarEditItem();
            this.cboMoveProject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridDocuments = new DevExpress.XtraGrid.GridControl();
            this.viewDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.docID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDocType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.docSecurity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSecurityLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.docCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docCustomerView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docPublic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docRetentionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtRetentionDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.docLoaded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docIsGalleryImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsGalleryImage = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.previewDocuments = new Jam.Shell.ShellFilePreview();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoveProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSecurityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsGalleryImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonDocuments
            // 
            this.ribbonDocuments.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Classic;
            this.ribbonDocuments.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonDocuments.ExpandCollapseItem.Id = 0;
            this.ribbonDocuments.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonDocuments.ExpandCollapseItem,
            this.btnRefresh,
            this.btnOpen,
            this.btnSaveAs,
            this.btnUploadToLynx,
            this.btnSendEmail,
            this.btnAddToFavorite,
            this.cboProjects,
            this.btnPrint});
            this.ribbonDocuments.Location = new System.Drawing.Point(0, 0);
            this.ribbonDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonDocuments.MaxItemId = 10;
            this.ribbonDocuments.Name = "ribbonDocuments";
            this.ribbonDocuments.OptionsMenuMinWidth = 495;
            this.ribbonDocuments.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonDocuments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboMoveProject});
            this.ribbonDocuments.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDocuments.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDocuments.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDocuments.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDocuments.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDocuments.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonDocuments.ShowQatLocationSelector = false;
            this.ribbonDocuments.ShowToolbarCustomizeItem = false;
            this.ribbonDocuments.Size = new System.Drawing.Size(1527, 86);
            this.ribbonDocuments.Toolbar.ShowCustomizeItem = false;
            this.ribbonDocuments.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "Open";
            this.btnOpen.Id = 2;
            this.btnOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpen.ImageOptions.SvgImage")));
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Caption = "Save To Computer";
            this.btnSaveAs.Id = 3;
            this.btnSaveAs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAs.ImageOptions.SvgImage")));
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAs_ItemClick);
            // 
            // btnUploadToLynx
            // 
            this.btnUploadToLynx.Caption = "Upload To Lynx";
            this.btnUploadToLynx.Enabled = false;
            this.btnUploadToLynx.Id = 4;
            this.btnUploadToLynx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUploadToLynx.ImageOptions.SvgImage")));
            this.btnUploadToLynx.Name = "btnUploadToLynx";
            this.btnUploadToLynx.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUploadToLynx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadToLynx_ItemClick);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Caption = "Email";
            this.btnSendEmail.Id = 5;
            this.btnSendEmail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendEmail.ImageOptions.SvgImage")));
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendEmail_ItemClick);
            // 
            // btnAddToFavorite
            // 
            this.btnAddToFavorite.Caption = "Favorite";
            this.btnAddToFavorite.Id = 6;
            this.btnAddToFavorite.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddToFavorite.ImageOptions.SvgImage")));
            this.btnAddToFavorite.Name = "btnAddToFavorite";
            this.btnAddToFavorite.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAddToFavorite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddToFavorite_ItemClick);
            // 
            // cboProjects
            // 
            this.cboProjects.Caption = "Move to Another Project: ";
            this.cboProjects.Edit = this.cboMoveProject;
            this.cboProjects.EditWidth = 150;
            this.cboProjects.Hint = "Select a project to move this document to. This will mark the document as not current in this project.";
            this.cboProjects.Id = 8;
            this.cboProjects.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cboProjects.ImageOptions.SvgImage")));
            this.cboProjects.Name = "cboProjects";
            this.cboProjects.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // cboMoveProject
            // 
            this.cboMoveProject.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboMoveProject.AutoHeight = false;
            this.cboMoveProject.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cboMoveProject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMoveProject.Name = "cboMoveProject";
            this.cboMoveProject.NullText = "";
            this.cboMoveProject.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cboMoveProject.SortColumnIndex = 1;
            this.cboMoveProject.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboMoveProject.EditValueChanged += new System.EventHandler(this.cboChangeAssociatedRecord_EditValueChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print";
            this.btnPrint.Enabled = false;
            this.btnPrint.Id = 9;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpen);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveAs);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSendEmail);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUploadToLynx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddToFavorite);
            this.ribbonPageGroup1.ItemLinks.Add(this.cboProjects);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Actions";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 86);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1401, 432, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1527, 971);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(3, 3);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1216, 965);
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
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridDocuments);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1216, 965);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 6;
            // 
            // gridDocuments
            // 
            this.gridDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocuments.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridDocuments.Location = new System.Drawing.Point(0, 0);
            this.gridDocuments.MainView = this.viewDocuments;
            this.gridDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.gridDocuments.MenuManager = this.ribbonDocuments;
            this.gridDocuments.Name = "gridDocuments";
            this.gridDocuments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboSecurityLevel,
            this.cboDocType,
            this.dtRetentionDate,
            this.chkIsGalleryImage});
            this.gridDocuments.Size = new System.Drawing.Size(1198, 965);
            this.gridDocuments.TabIndex = 4;
            this.gridDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDocuments});
            // 
            // viewDocuments
            // 
            this.viewDocuments.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.viewDocuments.Appearance.VertLine.Options.UseBackColor = true;
            this.viewDocuments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.docID,
            this.docName,
            this.docType,
            this.docSecurity,
            this.docCreateDate,
            this.docOriginalName,
            this.FileExtension,
            this.docSize,
            this.docCurrent,
            this.docCustomerView,
            this.docPublic,
            this.docImage,
            this.docDocument,
            this.docCreatedBy,
            this.docRetentionDate,
            this.docLoaded,
            this.docIsGalleryImage});
            this.viewDocuments.DetailHeight = 512;
            this.viewDocuments.GridControl = this.gridDocuments;
            this.viewDocuments.GroupCount = 1;
            this.viewDocuments.GroupFormat = " [#image]{1} {2}";
            this.viewDocuments.Name = "viewDocuments";
            this.viewDocuments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewDocuments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewDocuments.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.viewDocuments.OptionsEditForm.EditFormColumnCount = 6;
            this.viewDocuments.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewDocuments.OptionsFind.AlwaysVisible = true;
            this.viewDocuments.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewDocuments.OptionsSelection.CheckBoxSelectorColumnWidth = 45;
            this.viewDocuments.OptionsSelection.MultiSelect = true;
            this.viewDocuments.OptionsView.ShowGroupedColumns = true;
            this.viewDocuments.OptionsView.ShowGroupPanel = false;
            this.viewDocuments.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewDocuments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.docType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.docCurrent, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.docCreateDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.viewDocuments.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewDocuments_RowClick);
            this.viewDocuments.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewDocuments_RowCellStyle);
            this.viewDocuments.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewDocuments_ShowingEditor);
            this.viewDocuments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewDocuments_CellValueChanged);
            this.viewDocuments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewDocuments_MouseDown);
            this.viewDocuments.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewDocuments_MouseMove);
            this.viewDocuments.DoubleClick += new System.EventHandler(this.viewDocuments_DoubleClick);
            // 
            // docID
            // 
            this.docID.Caption = "ID";
            this.docID.FieldName = "ID";
            this.docID.MinWidth = 30;
            this.docID.Name = "docID";
            this.docID.OptionsColumn.AllowEdit = false;
            this.docID.OptionsColumn.ReadOnly = true;
            this.docID.Width = 37;
            // 
            // docName
            // 
            this.docName.Caption = "Name";
            this.docName.FieldName = "Name";
            this.docName.MinWidth = 30;
            this.docName.Name = "docName";
            this.docName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.docName.Visible = true;
            this.docName.VisibleIndex = 2;
            this.docName.Width = 339;
            // 
            // docType
            // 
            this.docType.Caption = "Type";
            this.docType.ColumnEdit = this.cboDocType;
            this.docType.FieldName = "DocumentType";
            this.docType.MinWidth = 30;
            this.docType.Name = "docType";
            this.docType.Visible = true;
            this.docType.VisibleIndex = 3;
            this.docType.Width = 562;
            // 
            // cboDocType
            // 
            this.cboDocType.AutoHeight = false;
            this.cboDocType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // docSecurity
            // 
            this.docSecurity.Caption = "Security Level";
            this.docSecurity.ColumnEdit = this.cboSecurityLevel;
            this.docSecurity.FieldName = "SecurityLevel";
            this.docSecurity.MinWidth = 30;
            this.docSecurity.Name = "docSecurity";
            this.docSecurity.Visible = true;
            this.docSecurity.VisibleIndex = 4;
            this.docSecurity.Width = 112;
            // 
            // cboSecurityLevel
            // 
            this.cboSecurityLevel.AutoHeight = false;
            this.cboSecurityLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSecurityLevel.Name = "cboSecurityLevel";
            this.cboSecurityLevel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // docCreateDate
            // 
            this.docCreateDate.Caption = "Create Date";
            this.docCreateDate.FieldName = "CreateDate";
            this.docCreateDate.MinWidth = 30;
            this.docCreateDate.Name = "docCreateDate";
            this.docCreateDate.OptionsColumn.AllowEdit = false;
            this.docCreateDate.OptionsColumn.ReadOnly = true;
            this.docCreateDate.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.docCreateDate.Visible = true;
            this.docCreateDate.VisibleIndex = 9;
            this.docCreateDate.Width = 106;
            // 
            // docOriginalName
            // 
            this.docOriginalName.Caption = "Original File Name";
            this.docOriginalName.FieldName = "OriginalFileName";
            this.docOriginalName.MinWidth = 30;
            this.docOriginalName.Name = "docOriginalName";
            this.docOriginalName.OptionsColumn.AllowEdit = false;
            this.docOriginalName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.docOriginalName.Width = 175;
            // 
            // FileExtension
            // 
            this.FileExtension.Caption = "Ext";
            this.FileExtension.FieldName = "FileExtension";
            this.FileExtension.MinWidth = 30;
            this.FileExtension.Name = "FileExtension";
            this.FileExtension.OptionsColumn.AllowEdit = false;
            this.FileExtension.OptionsColumn.ReadOnly = true;
            this.FileExtension.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.FileExtension.Visible = true;
            this.FileExtension.VisibleIndex = 5;
            this.FileExtension.Width = 36;
            // 
            // docSize
            // 
            this.docSize.Caption = "Size";
            this.docSize.FieldName = "FileSize";
            this.docSize.MinWidth = 30;
            this.docSize.Name = "docSize";
            this.docSize.OptionsColumn.AllowEdit = false;
            this.docSize.OptionsColumn.ReadOnly = true;
            this.docSize.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.docSize.Visible = true;
            this.docSize.VisibleIndex = 6;
            this.docSize.Width = 48;
            // 
            // docCurrent
            // 
            this.docCurrent.Caption = "Current";
            this.docCurrent.FieldName = "Current";
            this.docCurrent.MinWidth = 30;
            this.docCurrent.Name = "docCurrent";
            this.docCurrent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.docCurrent.Visible = true;
            this.docCurrent.VisibleIndex = 1;
            this.docCurrent.Width = 99;
            // 
            // docCustomerView
            // 
            this.docCustomerView.Caption = "Customer Viewable";
            this.docCustomerView.FieldName = "CustomerViewable";
            this.docCustomerView.MinWidth = 30;
            this.docCustomerView.Name = "docCustomerView";
            this.docCustomerView.Width = 64;
            // 
            // docPublic
            // 
            this.docPublic.Caption = "Public";
            this.docPublic.FieldName = "Public";
            this.docPublic.MinWidth = 30;
            this.docPublic.Name = "docPublic";
            this.docPublic.Visible = true;
            this.docPublic.VisibleIndex = 7;
            this.docPublic.Width = 55;
            // 
            // docImage
            // 
            this.docImage.Caption = "Image";
            this.docImage.FieldName = "Image";
            this.docImage.MinWidth = 30;
            this.docImage.Name = "docImage";
            this.docImage.OptionsColumn.AllowEdit = false;
            this.docImage.OptionsColumn.ReadOnly = true;
            this.docImage.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.docImage.Visible = true;
            this.docImage.VisibleIndex = 0;
            this.docImage.Width = 57;
            // 
            // docDocument
            // 
            this.docDocument.Caption = "Document";
            this.docDocument.FieldName = "Document";
            this.docDocument.MinWidth = 30;
            this.docDocument.Name = "docDocument";
            this.docDocument.OptionsColumn.AllowEdit = false;
            this.docDocument.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.docDocument.Width = 136;
            // 
            // docCreatedBy
            // 
            this.docCreatedBy.Caption = "Created By";
            this.docCreatedBy.FieldName = "CreatedBy.FullName";
            this.docCreatedBy.MinWidth = 30;
            this.docCreatedBy.Name = "docCreatedBy";
            this.docCreatedBy.OptionsColumn.AllowEdit = false;
            this.docCreatedBy.OptionsColumn.ReadOnly = true;
            this.docCreatedBy.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.docCreatedBy.Visible = true;
            this.docCreatedBy.VisibleIndex = 8;
            this.docCreatedBy.Width = 96;
            // 
            // docRetentionDate
            // 
            this.docRetentionDate.Caption = "Retention Date";
            this.docRetentionDate.ColumnEdit = this.dtRetentionDate;
            this.docRetentionDate.FieldName = "RetentionDate";
            this.docRetentionDate.MinWidth = 30;
            this.docRetentionDate.Name = "docRetentionDate";
            this.docRetentionDate.Visible = true;
            this.docRetentionDate.VisibleIndex = 10;
            this.docRetentionDate.Width = 127;
            // 
            // dtRetentionDate
            // 
            this.dtRetentionDate.AutoHeight = false;
            this.dtRetentionDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRetentionDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRetentionDate.Name = "dtRetentionDate";
            // 
            // docLoaded
            // 
            this.docLoaded.Caption = "Document Loaded";
            this.docLoaded.FieldName = "docLoaded";
            this.docLoaded.MinWidth = 30;
            this.docLoaded.Name = "docLoaded";
            this.docLoaded.OptionsColumn.AllowEdit = false;
            this.docLoaded.OptionsColumn.ReadOnly = true;
            this.docLoaded.UnboundDataType = typeof(bool);
            this.docLoaded.UnboundExpression = "Iif([Document] <> null, True, False)";
            this.docLoaded.Visible = true;
            this.docLoaded.VisibleIndex = 11;
            this.docLoaded.Width = 112;
            // 
            // docIsGalleryImage
            // 
            this.docIsGalleryImage.Caption = "Gallery Image";
            this.docIsGalleryImage.ColumnEdit = this.chkIsGalleryImage;
            this.docIsGalleryImage.FieldName = "IsGalleryImage";
            this.docIsGalleryImage.MinWidth = 30;
            this.docIsGalleryImage.Name = "docIsGalleryImage";
            this.docIsGalleryImage.Visible = true;
            this.docIsGalleryImage.VisibleIndex = 12;
            this.docIsGalleryImage.Width = 112;
            // 
            // chkIsGalleryImage
            // 
            this.chkIsGalleryImage.AutoHeight = false;
            this.chkIsGalleryImage.Name = "chkIsGalleryImage";
            this.chkIsGalleryImage.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.previewDocuments);
            this.panelControl1.Location = new System.Drawing.Point(1240, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(287, 971);
            this.panelControl1.TabIndex = 5;
            // 
            // previewDocuments
            // 
            this.previewDocuments.DisplayMsg = "previewDocuments";
            this.previewDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewDocuments.ItemIdList = null;
            this.previewDocuments.Location = new System.Drawing.Point(2, 2);
            this.previewDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.previewDocuments.Name = "previewDocuments";
            this.previewDocuments.Path = null;
            this.previewDocuments.ShellControlConnector = null;
            this.previewDocuments.Size = new System.Drawing.Size(283, 967);
            this.previewDocuments.TabIndex = 1;
            this.previewDocuments.Text = "No Document Selected / Available";
            this.previewDocuments.LoadPreview += new System.EventHandler<Jam.Shell.LoadPreviewEventArgs>(this.previewDocuments_LoadPreview);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.splitterItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1527, 971);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(1240, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(287, 971);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AppearanceItemCaptionDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.splitterItem1.AppearanceItemCaptionDisabled.Options.UseBorderColor = true;
            this.splitterItem1.Inverted = true;
            this.splitterItem1.IsCollapsible = DevExpress.Utils.DefaultBoolean.True;
            this.splitterItem1.Location = new System.Drawing.Point(1222, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 971);
            this.splitterItem1.Click += new System.EventHandler(this.splitterItem1_Click);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridTemplateControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1222, 971);
            this.layoutControlItem3.TextVisible = false;
            // 
            // DocumentModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonDocuments);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DocumentModule";
            this.Size = new System.Drawing.Size(1527, 1057);
            this.Load += new System.EventHandler(this.DocumentModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoveProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSecurityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsGalleryImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonDocuments;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDocuments;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Jam.Shell.ShellFilePreview previewDocuments;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn docID;
        private DevExpress.XtraGrid.Columns.GridColumn docName;
        private DevExpress.XtraGrid.Columns.GridColumn docType;
        private DevExpress.XtraGrid.Columns.GridColumn docSecurity;
        private DevExpress.XtraGrid.Columns.GridColumn docCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn docOriginalName;
        private DevExpress.XtraGrid.Columns.GridColumn FileExtension;
        private DevExpress.XtraGrid.Columns.GridColumn docSize;
        private DevExpress.XtraGrid.Columns.GridColumn docCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn docCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn docPublic;
        private DevExpress.XtraGrid.Columns.GridColumn docImage;
        private DevExpress.XtraGrid.Columns.GridColumn docDocument;
        private DevExpress.XtraGrid.Columns.GridColumn docCreatedBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboSecurityLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboDocType;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnOpen;
        private DevExpress.XtraBars.BarButtonItem btnSaveAs;
        private DevExpress.XtraBars.BarButtonItem btnUploadToLynx;
        private DevExpress.XtraBars.BarButtonItem btnSendEmail;
        private DevExpress.XtraBars.BarButtonItem btnAddToFavorite;
        private DevExpress.XtraGrid.Columns.GridColumn docRetentionDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtRetentionDate;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarEditItem cboProjects;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboChangeAssociatedRecord;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMoveProject;
        private DevExpress.XtraGrid.Columns.GridColumn docLoaded;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn docIsGalleryImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIsGalleryImage;
    }
}
