using System.Windows.Forms;
namespace mirevik.Documents
{
    partial class MyCompanyDocs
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl2 = new mirevik.Grid_Template.GridTemplateControl();
            this.JoinedDocsGrid = new DevExpress.XtraGrid.GridControl();
            this.viewJoinedDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.JoinedColumnAuto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JoinedColumnProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docPreview1 = new Jam.Shell.ShellFilePreview();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.DocsGrid = new DevExpress.XtraGrid.GridControl();
            this.viewDocsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.docsColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnSecurityLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docsColumnDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem5 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem6 = new DevExpress.XtraLayout.SplitterItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnUploadDocs = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl2.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl2.SplitContainer.SuspendLayout();
            this.gridTemplateControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JoinedDocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJoinedDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPreview1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnUploadDocs);
            this.layoutControl2.Controls.Add(this.gridTemplateControl2);
            this.layoutControl2.Controls.Add(this.docPreview1);
            this.layoutControl2.Controls.Add(this.gridTemplateControl1);
            this.layoutControl2.Controls.Add(this.treeList1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1203, 705);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridTemplateControl2
            // 
            this.gridTemplateControl2.Location = new System.Drawing.Point(205, 543);
            this.gridTemplateControl2.Name = "gridTemplateControl2";
            this.gridTemplateControl2.Size = new System.Drawing.Size(986, 150);
            // 
            // gridTemplateControl2.SplitContainer
            // 
            this.gridTemplateControl2.SplitContainer.Collapsed = true;
            this.gridTemplateControl2.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl2.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl2.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl2.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl2.SplitContainer.Panel1
            // 
            this.gridTemplateControl2.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gridTemplateControl2.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl2.SplitContainer.Panel2
            // 
            this.gridTemplateControl2.SplitContainer.Panel2.Controls.Add(this.JoinedDocsGrid);
            this.gridTemplateControl2.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl2.SplitContainer.Size = new System.Drawing.Size(986, 150);
            this.gridTemplateControl2.SplitContainer.SplitterPosition = 252;
            this.gridTemplateControl2.SplitContainer.TabIndex = 1;
            this.gridTemplateControl2.TabIndex = 7;
            // 
            // JoinedDocsGrid
            // 
            this.JoinedDocsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JoinedDocsGrid.Location = new System.Drawing.Point(0, 0);
            this.JoinedDocsGrid.MainView = this.viewJoinedDocs;
            this.JoinedDocsGrid.Name = "JoinedDocsGrid";
            this.JoinedDocsGrid.Size = new System.Drawing.Size(724, 150);
            this.JoinedDocsGrid.TabIndex = 0;
            this.JoinedDocsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewJoinedDocs});
            // 
            // viewJoinedDocs
            // 
            this.viewJoinedDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.JoinedColumnAuto,
            this.JoinedColumnProjectType});
            this.viewJoinedDocs.GridControl = this.JoinedDocsGrid;
            this.viewJoinedDocs.Name = "viewJoinedDocs";
            // 
            // JoinedColumnAuto
            // 
            this.JoinedColumnAuto.Caption = "Auto";
            this.JoinedColumnAuto.Name = "JoinedColumnAuto";
            this.JoinedColumnAuto.Visible = true;
            this.JoinedColumnAuto.VisibleIndex = 0;
            this.JoinedColumnAuto.Width = 52;
            // 
            // JoinedColumnProjectType
            // 
            this.JoinedColumnProjectType.Caption = "Project Type";
            this.JoinedColumnProjectType.Name = "JoinedColumnProjectType";
            this.JoinedColumnProjectType.Visible = true;
            this.JoinedColumnProjectType.VisibleIndex = 1;
            // 
            // docPreview1
            // 
            this.docPreview1.DisplayMsg = "docPreview1";
            this.docPreview1.ItemIdList = null;
            this.docPreview1.Location = new System.Drawing.Point(1026, 12);
            this.docPreview1.Name = "docPreview1";
            this.docPreview1.Path = null;
            this.docPreview1.ShellControlConnector = null;
            this.docPreview1.Size = new System.Drawing.Size(165, 517);
            this.docPreview1.TabIndex = 6;
            this.docPreview1.Text = "shellFilePreview2";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(205, 12);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(807, 517);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.DocsGrid);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(807, 517);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 252;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 5;
            // 
            // DocsGrid
            // 
            this.DocsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocsGrid.Location = new System.Drawing.Point(0, 0);
            this.DocsGrid.MainView = this.viewDocsGrid;
            this.DocsGrid.Name = "DocsGrid";
            this.DocsGrid.Size = new System.Drawing.Size(545, 517);
            this.DocsGrid.TabIndex = 0;
            this.DocsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDocsGrid});
            // 
            // viewDocsGrid
            // 
            this.viewDocsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.docsColumnID,
            this.docsColumnIcon,
            this.docsColumnName,
            this.docsColumnType,
            this.docsColumnCreatedBy,
            this.docsColumnCreatedDate,
            this.docsColumnSecurityLevel,
            this.docsColumnOriginalName,
            this.docsColumnDocument});
            this.viewDocsGrid.GridControl = this.DocsGrid;
            this.viewDocsGrid.Name = "viewDocsGrid";
            // 
            // docsColumnID
            // 
            this.docsColumnID.Caption = "ID";
            this.docsColumnID.Name = "docsColumnID";
            this.docsColumnID.Visible = true;
            this.docsColumnID.VisibleIndex = 0;
            // 
            // docsColumnIcon
            // 
            this.docsColumnIcon.Caption = "Icon";
            this.docsColumnIcon.Name = "docsColumnIcon";
            this.docsColumnIcon.Visible = true;
            this.docsColumnIcon.VisibleIndex = 1;
            // 
            // docsColumnName
            // 
            this.docsColumnName.Caption = "Name";
            this.docsColumnName.Name = "docsColumnName";
            this.docsColumnName.Visible = true;
            this.docsColumnName.VisibleIndex = 2;
            // 
            // docsColumnType
            // 
            this.docsColumnType.Caption = "Type";
            this.docsColumnType.Name = "docsColumnType";
            this.docsColumnType.Visible = true;
            this.docsColumnType.VisibleIndex = 3;
            // 
            // docsColumnCreatedBy
            // 
            this.docsColumnCreatedBy.Caption = "Created By";
            this.docsColumnCreatedBy.Name = "docsColumnCreatedBy";
            this.docsColumnCreatedBy.Visible = true;
            this.docsColumnCreatedBy.VisibleIndex = 4;
            // 
            // docsColumnCreatedDate
            // 
            this.docsColumnCreatedDate.Caption = "Created Date";
            this.docsColumnCreatedDate.Name = "docsColumnCreatedDate";
            this.docsColumnCreatedDate.Visible = true;
            this.docsColumnCreatedDate.VisibleIndex = 5;
            // 
            // docsColumnSecurityLevel
            // 
            this.docsColumnSecurityLevel.Caption = "Security Level";
            this.docsColumnSecurityLevel.Name = "docsColumnSecurityLevel";
            this.docsColumnSecurityLevel.Visible = true;
            this.docsColumnSecurityLevel.VisibleIndex = 6;
            // 
            // docsColumnOriginalName
            // 
            this.docsColumnOriginalName.Caption = "Original Name";
            this.docsColumnOriginalName.Name = "docsColumnOriginalName";
            this.docsColumnOriginalName.Visible = true;
            this.docsColumnOriginalName.VisibleIndex = 7;
            // 
            // docsColumnDocument
            // 
            this.docsColumnDocument.Caption = "Document";
            this.docsColumnDocument.Name = "docsColumnDocument";
            this.docsColumnDocument.Visible = true;
            this.docsColumnDocument.VisibleIndex = 8;
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(12, 38);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(179, 655);
            this.treeList1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.splitterItem5,
            this.layoutControlItem9,
            this.splitterItem4,
            this.splitterItem6,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1203, 705);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.treeList1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(183, 659);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gridTemplateControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(811, 521);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.docPreview1;
            this.layoutControlItem8.Location = new System.Drawing.Point(1014, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(169, 521);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // splitterItem5
            // 
            this.splitterItem5.AllowHotTrack = true;
            this.splitterItem5.Location = new System.Drawing.Point(1004, 0);
            this.splitterItem5.Name = "splitterItem5";
            this.splitterItem5.Size = new System.Drawing.Size(10, 521);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridTemplateControl2;
            this.layoutControlItem9.Location = new System.Drawing.Point(193, 531);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(990, 154);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.Location = new System.Drawing.Point(183, 0);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(10, 685);
            // 
            // splitterItem6
            // 
            this.splitterItem6.AllowHotTrack = true;
            this.splitterItem6.Location = new System.Drawing.Point(193, 521);
            this.splitterItem6.Name = "splitterItem6";
            this.splitterItem6.Size = new System.Drawing.Size(990, 10);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // btnUploadDocs
            // 
            this.btnUploadDocs.Location = new System.Drawing.Point(12, 12);
            this.btnUploadDocs.Name = "btnUploadDocs";
            this.btnUploadDocs.Size = new System.Drawing.Size(179, 22);
            this.btnUploadDocs.StyleController = this.layoutControl2;
            this.btnUploadDocs.TabIndex = 8;
            this.btnUploadDocs.Text = "Upload Documents";
            this.btnUploadDocs.Click += new System.EventHandler(this.btnUploadDocs_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnUploadDocs;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(183, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // MyCompanyDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1203, 705);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl2);
            this.IconOptions.ShowIcon = false;
            this.Name = "MyCompanyDocs";
            this.Text = "My Company Documents";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl2.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer)).EndInit();
            this.gridTemplateControl2.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl2.ResumeLayout(false);
            this.gridTemplateControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JoinedDocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJoinedDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docPreview1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Jam.Shell.ShellFilePreview docPreview1;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl DocsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDocsGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem5;
        private Grid_Template.GridTemplateControl gridTemplateControl2;
        private DevExpress.XtraGrid.GridControl JoinedDocsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView viewJoinedDocs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SplitterItem splitterItem6;
        private DevExpress.XtraGrid.Columns.GridColumn JoinedColumnAuto;
        private DevExpress.XtraGrid.Columns.GridColumn JoinedColumnProjectType;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnIcon;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnSecurityLevel;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnOriginalName;
        private DevExpress.XtraGrid.Columns.GridColumn docsColumnDocument;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraEditors.SimpleButton btnUploadDocs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
