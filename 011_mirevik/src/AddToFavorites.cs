/*
 * A user control that shows the current user's favorites as a tree of folders holding record
 * nodes, and keeps that tree in step with the NewFavoriteFolders and FavoriteRecords tables. The
 * constructor builds the controls and loads folders, then favorites. After that, toolbar clicks
 * and drops insert or delete rows and add or remove the matching nodes at once, without reloading.
 * Node keys carry the database identity: the root is "Favorites", folders are "<id>fld", and
 * favorites are "<prefix>%<recordID>%<favoriteID>". Selection and drag state is shared with other
 * screens through static members of Functions (RecordArray, PublicDragType, activeNode), so drag
 * start, toolbar adds and drops all read the same globals.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Hosts one UltraTree that fills a panel, with a three-button toolbar docked at the bottom.
    /// The tree accepts drops and allows extended multi-selection, and the remove, context-menu and
    /// drag code all work on the whole selection.
    /// </summary>
    [DesignerGenerated()]
    public class AddToFavorites : UserControl
    {
        /// <summary>
        /// Designer container that owns the toolbar manager, which InitializeComponent creates with
        /// it, so that Dispose releases the manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing store for RecordID. The property setter also toggles the AddFavorite tool, and
        /// writing this field directly would skip that.
        /// </summary>
        private int rID;
        /// <summary>
        /// The folder node under the cursor during a drag. UltraTree1_DragOver sets it and
        /// UltraTree1_DragDrop uses it as the target folder. It is null over empty space and over
        /// any node whose key lacks "fld", the "Favorites" root included, so records can only be
        /// dropped into real folders.
        /// </summary>
        private UltraTreeNode HitNode = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose. The finally block still
        /// disposes the base control if that call throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the tree, fill panel, four toolbar dock areas and toolbar manager, and wires the
        /// tree's drag, mouse and selection-drag events plus the ToolClick and DoWork handlers. The
        /// "Favorites" toolbar docks at the bottom with NewFolder, AddFavorite and RemoveFavorite,
        /// whose captions and images come from manager-level tools with the same keys. AllowDrop
        /// must stay true for DragOver and DragDrop to fire. Extended selection lets several nodes
        /// be picked for removal or dragging.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var Override1 = new Infragistics.Win.UltraWinTree.Override();
            var Favorites = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Favorites");
            var NewFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewFolder");
            var AddFavorite = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFavorite");
            var RemoveFavorite = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveFavorite");
            var NewFolder1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewFolder");
            var Appearance1 = new Infragistics.Win.Appearance();
            var DeleteFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            var Appearance2 = new Infragistics.Win.Appearance();
            var RemoveFavorite1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveFavorite");
            var Appearance3 = new Infragistics.Win.Appearance();
            var AddFavorite1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFavorite");
            var Appearance4 = new Infragistics.Win.Appearance();
            this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTree1.DragDrop += new System.Windows.Forms.DragEventHandler(this.UltraTree1_DragDrop);
            UltraTree1.DragOver += new System.Windows.Forms.DragEventHandler(this.UltraTree1_DragOver);
            UltraTree1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UltraTree1_MouseDoubleClick);
            UltraTree1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraTree1_MouseUp);
            UltraTree1.SelectionDragStart += new System.EventHandler(this.UltraTree1_SelectionDragStart);
            this.AddToFavorites_Fill_Panel = new System.Windows.Forms.Panel();
            this._AddToFavorites_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._AddToFavorites_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AddToFavorites_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AddToFavorites_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            AddToFavorites_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTree1
            // 
            this.UltraTree1.AllowDrop = true;
            this.UltraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTree1.Location = new System.Drawing.Point(0, 0);
            this.UltraTree1.Name = "UltraTree1";
            Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            this.UltraTree1.Override = Override1;
            this.UltraTree1.Size = new System.Drawing.Size(426, 576);
            this.UltraTree1.TabIndex = 0;
            // 
            // AddToFavorites_Fill_Panel
            // 
            AddToFavorites_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            AddToFavorites_Fill_Panel.Controls.Add(UltraTree1);
            AddToFavorites_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            AddToFavorites_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            AddToFavorites_Fill_Panel.Location = new System.Drawing.Point(2, 2);
            AddToFavorites_Fill_Panel.Name = "AddToFavorites_Fill_Panel";
            AddToFavorites_Fill_Panel.Size = new System.Drawing.Size(426, 576);
            AddToFavorites_Fill_Panel.TabIndex = 0;
            // 
            // _AddToFavorites_Toolbars_Dock_Area_Left
            // 
            this._AddToFavorites_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AddToFavorites_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._AddToFavorites_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AddToFavorites_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AddToFavorites_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(2, 2);
            this._AddToFavorites_Toolbars_Dock_Area_Left.Name = "_AddToFavorites_Toolbars_Dock_Area_Left";
            this._AddToFavorites_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 576);
            this._AddToFavorites_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideUp;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.VisualStudio2005;
            Favorites.DockedColumn = 0;
            Favorites.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            Favorites.DockedRow = 0;
            Favorites.FloatingSize = new System.Drawing.Size(263, 24);
            AddFavorite.InstanceProps.IsFirstInGroup = true;
            Favorites.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewFolder,
            AddFavorite,
            RemoveFavorite});
            Favorites.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            Favorites.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            Favorites.Settings.ToolSpacing = 10;
            Favorites.Text = "Favorites";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Favorites});
            Appearance1.Image = mirevik.My.Resources.Resources.Open_16x16;
            NewFolder1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance1;
            NewFolder1.SharedPropsInternal.Caption = "New Folder";
            NewFolder1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance2.Image = mirevik.My.Resources.Resources.folderDelminus;
            DeleteFolder.SharedPropsInternal.AppearancesSmall.Appearance = Appearance2;
            DeleteFolder.SharedPropsInternal.Caption = "Delete Folder";
            DeleteFolder.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance3.Image = mirevik.My.Resources.Resources.RemoveItem_16x16;
            RemoveFavorite1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance3;
            RemoveFavorite1.SharedPropsInternal.Caption = "Remove Favorite / Folder";
            RemoveFavorite1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance4.Image = mirevik.My.Resources.Resources.AddFile_16x16;
            AddFavorite1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance4;
            AddFavorite1.SharedPropsInternal.Caption = "Add Favorite";
            AddFavorite1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewFolder1,
            DeleteFolder,
            RemoveFavorite1,
            AddFavorite1});
            this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _AddToFavorites_Toolbars_Dock_Area_Right
            // 
            this._AddToFavorites_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AddToFavorites_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._AddToFavorites_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AddToFavorites_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AddToFavorites_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(428, 2);
            this._AddToFavorites_Toolbars_Dock_Area_Right.Name = "_AddToFavorites_Toolbars_Dock_Area_Right";
            this._AddToFavorites_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 576);
            this._AddToFavorites_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _AddToFavorites_Toolbars_Dock_Area_Top
            // 
            this._AddToFavorites_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AddToFavorites_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._AddToFavorites_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AddToFavorites_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AddToFavorites_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(2, 2);
            this._AddToFavorites_Toolbars_Dock_Area_Top.Name = "_AddToFavorites_Toolbars_Dock_Area_Top";
            this._AddToFavorites_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(426, 0);
            this._AddToFavorites_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _AddToFavorites_Toolbars_Dock_Area_Bottom
            // 
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(2, 578);
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.Name = "_AddToFavorites_Toolbars_Dock_Area_Bottom";
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(426, 28);
            this._AddToFavorites_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // BackgroundWorker1
            // 
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // AddToFavorites
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(AddToFavorites_Fill_Panel);
            this.Controls.Add(this._AddToFavorites_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AddToFavorites_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._AddToFavorites_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._AddToFavorites_Toolbars_Dock_Area_Top);
            this.Name = "AddToFavorites";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(430, 608);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            AddToFavorites_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Tool keys such as "NewFolder", "AddFavorite" and "RemoveFavorite" are matched as plain
        /// strings in the ToolClick handler and the RecordID setter, so renaming a tool means
        /// changing those strings too.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel AddToFavorites_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AddToFavorites_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AddToFavorites_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AddToFavorites_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AddToFavorites_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// The favorites tree. When the tree starts empty, the load methods put the "Favorites"
        /// root at Nodes[0], and NewFolder falls back to that index when no node is active.
        /// </summary>
        internal UltraTree UltraTree1;
        /// <summary>
        /// Worker whose DoWork handler runs LoadFavorites when the worker is started.
        /// </summary>
        internal BackgroundWorker BackgroundWorker1;

        /// <summary>
        /// When true, the control acts as a plain viewer. Double-click no longer opens records, and
        /// mouse-up and drag-start no longer fill Functions.RecordArray, show context menus or
        /// start a drag. Toolbar buttons and drops into this tree do not check it.
        /// </summary>
        public bool NoAddToArray = false;

        /// <summary>
        /// Rebuilds only the folder hierarchy. It clears the tree, adds the root, then attaches
        /// each of the current user's folder rows. Unlike LoadFavorites it adds no record nodes and
        /// leaves the root collapsed.
        /// </summary>
        public void LoadFolders()
        {
            // Clearing first keeps a repeated call from leaving a second "Favorites" root in the
            // tree.
            UltraTree1.Nodes.Clear();
            var UltraTreeNode1 = new UltraTreeNode();
            UltraTreeNode1.Text = "Favorites";
            UltraTreeNode1.Key = "Favorites";
            // Image index 19 marks the root. Folders use index 13.
            UltraTreeNode1.LeftImages.Add(Functions.frmLogin.ImageList1.Images[19]);

            UltraTree1.Nodes.Add(UltraTreeNode1);

            // The using declarations dispose the connection, command and reader when the method
            // exits, including when a row throws part way through. The Close calls at the end only
            // release them a little earlier.
            using var adoConnection = new SqlConnection(Functions.ADONet);
            using var adoCommand = new SqlCommand("", adoConnection);
            adoConnection.Open();
            // Ordering by NodeLevel adds all level-1 folders before level-2 ones, and so on, so a
            // child's parent key is normally in the tree by the time the child row is read. Rows
            // with a null NodeLevel are left out entirely.
            adoCommand.CommandText = "Select * from NewFavoriteFolders where UserID = " + em7User.CurrentUser.UserID + " and NodeLevel is not null order by NodeLevel";
            using var adoReader = adoCommand.ExecuteReader();
            while (adoReader.Read())
            {
                // A folder key is the first column plus "fld", so 12 becomes "12fld".
                // Conversion.Val on that key gives 12 back, and the insert and delete code uses
                // that number as the FolderID or ParentID.
                var oTreeNode = new UltraTreeNode(Conversions.ToString(adoReader[0] + "fld"));
                oTreeNode.Text = Conversions.ToString(adoReader["FolderName"]);
                oTreeNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
                // The object comparison uses VB rules, so a NodeLevel of 1 matches whatever
                // numeric type the column returns. Level-1 folders hang directly under the root.
                // Deeper ones are found through their ParentID key. If no node has that key,
                // GetNodeByKey gives null and the Add call throws, which ends the load.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(adoReader["NodeLevel"], 1, false)))
                {
                    UltraTreeNode1.Nodes.Add(oTreeNode);
                }
                else
                {
                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["ParentID"] + "fld")).Nodes.Add(oTreeNode);
                }
            }

            adoReader.Close();
            adoConnection.Close();
        }

        /// <summary>
        /// Builds the full favorites tree. It adds the expanded root, then the user's folders the
        /// same way LoadFolders does, then one node per FavoriteRecords row placed in its folder.
        /// It does not clear the tree first and relies on the tree being empty, as it is when the
        /// constructor calls it.
        /// </summary>
        public void LoadFavorites()
        {
            var UltraTreeNode1 = new UltraTreeNode();
            UltraTreeNode1.Text = "Favorites";
            UltraTreeNode1.Key = "Favorites";
            UltraTreeNode1.LeftImages.Add(Functions.frmLogin.ImageList1.Images[19]);
            // The root starts expanded here so the top-level folders are visible as soon as the
            // control appears.
            UltraTreeNode1.Expanded = true;

            UltraTree1.Nodes.Add(UltraTreeNode1);

            using var adoConnection = new SqlConnection(Functions.ADONet);
            using var adoCommand = new SqlCommand("", adoConnection);
            adoConnection.Open();


            adoCommand.CommandText = "Select * from NewFavoriteFolders where UserID = " + em7User.CurrentUser.UserID + " and NodeLevel is not null order by NodeLevel";

            // Declared without using because the same variable is reassigned to a second reader.
            // The first reader is closed before the command runs again for the favorites query.
            SqlDataReader adoReader = adoCommand.ExecuteReader();
            while (adoReader.Read())
            {
                var oTreeNode = new UltraTreeNode(Conversions.ToString(adoReader[0] + "fld"));
                oTreeNode.Text = Conversions.ToString(adoReader["FolderName"]);
                oTreeNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(adoReader["NodeLevel"], 1, false)))
                {
                    UltraTreeNode1.Nodes.Add(oTreeNode);
                }
                else
                {
                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["ParentID"] + "fld")).Nodes.Add(oTreeNode);
                }
            }

            adoReader.Close();
            // Reads all of the user's favorite rows in one pass, in no stated order. Each row is
            // placed by its FolderID, so a row whose folder was not loaded above fails the folder
            // check in its case and is left out.
            adoCommand.CommandText = "Select * from FavoriteRecords where userid = " + em7User.CurrentUser.UserID;
            adoReader = adoCommand.ExecuteReader();

            while (adoReader.Read())
            {
                // Recordtype holds the integer value of DragRecordType. The toolbar and
                // record-array drops write (int)PublicDragType into it, and the node drops write
                // literal numbers.
                var recordType = (DragRecordType)Conversions.ToInteger(adoReader["Recordtype"]);
                switch (recordType)
                {
                    case DragRecordType.Company:
                        {
                            // Two guards apply. The target folder must exist, and no node may
                            // already have the key "Comp%RecordID%FavoriteID". Because the key
                            // includes the FavoriteID, the same company can sit in several
                            // folders, but a repeated FavoriteID row is added only once.
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null && UltraTree1.GetNodeByKey(Conversions.ToString("Comp%" + adoReader["RecordID"] + "%" + adoReader["FavoriteID"])) is null)
                            {
                                Console.WriteLine(adoReader["RecordID"]);
                                try
                                {
                                    // The view returns the row the node is built from. If it
                                    // returns no rows, Rows[0] throws, and the empty catch skips
                                    // this favorite without notice. Any other failure while
                                    // building or adding the node is skipped the same way.
                                    var CoNode = new CompanyNode(subs.CreateDataTable(Conversions.ToString("Select * from CompanyNodeBuilderView where CompanyID = " + adoReader["RecordID"])).Rows[0], "", adoReader["FavoriteID"]);
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(CoNode);
                                }
                                catch
                                {
                                }
                            }

                            break;
                        }

                    case DragRecordType.Contact:
                        {
                            // Contacts follow the company pattern, with the "Cont%" key prefix and
                            // ContactNodeBuilderView looked up by ContactID.
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null && UltraTree1.GetNodeByKey(Conversions.ToString("Cont%" + adoReader["RecordID"] + "%" + adoReader["FavoriteID"])) is null)
                            {
                                Console.WriteLine(adoReader["RecordID"]);
                                try
                                {
                                    var contNode = new ContactNode(subs.CreateDataTable(Conversions.ToString("Select * from ContactNodeBuilderView where ContactID = " + adoReader["RecordID"])).Rows[0], "", adoReader["FavoriteID"]);
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(contNode);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            break;
                        }

                    case DragRecordType.Project:
                        {
                            // Projects use the "Proj%" prefix and are looked up in
                            // ProjectNodeBuilderView by ProjectID. A missing project row is
                            // swallowed by the catch.
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null && UltraTree1.GetNodeByKey(Conversions.ToString("Proj%" + adoReader["RecordID"] + "%" + adoReader["FavoriteID"])) is null)
                            {
                                Console.WriteLine(adoReader["RecordID"]);
                                try
                                {
                                    var projNode = new ProjectNode(subs.CreateDataTable(Conversions.ToString("Select * from ProjectNodeBuilderView where ProjectID = " + adoReader["RecordID"])).Rows[0], "", adoReader["FavoriteID"]);
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(projNode);
                                }
                                catch
                                {
                                }
                            }

                            break;
                        }

                    case DragRecordType.ServiceAgreement:
                        {
                            // Same existence and duplicate checks with the "SA%" key prefix. A
                            // missing agreement row is skipped by the catch.
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null && UltraTree1.GetNodeByKey(Conversions.ToString("SA%" + adoReader["RecordID"] + "%" + adoReader["FavoriteID"])) is null)
                            {
                                try
                                {
                                    var sag = new ServiceAgreementNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID = " + adoReader["RecordID"])).Rows[0], "", adoReader["FavoriteID"]);
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(sag);
                                }
                                catch
                                {
                                }
                            }

                            break;
                        }

                    case DragRecordType.ServiceableItem:
                        {
                            // Serviceable items are looked up by EquipmentID and keyed
                            // "SI%RecordID%FavoriteID". A missing row is skipped by the catch.
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null && UltraTree1.GetNodeByKey(Conversions.ToString("SI%" + adoReader["RecordID"] + "%" + adoReader["FavoriteID"])) is null)
                            {
                                try
                                {
                                    var si = new ServiceableItemNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceableItemNodeBuilderView where EquipmentID = " + adoReader["RecordID"])).Rows[0], "", adoReader["FavoriteID"]);
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(si);
                                }
                                catch
                                {
                                }
                            }

                            break;
                        }

                    case DragRecordType.ServiceTicket:
                        {
                            // Keys take the form "ST%RecordID%FavoriteID". A missing ticket row
                            // is skipped by the catch.
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null && UltraTree1.GetNodeByKey(Conversions.ToString("ST%" + adoReader["RecordID"] + "%" + adoReader["FavoriteID"])) is null)
                            {
                                try
                                {
                                    var st = new ServiceTicketNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceTicketNodeBuilderView where ServiceTicketID = " + adoReader["RecordID"])).Rows[0], "", adoReader["FavoriteID"]);
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(st);
                                }
                                catch
                                {
                                }
                            }

                            break;
                        }

                    case DragRecordType.User:
                        {
                            // User favorites need no view lookup. The node is built from the id
                            // alone, and "fld" plus the FolderID is appended to the key its
                            // constructor gives it, so the duplicate check works per folder. For
                            // example, folder 12 appends "fld12".
                            if (UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")) is not null)
                            {
                                var uNode = new UserNode(Conversions.ToInteger(adoReader["RecordID"]), "f");
                                uNode.Key += Conversions.ToString("fld" + adoReader["FolderID"]);
                                if (UltraTree1.GetNodeByKey(uNode.Key) is null)
                                {
                                    UltraTree1.GetNodeByKey(Conversions.ToString(adoReader["FolderID"] + "fld")).Nodes.Add(uNode);
                                }
                            }

                            break;
                        }

                    // Document and Asset rows are read and ignored. Any record type without a case
                    // in this switch is skipped the same way.
                    case DragRecordType.Document:
                        {
                            break;
                        }

                    case DragRecordType.Asset:
                        {
                            break;
                        }
                }
            }

            adoReader.Close();
            adoConnection.Close();
        }

        /// <summary>
        /// Id of a record that the host screen sets from outside. Each assignment refreshes the
        /// AddFavorite tool, which is enabled only for a positive id while a folder is active. For
        /// example, 42 with the active key "7fld" enables it. 42 with the root "Favorites" active,
        /// or 0 with any node, disables it.
        /// </summary>
        public int RecordID
        {
            get
            {
                return rID;
            }

            set
            {
                rID = value;
                if (value > 0)
                {
                    // Folders are recognised by their key, which ends in "fld".
                    if (UltraTree1.ActiveNode is not null && UltraTree1.ActiveNode.Key.EndsWith("fld"))
                    {
                        // A null ActiveNode also lands in the disabling branch, so the button is
                        // never left enabled without a target folder.
                        UltraToolbarsManager1.Tools["AddFavorite"].SharedProps.Enabled = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["AddFavorite"].SharedProps.Enabled = false;
                    }
                }
                else
                {
                    UltraToolbarsManager1.Tools["AddFavorite"].SharedProps.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Handles toolbar clicks by tool key. A null key is mapped to "" so it matches no case.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "NewFolder":
                    {
                        string NodeText = Interaction.InputBox("Enter a Folder Name", "New Favorite Folder");
                        // RTrim only strips trailing spaces, so "   " counts as empty. A Cancel in
                        // the input box returns "" and also exits without touching the database.
                        if (string.IsNullOrEmpty(Strings.RTrim(NodeText)))
                        {
                            return;
                        }

                        // With no active node, the new folder goes under the root at Nodes[0].
                        if (UltraTree1.ActiveNode is null)
                        {
                            UltraTree1.ActiveNode = UltraTree1.Nodes[0];
                        }

                        var NewNode = new UltraTreeNode();
                        NewNode.Text = NodeText;
                        SqlConnection adoConnection = new SqlConnection(Functions.ADONet);
                        SqlCommand adoCommand = new SqlCommand("", adoConnection);
                        UltraTreeNode SelectedNode = UltraTree1.ActiveNode;


                        adoConnection.Open();
                        // NodeLevel is one deeper than the selected node, and ParentID is the
                        // numeric prefix of its key. Under the root (Level 0, key "Favorites", Val
                        // 0) this writes level 1 and parent 0. Under "12fld" at Level 1 it writes
                        // level 2 and parent 12. LoadFolders rebuilds the hierarchy from exactly
                        // these values. The batch ends with Select @@IDENTITY so ExecuteScalar
                        // returns the new FolderID.
                        adoCommand.CommandText = "insert NewFavoriteFolders(FolderName,NodeLevel,ParentID,UserID,TreeSource) VALUES(@FolderName,"
                            + (SelectedNode.Level + 1) + ","
                            + Conversion.Val(SelectedNode.Key) + ","
                            + em7User.CurrentUser.UserID + ",'Favorite Records');  Select @@IDENTITY";
                        // Only the typed folder name is sent as a parameter. The numeric parts are
                        // written straight into the command text.
                        adoCommand.Parameters.AddWithValue("@FolderName", NodeText);
                        // The new key follows the load format, so identity 37 gives "37fld". Later
                        // adds, drops and deletes can then treat this node like any loaded folder.
                        NewNode.Key = Conversions.ToString(adoCommand.ExecuteScalar() + "fld");
                        // The node goes under the node that was active when the insert ran, which
                        // is the same node whose level and key were written to the row.
                        SelectedNode.Nodes.Add(NewNode);
                        adoConnection.Close();
                        NewNode.BringIntoView();
                        NewNode.Selected = true;
                        break;
                    }

                // Writes one FavoriteRecords row into the active folder for each entry of the
                // shared Functions.RecordArray, and adds a node for each. Record ids are the
                // dictionary keys. The record type comes from Functions.PublicDragType, so another
                // screen must have filled both first. FolderID is Val of the active key, so
                // "12fld" gives 12. The RecordID setter only enables this tool while a folder is
                // active.
                case "AddFavorite":
                    {
                        SqlConnection adoConnection = new SqlConnection(Functions.ADONet);
                        SqlCommand adoCommand = new SqlCommand("", adoConnection);
                        adoConnection.Open();
                        // Each case runs the same insert and differs only in the view and id
                        // column used to build the node. email and Asset open the connection but
                        // write nothing. Types with no case, such as User, Document or None, are
                        // ignored.
                        switch (Functions.PublicDragType)
                        {
                            case DragRecordType.Company:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        // @@Identity returns the new FavoriteID, which is passed
                                        // to the node constructor as the favorite id.
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        // The node's display data comes from
                                        // CompanyNodeBuilderView, keyed by the same record id that
                                        // was just inserted.
                                        var coNode = new CompanyNode(subs.CreateDataTable(Conversions.ToString("Select * from CompanyNodeBuilderView where CompanyID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(coNode);
                                    }

                                    break;
                                }

                            case DragRecordType.Contact:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        var contNode = new ContactNode(subs.CreateDataTable(Conversions.ToString("Select * from ContactNodeBuilderView where ContactID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(contNode);
                                    }

                                    break;
                                }

                            case DragRecordType.Project:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        var projNode = new ProjectNode(subs.CreateDataTable(Conversions.ToString("Select * from ProjectNodeBuilderView where ProjectID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(projNode);
                                    }

                                    break;
                                }

                            // Serviceable items are looked up by EquipmentID in their view.
                            case DragRecordType.ServiceableItem:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        var si = new ServiceableItemNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceableItemNodeBuilderView where EquipmentID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(si);
                                    }

                                    break;
                                }

                            case DragRecordType.ServiceAgreement:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        var sag = new ServiceAgreementNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(sag);
                                    }

                                    break;
                                }

                            case DragRecordType.ServiceTicket:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        var st = new ServiceTicketNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceTicketNodeBuilderView where ServiceTicketID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(st);
                                    }

                                    break;
                                }

                            // Help desk favorites are looked up by HelpDeskIncidentID in
                            // HelpDeskNodeBuilderView.
                            case DragRecordType.HelpDesk:
                                {
                                    foreach (DictionaryEntry item in Functions.RecordArray)
                                    {
                                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                                            + em7User.CurrentUser.UserID + ","
                                            + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                                            + item.Key + ",'Favorite Records');  Select @@Identity";
                                        int Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                                        var hd = new HelpDeskNode(subs.CreateDataTable(Conversions.ToString("Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID = " + item.Key)).Rows[0], "", Newid);
                                        UltraTree1.ActiveNode.Nodes.Add(hd);
                                    }

                                    break;
                                }

                            case DragRecordType.email:
                                {
                                    break;
                                }

                            case DragRecordType.Asset:
                                {
                                    break;
                                }
                        }

                        // Closes the connection after every case, including those that wrote
                        // nothing.
                        adoConnection.Close();
                        break;
                    }

                // After a Yes, deletes each selected leaf from its table, then removes the
                // still-selected nodes from the tree. A No returns before anything is deleted.
                case "RemoveFavorite":
                    {
                        if (Interaction.MsgBox("Are you sure you want to permanently delete the selected record(s) / Folder(s) from your favorites?", MsgBoxStyle.YesNo, "Confirm Favorite Removal") == MsgBoxResult.No)
                        {
                            return;
                        }

                        UltraTreeNode dtnode;
                        // Nodes with children are refused and deselected in this loop. The second
                        // loop walks SelectedNodes again, so it removes only the nodes whose rows
                        // were deleted here.
                        foreach (var dragnode in UltraTree1.SelectedNodes)
                        {
                            dtnode = dragnode;
                            // Only childless nodes are deleted, so a folder must be emptied first.
                            // An empty folder is a leaf and takes the same path as a record.
                            if (!dtnode.HasNodes)
                            {
                                var delCommand = new SqlCommand();
                                // Keys containing "fld" are treated as folders and deleted by
                                // their numeric prefix, so "37fld" deletes FolderID 37.
                                if (dtnode.Key.Contains("fld"))
                                {
                                    delCommand.CommandText = "Delete from NewFavoriteFolders where FolderID = " + Conversion.Val(dtnode.Key);
                                }
                                else
                                {
                                    string[] KeySplit;
                                    // Record keys have three '%' parts: prefix, record id and
                                    // favorite id. "Comp%5%9" deletes FavoriteID 9. A key with
                                    // fewer than three parts makes KeySplit[2] throw.
                                    KeySplit = dtnode.Key.Split('%');
                                    delCommand.CommandText = "Delete from FavoriteRecords where FavoriteID = @FavoriteID";
                                    delCommand.Parameters.AddWithValue("@FavoriteID", KeySplit[2]);
                                }

                                // The command is built without a connection and handed to
                                // subs.PerformUpdateQry to execute.
                                subs.PerformUpdateQry(delCommand);
                            }
                            else
                            {
                                Interaction.MsgBox("You must first delete all child favorites before trying to delete a parent folder.  These nodes will not be deleted");
                                // Deselecting keeps the refused parent out of the removal loop
                                // below.
                                dtnode.Selected = false;
                            }
                        }

                        foreach (var dtnode1 in UltraTree1.SelectedNodes)
                        {
                            dtnode = dtnode1;
                            // Removal goes through the parent's collection. Parent is null only
                            // for top-level nodes such as the root.
                            dtnode.Parent.Nodes.Remove(dtnode);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Handles three drop sources. A Document is read but nothing is stored for it. Tree nodes
        /// dragged from another tree are cloned into the folder under the cursor. A record array
        /// from another screen goes to the folder under the cursor, which becomes the active node.
        /// </summary>
        private void UltraTree1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Opened before any branch so that every insert in the handler shares one connection.
            // It is closed at the end whichever branch runs.
            SqlConnection adoConnection = new SqlConnection(Functions.ADONet);
            SqlCommand adoCommand = new SqlCommand("", adoConnection);
            adoConnection.Open();
            int Newid;
            // Data formats are looked up by full type name, so the drag source must register its
            // object under that same name. The Document branch only reads the object and stores
            // nothing.
            if (e.Data.GetDataPresent(typeof(Document).ToString()))
            {
                var NewDocument = (Document)e.Data.GetData(typeof(Document).ToString());
            }
            else if (e.Data.GetDataPresent(typeof(SelectedNodesCollection).ToString()))
            {
                var Nodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection).ToString());
                // Each dragged node is matched by its exact type, so a subclass of these node
                // types matches no branch. The target folder is HitNode, the folder DragOver last
                // highlighted.
                foreach (var dragnode in Nodes)
                {
                    var dtnode = dragnode;
                    if (dtnode.GetType() == typeof(CompanyNode))
                    {
                        // The node is cloned so the source tree keeps its own node. RecordType is
                        // written as the literal in each branch (0 here, then 1, 2, 10 and 6
                        // below), and the node's Tag supplies the record id.
                        var newComp = (CompanyNode)((CompanyNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + "0" + ","
                            + newComp.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        // The key is rebuilt with the new FavoriteID. Tag 5 with identity 9 gives
                        // "Comp%5%9", the form RemoveFavorite splits and LoadFavorites checks for
                        // duplicates.
                        newComp.Key = Conversions.ToString("Comp%" + newComp.Tag + "%" + Newid);
                        newComp.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newComp);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(ContactNode))
                    {
                        var newCont = (ContactNode)((ContactNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + "1" + ","
                            + newCont.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        newCont.Key = Conversions.ToString("Cont%" + newCont.Tag + "%" + Newid);
                        newCont.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newCont);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(ProjectNode))
                    {
                        var newProj = (ProjectNode)((ProjectNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + "2" + ","
                            + newProj.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        newProj.Key = Conversions.ToString("Proj%" + newProj.Tag + "%" + Newid);
                        newProj.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newProj);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(UserNode))
                    {
                        // User nodes are rebuilt from their Tag rather than cloned. Their key is
                        // left as the constructor sets it, and only FavoriteNodeID receives the
                        // new identity.
                        var newUser = new UserNode(Conversions.ToInteger(dtnode.Tag));
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + "10" + ","
                            + newUser.Tag + ",'Favorite Records');  Select @@Identity";
                        newUser.FavoriteNodeID = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        HitNode.Nodes.Add(newUser);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(HelpDeskNode))
                    {
                        var newHD = (HelpDeskNode)((HelpDeskNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + "6" + ","
                            + newHD.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        // Help desk nodes get the "HD%" prefix, which the load code has no case
                        // for.
                        newHD.Key = Conversions.ToString("HD%" + newHD.Tag + "%" + Newid);
                        newHD.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newHD);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(ServiceAgreementNode))
                    {
                        // From here on, RecordType comes from the DragRecordType value rather than
                        // a literal, with keys prefixed "SA%", "SI%" and "ST%".
                        var newSA = (ServiceAgreementNode)((ServiceAgreementNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + (int)DragRecordType.ServiceAgreement + ","
                            + newSA.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        newSA.Key = Conversions.ToString("SA%" + newSA.Tag + "%" + Newid);
                        newSA.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newSA);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(ServiceableItemNode))
                    {
                        var newSI = (ServiceableItemNode)((ServiceableItemNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + (int)DragRecordType.ServiceableItem + ","
                            + newSI.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        newSI.Key = Conversions.ToString("SI%" + newSI.Tag + "%" + Newid);
                        newSI.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newSI);
                        HitNode.Expanded = true;
                    }
                    else if (dtnode.GetType() == typeof(ServiceTicketNode))
                    {
                        var newST = (ServiceTicketNode)((ServiceTicketNode)dtnode).Clone();
                        adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                            + em7User.CurrentUser.UserID + ","
                            + Conversion.Val(HitNode.Key) + "," + (int)DragRecordType.ServiceTicket + ","
                            + newST.Tag + ",'Favorite Records');  Select @@Identity";
                        Newid = Conversions.ToInteger(adoCommand.ExecuteScalar());
                        newST.Key = Conversions.ToString("ST%" + newST.Tag + "%" + Newid);
                        newST.FavoriteNodeID = Newid;
                        HitNode.Nodes.Add(newST);
                        HitNode.Expanded = true;
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                // Makes the hit folder active so the inserts and node adds below target it. This
                // branch takes the ids and record type from Functions.RecordArray and
                // Functions.PublicDragType, not from e.Data.
                UltraTree1.ActiveNode = HitNode;
                foreach (DictionaryEntry item in Functions.RecordArray)
                {
                    // The insert text is only prepared here. ExecuteScalar runs inside each case's
                    // node constructor call, so email, Document, Asset and types with no case
                    // insert nothing.
                    adoCommand.CommandText = "Insert FavoriteRecords(UserID,FolderID,RecordType,RecordID,TreeSource) VALUES("
                        + em7User.CurrentUser.UserID + ","
                        + Conversion.Val(UltraTree1.ActiveNode.Key) + "," + (int)Functions.PublicDragType + ","
                        + item.Key + ",'Favorite Records');  Select @@Identity";
                    switch (Functions.PublicDragType)
                    {
                        case DragRecordType.Project:
                            {
                                // The identity from ExecuteScalar is passed straight in as the
                                // node's favorite id, as an object rather than a converted int.
                                var projNode = new ProjectNode(subs.CreateDataTable(Conversions.ToString("Select * from ProjectNodeBuilderView where ProjectID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(projNode);
                                break;
                            }

                        case DragRecordType.Company:
                            {
                                var coNode = new CompanyNode(subs.CreateDataTable(Conversions.ToString("Select * from CompanyNodeBuilderView where CompanyID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(coNode);
                                break;
                            }

                        case DragRecordType.Contact:
                            {
                                var contNode = new ContactNode(subs.CreateDataTable(Conversions.ToString("Select * from ContactNodeBuilderView where ContactID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(contNode);
                                break;
                            }

                        case DragRecordType.ServiceableItem:
                            {
                                var si = new ServiceableItemNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceableItemNodeBuilderView where EquipmentID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(si);
                                break;
                            }

                        case DragRecordType.ServiceAgreement:
                            {
                                var sag = new ServiceAgreementNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceAgreementNodeBuilderView where ServiceAgreementID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(sag);
                                break;
                            }

                        case DragRecordType.ServiceTicket:
                            {
                                var st = new ServiceTicketNode(subs.CreateDataTable(Conversions.ToString("Select * from ServiceTicketNodeBuilderView where ServiceTicketID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(st);
                                break;
                            }

                        case DragRecordType.HelpDesk:
                            {
                                var hd = new HelpDeskNode(subs.CreateDataTable(Conversions.ToString("Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID = " + item.Key)).Rows[0], "", adoCommand.ExecuteScalar());
                                UltraTree1.ActiveNode.Nodes.Add(hd);
                                break;
                            }

                        case DragRecordType.email:
                            {
                                break;
                            }

                        case DragRecordType.Document:
                            {
                                break;
                            }

                        case DragRecordType.Asset:
                            {
                                break;
                            }
                    }
                }
            }

            // Runs for every branch, including a drop that matched no known format.
            adoConnection.Close();
        }

        /// <summary>
        /// Runs repeatedly during a drag to decide whether the cursor is over a folder. e.X and e.Y
        /// are screen coordinates, so they are converted with PointToClient before the hit test.
        /// </summary>
        private void UltraTree1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (UltraTree1.GetNodeFromPoint(UltraTree1.PointToClient(new System.Drawing.Point(e.X, e.Y))) is not null)
            {
                HitNode = UltraTree1.GetNodeFromPoint(UltraTree1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                // Only keys containing "fld" accept the copy. The "Favorites" root and record
                // nodes show the no-drop cursor, and HitNode is cleared so no stale target is
                // kept.
                if (HitNode.Key.Contains("fld"))
                {
                    e.Effect = DragDropEffects.Copy;
                    // Selecting the folder highlights it as the current drop target.
                    HitNode.Selected = true;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                    HitNode.Selected = false;
                    HitNode = null;
                }
            }
            else
            {
                // Moving off every node deselects the last highlighted folder before it is
                // forgotten.
                if (HitNode is not null)
                {
                    HitNode.Selected = false;
                }
                HitNode = null;
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Opens the active record's own window after a per-type security check on its Salespeople
        /// list. Folders, the root and user nodes match no branch and do nothing. Nothing happens
        /// when NoAddToArray is set or no node is active.
        /// </summary>
        private void UltraTree1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!NoAddToArray)
            {
                bool cancel = UltraTree1.ActiveNode is null;
                if (cancel)
                {
                }
                else
                {
                    if (UltraTree1.ActiveNode.GetType() == typeof(ContactNode))
                    {

                        if (subs.CheckContactSecurityV7(((ContactNode)UltraTree1.ActiveNode).Salespeople))
                        {
                            // The contact's id and name go into the shared Functions fields, then
                            // the contact window opens with that id and the node's CompanyID.
                            Functions.ContactID = Conversions.ToInteger(((ContactNode)UltraTree1.ActiveNode).Tag);
                            Functions.ContactName = ((ContactNode)UltraTree1.ActiveNode).Text;
                            subs.OpenContactWindow(Functions.ContactID, ((ContactNode)UltraTree1.ActiveNode).CompanyID);
                        }
                    }
                    else if (UltraTree1.ActiveNode.GetType() == typeof(CompanyNode))
                    {

                        if (subs.CheckCompanySecurityV7(((CompanyNode)UltraTree1.ActiveNode).Salespeople))
                            subs.OpenCompany(Conversions.ToInteger(((CompanyNode)UltraTree1.ActiveNode).Tag));
                    }
                    else if (UltraTree1.ActiveNode.GetType() == typeof(ProjectNode))
                    {

                        if (subs.CheckProjectSecurityV7(((ProjectNode)UltraTree1.ActiveNode).Salespeople))
                            subs.openProject(Conversions.ToInteger(((ProjectNode)UltraTree1.ActiveNode).Tag));
                    }
                    else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceAgreementNode))
                    {
                        // Service agreements, serviceable items and service tickets reuse the
                        // company security check on their own Salespeople before their sub window
                        // opens.
                        if (subs.CheckCompanySecurityV7(((ServiceAgreementNode)UltraTree1.ActiveNode).Salespeople))
                            subs.OpenSAGSubWindow(Conversions.ToInteger(UltraTree1.ActiveNode.Tag), "qtAgreementInformation");
                    }
                    else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceableItemNode))
                    {
                        if (subs.CheckCompanySecurityV7(((ServiceableItemNode)UltraTree1.ActiveNode).Salespeople))
                            subs.OpenItemSubWindow(Conversions.ToInteger(UltraTree1.ActiveNode.Tag), "qtItemInformation");
                    }
                    else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceTicketNode))
                    {
                        if (subs.CheckCompanySecurityV7(((ServiceTicketNode)UltraTree1.ActiveNode).Salespeople))
                            subs.OpenTicketSubWindow(Conversions.ToInteger(UltraTree1.ActiveNode.Tag), "qtTicketInformation");
                    }
                    else if (UltraTree1.ActiveNode.GetType() == typeof(HelpDeskNode))
                    {
                        // Help desk nodes open through the ticket sub window with no security
                        // check.
                        subs.OpenTicketSubWindow(Conversions.ToInteger(UltraTree1.ActiveNode.Tag), "qtTicketInformation");
                    }

                }
            }
        }

        /// <summary>
        /// InitializeComponent must run first because LoadFavorites fills UltraTree1. Loading also
        /// reads the login form's image list and the current user's id, so both must be available
        /// when the control is created.
        /// </summary>
        public AddToFavorites()
        {
            InitializeComponent();
            LoadFavorites();
        }

        /// <summary>
        /// Runs the same load as the constructor when the worker is started.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LoadFavorites();
        }

        /// <summary>
        /// Stores the node under the mouse in Functions.activeNode. Unless NoAddToArray is set, it
        /// then refreshes the shared record array from the selection and, on a right click, shows
        /// the matching popup from ShowExplorer's toolbar manager.
        /// </summary>
        private void UltraTree1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Mouse event coordinates are already client coordinates, so no PointToClient is
            // needed here, unlike DragOver. A click on empty space stores null.
            Functions.activeNode = UltraTree1.GetNodeFromPoint(new Point(e.X, e.Y));
            UltraTree1.ContextMenu = null;

            if (!NoAddToArray)
            {
                if (Functions.activeNode is not null)
                {
                    // Only record nodes feed the record array. Folders and the root are skipped,
                    // though a right click on them still reaches the menu code below.
                    if (!Functions.activeNode.Key.Contains("fld") && Functions.activeNode.Key != "Favorites")
                    {
                        // A right click with at most one node selected makes the clicked node the
                        // only selection, so the menu acts on what was clicked. With several nodes
                        // selected, the multi-selection is kept.
                        if (UltraTree1.SelectedNodes.Count <= 1 && e.Button == MouseButtons.Right)
                        {
                            UltraTree1.SelectedNodes.Clear();
                            Functions.activeNode.Selected = true;
                        }

                        // The current selection is handed to subs.AddToRecordArray. The count
                        // checks below then read Functions.RecordArray.
                        subs.AddToRecordArray(null, UltraTree1.SelectedNodes, null, "");
                    }

                    if (e.Button == MouseButtons.Right)
                    {
                        if (Functions.activeNode.GetType() == typeof(ProjectNode))
                        {
                            // The project menu appears only when the array holds at least one
                            // record.
                            if (Functions.RecordArray.Count > 0)
                            {
                                var _oldNode = (ProjectNode)Functions.activeNode;
                                Functions.ProjectID = Conversions.ToInteger(_oldNode.Tag);

                                // The project's flags become 1 or 0 shorts for
                                // CheckProjectSecurity, so Cancelled true gives 1. An unset
                                // NextTouchDate (the default value) is passed as null.
                                short cancelled = Conversions.ToShort(Interaction.IIf(_oldNode.Cancelled, 1, 0));
                                short onHold = Conversions.ToShort(Interaction.IIf(_oldNode.OnHold, 1, 0));
                                short completed = Conversions.ToShort(Interaction.IIf(_oldNode.Completed, 1, 0));
                                short hotJob = Conversions.ToShort(Interaction.IIf(_oldNode.HotJob, 1, 0));
                                DateTime? ntDate = _oldNode.NextTouchDate != default ? _oldNode.NextTouchDate : null;
                                Functions.ShowExplorer.CheckProjectSecurity(_oldNode.CorporateDivisionID,
                                    _oldNode.Probability,
                                    _oldNode.DecisionDate,
                                    ntDate,
                                    _oldNode.NextTouchType,
                                    _oldNode.ProjectStatus,
                                    cancelled,
                                    hotJob,
                                    completed,
                                    onHold);
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraTree1);
                            }
                        }

                        else if (Functions.activeNode.GetType() == typeof(CompanyNode))
                        {
                            if (Functions.RecordArray.Count > 0)
                            {
                                Functions.CompanyID = Conversions.ToInteger(((CompanyNode)Functions.activeNode).Tag);
                                // The company id goes into Functions.CompanyID, and the
                                // credit-hold flag is passed as a 1 or 0 short along with the
                                // division and status.
                                Functions.ShowExplorer.CheckCompanySecurity(((CompanyNode)Functions.activeNode).CorporateDivisionID, Conversions.ToShort(Interaction.IIf(((CompanyNode)Functions.activeNode).OnCreditHold, 1, 0)),
                                    ((CompanyNode)Functions.activeNode).Status);
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("CompanyContextMenu", UltraTree1);
                            }
                        }

                        else if (Functions.activeNode.GetType() == typeof(ContactNode))
                        {
                            if (Functions.RecordArray.Count > 0)
                            {
                                Functions.ContactID = Conversions.ToInteger(((ContactNode)Functions.activeNode).Tag);
                                Functions.ShowExplorer.CheckContactSecurity();
                                // Hides the popLeads tool in the explorer's contact menu before
                                // showing it. Nothing in this control makes it visible again.
                                Functions.ShowExplorer.UltraToolbarsManager1.Tools["popLeads"].SharedProps.Visible = false;
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ContactContextMenu", UltraTree1);
                            }
                        }
                        else if (Functions.activeNode.GetType() == typeof(ServiceAgreementNode))
                        {
                            if (Functions.RecordArray.Count > 0)
                            {
                                // Service agreement and serviceable item menus store only the
                                // record id in the shared Functions field before the popup opens.
                                Functions.ServiceAgreementID = Conversions.ToInteger(((ServiceAgreementNode)Functions.activeNode).Tag);
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("SAGContext", UltraTree1);
                            }
                        }
                        else if (Functions.activeNode.GetType() == typeof(ServiceableItemNode))
                        {
                            if (Functions.RecordArray.Count > 0)
                            {
                                Functions.EquipmentID = Conversions.ToInteger(Functions.activeNode.Tag);
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("popServiceableItem", UltraTree1);
                            }
                        }
                        else if (Functions.activeNode.GetType() == typeof(ServiceTicketNode))
                        {
                            // Service ticket menus open even when the record array is empty, after
                            // CheckSTSecurity receives the division, completion date and status.
                            // An unset CompletedDate stays the default value.
                            int deptID;
                            deptID = ((ServiceTicketNode)Functions.activeNode).CorporateDivisionID;
                            DateTime completedDate;
                            if (((ServiceTicketNode)Functions.activeNode).CompletedDate != default)
                            {
                                completedDate = ((ServiceTicketNode)Functions.activeNode).CompletedDate;
                            }
                            else
                            {
                                completedDate = default;
                            }

                            string statusLabel;
                            statusLabel = ((ServiceTicketNode)Functions.activeNode).TicketStatus;
                            
                            Functions.ShowExplorer.CheckSTSecurity(deptID, completedDate, statusLabel);
                            Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraTree1);
                        }
                        else
                        {
                            // Folders, the root, user nodes and help desk nodes get no menu.
                            UltraTree1.ContextMenu = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag of the selected nodes. The record type is taken from the active node's
        /// exact type, the array is refilled, and Functions.RecordArray itself becomes the drag
        /// payload. Drop targets, this tree's DragDrop included, read the type and ids back from
        /// the shared fields, so both are set before DoDragDrop. In a mixed selection, only the
        /// active node's type is carried.
        /// </summary>
        private void UltraTree1_SelectionDragStart(object sender, EventArgs e)
        {
            if (!NoAddToArray)
            {
                if (UltraTree1.ActiveNode.GetType() == typeof(CompanyNode))
                {
                    Functions.PublicDragType = DragRecordType.Company;
                }
                else if (UltraTree1.ActiveNode.GetType() == typeof(ContactNode))
                {
                    Functions.PublicDragType = DragRecordType.Contact;
                }
                else if (UltraTree1.ActiveNode.GetType() == typeof(ProjectNode))
                {
                    Functions.PublicDragType = DragRecordType.Project;
                }
                else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceableItemNode))
                {
                    Functions.PublicDragType = DragRecordType.ServiceableItem;
                }
                else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceAgreementNode))
                {
                    Functions.PublicDragType = DragRecordType.ServiceAgreement;
                }
                else if (UltraTree1.ActiveNode.GetType() == typeof(HelpDeskNode))
                {
                    Functions.PublicDragType = DragRecordType.HelpDesk;
                }
                else if (UltraTree1.ActiveNode.GetType() == typeof(ServiceTicketNode))
                {
                    Functions.PublicDragType = DragRecordType.ServiceTicket;
                }
                else
                {
                    // Folders, the root and user nodes map to None, for which the record-array
                    // drop and AddFavorite add nothing.
                    Functions.PublicDragType = DragRecordType.None;
                }

                // Refills the shared array from the current selection so the drop sees exactly
                // what is being dragged.
                subs.AddToRecordArray(null, UltraTree1.SelectedNodes, null, "");
                // DoDragDrop does not return until the drop completes or is cancelled. Copy is the
                // only effect offered, matching the Copy effect DragOver sets over folders.
                UltraTree1.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
            }
        }
    }
}
