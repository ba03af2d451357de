/*
 * A user control that shows assemblies in a grid hosted inside a panel, with its mode fixed by the
 * ID passed to the constructor. A positive PartAssemblyID shows and edits the parts of that one
 * assembly; any other value lists all assemblies with the Modify and Delete buttons enabled. Every
 * grid event reaches the handlers below through the AssGrid property setter. Cell edits, drops,
 * the Delete key and a right-click copy popup each turn into SQL commands, mostly sent through
 * subs.PerformUpdateQry. The Modify button opens a new instance of this control per selected row.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlAssembly : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // When disposing is false the call comes from finalization, so the managed
                // components are left alone.
                if (disposing && components != null)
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var _PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyAss");
            var _PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("CopyToAssembly");
            var _PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("CopyToAssembly");
            var _EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Copy");
            this.pnl = new Panel();
            this.btnModify = new Infragistics.Win.Misc.UltraButton();
            this.btnModify.Click += new EventHandler(btnModify_Click);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new EventHandler(UltraButton1_Click);
            this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctlAssembly_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctlAssembly_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctlAssembly_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctlAssembly_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.cboCopyToAssembly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCopyToAssembly.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboCopyToAssembly_EditorButtonClick);
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCopyToAssembly)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnl.BackColor = Color.Transparent;
            this.pnl.Location = new Point(4, 4);
            this.pnl.Name = "pnl";
            this.pnl.Size = new Size(890, 338);
            this.pnl.TabIndex = 158;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnModify.Font = new Font("Tahoma", 7.75F);
            this.btnModify.ImeMode = ImeMode.NoControl;
            this.btnModify.Location = new Point(799, 345);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(96, 20);
            this.btnModify.TabIndex = 307;
            this.btnModify.Text = "Modify Assembly";
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.UltraButton1.Font = new Font("Tahoma", 7.75F);
            this.UltraButton1.ImeMode = ImeMode.NoControl;
            this.UltraButton1.Location = new Point(706, 345);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new Size(91, 20);
            this.UltraButton1.TabIndex = 308;
            this.UltraButton1.Text = "Delete Assembly";
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new Point(-4400, -2200);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new Size(242, 21);
            this.cboVendor.TabIndex = 309;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _PopupMenuTool1.SharedPropsInternal.Caption = "CopyAss";
            _PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _PopupControlContainerTool1 });
            _PopupControlContainerTool2.ControlName = "cboCopyToAssembly";
            _PopupControlContainerTool2.SharedPropsInternal.Caption = "Copy To This Assembly";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _PopupMenuTool1, _PopupControlContainerTool2 });
            // 
            // _ctlAssembly_Toolbars_Dock_Area_Left
            // 
            this._ctlAssembly_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ctlAssembly_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._ctlAssembly_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctlAssembly_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ctlAssembly_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._ctlAssembly_Toolbars_Dock_Area_Left.Name = "_ctlAssembly_Toolbars_Dock_Area_Left";
            this._ctlAssembly_Toolbars_Dock_Area_Left.Size = new Size(0, 368);
            this._ctlAssembly_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ctlAssembly_Toolbars_Dock_Area_Right
            // 
            this._ctlAssembly_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ctlAssembly_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._ctlAssembly_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctlAssembly_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ctlAssembly_Toolbars_Dock_Area_Right.Location = new Point(898, 0);
            this._ctlAssembly_Toolbars_Dock_Area_Right.Name = "_ctlAssembly_Toolbars_Dock_Area_Right";
            this._ctlAssembly_Toolbars_Dock_Area_Right.Size = new Size(0, 368);
            this._ctlAssembly_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ctlAssembly_Toolbars_Dock_Area_Top
            // 
            this._ctlAssembly_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ctlAssembly_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._ctlAssembly_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctlAssembly_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ctlAssembly_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ctlAssembly_Toolbars_Dock_Area_Top.Name = "_ctlAssembly_Toolbars_Dock_Area_Top";
            this._ctlAssembly_Toolbars_Dock_Area_Top.Size = new Size(898, 0);
            this._ctlAssembly_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ctlAssembly_Toolbars_Dock_Area_Bottom
            // 
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.Location = new Point(0, 368);
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.Name = "_ctlAssembly_Toolbars_Dock_Area_Bottom";
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.Size = new Size(898, 0);
            this._ctlAssembly_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // cboCopyToAssembly
            // 
            this.cboCopyToAssembly.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCopyToAssembly.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _EditorButton1.Key = "Copy";
            _EditorButton1.Text = "Copy";
            this.cboCopyToAssembly.ButtonsRight.Add(_EditorButton1);
            this.cboCopyToAssembly.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCopyToAssembly.Location = new Point(119, 345);
            this.cboCopyToAssembly.Name = "cboCopyToAssembly";
            this.cboCopyToAssembly.Size = new Size(252, 21);
            this.cboCopyToAssembly.TabIndex = 314;
            // 
            // ctlAssembly
            // 
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.cboCopyToAssembly);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this._ctlAssembly_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctlAssembly_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctlAssembly_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctlAssembly_Toolbars_Dock_Area_Top);
            this.Name = "ctlAssembly";
            this.Size = new Size(898, 368);
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCopyToAssembly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Panel pnl;
        internal Infragistics.Win.Misc.UltraButton btnModify;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        /// <summary>
        /// Placed at a far negative location so it is never seen on the control itself; it only
        /// serves as the cell editor for the CompanyID column in both load methods.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        /// <summary>
        /// Holds the "CopyAss" popup menu, which contains the "CopyToAssembly" container tool whose
        /// root definition hosts cboCopyToAssembly; AssGrid_MouseUp shows that popup.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
       internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCopyToAssembly;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlAssembly_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlAssembly_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlAssembly_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlAssembly_Toolbars_Dock_Area_Top;


        /// <summary>
        /// Mode switch used throughout: above zero means one assembly's parts are shown, and zero
        /// means the list of all assemblies. The value is also written directly into SQL text in
        /// LoadPartAssembly, AssGrid_DragDrop and AssGrid_KeyDown.
        /// </summary>
        public int PartAssemblyID;
        /// <summary>
        /// Container created in the constructor; its grid is handed to AssGrid, and its GridName is
        /// set by each load method.
        /// </summary>
        private GridTemplate Ass;
        private Infragistics.Win.UltraWinGrid.UltraGrid _AssGrid;

        /// <summary>
        /// The setter detaches every handler from the old grid before attaching them to the new
        /// one, so reassigning the grid never leaves a handler subscribed twice. AfterCellUpdate is
        /// not wired here; it is attached only during edit mode.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AssGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AssGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AssGrid != null)
                {
                    _AssGrid.AfterEnterEditMode -= AssGrid_AfterEnterEditMode;
                    _AssGrid.AfterExitEditMode -= AssGrid_AfterExitEditMode;
                    _AssGrid.DoubleClickRow -= AssGrid_DoubleClickRow;
                    _AssGrid.DragDrop -= AssGrid_DragDrop;
                    _AssGrid.DragEnter -= AssGrid_DragEnter;
                    _AssGrid.KeyDown -= AssGrid_KeyDown;
                    _AssGrid.MouseUp -= AssGrid_MouseUp;
                }

                _AssGrid = value;
                if (_AssGrid != null)
                {
                    _AssGrid.AfterEnterEditMode += AssGrid_AfterEnterEditMode;
                    _AssGrid.AfterExitEditMode += AssGrid_AfterExitEditMode;
                    _AssGrid.DoubleClickRow += AssGrid_DoubleClickRow;
                    _AssGrid.DragDrop += AssGrid_DragDrop;
                    _AssGrid.DragEnter += AssGrid_DragEnter;
                    _AssGrid.KeyDown += AssGrid_KeyDown;
                    _AssGrid.MouseUp += AssGrid_MouseUp;
                }
            }
        }

        public ctlAssembly(int prtAssID)
        {
            // Must come first because pnl and cboVendor, used below, are created inside
            // InitializeComponent.
            InitializeComponent();
            // Set before either load method runs, because LoadPartAssembly reads it to filter its
            // query.
            PartAssemblyID = prtAssID;
            Ass = new GridTemplate(null, "", DragRecordType.None);
            Ass.Dock = DockStyle.Fill;
            pnl.Controls.Add(Ass);
            AssGrid = Ass.grid;
            // The vendor list is filled before the grid is configured, since both load methods
            // assign cboVendor as the CompanyID editor.
            ddlists.LoadVendorDropDown(cboVendor);
            // For example, new ctlAssembly(0) lists every assembly with both buttons enabled,
            // while new ctlAssembly(42) lists the parts of assembly 42 with both buttons disabled.
            // A negative ID takes the list branch.
            if (PartAssemblyID > 0)
            {
                LoadPartAssembly();
                btnModify.Enabled = false;
                UltraButton1.Enabled = false;
            }
            else
            {
                LoadAssemblies();
                btnModify.Enabled = true;
                UltraButton1.Enabled = true;
            }
        }

        public void LoadAssemblies()
        {
            // The view must return a CompanyID column, because the lines below index it by key;
            // only that column is made editable here.
            AssGrid.DataSource = subs.CreateDataTable("Select * from AssembliesView");
            Ass.GridName = "Assemblies V7";
            AssGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            AssGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            AssGrid.DisplayLayout.Bands[0].Columns["CompanyID"].EditorComponent = cboVendor;
        }

        public void LoadPartAssembly()
        {
            // Qty is editable with its text selected on click so a new number can be typed over
            // it, and CompanyID is edited through the vendor combo.
            AssGrid.DataSource = subs.CreateDataTable("Select * from AssemblyPartsView where PartAssemblyID = " + PartAssemblyID);
            Ass.GridName = "Assembly Parts V7";
            AssGrid.DisplayLayout.Bands[0].Columns["Qty"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            AssGrid.DisplayLayout.Bands[0].Columns["Qty"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            AssGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            AssGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            AssGrid.DisplayLayout.Bands[0].Columns["CompanyID"].EditorComponent = cboVendor;
        }


        /// <summary>
        /// Works only in list mode with at least one selected row. For each row it clears the
        /// part's isAssembly flag, then deletes the assembly's items before the assembly row they
        /// belong to.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (PartAssemblyID == 0 && AssGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected assemblies?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    // One command is reused for all rows; clearing its parameters per row keeps
                    // the previous row's IDs from being added twice.
                    var q = new System.Data.SqlClient.SqlCommand();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AssGrid.Selected.Rows)
                    {
                        q.Parameters.Clear();
                        q.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value);
                        q.Parameters.AddWithValue("@PartAssemblyID", r.Cells["PartAssemblyID"].Value);
                        q.CommandText = "Update Parts Set isAssembly = 0 where partid = @PartID";
                        subs.PerformUpdateQry(q);
                        q.CommandText = "Delete from PartAssemblyItems where partAssemblyid = @PartAssemblyID";
                        subs.PerformUpdateQry(q);
                        q.CommandText = "Delete from PartAssemblies where partAssemblyid = @PartAssemblyID";
                        subs.PerformUpdateQry(q);
                    }

                    // Grid rows are removed only after all database statements have run; passing
                    // false suppresses the grid's own delete prompt, since the user already
                    // confirmed.
                    AssGrid.DeleteSelectedRows(false);
                }
            }
        }

        /// <summary>
        /// Opens a separate tool window per selected row, each a new control in edit mode for that
        /// row's PartAssemblyID.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (AssGrid.Selected.Rows.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AssGrid.Selected.Rows)
                {
                    var f = new ctlAssembly(Conversions.ToInteger(r.Cells["PartAssemblyID"].Value));
                    subs.AddV7ToolWindow(f, "Modify Part Assembly");
                }
            }
        }

        /// <summary>
        /// AfterCellUpdate is subscribed only while a cell is in edit mode, so values that change
        /// outside user editing do not trigger database writes; each enter adds one subscription
        /// and each exit removes it.
        /// </summary>
        private void AssGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            AssGrid.AfterCellUpdate += AssGrid_AfterCellUpdate;
        }

        private void AssGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            AssGrid.AfterCellUpdate -= AssGrid_AfterCellUpdate;
        }

        private void AssGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // A null value becomes an empty string, which is not DBNull and so still passes; a
            // DBNull value, such as a cleared cell, skips the update entirely.
            if ((e.Cell.Value ?? "") != ((object)DBNull.Value))
            {
                var q = new System.Data.SqlClient.SqlCommand();
                switch ((e.Cell.Column.Key ?? ""))
                {
                    // Updates the single item row identified by the hidden PartAssemblyItemID of
                    // the edited row.
                    case "Qty":
                        {
                            q.CommandText = "Update PartAssemblyItems set Qty = @Qty where PartAssemblyItemID = @PartAssemblyItemID";
                            q.Parameters.AddWithValue("@Qty", e.Cell.Value);
                            q.Parameters.AddWithValue("@PartAssemblyItemID", e.Cell.Row.Cells["PartAssemblyItemID"].Value);
                            subs.PerformUpdateQry(q);
                            break;
                        }

                    // Changes the vendor on the Parts row itself after confirmation, not just on
                    // the assembly item. Columns other than Qty and CompanyID are ignored.
                    case "CompanyID":
                        {
                            if (Interaction.MsgBox("Are you sure you want to permanently change the vendor for this part?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                            {
                                q.CommandText = "Update Parts set companyid = @CompanyID where partid = @PartID";
                                q.Parameters.AddWithValue("@CompanyID", e.Cell.Value);
                                q.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value);
                                subs.PerformUpdateQry(q);
                            }

                            break;
                        }
                }
            }
        }

        private void AssGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Double-clicking a row reuses the Modify button's handler.
            btnModify.PerformClick();
        }

        /// <summary>
        /// Inserts a new item with Qty 0 into this assembly for every row held in
        /// Functions.RecordArray, then reloads the grid so the new items appear.
        /// </summary>
        private void AssGrid_DragDrop(object sender, DragEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow r;
            IDictionaryEnumerator n = Functions.RecordArray.GetEnumerator();
            var q = new System.Data.SqlClient.SqlCommand();
            while (n.MoveNext())
            {
                r = (Infragistics.Win.UltraWinGrid.UltraGridRow)n.Value;
                q.Parameters.Clear();
                q.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value);
                q.CommandText = "Insert PartAssemblyItems(PartAssemblyID, PartID, Qty) VALUES(" + PartAssemblyID + ",@PartID,0)";
                subs.PerformUpdateQry(q);
            }

            LoadPartAssembly();
        }

        private void AssGrid_DragEnter(object sender, DragEventArgs e)
        {
            // In list mode the effect stays None, so a drop is refused and AssGrid_DragDrop does
            // not run.
            if (PartAssemblyID > 0)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void AssGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // In edit mode, Delete removes the selected items from the database and the grid.
                // In list mode it hands off to the Delete Assembly button's handler.
                if (PartAssemblyID > 0 && AssGrid.Selected.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Are you sure you want to delete the selected parts from this assembly?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                    {
                        var q = new System.Data.SqlClient.SqlCommand();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AssGrid.Selected.Rows)
                        {
                            q.Parameters.Clear();
                            q.Parameters.AddWithValue("@PartAssemblyItemID", r.Cells["PartAssemblyItemID"].Value);
                            q.CommandText = "Delete from PartAssemblyItems where partAssemblyItemid = @PartAssemblyItemID";
                            subs.PerformUpdateQry(q);
                        }

                        // The final statement takes no parameters, so the last row's
                        // @PartAssemblyItemID is cleared before the command is reused.
                        q.Parameters.Clear();
                        AssGrid.DeleteSelectedRows(false);
                        // Only when the last item has been removed is the user offered to clear
                        // IsAssembly on the part that owns this assembly, found through
                        // PartAssemblies.
                        if (AssGrid.Rows.Count == 0)
                        {
                            if (Interaction.MsgBox("Would you like to remove the IsAssembly switch from this part?", MsgBoxStyle.YesNo, "Confirm Assembly Removal") == MsgBoxResult.Yes)
                            {
                                q.CommandText = "Update parts set IsAssembly = 0 where partID = (Select PartID from PartAssemblies where PartAssemblyID = " + PartAssemblyID + ")";
                                subs.PerformUpdateQry(q);
                            }
                        }
                    }
                }
                else if (PartAssemblyID == 0)
                {
                    UltraButton1.PerformClick();
                }
            }
        }

        private void AssGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (PartAssemblyID > 0)
            {
                if (e.Button == MouseButtons.Right && AssGrid.Selected.Rows.Count > 0)
                {
                    // The target list is rebuilt on every right-click. It holds only parts flagged
                    // as assemblies that are not discontinued, with PartAssemblyID as the value and the
                    // trimmed part number as the text.
                    cboCopyToAssembly.Items.Clear();
                    // The list is rebuilt on each right-click straight from the database, so it
                    // reflects assemblies added elsewhere; it is not filtered to exclude the
                    // assembly currently shown.
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    cmd.CommandText = "Select pa.PartAssemblyID, rtrim(p.PartNumber) from PartAssemblies pa inner join Parts p on p.PartID = pa.PartID where p.IsAssembly = 1 and p.Discontinued = 0";
                    cn.Open();
                    System.Data.SqlClient.SqlDataReader r;
                    r = cmd.ExecuteReader();
                    while (r.Read())
                        cboCopyToAssembly.Items.Add(r[0], Conversions.ToString(r[1]));
                    r.Close();
                    cn.Close();
                    // The popup is shown relative to the grid and carries cboCopyToAssembly, whose
                    // Copy button triggers cboCopyToAssembly_EditorButtonClick.
                    UltraToolbarsManager1.ShowPopup("CopyAss", AssGrid);
                }
            }
        }

        /// <summary>
        /// Copy is the only editor button, so no button key is checked. With a target chosen, each
        /// selected row's part is added to that assembly with Qty 0. The grid here is not reloaded,
        /// because the rows are written to a different assembly.
        /// </summary>
        private void cboCopyToAssembly_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (cboCopyToAssembly.SelectedIndex > -1)
            {
                var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                cn.Open();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AssGrid.Selected.Rows)
                {
                    cmd.Parameters.Clear();
                    // The combo's Value is the PartAssemblyID stored as the item's data value when
                    // the list was built in AssGrid_MouseUp.
                    cmd.Parameters.AddWithValue("@PartAssemblyID", cboCopyToAssembly.Value);
                    cmd.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value);
                    cmd.CommandText = "Insert PartAssemblyItems(PartAssemblyID, PartID, Qty) VALUES(@PartAssemblyID,@PartID,0)";
                    cmd.ExecuteNonQuery();
                }

                cn.Close();
            }
        }
    }
}
