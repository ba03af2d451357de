/*
 * A user control that shows a folder tree of catalog, library or kit records beside a parts grid,
 * all loaded through stored-procedure calls built as command text. The tree-type string passed to
 * the constructor picks the procedure names used everywhere. Selecting a node calls RefreshParts,
 * which replaces that node's children from the database and rebuilds the embedded GridTemplate's
 * grid for it. Toolbar and context-menu clicks insert, delete and rename folders, or copy a kit's
 * parts into a new BOM on the estimate form held in newEst. Dropping parts on the grid adds them
 * to the active folder, and the grid's AfterCellUpdate handler is attached only while a cell is
 * being edited.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Hosts the catalog tree in a right-docked expandable group box and the parts grid in Panel1,
    /// with one toolbars manager supplying the tree's context menu.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlCatalog : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if disposing the component
            // container throws.
            try
            {
                // The container is disposed only on an explicit Dispose (disposing true), and only
                // if InitializeComponent created it.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the tree; clicking its header toggles between collapsed and the 285 by 350
        /// expanded size.
        /// </summary>
        internal Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox1;
        internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1;
        /// <summary>
        /// Each node's Tag holds the first column of the row that created it, and that value is the
        /// id sent in every later procedure call for the node.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        /// <summary>
        /// Tools are found by string key ("btnNewKit", "btnApplyKit", "ctlFolderName" and so on),
        /// so these keys must match the ones used in code.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal global::System.Windows.Forms.Panel ctlCatalog_Fill_Panel;
        /// <summary>
        /// Fills the space left of the tree; the constructor adds the GridTemplate here, next to
        /// txtFolderName.
        /// </summary>
        internal global::System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Appears inside the context menu through the "ctlFolderName" container tool, whose
        /// ControlName is "txtFolderName"; pressing Enter in it renames the active node.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtFolderName;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewTopLevel");
            var Appearance1 = new Infragistics.Win.Appearance();
            var ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewFolder");
            var Appearance2 = new Infragistics.Win.Appearance();
            var ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteFolder");
            var Appearance3 = new Infragistics.Win.Appearance();
            var PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CatalogContextMenu");
            var PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlFolderName");
            var ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewTopLevel");
            var ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewFolder");
            var ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewKit");
            var ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnApplyKit");
            var ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteFolder");
            var PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlFolderName");
            var ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewKit");
            var Appearance4 = new Infragistics.Win.Appearance();
            var ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnApplyKit");
            UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(UltraTree1_AfterSelect);
            UltraTree1.MouseDown += new System.Windows.Forms.MouseEventHandler(UltraTree1_MouseDown);
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            ctlCatalog_Fill_Panel = new global::System.Windows.Forms.Panel();
            Panel1 = new global::System.Windows.Forms.Panel();
            txtFolderName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtFolderName.KeyDown += new System.Windows.Forms.KeyEventHandler(txtFolderName_KeyDown);
            _ctlCatalog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlCatalog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlCatalog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlCatalog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((global::System.ComponentModel.ISupportInitialize)UltraExpandableGroupBox1).BeginInit();
            UltraExpandableGroupBox1.SuspendLayout();
            UltraExpandableGroupBoxPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ctlCatalog_Fill_Panel.SuspendLayout();
            Panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)txtFolderName).BeginInit();
            SuspendLayout();
            // 
            // UltraExpandableGroupBox1
            // 
            UltraExpandableGroupBox1.Controls.Add(UltraExpandableGroupBoxPanel1);
            UltraExpandableGroupBox1.Dock = global::System.Windows.Forms.DockStyle.Right;
            UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(285, 350);
            UltraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            UltraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOutsideBorder;
            UltraExpandableGroupBox1.Location = new System.Drawing.Point(510, 0);
            UltraExpandableGroupBox1.Name = "UltraExpandableGroupBox1";
            UltraExpandableGroupBox1.Size = new System.Drawing.Size(285, 350);
            UltraExpandableGroupBox1.TabIndex = 5;
            UltraExpandableGroupBox1.Text = "Catalog Tree";
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            UltraExpandableGroupBoxPanel1.Controls.Add(UltraTree1);
            UltraExpandableGroupBoxPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 3);
            UltraExpandableGroupBoxPanel1.Name = "UltraExpandableGroupBoxPanel1";
            UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(258, 344);
            UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // UltraTree1
            // 
            UltraTree1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            UltraTree1.Location = new System.Drawing.Point(0, 0);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.Size = new System.Drawing.Size(258, 344);
            UltraTree1.TabIndex = 0;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            Appearance1.Image = mirevik.My.Resources.Resources.FolderClosed;
            ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance1;
            ButtonTool1.SharedPropsInternal.Caption = "New Top Level Folder";
            Appearance2.Image = mirevik.My.Resources.Resources.FolderNew;
            ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance2;
            ButtonTool2.SharedPropsInternal.Caption = "New Folder";
            Appearance3.Image = mirevik.My.Resources.Resources.Symbol_Delete1;
            ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance3;
            ButtonTool3.SharedPropsInternal.Caption = "Delete Folder";
            PopupMenuTool1.SharedPropsInternal.Caption = "Catalog Context Menu";
            ButtonTool4.InstanceProps.IsFirstInGroup = true;
            ButtonTool6.InstanceProps.IsFirstInGroup = true;
            ButtonTool7.InstanceProps.IsFirstInGroup = true;
            ButtonTool8.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool1, ButtonTool4, ButtonTool5, ButtonTool6, ButtonTool7, ButtonTool8 });
            PopupControlContainerTool2.ControlName = "txtFolderName";
            PopupControlContainerTool2.SharedPropsInternal.Caption = "Folder Name";
            Appearance4.Image = mirevik.My.Resources.Resources.Report;
            ButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = Appearance4;
            ButtonTool9.SharedPropsInternal.Caption = "New Kit";
            ButtonTool9.SharedPropsInternal.Visible = false;
            ButtonTool10.SharedPropsInternal.Caption = "Apply This Kit To Selected Phase";
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool1, ButtonTool2, ButtonTool3, PopupMenuTool1, PopupControlContainerTool2, ButtonTool9, ButtonTool10 });
            // 
            // ctlCatalog_Fill_Panel
            // 
            ctlCatalog_Fill_Panel.Controls.Add(Panel1);
            ctlCatalog_Fill_Panel.Controls.Add(UltraExpandableGroupBox1);
            ctlCatalog_Fill_Panel.Cursor = global::System.Windows.Forms.Cursors.Default;
            ctlCatalog_Fill_Panel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            ctlCatalog_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            ctlCatalog_Fill_Panel.Name = "ctlCatalog_Fill_Panel";
            ctlCatalog_Fill_Panel.Size = new System.Drawing.Size(795, 350);
            ctlCatalog_Fill_Panel.TabIndex = 0;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(txtFolderName);
            Panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(510, 350);
            Panel1.TabIndex = 6;
            // 
            // txtFolderName
            // 
            txtFolderName.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            txtFolderName.AutoSize = false;
            txtFolderName.Location = new System.Drawing.Point(137, 166);
            txtFolderName.Name = "txtFolderName";
            txtFolderName.Size = new System.Drawing.Size(236, 19);
            txtFolderName.TabIndex = 1089;
            // 
            // _ctlCatalog_Toolbars_Dock_Area_Left
            // 
            _ctlCatalog_Toolbars_Dock_Area_Left.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ctlCatalog_Toolbars_Dock_Area_Left.BackColor = global::System.Drawing.SystemColors.Control;
            _ctlCatalog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ctlCatalog_Toolbars_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ctlCatalog_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            _ctlCatalog_Toolbars_Dock_Area_Left.Name = "_ctlCatalog_Toolbars_Dock_Area_Left";
            _ctlCatalog_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 350);
            _ctlCatalog_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlCatalog_Toolbars_Dock_Area_Right
            // 
            _ctlCatalog_Toolbars_Dock_Area_Right.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ctlCatalog_Toolbars_Dock_Area_Right.BackColor = global::System.Drawing.SystemColors.Control;
            _ctlCatalog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ctlCatalog_Toolbars_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ctlCatalog_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(795, 0);
            _ctlCatalog_Toolbars_Dock_Area_Right.Name = "_ctlCatalog_Toolbars_Dock_Area_Right";
            _ctlCatalog_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 350);
            _ctlCatalog_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlCatalog_Toolbars_Dock_Area_Top
            // 
            _ctlCatalog_Toolbars_Dock_Area_Top.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ctlCatalog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ctlCatalog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ctlCatalog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlCatalog_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ctlCatalog_Toolbars_Dock_Area_Top.Name = "_ctlCatalog_Toolbars_Dock_Area_Top";
            _ctlCatalog_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(795, 0);
            _ctlCatalog_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlCatalog_Toolbars_Dock_Area_Bottom
            // 
            _ctlCatalog_Toolbars_Dock_Area_Bottom.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ctlCatalog_Toolbars_Dock_Area_Bottom.BackColor = global::System.Drawing.SystemColors.Control;
            _ctlCatalog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ctlCatalog_Toolbars_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ctlCatalog_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 350);
            _ctlCatalog_Toolbars_Dock_Area_Bottom.Name = "_ctlCatalog_Toolbars_Dock_Area_Bottom";
            _ctlCatalog_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(795, 0);
            _ctlCatalog_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // ctlCatalog
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(ctlCatalog_Fill_Panel);
            Controls.Add(_ctlCatalog_Toolbars_Dock_Area_Left);
            Controls.Add(_ctlCatalog_Toolbars_Dock_Area_Right);
            Controls.Add(_ctlCatalog_Toolbars_Dock_Area_Bottom);
            Controls.Add(_ctlCatalog_Toolbars_Dock_Area_Top);
            Name = "ctlCatalog";
            Size = new System.Drawing.Size(795, 350);
            ((global::System.ComponentModel.ISupportInitialize)UltraExpandableGroupBox1).EndInit();
            UltraExpandableGroupBox1.ResumeLayout(false);
            UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ctlCatalog_Fill_Panel.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)txtFolderName).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// Only the first newly selected node is refreshed; a selection change that leaves nothing
        /// selected does nothing.
        /// </summary>
        private void UltraTree1_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            if (e.NewSelections.Count > 0)
            {
                RefreshParts(e.NewSelections[0]);
            }
        }

        /// <summary>
        /// Reloads one node: switches the kit buttons, replaces the node's child nodes from the
        /// database, rebuilds the parts grid for it, then expands it. Children are loaded only
        /// here, so a node's grandchildren appear only once that child is itself selected.
        /// </summary>
        public void RefreshParts(Infragistics.Win.UltraWinTree.UltraTreeNode n)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode kid;
            // One connection serves every reader below, so each reader is closed before the next
            // ExecuteReader; a SqlConnection allows one open reader at a time.
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cn);

            cn.Open();
            #region Determine if we should show the Kit buttons
            // The " (Kit)" suffix added when kits are loaded marks a kit node: kits offer Apply,
            // categories offer New Kit. This test reads ActiveNode, not the node passed in.
            if (TreeType == "Kit")
            {
                if (UltraTree1.ActiveNode.Text.Contains("(Kit)"))
                {
                    UltraToolbarsManager1.Tools["btnApplyKit"].SharedProps.Visible = true;
                    UltraToolbarsManager1.Tools["btnNewKit"].SharedProps.Visible = false;
                }

                else
                {
                    UltraToolbarsManager1.Tools["btnApplyKit"].SharedProps.Visible = false;
                    UltraToolbarsManager1.Tools["btnNewKit"].SharedProps.Visible = true;
                }
            }
            #endregion

            #region Load the children, if any
            kid = n;
            // Clearing first keeps repeated selections of the same node from duplicating its
            // children.
            kid.Nodes.Clear();
            if (TreeType == "Catalog" | TreeType == "Library")
            {
                if (TreeType == "Catalog")
                    cmd.CommandText = "LoadCatalogChildren " + Conversions.ToString(kid.Tag);
                else if (TreeType == "Library")
                    cmd.CommandText = "LoadLibraryChildren " + Conversions.ToString(kid.Tag) + "," + Functions.UserID;
                var rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    var nTag = kid.Nodes.Add();
                    if (TreeType == "Catalog")
                        nTag.Text = Strings.RTrim(Conversions.ToString(rdr["CatalogText"]));
                    else if (TreeType == "Library")
                        nTag.Text = Strings.RTrim(Conversions.ToString(rdr["LibraryText"]));
                    // The first column becomes the Tag, i.e. the id used when this child is
                    // refreshed, renamed or deleted.
                    nTag.Tag = rdr[0];
                }
                rdr.Close();
            }

            else
            {
                // Kit nodes are leaves, so no children are loaded under them.
                bool isKit = kid.Text.Contains("(Kit)");
                if (!isKit)
                {
                    kid.Nodes.Clear();
                    // Subcategories are added first and the kits of this category after them, both
                    // as direct children.
                    cmd.CommandText = "LoadKitCategoryChildren " + Conversions.ToString(kid.Tag);
                    var rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        var nTag = kid.Nodes.Add();
                        nTag.Text = Strings.RTrim(Conversions.ToString(rdr["KitCategory"]));
                        nTag.Tag = rdr[0];
                        // Every folder node gets image 13 from frmLogin's ImageList1, cloned per
                        // node.
                        nTag.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
                    }
                    rdr.Close();

                    // Now load the KIT LEVEL if there is one
                    cmd.CommandText = "LoadKitCategoryKits " + Conversions.ToString(kid.Tag);
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        var nTag = kid.Nodes.Add();
                        // Kits are told apart from categories only by this appended text, which
                        // RefreshParts, the rename handler and the kit buttons all test for.
                        nTag.Text = Strings.RTrim(Conversions.ToString(rdr["KitName"])) + " (Kit)";
                        nTag.Tag = rdr[0];
                        nTag.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
                    }
                    rdr.Close();
                }
            }
            #endregion

            #region Load the parts grid
            // Detached so rebuilding the grid cannot fire AfterCellUpdate; it is attached again
            // only when a cell enters edit mode.
            catCTLGrid.AfterCellUpdate -= catCTLGrid_AfterCellUpdate;
            // The connection is closed before the grid is built, because BuildPartsGrid receives
            // only a command string.
            cn.Close();
            if (TreeType == "Catalog")
            {
                // For Tag 42 this passes "LoadCatalogParts2 42", with the grid, the record kind,
                // the caption for new parts, the template and the BOM edit permission.
                subs.BuildPartsGrid("LoadCatalogParts2 " + kid.Tag, catCTLGrid, "Catalog", "New Catalog Parts", catCTL, Functions.CanEditBOM);
            }

            else if (TreeType == "Library")
            {
                subs.BuildPartsGrid("LoadLibraryParts2 " + kid.Tag, catCTLGrid, "Library", "New Library Parts", catCTL, Functions.CanEditBOM);
            }

            else if (TreeType == "Kit")
            {
                // Kit categories have no parts of their own, so for them the grid keeps whatever
                // it showed before.
                if (kid.Text.Contains("(Kit)"))
                {
                    subs.BuildPartsGrid("LoadKitParts2 " + kid.Tag, catCTLGrid, "Kit", "New Kit Parts", catCTL, Functions.CanEditBOM);
                }
            }
            #endregion

            // Expanding shows the children just loaded.
            kid.Expanded = true;
        }

        /// <summary>
        /// Wraps _catCTLGrid so that assigning a grid moves all eight event handlers from the old
        /// grid to the new one, leaving none on a replaced grid and never attaching them twice.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid catCTLGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _catCTLGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_catCTLGrid is object)
                {
                    _catCTLGrid.AfterCellUpdate -= catCTLGrid_AfterCellUpdate;
                    _catCTLGrid.AfterEnterEditMode -= catCTLGrid_AfterEnterEditMode;
                    _catCTLGrid.AfterExitEditMode -= catCTLGrid_AfterExitEditMode;
                    _catCTLGrid.DragDrop -= catCTLGrid_DragDrop;
                    _catCTLGrid.DragEnter -= catCTLGrid_DragEnter;
                    _catCTLGrid.KeyDown -= catCTLGrid_KeyDown;
                    _catCTLGrid.MouseDown -= catCTLGrid_MouseDown;
                    _catCTLGrid.MouseUp -= catCTLGrid_MouseUp;
                }

                _catCTLGrid = value;
                if (_catCTLGrid is object)
                {
                    _catCTLGrid.AfterCellUpdate += catCTLGrid_AfterCellUpdate;
                    _catCTLGrid.AfterEnterEditMode += catCTLGrid_AfterEnterEditMode;
                    _catCTLGrid.AfterExitEditMode += catCTLGrid_AfterExitEditMode;
                    _catCTLGrid.DragDrop += catCTLGrid_DragDrop;
                    _catCTLGrid.DragEnter += catCTLGrid_DragEnter;
                    _catCTLGrid.KeyDown += catCTLGrid_KeyDown;
                    _catCTLGrid.MouseDown += catCTLGrid_MouseDown;
                    _catCTLGrid.MouseUp += catCTLGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// The embedded grid control created in the constructor; its grid is reached through
        /// catCTLGrid.
        /// </summary>
        private GridTemplate catCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _catCTLGrid;
        /// <summary>
        /// The estimate form that receives parts, quantities and applied kits; the grid handlers
        /// and Apply Kit read it.
        /// </summary>
        public mirevikBOM newEst;
        /// <summary>
        /// Backing field for BOMID.
        /// </summary>
        private int BID;
        /// <summary>
        /// Holds the CorpDiv passed to the constructor.
        /// </summary>
        private int cDivID;
        /// <summary>
        /// "Catalog", "Library" or "Kit"; with any other value the constructor loads no top levels,
        /// so the tree stays empty.
        /// </summary>
        private string TreeType;

        /// <summary>
        /// Read when the grid is right-clicked.
        /// </summary>
        public bool HideAdd;

        /// <summary>
        /// InitializeComponent must run first so that Panel1 and the toolbar tools exist before the
        /// grid is added and tools are looked up.
        /// </summary>
        public ctlCatalog(int CorpDiv, mirevikBOM nEst, string tType)
        {
            InitializeComponent();
            catCTL = new GridTemplate(null, "", DragRecordType.UnattachedPart);
            catCTL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Panel1.Controls.Add(catCTL);
            catCTL.Show();
            newEst = nEst;
            // Assigning through the property, not the field, attaches the grid event handlers.
            catCTLGrid = catCTL.grid;
            catCTL.newEst = newEst;
            catCTL.RecordType = DragRecordType.UnattachedPart;
            cDivID = CorpDiv;
            newEst = nEst;
            TreeType = tType;
            // Kit buttons start hidden and are shown again below only for a kit tree.
            UltraToolbarsManager1.Tools["btnNewKit"].SharedProps.Visible = false;
            UltraToolbarsManager1.Tools["btnApplyKit"].SharedProps.Visible = false;
            if (TreeType == "Catalog")
            {
                // Catalog roots come from "LoadTopLevels" and take their text from the CatalogText
                // column.
                LoadTree(UltraTree1, "CatalogText", "LoadTopLevels");
            }

            else if (TreeType == "Library")
            {
                // Library roots depend on the user, so the user id is appended as the procedure's
                // argument.
                LoadTree(UltraTree1, "LibraryText", "LoadLibraryTopLevels " + Functions.UserID);
            }

            else if (TreeType == "Kit")
            {
                LoadTree(UltraTree1, "KitCategory", "LoadKitTopLevels");
                UltraToolbarsManager1.Tools["btnNewKit"].SharedProps.Visible = true;
                UltraToolbarsManager1.Tools["btnApplyKit"].SharedProps.Visible = true;
            }
            // Color changes run last so they reach every child control, including the grid
            // template just added.
            subs.UserControlBackgroundChanger(this);
            subs.ReccursiveColorChangeRemade(this);
        }

        /// <summary>
        /// Replaces all root nodes with one node per row of sql, using its own connection. Text
        /// comes from the TextValue column and Tag from the first column.
        /// </summary>
        public void LoadTree(Infragistics.Win.UltraWinTree.UltraTree tView, string TextValue, string sql)
        {
            tView.Nodes.Clear();
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = sql;
            var rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                var nTag = tView.Nodes.Add();
                // Trailing spaces are trimmed, so "Valves   " shows as "Valves".
                nTag.Text = Strings.RTrim(Conversions.ToString(rdr[TextValue]));
                nTag.Tag = rdr[0];
                nTag.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
            }
            rdr.Close();
            cn.Close();
        }

        /// <summary>
        /// Exposes BID; nothing in this class reads it.
        /// </summary>
        public int BOMID
        {
            get
            {
                return BID;
            }

            set
            {
                BID = value;
            }
        }

        /// <summary>
        /// Runs the clicked tool by key; a null key becomes "" and matches no case.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                // Adds a child under the active node using the insert and reload procedures for
                // the current tree type.
                case "btnNewFolder":
                    {
                        if (TreeType == "Catalog")
                        {
                            InsertNewLevel("InsertNewLevel ", "LoadNewLevel ", "New Folder", UltraTree1);
                        }

                        else if (TreeType == "Library")
                        {
                            InsertNewLevel("InsertNewLibraryLevel ", "LoadNewLibraryLevel ", "New Library Level", UltraTree1);
                        }

                        else if (TreeType == "Kit")
                        {
                            InsertNewLevel("InsertNewKitLevel ", "LoadNewKitLevel ", "New Kit Level", UltraTree1);
                        }

                        break;
                    }

                // Adds a new root node; the procedure pair again depends on the tree type.
                case "btnNewTopLevel":
                    {
                        if (TreeType == "Catalog")
                        {
                            InsertTopLevel("InsertNewTopLevel ", "LoadNewLevel ", "New Top Level", UltraTree1);
                        }

                        else if (TreeType == "Library")
                        {
                            InsertTopLevel("InsertNewLibraryTopLevel ", "LoadNewLibraryLevel ", "New Library Top Level", UltraTree1);
                        }

                        else if (TreeType == "Kit")
                        {
                            InsertTopLevel("InsertNewKitTopLevel ", "LoadNewKitLevel ", "New Kit Top Level", UltraTree1);
                        }

                        break;
                    }

                // Deletes the active node using the record kind that matches the tree type.
                case "btnDeleteFolder":
                    {
                        if (TreeType == "Catalog")
                        {
                            DeleteNode(UltraTree1.ActiveNode, "Catalog");
                        }

                        else if (TreeType == "Library")
                        {
                            DeleteNode(UltraTree1.ActiveNode, "Library");
                        }

                        else if (TreeType == "Kit")
                        {
                        }

                        break;
                    }

                case "btnNewKit":
                    {
                        {
                            // The new kit is added under the active category by the same path as a
                            // folder, with the text "New Kit".
                            InsertNewLevel("InsertNewKit ", "LoadNewKit ", "New Kit", UltraTree1);
                            break;
                        }
                    }

                // Applies the selected kit: inserts a BOM record for the estimate's active option
                // and phase, reads back its id, then inserts every part of the kit into that BOM.
                case "btnApplyKit":
                    {
                        {
                            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cmd = new System.Data.SqlClient.SqlCommand();
                            cmd.Connection = cn;
                            // The trailing SELECT @@IDENTITY returns the new BOM id for
                            // ExecuteScalar. Apostrophes in the kit name are doubled, so "Joe's
                            // Kit" is sent as 'Joe''s Kit'.
                            cmd.CommandText = "InsertNewBOM3 " + newEst.ProjID + "," + newEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value + "," + newEst.newMainOptionGrid.ActiveRow.Cells["ProjectPhaseID"].Value + "," + Functions.UserID + ",'" + System.DateTime.Now + "','" + Strings.Replace(UltraTree1.ActiveNode.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'; SELECT @@IDENTITY";
                            cn.Open();
                            int MaxBOMID = Conversions.ToInteger(cmd.ExecuteScalar());

                            // A second connection carries the kit reader, because cmd on cn runs
                            // an insert for each row while that reader is still open.
                            var cn2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cmd2 = new System.Data.SqlClient.SqlCommand("", cn2);
                            cn2.Open();

                            // This query gets all the parts in the kit

                            cmd2.CommandText = "KitContentsJoin " + UltraTree1.ActiveNode.Tag;
                            // The node's Tag is the kit id passed to KitContentsJoin.
                            var rdr = cmd2.ExecuteReader();
                            while (rdr.Read())
                            {
                                // Depending on the pricing type, the Kit's insertion into the BOM will differ.


                                switch (newEst.CurrentPricingType ?? "")
                                {
                                    case "Lump Sum Sale":
                                        {
                                            cmd.CommandText = "InsertBPartCRedesign " + newEst.CurrentOptionRow.Cells["ProjectOptionID"].Value + "," + newEst.CurrentPhaseRow.Cells["ProjectPhaseID"].Value + "," + MaxBOMID + "," + rdr["PartID"] + "," + Conversions.ToDouble(newEst.STax.Text) / 100d + "," + rdr["KitQty"] + "," + 0;
                                            break;
                                        }

                                    case "Lump Sum Sale + Tax":
                                    case "Markup":
                                        {
                                            cmd.CommandText = "InsertBPart2CRedesign " + newEst.CurrentOptionRow.Cells["ProjectOptionID"].Value + "," + newEst.CurrentPhaseRow.Cells["ProjectPhaseID"].Value + "," + MaxBOMID + "," + rdr["PartID"] + "," + Conversions.ToDouble(newEst.STax.Text) / 100d + "," + rdr["KitQty"] + "," + 0;
                                            break;
                                        }

                                    case "Discount From List":
                                        {
                                            cmd.CommandText = "InsertBPart3CRedesign " + newEst.CurrentOptionRow.Cells["ProjectOptionID"].Value + "," + newEst.CurrentPhaseRow.Cells["ProjectPhaseID"].Value + "," + MaxBOMID + "," + rdr["PartID"] + "," + Conversions.ToDouble(newEst.STax.Text) / 100d + "," + rdr["KitQty"] + "," + 0;
                                            break;
                                        }
                                }

                                // One insert runs per kit part, on the first connection.
                                cmd.ExecuteNonQuery();
                            }
                            rdr.Close();
                            cn2.Close();
                            cn.Close();

                            // Refreshing Totals
                            if (newEst.CurrentOptionRow is object)
                                subs.UpdateAllAutoPartQtys(Conversions.ToInteger(newEst.newMainOptionGrid.ActiveRow.Cells["ProjectOptionID"].Value), newEst.DirectBill, newEst.CurrentPricingType);
                            // Reloads the estimate's main grid on "BOM", passing the new BOM id.
                            newEst.LoadMainGrid("BOM", MaxBOMID);
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// On right-click, the New Folder, Delete and rename tools appear only if a node is active,
        /// and the context menu is reassigned to the tree. Any button press also resets the grid's
        /// drag type.
        /// </summary>
        private void UltraTree1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == global::System.Windows.Forms.MouseButtons.Right)
            {
                bool bTmp;
                if (UltraTree1.ActiveNode is null)
                    bTmp = false;
                else
                    bTmp = true;
                UltraToolbarsManager1.Tools["btnNewFolder"].SharedProps.Visible = bTmp;
                UltraToolbarsManager1.Tools["btnDeleteFolder"].SharedProps.Visible = bTmp;
                UltraToolbarsManager1.Tools["ctlFolderName"].SharedProps.Visible = bTmp;
                UltraToolbarsManager1.SetContextMenuUltra(UltraTree1, "CatalogContextMenu");
            }
            catCTL.RecordType = DragRecordType.UnattachedPart;
        }

        /// <summary>
        /// A changed AddQty cell sends its decimal value and row to the estimate form; a changed
        /// Favorite cell goes to subs.UpdateFavorite.
        /// </summary>
        private void catCTLGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "AddQty")
            {
                newEst.AddQty(Conversions.ToDecimal(e.Cell.Value), e.Cell.Row, false);
            }

            else if (e.Cell.Column.Key == "Favorite")
            {
                subs.UpdateFavorite(e.Cell.Row, "");
            }
        }

        /// <summary>
        /// Attaching only while a cell is in edit mode limits the handler to user edits, so a grid
        /// rebuild does not trigger it.
        /// </summary>
        private void catCTLGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            catCTLGrid.AfterCellUpdate += catCTLGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Detaching on exit undoes the attach done on entering edit mode.
        /// </summary>
        private void catCTLGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            catCTLGrid.AfterCellUpdate -= catCTLGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Each key in Functions.RecordArray is a part id inserted into the active node's catalog,
        /// library or kit. The node is then refreshed so the grid shows the added parts.
        /// </summary>
        private void catCTLGrid_DragDrop(object sender, global::System.Windows.Forms.DragEventArgs e)
        {
            var cmdCopyFrom = new System.Data.SqlClient.SqlCommand();
            foreach (System.Collections.DictionaryEntry o in Functions.RecordArray)
            {
                if (TreeType == "Catalog")
                {
                    cmdCopyFrom.CommandText = "InsertCatalogParts " + UltraTree1.ActiveNode.Tag + "," + o.Key + "," + Functions.UserID;
                }

                else if (TreeType == "Library")
                {
                    cmdCopyFrom.CommandText = "InsertLibraryParts " + UltraTree1.ActiveNode.Tag + "," + o.Key + "," + Functions.UserID;
                }

                else if (TreeType == "Kit")
                {
                    // Kit inserts take the kit id, a 0, the part id, the user id and the current
                    // time as a quoted string.
                    cmdCopyFrom.CommandText = "InsertKitParts " + UltraTree1.ActiveNode.Tag + ",0," + o.Key + "," + Functions.UserID + ",'" + System.DateTime.Now + "'";
                }

                // An empty command, when the tree type matches none above, is skipped.
                if (!string.IsNullOrEmpty(cmdCopyFrom.CommandText))
                {
                    subs.PerformUpdateQry(cmdCopyFrom);
                }

                // Cleared so the next entry cannot run a command left from this one.
                cmdCopyFrom.CommandText = "";
            }
            if (UltraTree1.ActiveNode is object)
                RefreshParts(UltraTree1.ActiveNode);
        }

        /// <summary>
        /// Offers Copy only when a node is active and the drag carries unattached or regular parts;
        /// otherwise Effect is not set here.
        /// </summary>
        private void catCTLGrid_DragEnter(object sender, global::System.Windows.Forms.DragEventArgs e)
        {
            if (UltraTree1.ActiveNode is object)
            {
                if (Functions.PublicDragType == DragRecordType.UnattachedPart | Functions.PublicDragType == DragRecordType.Part)
                {
                    e.Effect = global::System.Windows.Forms.DragDropEffects.Copy;
                }
            }
        }

        private void catCTLGrid_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == global::System.Windows.Forms.Keys.Delete)
            {
                if (catCTLGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected part(s) from the catalog?", MsgBoxStyle.YesNo, "Confirm Catalog Part Removal") == MsgBoxResult.Yes)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// When the template has a current row, the estimate form records it as an unattached part
        /// along with the PartID of the grid's active row.
        /// </summary>
        private void catCTLGrid_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (catCTL.currentRow is object)
            {
                newEst.currentRowType = DragRecordType.UnattachedPart;
                newEst.CurrentPartID = Conversions.ToInteger(catCTLGrid.ActiveRow.Cells["PartID"].Value);
            }
        }

        /// <summary>
        /// Enter with non-empty text renames the active node; the procedure depends on the tree
        /// type and, in kit trees, on the "(Kit)" suffix.
        /// </summary>
        private void txtFolderName_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == global::System.Windows.Forms.Keys.Return)
            {
                if (txtFolderName.TextLength > 0)
                {
                    if (TreeType == "Catalog")
                    {
                        // The procedure name ends with an opening quote, which UpdateLevelText
                        // closes after the escaped text.
                        UpdateLevelText(txtFolderName.Text, UltraTree1, "UpdateCatalogText '");
                    }

                    else if (TreeType == "Library")
                    {
                        UpdateLevelText(txtFolderName.Text, UltraTree1, "UpdateLibraryText '");
                    }

                    else if (TreeType == "Kit")
                    {
                        if (UltraTree1.ActiveNode.Text.Contains("(Kit)"))
                        {
                            UpdateLevelText(txtFolderName.Text, UltraTree1, "UpdateKitText '");
                        }

                        else
                        {
                            UpdateLevelText(txtFolderName.Text, UltraTree1, "UpdateKitCateogryText '");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only nodes without child nodes, after a Yes/No prompt. Nodes.Count counts only
        /// the children loaded into the tree so far.
        /// </summary>
        public void DeleteNode(Infragistics.Win.UltraWinTree.UltraTreeNode TNode, string tType)
        {
            if (TNode.Nodes.Count == 0)
            {
                if (Interaction.MsgBox("Delete Selected Item?", MsgBoxStyle.YesNo, "Confirm Item Delete") == MsgBoxResult.Yes)
                {
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    cn.Open();
                    // Maps the record kind to a delete procedure; "KitCat" and "Kit" are accepted
                    // here as well as "Catalog" and "Library".
                    switch (tType ?? "")
                    {
                        case "Catalog":
                            {
                                cmd.CommandText = "DeleteCatalogCategory " + TNode.Tag;
                                break;
                            }

                        case "Library":
                            {
                                cmd.CommandText = "DeleteLibraryCategory " + TNode.Tag;
                                break;
                            }

                        case "KitCat":
                            {
                                cmd.CommandText = "DeleteKitCategory " + TNode.Tag;
                                break;
                            }

                        case "Kit":
                            {
                                cmd.CommandText = "DeleteKit " + TNode.Tag;
                                break;
                            }
                    }
                    cmd.ExecuteNonQuery();
                    cn.Close();
                    // The database row is already deleted at this point; any exception from
                    // removing the tree node is ignored.
                    try
                    {
                        TNode.Remove();
                    }
                    catch
                    {
                    }
                }
            }

            else
            {
                Interaction.MsgBox("You may not delete a level with child levels underneath.  Please delete all child records first.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Inserts a root row stamped with the user id and the current time as a string, then calls
        /// the load procedure with the same user and timestamp to read back the new row's id. The
        /// new node shows LevelString rather than any text from the database.
        /// </summary>
        public void InsertTopLevel(string TopLevelQry, string LoadLevelQry, string LevelString, Infragistics.Win.UltraWinTree.UltraTree tView)
        {
            string strdate = Conversions.ToString(System.DateTime.Now);
            Infragistics.Win.UltraWinTree.UltraTreeNode nTag = null;
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = TopLevelQry + Functions.UserID + ",'" + strdate + "',1";
            cmd.ExecuteNonQuery();
            cmd.CommandText = LoadLevelQry + Functions.UserID + ",'" + strdate + "'";
            var rdr = cmd.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
            if (rdr.Read())
            {
                nTag = tView.Nodes.Add();
                nTag.Text = LevelString;
                nTag.Tag = rdr[0];
                nTag.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
            }
            rdr.Close();
            cn.Close();
            // Functions.Perform is false while the new node is made active and true afterwards. If
            // no row came back, nTag is still null.
            Functions.Perform = false;
            tView.ActiveNode = nTag;
            Functions.Perform = true;
        }

        /// <summary>
        /// Works like InsertTopLevel, but passes the active node's Tag as the first argument and
        /// adds the new node as its child. It returns without change when there is no tree, no
        /// active node, or no Tag, and it does not activate the new node.
        /// </summary>
        public void InsertNewLevel(string NewLevelQry, string LoadNewLevelQry, string LevelString, Infragistics.Win.UltraWinTree.UltraTree tView)
        {
            bool epicFailCondition = tView is null;
            if (epicFailCondition)
                return;
            if (tView.ActiveNode is object)
            {
                if (tView.ActiveNode.Tag is object)
                {
                    string strdate = Conversions.ToString(System.DateTime.Now);
                    Infragistics.Win.UltraWinTree.UltraTreeNode nTag;
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    cn.Open();
                    cmd.CommandText = NewLevelQry + tView.ActiveNode.Tag + "," + Functions.UserID + ",'" + strdate + "',1";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = LoadNewLevelQry + Functions.UserID + ",'" + strdate + "'";
                    var rdr = cmd.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                    if (rdr.Read())
                    {
                        nTag = tView.ActiveNode.Nodes.Add();
                        nTag.Text = LevelString;
                        nTag.Tag = rdr[0];
                        nTag.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
                    }
                    rdr.Close();
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Escapes apostrophes and appends the node id: "Men's Wear" on node 42 becomes
        /// "UpdateCatalogText 'Men''s Wear',42". The node text changes only after the update has
        /// run.
        /// </summary>
        public void UpdateLevelText(string newtext, Infragistics.Win.UltraWinTree.UltraTree tView, string UpdateQry)
        {
            if (tView.ActiveNode is object)
            {
                if (newtext.Length > 0)
                {
                    var cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.CommandText = Conversions.ToString(UpdateQry + Strings.Replace(newtext, "'", "''", 1, -1, CompareMethod.Binary) + "'," + tView.ActiveNode.Tag);
                    subs.PerformUpdateQry(cmd);
                    tView.ActiveNode.Text = newtext;
                }
            }
        }

        /// <summary>
        /// On right-click, shows the estimate form's AddPartContextMenu over the grid.
        /// </summary>
        private void catCTLGrid_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == global::System.Windows.Forms.MouseButtons.Right)
            {
                if (HideAdd)
                {
                    newEst.UltraToolbarsManager1.ShowPopup("AddPartContextMenu", catCTLGrid);
                }

                else
                {
                    newEst.UltraToolbarsManager1.ShowPopup("AddPartContextMenu", catCTLGrid);
                }
            }
        }
    }
}
