/*
 * Lets the user pick documents belonging to a project and appends them to a list the caller passed
 * in. On load it fetches the project's documents through a repository, stamps each with join table
 * and column names, binds them to a grid, then fills each row's icon cell from its file extension
 * via GetDocImages. The grid uses checkbox multi-select: Add copies checked rows into the shared
 * list and closes the hosting form, while Cancel closes it without touching the list. Rows whose
 * Current value is zero are drawn grey and struck out.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik.Project.Action_Items
{
    public class AttachDocsToActionItem : XtraUserControl
    {
        /// <summary>
        /// The caller's own list object, kept by reference; btnAdd_Click appends to it in place, so
        /// the caller reads the picks from its list once the form closes.
        /// </summary>
        private List<EMDocument> documents;
        /// <summary>
        /// Project whose documents are fetched in the Load handler.
        /// </summary>
        private readonly int ProjId;

        private LayoutControl layoutControlAddDocsToAI;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private GridControl gridAddDocsToAI;
        private GridView viewAddDocsToAI;
        private SimpleButton btnCancel;
        private SimpleButton btnAdd;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemAdd;
        private LayoutControlItem layoutItemCancel;
        private LayoutControlItem layoutItemGrid;
        private EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colGridID;
        private DevExpress.XtraGrid.Columns.GridColumn colGridName;
        private DevExpress.XtraGrid.Columns.GridColumn colGridType;
        private DevExpress.XtraGrid.Columns.GridColumn colGridCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colGridCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGridIcon;
        private EmptySpaceItem emptySpaceItem2;
        private IContainer components = null;

        public AttachDocsToActionItem(List<EMDocument> docs, int projId)
        {
            InitializeComponent();
            documents = docs;
            this.ProjId = projId;
        }

        /// <summary>
        /// Runs as an async void event handler, so the grid is empty until the awaited fetch
        /// finishes; the data context lives only for this method.
        /// </summary>
        private async void AttachDocsToActionItem_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString,
                    Globals.LoggedInUser.ID))
            {
                EMDocumentRepository docRepo = new EMDocumentRepository(context);
                List<EMDocument> docs = await docRepo.GetDocumentsGridASync(ProjId, "Project");
                foreach (EMDocument doc in docs)
                {
                    // Every fetched document gets the same join names, and since btnAdd_Click
                    // hands these same objects to the caller, they travel with each picked
                    // document.
                    doc.JoinTable = "ProjectDocuments";
                    doc.JoinColumn = "ProjectDocumentID";
                }
                gridAddDocsToAI.DataSource = docs;
                // Refreshing first makes DataRowCount and GetRow reflect the newly bound list
                // before icons are filled in.
                viewAddDocsToAI.RefreshData();

                for (int i = 0; i < viewAddDocsToAI.DataRowCount; i++)
                {
                    EMDocument doc = viewAddDocsToAI.GetRow(i) as EMDocument;

                    // Rows with no object or no original file name keep an empty icon cell.
                    if (doc == null ||string.IsNullOrEmpty(doc.OriginalFileName))
                      {
                    }
                    else if (doc.OriginalFileName.TrimEnd().LastIndexOf(".") >= 0)
                    {
                        // Takes the text from the last dot of the trimmed name, so "Plan v2.PDF "
                        // gives ".PDF", which GetDocImages lowercases to ".pdf"; a name ending in
                        // a dot yields "." and gets no icon.
                        Image img = GetDocImages(doc.OriginalFileName.TrimEnd().Substring(doc.OriginalFileName.ToString().TrimEnd().LastIndexOf(".")));
                        // Writes through the view into the FileIcon field that colGridIcon
                        // displays.
                        viewAddDocsToAI.SetRowCellValue(i, "FileIcon", img);
                    }
                }

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (viewAddDocsToAI.SelectedRowsCount > 0)
            {
                // GetSelectedRows returns row handles of the checked rows, resolved back to
                // documents with GetRow.
                foreach (int d in viewAddDocsToAI.GetSelectedRows())
                {
                    EMDocument f = viewAddDocsToAI.GetRow(d) as EMDocument;
                    // Skips documents the list already holds by EMDocument's equality, so picking
                    // one twice does not duplicate it.
                    if (f != null && !documents.Contains(f))
                    {
                        documents.Add(f);
                    }
                }

                // The form closes only after at least one row was checked; with none, the warning
                // below shows and the form stays open.
                ParentForm.Close();
            }
            else
            {
                XtraMessageBox.Show("Please select at least one document to add", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void layoutItemCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// Maps an extension, dot included, to a bundled icon after lowercasing it, so ".DOCX" and
        /// ".docx" match. Some extensions share an icon, such as .doc and .docx or .xls and .xlsx.
        /// Any extension not listed returns null, leaving the cell blank.
        /// </summary>
        private Image GetDocImages(string fileExtension)
        {
            Image documentImage = null;

            switch (fileExtension.ToLower())
            {
                case ".avi":
                    documentImage = mirevik.My.Resources.Resources.FileIconsavi;
                    break;
                case ".bmp":
                    documentImage = mirevik.My.Resources.Resources.FileIconsbmp;
                    break;
                case ".cad":
                    documentImage = mirevik.My.Resources.Resources.FileIconscad;
                    break;
                case ".cdr":
                    documentImage = mirevik.My.Resources.Resources.FileIconscdr;
                    break;
                case ".cmdrw":
                    documentImage = mirevik.My.Resources.Resources.FileIconscet;
                    break;
                case ".doc":
                    documentImage = mirevik.My.Resources.Resources.FileIconsdoc;
                    break;
                case ".docx":
                    documentImage = mirevik.My.Resources.Resources.FileIconsdoc;
                    break;
                case ".gfm":
                    documentImage = mirevik.My.Resources.Resources.FileIconsGoSurvey;
                    break;
                case ".gosurvey":
                    documentImage = mirevik.My.Resources.Resources.FileIconsGoSurvey;
                    break;
                case ".html":
                    documentImage = mirevik.My.Resources.Resources.FileIconshtml;
                    break;
                case ".jpg":
                    documentImage = mirevik.My.Resources.Resources.FileIconsjpg;
                    break;
                case ".msg":
                    documentImage = mirevik.My.Resources.Resources.FileIconsmsg;
                    break;
                case ".om":
                    documentImage = mirevik.My.Resources.Resources.FileIconsom;
                    break;
                case ".pdf":
                    documentImage = mirevik.My.Resources.Resources.FileIconspdf;
                    break;
                case ".png":
                    documentImage = mirevik.My.Resources.Resources.FileIconspng;
                    break;
                case ".ppt":
                    documentImage = mirevik.My.Resources.Resources.FileIconsppt;
                    break;
                case ".pptx":
                    documentImage = mirevik.My.Resources.Resources.FileIconsppt;
                    break;
                case ".ps":
                    documentImage = mirevik.My.Resources.Resources.FileIconsps;
                    break;
                case ".sif":
                    documentImage = mirevik.My.Resources.Resources.FileIconssif;
                    break;
                case ".svg":
                    documentImage = mirevik.My.Resources.Resources.FileIconssvg;
                    break;
                case ".txt":
                    documentImage = mirevik.My.Resources.Resources.FileIconstxt;
                    break;
                case ".xls":
                    documentImage = mirevik.My.Resources.Resources.FileIconsxls;
                    break;
                case ".xlsx":
                    documentImage = mirevik.My.Resources.Resources.FileIconsxls;
                    break;
                case ".xlsm":
                    documentImage = mirevik.My.Resources.Resources.FileIconsxlsm;
                    break;
                case ".xml":
                    documentImage = mirevik.My.Resources.Resources.FileIconsxml;
                    break;
                case ".zip":
                    documentImage = mirevik.My.Resources.Resources.FileIconszip;
                    break;
            }

            return documentImage;

        }

        private void viewAddDocsToAI_RowCellStyle(object sender, RowCellStyleEventArgs e)
          {
            // Convert.ToInt16 turns a null cell into 0 and a bool true into 1, so rows with no
            // Current value are also struck out.
            int isCurrent = Convert.ToInt16(viewAddDocsToAI.GetRowCellValue(e.RowHandle, "Current"));
            if (isCurrent == 0)
            {
                // FontStyleDelta adds strikeout on top of the grid's base font rather than
                // replacing it.
                e.Appearance.FontStyleDelta = FontStyle.Strikeout;
                e.Appearance.ForeColor = Color.Gray;
            }
            else
            {
                e.Appearance.FontStyleDelta = FontStyle.Regular;
            }
        }

        /// <summary>
        /// Releases designer-created components before the base control disposes its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, grid columns and buttons, and wires the Load, RowCellStyle, Add and
        /// Cancel handlers; the Cancel click is hooked inside the layoutItemCancel block. The
        /// BeginInit and SuspendLayout calls at the start pair with the EndInit and ResumeLayout
        /// calls at the end so properties apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AttachDocsToActionItem));
            this.layoutControlAddDocsToAI = new LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAddDocsToAI = new GridControl();
            this.viewAddDocsToAI = new GridView();
            this.colGridID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGridCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.layoutItemAdd = new LayoutControlItem();
            this.layoutItemCancel = new LayoutControlItem();
            this.layoutItemGrid = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)this.layoutControlAddDocsToAI).BeginInit();
            this.layoutControlAddDocsToAI.SuspendLayout();
            ((ISupportInitialize)this.gridTemplateControl1.SplitContainer).BeginInit();
            ((ISupportInitialize)this.gridTemplateControl1.SplitContainer.Panel1).BeginInit();
            ((ISupportInitialize)this.gridTemplateControl1.SplitContainer.Panel2).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((ISupportInitialize)this.gridAddDocsToAI).BeginInit();
            ((ISupportInitialize)this.viewAddDocsToAI).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.layoutItemAdd).BeginInit();
            ((ISupportInitialize)this.layoutItemCancel).BeginInit();
            ((ISupportInitialize)this.layoutItemGrid).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAddDocsToAI
            // 
            this.layoutControlAddDocsToAI.Controls.Add(this.gridTemplateControl1);
            this.layoutControlAddDocsToAI.Controls.Add(this.btnCancel);
            this.layoutControlAddDocsToAI.Controls.Add(this.btnAdd);
            this.layoutControlAddDocsToAI.Dock = DockStyle.Fill;
            this.layoutControlAddDocsToAI.Location = new Point(0, 0);
            this.layoutControlAddDocsToAI.Name = "layoutControlAddDocsToAI";
            this.layoutControlAddDocsToAI.Root = this.Root;
            this.layoutControlAddDocsToAI.Size = new Size(1568, 795);
            this.layoutControlAddDocsToAI.TabIndex = 0;
            this.layoutControlAddDocsToAI.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new Point(16, 16);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new Size(1536, 694);
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridAddDocsToAI);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new Size(1536, 694);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 6;
            // 
            // gridAddDocsToAI
            // 
            this.gridAddDocsToAI.Dock = DockStyle.Fill;
            this.gridAddDocsToAI.Location = new Point(0, 0);
            this.gridAddDocsToAI.MainView = this.viewAddDocsToAI;
            this.gridAddDocsToAI.Name = "gridAddDocsToAI";
            this.gridAddDocsToAI.Size = new Size(1518, 694);
            this.gridAddDocsToAI.TabIndex = 0;
            this.gridAddDocsToAI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAddDocsToAI});
            // 
            // viewAddDocsToAI
            // 
            this.viewAddDocsToAI.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGridID,
            this.colGridIcon,
            this.colGridName,
            this.colGridType,
            this.colGridCurrent,
            this.colGridCreateDate});
            this.viewAddDocsToAI.GridControl = this.gridAddDocsToAI;
            this.viewAddDocsToAI.Name = "viewAddDocsToAI";
            this.viewAddDocsToAI.OptionsFind.AlwaysVisible = true;
            this.viewAddDocsToAI.OptionsSelection.MultiSelect = true;
            this.viewAddDocsToAI.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAddDocsToAI.OptionsView.ShowGroupPanel = false;
            this.viewAddDocsToAI.RowCellStyle += new RowCellStyleEventHandler(this.viewAddDocsToAI_RowCellStyle);
            // 
            // colGridID
            // 
            this.colGridID.Caption = "ID";
            this.colGridID.FieldName = "ID";
            this.colGridID.MinWidth = 30;
            this.colGridID.Name = "colGridID";
            this.colGridID.OptionsColumn.AllowEdit = false;
            this.colGridID.OptionsColumn.ReadOnly = true;
            this.colGridID.Width = 462;
            // 
            // colGridIcon
            // 
            this.colGridIcon.Caption = "Image";
            this.colGridIcon.FieldName = "FileIcon";
            this.colGridIcon.MinWidth = 30;
            this.colGridIcon.Name = "colGridIcon";
            this.colGridIcon.Visible = true;
            this.colGridIcon.VisibleIndex = 1;
            this.colGridIcon.Width = 63;
            // 
            // colGridName
            // 
            this.colGridName.Caption = "Name";
            this.colGridName.FieldName = "Name";
            this.colGridName.MinWidth = 30;
            this.colGridName.Name = "colGridName";
            this.colGridName.OptionsColumn.AllowEdit = false;
            this.colGridName.OptionsColumn.ReadOnly = true;
            this.colGridName.Visible = true;
            this.colGridName.VisibleIndex = 2;
            this.colGridName.Width = 462;
            // 
            // colGridType
            // 
            this.colGridType.Caption = "Type";
            this.colGridType.FieldName = "DocumentType";
            this.colGridType.MinWidth = 30;
            this.colGridType.Name = "colGridType";
            this.colGridType.OptionsColumn.AllowEdit = false;
            this.colGridType.OptionsColumn.ReadOnly = true;
            this.colGridType.Visible = true;
            this.colGridType.VisibleIndex = 3;
            this.colGridType.Width = 462;
            // 
            // colGridCurrent
            // 
            this.colGridCurrent.Caption = "Current";
            this.colGridCurrent.FieldName = "Current";
            this.colGridCurrent.MinWidth = 30;
            this.colGridCurrent.Name = "colGridCurrent";
            this.colGridCurrent.OptionsColumn.AllowEdit = false;
            this.colGridCurrent.OptionsColumn.ReadOnly = true;
            this.colGridCurrent.Visible = true;
            this.colGridCurrent.VisibleIndex = 4;
            this.colGridCurrent.Width = 462;
            // 
            // colGridCreateDate
            // 
            this.colGridCreateDate.Caption = "Create Date";
            this.colGridCreateDate.FieldName = "CreateDate";
            this.colGridCreateDate.MinWidth = 30;
            this.colGridCreateDate.Name = "colGridCreateDate";
            this.colGridCreateDate.OptionsColumn.AllowEdit = false;
            this.colGridCreateDate.OptionsColumn.ReadOnly = true;
            this.colGridCreateDate.Visible = true;
            this.colGridCreateDate.VisibleIndex = 5;
            this.colGridCreateDate.Width = 466;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            this.btnCancel.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btnCancel.Location = new Point(16, 743);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(370, 36);
            this.btnCancel.StyleController = this.layoutControlAddDocsToAI;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            this.btnAdd.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btnAdd.Location = new Point(1183, 743);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(369, 36);
            this.btnAdd.StyleController = this.layoutControlAddDocsToAI;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add Selected Documents";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutItemAdd,
            this.layoutItemCancel,
            this.layoutItemGrid,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new Size(1568, 795);
            this.Root.TextVisible = false;
            // 
            // layoutItemAdd
            // 
            this.layoutItemAdd.Control = this.btnAdd;
            this.layoutItemAdd.Location = new Point(1167, 727);
            this.layoutItemAdd.Name = "layoutItemAdd";
            this.layoutItemAdd.Size = new Size(375, 42);
            this.layoutItemAdd.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new Point(0, 727);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new Size(376, 42);
            this.layoutItemCancel.TextVisible = false;
            this.btnCancel.Click += new EventHandler(this.layoutItemCancel_Click);
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl1;
            this.layoutItemGrid.Location = new Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new Size(1542, 700);
            this.layoutItemGrid.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(0, 700);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(1542, 27);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new Point(376, 727);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(791, 42);
            // 
            // AttachDocsToActionItem
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlAddDocsToAI);
            this.Name = "AttachDocsToActionItem";
            this.Size = new Size(1568, 795);
            this.Load += new EventHandler(this.AttachDocsToActionItem_Load);
            ((ISupportInitialize)this.layoutControlAddDocsToAI).EndInit();
            this.layoutControlAddDocsToAI.ResumeLayout(false);
            ((ISupportInitialize)this.gridTemplateControl1.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)this.gridTemplateControl1.SplitContainer.Panel2).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.gridTemplateControl1.SplitContainer).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((ISupportInitialize)this.gridAddDocsToAI).EndInit();
            ((ISupportInitialize)this.viewAddDocsToAI).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.layoutItemAdd).EndInit();
            ((ISupportInitialize)this.layoutItemCancel).EndInit();
            ((ISupportInitialize)this.layoutItemGrid).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            this.ResumeLayout(false);
        }
    }
}
