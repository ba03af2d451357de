namespace lorleVo.ImportFromQB
{
    partial class ctlImportQBClasses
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlImportQBClasses));
            this.rbnImportQBClasses = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.pageImportQBClasses = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlImportQBClasses = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateImportQBClasses = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBImportClasses = new DevExpress.XtraGrid.GridControl();
            this.viewImportQBClasses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClassesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesClassFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesClassListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesClassListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesUseInEmanage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridUseInEmanage = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colClassesIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colClassesSubLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesClassType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassesClassParentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadingBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnImportQBClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportQBClasses)).BeginInit();
            this.layoutControlImportQBClasses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImportQBClasses.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImportQBClasses.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImportQBClasses.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateImportQBClasses.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateImportQBClasses.SplitContainer.SuspendLayout();
            this.gridTemplateImportQBClasses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBImportClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewImportQBClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridUseInEmanage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnImportQBClasses
            // 
            this.rbnImportQBClasses.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnImportQBClasses.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
            this.rbnImportQBClasses.ExpandCollapseItem.Id = 0;
            this.rbnImportQBClasses.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnImportQBClasses.ExpandCollapseItem,
            this.btnImport,
            this.btnRefresh});
            this.rbnImportQBClasses.Location = new System.Drawing.Point(0, 0);
            this.rbnImportQBClasses.MaxItemId = 4;
            this.rbnImportQBClasses.Name = "rbnImportQBClasses";
            this.rbnImportQBClasses.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageImportQBClasses});
            this.rbnImportQBClasses.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.rbnImportQBClasses.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnImportQBClasses.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnImportQBClasses.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnImportQBClasses.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnImportQBClasses.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.rbnImportQBClasses.ShowQatLocationSelector = false;
            this.rbnImportQBClasses.ShowToolbarCustomizeItem = false;
            this.rbnImportQBClasses.Size = new System.Drawing.Size(1704, 104);
            this.rbnImportQBClasses.Toolbar.ShowCustomizeItem = false;
            this.rbnImportQBClasses.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import From QuickBooks";
            this.btnImport.Id = 1;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Grid";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // pageImportQBClasses
            // 
            this.pageImportQBClasses.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions});
            this.pageImportQBClasses.Name = "pageImportQBClasses";
            this.pageImportQBClasses.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnImport);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // layoutControlImportQBClasses
            // 
            this.layoutControlImportQBClasses.Controls.Add(this.loadingBar);
            this.layoutControlImportQBClasses.Controls.Add(this.gridTemplateImportQBClasses);
            this.layoutControlImportQBClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlImportQBClasses.Location = new System.Drawing.Point(0, 104);
            this.layoutControlImportQBClasses.Name = "layoutControlImportQBClasses";
            this.layoutControlImportQBClasses.Root = this.Root;
            this.layoutControlImportQBClasses.Size = new System.Drawing.Size(1704, 1028);
            this.layoutControlImportQBClasses.TabIndex = 2;
            this.layoutControlImportQBClasses.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Importing Classes...";
            this.loadingBar.Location = new System.Drawing.Point(7, 7);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1690, 27);
            this.loadingBar.StyleController = this.layoutControlImportQBClasses;
            this.loadingBar.TabIndex = 6;
            // 
            // gridTemplateImportQBClasses
            // 
            this.gridTemplateImportQBClasses.Location = new System.Drawing.Point(7, 40);
            this.gridTemplateImportQBClasses.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateImportQBClasses.Name = "gridTemplateImportQBClasses";
            this.gridTemplateImportQBClasses.Size = new System.Drawing.Size(1690, 982);
            // 
            // gridTemplateImportQBClasses.SplitContainer
            // 
            this.gridTemplateImportQBClasses.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateImportQBClasses.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateImportQBClasses.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateImportQBClasses.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateImportQBClasses.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateImportQBClasses.SplitContainer.Panel1
            // 
            this.gridTemplateImportQBClasses.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateImportQBClasses.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateImportQBClasses.SplitContainer.Panel2
            // 
            this.gridTemplateImportQBClasses.SplitContainer.Panel2.Controls.Add(this.gridQBImportClasses);
            this.gridTemplateImportQBClasses.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateImportQBClasses.SplitContainer.Size = new System.Drawing.Size(1690, 982);
            this.gridTemplateImportQBClasses.SplitContainer.SplitterPosition = 378;
            this.gridTemplateImportQBClasses.SplitContainer.TabIndex = 1;
            this.gridTemplateImportQBClasses.TabIndex = 4;
            // 
            // gridQBImportClasses
            // 
            this.gridQBImportClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBImportClasses.Location = new System.Drawing.Point(0, 0);
            this.gridQBImportClasses.MainView = this.viewImportQBClasses;
            this.gridQBImportClasses.MenuManager = this.rbnImportQBClasses;
            this.gridQBImportClasses.Name = "gridQBImportClasses";
            this.gridQBImportClasses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkGridActive,
            this.chkGridUseInEmanage});
            this.gridQBImportClasses.Size = new System.Drawing.Size(1288, 982);
            this.gridQBImportClasses.TabIndex = 0;
            this.gridQBImportClasses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewImportQBClasses});
            // 
            // viewImportQBClasses
            // 
            this.viewImportQBClasses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClassesID,
            this.colClassesClassName,
            this.colClassesClassFullName,
            this.colClassesClassListIDQBO,
            this.colClassesClassListID,
            this.colClassesUseInEmanage,
            this.colClassesIsActive,
            this.colClassesSubLevel,
            this.colClassesClassType,
            this.colClassesClassParentRef});
            this.viewImportQBClasses.GridControl = this.gridQBImportClasses;
            this.viewImportQBClasses.Name = "viewImportQBClasses";
            this.viewImportQBClasses.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewImportQBClasses_CellValueChanged);
            // 
            // colClassesID
            // 
            this.colClassesID.Caption = "Class ID";
            this.colClassesID.FieldName = "ID";
            this.colClassesID.MinWidth = 30;
            this.colClassesID.Name = "colClassesID";
            this.colClassesID.OptionsColumn.AllowEdit = false;
            this.colClassesID.Width = 112;
            // 
            // colClassesClassName
            // 
            this.colClassesClassName.Caption = "Name";
            this.colClassesClassName.FieldName = "ClassName";
            this.colClassesClassName.MinWidth = 30;
            this.colClassesClassName.Name = "colClassesClassName";
            this.colClassesClassName.OptionsColumn.AllowEdit = false;
            this.colClassesClassName.Visible = true;
            this.colClassesClassName.VisibleIndex = 0;
            this.colClassesClassName.Width = 162;
            // 
            // colClassesClassFullName
            // 
            this.colClassesClassFullName.Caption = "Full Name";
            this.colClassesClassFullName.FieldName = "ClassFullName";
            this.colClassesClassFullName.MinWidth = 30;
            this.colClassesClassFullName.Name = "colClassesClassFullName";
            this.colClassesClassFullName.OptionsColumn.AllowEdit = false;
            this.colClassesClassFullName.Visible = true;
            this.colClassesClassFullName.VisibleIndex = 1;
            this.colClassesClassFullName.Width = 245;
            // 
            // colClassesClassListIDQBO
            // 
            this.colClassesClassListIDQBO.Caption = "List ID QBO";
            this.colClassesClassListIDQBO.FieldName = "ClassListIDQBO";
            this.colClassesClassListIDQBO.MinWidth = 30;
            this.colClassesClassListIDQBO.Name = "colClassesClassListIDQBO";
            this.colClassesClassListIDQBO.OptionsColumn.AllowEdit = false;
            this.colClassesClassListIDQBO.Visible = true;
            this.colClassesClassListIDQBO.VisibleIndex = 5;
            this.colClassesClassListIDQBO.Width = 162;
            // 
            // colClassesClassListID
            // 
            this.colClassesClassListID.Caption = "List ID";
            this.colClassesClassListID.FieldName = "ClassListId";
            this.colClassesClassListID.MinWidth = 30;
            this.colClassesClassListID.Name = "colClassesClassListID";
            this.colClassesClassListID.OptionsColumn.AllowEdit = false;
            this.colClassesClassListID.Visible = true;
            this.colClassesClassListID.VisibleIndex = 6;
            this.colClassesClassListID.Width = 162;
            // 
            // colClassesUseInEmanage
            // 
            this.colClassesUseInEmanage.Caption = "Use In Emanage";
            this.colClassesUseInEmanage.ColumnEdit = this.chkGridUseInEmanage;
            this.colClassesUseInEmanage.FieldName = "UseInEmanage";
            this.colClassesUseInEmanage.MinWidth = 30;
            this.colClassesUseInEmanage.Name = "colClassesUseInEmanage";
            this.colClassesUseInEmanage.Visible = true;
            this.colClassesUseInEmanage.VisibleIndex = 4;
            this.colClassesUseInEmanage.Width = 162;
            // 
            // chkGridUseInEmanage
            // 
            this.chkGridUseInEmanage.AutoHeight = false;
            this.chkGridUseInEmanage.Name = "chkGridUseInEmanage";
            // 
            // colClassesIsActive
            // 
            this.colClassesIsActive.Caption = "Active";
            this.colClassesIsActive.ColumnEdit = this.chkGridActive;
            this.colClassesIsActive.FieldName = "IsActive";
            this.colClassesIsActive.MinWidth = 30;
            this.colClassesIsActive.Name = "colClassesIsActive";
            this.colClassesIsActive.Visible = true;
            this.colClassesIsActive.VisibleIndex = 3;
            this.colClassesIsActive.Width = 162;
            // 
            // chkGridActive
            // 
            this.chkGridActive.AutoHeight = false;
            this.chkGridActive.Name = "chkGridActive";
            this.chkGridActive.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkGridActive.ValueChecked = ((short)(1));
            this.chkGridActive.ValueUnchecked = ((short)(0));
            // 
            // colClassesSubLevel
            // 
            this.colClassesSubLevel.Caption = "Sub Level";
            this.colClassesSubLevel.FieldName = "SubLevel";
            this.colClassesSubLevel.MinWidth = 30;
            this.colClassesSubLevel.Name = "colClassesSubLevel";
            this.colClassesSubLevel.OptionsColumn.AllowEdit = false;
            this.colClassesSubLevel.Visible = true;
            this.colClassesSubLevel.VisibleIndex = 7;
            this.colClassesSubLevel.Width = 162;
            // 
            // colClassesClassType
            // 
            this.colClassesClassType.Caption = "Type";
            this.colClassesClassType.FieldName = "ClassType";
            this.colClassesClassType.MinWidth = 30;
            this.colClassesClassType.Name = "colClassesClassType";
            this.colClassesClassType.OptionsColumn.AllowEdit = false;
            this.colClassesClassType.Visible = true;
            this.colClassesClassType.VisibleIndex = 2;
            this.colClassesClassType.Width = 162;
            // 
            // colClassesClassParentRef
            // 
            this.colClassesClassParentRef.Caption = "Parent Ref";
            this.colClassesClassParentRef.FieldName = "ClassParentRef";
            this.colClassesClassParentRef.MinWidth = 30;
            this.colClassesClassParentRef.Name = "colClassesClassParentRef";
            this.colClassesClassParentRef.OptionsColumn.AllowEdit = false;
            this.colClassesClassParentRef.Visible = true;
            this.colClassesClassParentRef.VisibleIndex = 8;
            this.colClassesClassParentRef.Width = 173;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemLoadingBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1704, 1028);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateImportQBClasses;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 33);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1696, 988);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            this.layoutItemLoadingBar.Control = this.loadingBar;
            this.layoutItemLoadingBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            this.layoutItemLoadingBar.Size = new System.Drawing.Size(1696, 33);
            this.layoutItemLoadingBar.TextVisible = false;
            this.layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ctlImportQBClasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlImportQBClasses);
            this.Controls.Add(this.rbnImportQBClasses);
            this.Name = "ctlImportQBClasses";
            this.Size = new System.Drawing.Size(1704, 1132);
            this.Load += new System.EventHandler(this.ctlImportQBClasses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnImportQBClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImportQBClasses)).EndInit();
            this.layoutControlImportQBClasses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImportQBClasses.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImportQBClasses.SplitContainer.Panel2)).EndInit();
            this.gridTemplateImportQBClasses.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateImportQBClasses.SplitContainer)).EndInit();
            this.gridTemplateImportQBClasses.SplitContainer.ResumeLayout(false);
            this.gridTemplateImportQBClasses.ResumeLayout(false);
            this.gridTemplateImportQBClasses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBImportClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewImportQBClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridUseInEmanage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnImportQBClasses;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageImportQBClasses;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraLayout.LayoutControl layoutControlImportQBClasses;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateImportQBClasses;
        private DevExpress.XtraGrid.GridControl gridQBImportClasses;
        private DevExpress.XtraGrid.Views.Grid.GridView viewImportQBClasses;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadingBar;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesID;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesClassFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesClassListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesClassListID;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesUseInEmanage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridUseInEmanage;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesIsActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridActive;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesSubLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesClassType;
        private DevExpress.XtraGrid.Columns.GridColumn colClassesClassParentRef;
    }
}
