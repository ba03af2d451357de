namespace mirevik.Project.Modules.PunchList
{
    partial class ctlAddPicturesFromProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAddPicturesFromProject));
            this.layoutControlAddPicturesFromProject = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAddPicturesFromProject = new DevExpress.XtraGrid.GridControl();
            this.viewAddPicturesFromProject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pePicture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddPicturesFromProject)).BeginInit();
            this.layoutControlAddPicturesFromProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddPicturesFromProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAddPicturesFromProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAddPicturesFromProject
            // 
            this.layoutControlAddPicturesFromProject.Controls.Add(this.gridTemplateControl1);
            this.layoutControlAddPicturesFromProject.Controls.Add(this.btnCancel);
            this.layoutControlAddPicturesFromProject.Controls.Add(this.btnAdd);
            this.layoutControlAddPicturesFromProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAddPicturesFromProject.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAddPicturesFromProject.Name = "layoutControlAddPicturesFromProject";
            this.layoutControlAddPicturesFromProject.Root = this.Root;
            this.layoutControlAddPicturesFromProject.Size = new System.Drawing.Size(797, 889);
            this.layoutControlAddPicturesFromProject.TabIndex = 0;
            this.layoutControlAddPicturesFromProject.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(13, 13);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(771, 821);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridAddPicturesFromProject);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(771, 821);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 6;
            // 
            // gridAddPicturesFromProject
            // 
            this.gridAddPicturesFromProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAddPicturesFromProject.Location = new System.Drawing.Point(0, 0);
            this.gridAddPicturesFromProject.MainView = this.viewAddPicturesFromProject;
            this.gridAddPicturesFromProject.Name = "gridAddPicturesFromProject";
            this.gridAddPicturesFromProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pePicture});
            this.gridAddPicturesFromProject.Size = new System.Drawing.Size(753, 821);
            this.gridAddPicturesFromProject.TabIndex = 0;
            this.gridAddPicturesFromProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAddPicturesFromProject});
            // 
            // viewAddPicturesFromProject
            // 
            this.viewAddPicturesFromProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colPicture,
            this.colName});
            this.viewAddPicturesFromProject.GridControl = this.gridAddPicturesFromProject;
            this.viewAddPicturesFromProject.Name = "viewAddPicturesFromProject";
            this.viewAddPicturesFromProject.OptionsFind.AlwaysVisible = true;
            this.viewAddPicturesFromProject.OptionsSelection.MultiSelect = true;
            this.viewAddPicturesFromProject.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAddPicturesFromProject.OptionsView.ShowGroupPanel = false;
            this.viewAddPicturesFromProject.RowHeight = 75;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Width = 112;
            // 
            // colPicture
            // 
            this.colPicture.Caption = "Picture";
            this.colPicture.ColumnEdit = this.pePicture;
            this.colPicture.FieldName = "Document";
            this.colPicture.MinWidth = 30;
            this.colPicture.Name = "colPicture";
            this.colPicture.Visible = true;
            this.colPicture.VisibleIndex = 1;
            this.colPicture.Width = 150;
            // 
            // pePicture
            // 
            this.pePicture.Name = "pePicture";
            this.pePicture.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.pePicture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 30;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 150;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCancel.Location = new System.Drawing.Point(13, 840);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(207, 36);
            this.btnCancel.StyleController = this.layoutControlAddPicturesFromProject;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAdd.Location = new System.Drawing.Point(574, 840);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(210, 36);
            this.btnAdd.StyleController = this.layoutControlAddPicturesFromProject;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemAdd,
            this.layoutItemCancel,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(797, 889);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl1;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(777, 827);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemAdd
            // 
            this.layoutItemAdd.Control = this.btnAdd;
            this.layoutItemAdd.Location = new System.Drawing.Point(561, 827);
            this.layoutItemAdd.Name = "layoutItemAdd";
            this.layoutItemAdd.Size = new System.Drawing.Size(216, 42);
            this.layoutItemAdd.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(0, 827);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(213, 42);
            this.layoutItemCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(213, 827);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(348, 42);
            // 
            // ctlAddPicturesFromProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlAddPicturesFromProject);
            this.Name = "ctlAddPicturesFromProject";
            this.Size = new System.Drawing.Size(797, 889);
            this.Load += new System.EventHandler(this.ctlAddPicturesFromProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddPicturesFromProject)).EndInit();
            this.layoutControlAddPicturesFromProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddPicturesFromProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAddPicturesFromProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
