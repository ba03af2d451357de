/*
 * Manages which parts are offered automatically and to which customers. The left grid lists every
 * row of AutoPartsView, and the right grid lists the customers joined to the one selected part.
 * Typing a part number and pressing Add looks the part up in Parts and inserts it into
 * AutoCustomerParts. Dragging companies, contacts or leads onto the right grid inserts
 * AutoPartsCustomerJoin rows for the selected part. Cell edits are written back one column at a
 * time, and the Delete key removes either parts (with their joins) or single customer joins. Grids
 * must be created and assigned before ReloadGrid runs, which the constructor ensures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
namespace mirevik
{
    /// <summary>
    /// Hosts two GridTemplate controls in a left/right split, with an entry box above the left grid
    /// for adding parts.
    /// </summary>
    public class AutoCustomerParts : UserControl
    {

        /// <summary>
        /// Wraps the parts grid; its inner grid is exposed through AutoCustomerPartsGrid so that
        /// the event handlers are attached to it.
        /// </summary>
        private GridTemplate AutoCustomerPartsCTL;

        /// <summary>
        /// Wraps the customer grid for the selected part; its inner grid is exposed through
        /// AutoCustomerGrid.
        /// </summary>
        private GridTemplate AutoCustomerCTL;

        private IContainer components;

        private Panel _Panel1;

        /// <summary>
        /// Like the other control properties here, the accessors are synchronized on the instance
        /// and only store or return the field.
        /// </summary>
        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private Splitter _Splitter1;

        internal virtual Splitter Splitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Splitter1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Splitter1 = value;
            }
        }

        private Panel _Panel3;

        internal virtual Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        private Panel _pnlAutoPartsGrid;

        internal virtual Panel pnlAutoPartsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlAutoPartsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlAutoPartsGrid = value;
            }
        }

        private UltraGrid _AutoCustomerPartsGrid;

        /// <summary>
        /// The setter detaches the handlers from the previous grid before attaching them to the new
        /// one, so edits, selection and Delete keys are handled for whichever grid is currently
        /// assigned and never twice.
        /// </summary>
        internal virtual UltraGrid AutoCustomerPartsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AutoCustomerPartsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AutoCustomerPartsGrid != null)
                {
                    _AutoCustomerPartsGrid.AfterCellUpdate -= AutoCustomerPartsGrid_AfterCellUpdate;
                    _AutoCustomerPartsGrid.AfterSelectChange -= AutoCustomerPartsGrid_AfterSelectChange;
                    _AutoCustomerPartsGrid.KeyDown -= AutoCustomerPartsGrid_KeyDown;
                }

                _AutoCustomerPartsGrid = value;
                if (_AutoCustomerPartsGrid != null)
                {
                    _AutoCustomerPartsGrid.AfterCellUpdate += AutoCustomerPartsGrid_AfterCellUpdate;
                    _AutoCustomerPartsGrid.AfterSelectChange += AutoCustomerPartsGrid_AfterSelectChange;
                    _AutoCustomerPartsGrid.KeyDown += AutoCustomerPartsGrid_KeyDown;
                }
            }
        }

        private Panel _pnlCustGrid;

        internal virtual Panel pnlCustGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlCustGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlCustGrid = value;
            }
        }

        private Panel _Panel5;

        internal virtual Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel5 = value;
            }
        }

        private Splitter _Splitter2;

        internal virtual Splitter Splitter2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Splitter2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Splitter2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        private UltraGrid _AutoCustomerGrid;

        /// <summary>
        /// Moves the drag-drop and Delete-key handlers to the newly assigned customer grid,
        /// following the same pattern as the parts grid property.
        /// </summary>
        internal virtual UltraGrid AutoCustomerGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AutoCustomerGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AutoCustomerGrid != null)
                {
                    _AutoCustomerGrid.DragDrop -= AutoCustomerGrid_DragDrop;
                    _AutoCustomerGrid.DragEnter -= AutoCustomerGrid_DragEnter;
                    _AutoCustomerGrid.KeyDown -= AutoCustomerGrid_KeyDown;
                }

                _AutoCustomerGrid = value;
                if (_AutoCustomerGrid != null)
                {
                    _AutoCustomerGrid.DragDrop += AutoCustomerGrid_DragDrop;
                    _AutoCustomerGrid.DragEnter += AutoCustomerGrid_DragEnter;
                    _AutoCustomerGrid.KeyDown += AutoCustomerGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// InitializeComponent must run first because the GridTemplates are placed into panels it
        /// creates.
        /// </summary>
        public AutoCustomerParts()
        {
            InitializeComponent();
            AutoCustomerPartsCTL = new GridTemplate(null, "", DragRecordType.None);
            AutoCustomerPartsCTL.Dock = DockStyle.Fill;
            pnlAutoPartsGrid.Controls.Add(AutoCustomerPartsCTL);
            // Assigning through the property, not the field, is what attaches the cell-update,
            // selection and key handlers.
            AutoCustomerPartsGrid = AutoCustomerPartsCTL.grid;
            AutoCustomerCTL = new GridTemplate(null, "", DragRecordType.None);
            AutoCustomerCTL.Dock = DockStyle.Fill;
            pnlCustGrid.Controls.Add(AutoCustomerCTL);
            AutoCustomerGrid = AutoCustomerCTL.grid;
            // ReloadGrid dereferences AutoCustomerPartsGrid, so it can only run after the
            // assignment above.
            ReloadGrid();
        }

        protected override void Dispose(bool disposing)
        { if (disposing) {  if (components != null) {  components.Dispose(); } } base.Dispose(disposing); }

        private Panel _Panel2;

        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private Panel _Panel4;

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private UltraTextEditor _txtWebPartNumber;

        /// <summary>
        /// The setter moves the Add-button handler. InitializeComponent assigns the field directly
        /// and subscribes once itself, so the handler is attached only once.
        /// </summary>
        internal virtual UltraTextEditor txtWebPartNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtWebPartNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtWebPartNumber != null)
                {
                    _txtWebPartNumber.EditorButtonClick -= txtWebPartNumber_EditorButtonClick;
                }

                _txtWebPartNumber = value;
                if (_txtWebPartNumber != null)
                {
                    _txtWebPartNumber.EditorButtonClick += txtWebPartNumber_EditorButtonClick;
                }
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _Appearance = new Infragistics.Win.Appearance();
            var _EditorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            var _Appearance2 = new Infragistics.Win.Appearance();
            _Panel1 = new Panel();
            _Splitter1 = new Splitter();
            _Panel3 = new Panel();
            _Panel5 = new Panel();
            _pnlCustGrid = new Panel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _Splitter2 = new Splitter();
            _Panel2 = new Panel();
            _pnlAutoPartsGrid = new Panel();
            _Panel4 = new Panel();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _txtWebPartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtWebPartNumber.EditorButtonClick += txtWebPartNumber_EditorButtonClick;
            _Panel1.SuspendLayout();
            _Panel3.SuspendLayout();
            _Panel5.SuspendLayout();
            _Panel2.SuspendLayout();
            _Panel4.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)_txtWebPartNumber).BeginInit();
            SuspendLayout();
            //
            //Panel1
            //
            _Panel1.Controls.Add(_Splitter1);
            _Panel1.Controls.Add(_Panel3);
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(724, 485);
            _Panel1.TabIndex = 3;
            //
            //Splitter1
            //
            _Splitter1.Location = new Point(440, 0);
            _Splitter1.Name = "_Splitter1";
            _Splitter1.Size = new Size(3, 485);
            _Splitter1.TabIndex = 4;
            _Splitter1.TabStop = false;
            //
            //Panel3
            //
            _Panel3.Controls.Add(_Panel5);
            _Panel3.Controls.Add(_Splitter2);
            _Panel3.Dock = DockStyle.Fill;
            _Panel3.Location = new Point(440, 0);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new Size(284, 485);
            _Panel3.TabIndex = 3;
            //
            //Panel5
            //
            _Panel5.Controls.Add(_pnlCustGrid);
            _Panel5.Controls.Add(_UltraLabel2);
            _Panel5.Dock = DockStyle.Fill;
            _Panel5.Location = new Point(0, 3);
            _Panel5.Name = "_Panel5";
            _Panel5.Size = new Size(284, 482);
            _Panel5.TabIndex = 2;
            //
            //pnlCustGrid
            //
            _pnlCustGrid.Dock = DockStyle.Fill;
            _pnlCustGrid.Location = new Point(0, 19);
            _pnlCustGrid.Name = "_pnlCustGrid";
            _pnlCustGrid.Size = new Size(284, 463);
            _pnlCustGrid.TabIndex = 1;
            //
            //UltraLabel2
            //
            _Appearance.TextHAlignAsString = "Center";
            _Appearance.TextVAlignAsString = "Middle";
            _UltraLabel2.Appearance = _Appearance;
            _UltraLabel2.Dock = DockStyle.Top;
            _UltraLabel2.Location = new Point(0, 0);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(284, 19);
            _UltraLabel2.TabIndex = 0;
            _UltraLabel2.Text = "Apply to These Customers";
            //
            //Splitter2
            //
            _Splitter2.Dock = DockStyle.Top;
            _Splitter2.Location = new Point(0, 0);
            _Splitter2.Name = "_Splitter2";
            _Splitter2.Size = new Size(284, 3);
            _Splitter2.TabIndex = 1;
            _Splitter2.TabStop = false;
            //
            //Panel2
            //
            _Panel2.Controls.Add(_pnlAutoPartsGrid);
            _Panel2.Controls.Add(_Panel4);
            _Panel2.Dock = DockStyle.Left;
            _Panel2.Location = new Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new Size(440, 485);
            _Panel2.TabIndex = 2;
            //
            //pnlAutoPartsGrid
            //
            _pnlAutoPartsGrid.Dock = DockStyle.Fill;
            _pnlAutoPartsGrid.Location = new Point(0, 31);
            _pnlAutoPartsGrid.Name = "_pnlAutoPartsGrid";
            _pnlAutoPartsGrid.Size = new Size(440, 454);
            _pnlAutoPartsGrid.TabIndex = 2;
            //
            //Panel4
            //
            _Panel4.Controls.Add(_UltraLabel1);
            _Panel4.Controls.Add(_txtWebPartNumber);
            _Panel4.Dock = DockStyle.Top;
            _Panel4.Location = new Point(0, 0);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new Size(440, 31);
            _Panel4.TabIndex = 1;
            //
            //UltraLabel1
            //
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new Point(8, 8);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(61, 14);
            _UltraLabel1.TabIndex = 1;
            _UltraLabel1.Text = "Web Part #";
            //
            //txtWebPartNumber
            //
            _Appearance2.FontData.SizeInPoints = 7.75f;
            _EditorButton.Appearance = _Appearance2;
            _EditorButton.Text = "Add";
            _txtWebPartNumber.ButtonsRight.Add(_EditorButton);
            _txtWebPartNumber.Location = new Point(76, 4);
            _txtWebPartNumber.Name = "_txtWebPartNumber";
            _txtWebPartNumber.Size = new Size(358, 21);
            _txtWebPartNumber.TabIndex = 0;
            //
            //AutoCustomerParts
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_Panel1);
            Name = "AutoCustomerParts";
            Size = new Size(724, 485);
            _Panel1.ResumeLayout(false);
            _Panel3.ResumeLayout(false);
            _Panel5.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            _Panel4.ResumeLayout(false);
            _Panel4.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)_txtWebPartNumber).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Loads every AutoPartsView row, newest ValidDateStart first, into the parts grid and
        /// makes Qty, List and both date columns editable. Edits to those cells reach
        /// AutoCustomerParts through AutoCustomerPartsGrid_AfterCellUpdate. Calling this again
        /// replaces the whole data source.
        /// </summary>
        public void ReloadGrid()
        {
            var tbl = new DataTable("CustomerNotes");
            tbl = subs.CreateDataTable("Select * from AutoPartsView order by ValidDateStart Desc");
            // Clearing ReadOnly on the DataTable columns is needed for the grid to commit edits
            // into them; the Activation settings below only govern the grid's own editing.
            tbl.Columns["Qty"].ReadOnly = false;
            tbl.Columns["List"].ReadOnly = false;
            tbl.Columns["ValidDateStart"].ReadOnly = false;
            tbl.Columns["ValidDateEnd"].ReadOnly = false;
            AutoCustomerPartsGrid.DataSource = tbl;
            AutoCustomerPartsCTL.GridName = "Web Auto Parts V7";

            // Clicking Qty and List cells enters edit mode with the text selected for overtyping;
            // the date columns enter edit mode without selecting.
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["Qty"].CellActivation = Activation.AllowEdit;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["Qty"].CellClickAction = CellClickAction.EditAndSelectText;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["List"].CellActivation = Activation.AllowEdit;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["List"].CellClickAction = CellClickAction.EditAndSelectText;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["ValidDateStart"].CellActivation = Activation.AllowEdit;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["ValidDateStart"].CellClickAction = CellClickAction.Edit;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["ValidDateEnd"].CellActivation = Activation.AllowEdit;
            AutoCustomerPartsGrid.DisplayLayout.Bands[0].Columns["ValidDateEnd"].CellClickAction = CellClickAction.Edit;
        }

        /// <summary>
        /// Refreshes the right grid only when exactly one part is selected. With two or more
        /// selected it does nothing, so the customer grid keeps showing the previous part's
        /// customers.
        /// </summary>
        public void LoadCustomerView()
        {
            if (AutoCustomerPartsGrid.Selected.Rows.Count == 1)
            {
                // The CustomerAutoPartID value is concatenated into the query text, so the
                // selected row must contain that column.
                AutoCustomerGrid.DataSource = subs.CreateDataTable("Select * from AutoPartsCustomerJoinView Where CustomerAutoPartID = " + AutoCustomerPartsGrid.Selected.Rows[0].Cells["CustomerAutoPartID"].Value + " order by Customer");
                AutoCustomerCTL.GridName = "Auto Customers Grid v7";
            }
        }

        /// <summary>
        /// Adds a part by number. It reads PartID and List for a non-discontinued part with that
        /// exact PartNumber, inserts a new AutoCustomerParts row copying List with Qty 0, then
        /// reloads the parts grid. An unknown or discontinued number inserts nothing, but the grid
        /// is still reloaded.
        /// </summary>
        private void txtWebPartNumber_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            SqlDataReader dr;
            cn.Open();
            cmd.CommandText = "Select PartID, List from Parts where PartNumber = @PartNumber and discontinued = 0";
            cmd.Parameters.AddWithValue("@PartNumber", txtWebPartNumber.Text);
            // SingleRow means only the first matching part is used if the number occurs more than
            // once.
            dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            // Parameters are cleared so the same command can be reused for the insert without
            // carrying @PartNumber.
            cmd.Parameters.Clear();
            if (dr.Read())
            {
                cmd.CommandText = "Insert AutoCustomerParts(PartID, List, Qty) VALUES(@PartID, @List, 0)";
                cmd.Parameters.AddWithValue("@PartID", dr["PartID"]);
                cmd.Parameters.AddWithValue("@List", dr["List"]);
            }
            else
            {
                // An empty CommandText marks that no part was found, which the check below uses to
                // skip the insert.
                cmd.CommandText = "";
            }

            // The reader must be closed before ExecuteNonQuery, because an open reader blocks
            // further commands on the same connection.
            dr.Close();
            if (!string.IsNullOrEmpty(cmd.CommandText))
            {
                cmd.ExecuteNonQuery();
            }

            cn.Close();
            ReloadGrid();
        }
        /// <summary>
        /// Assigns dropped companies to a part. Nothing happens unless at least one part is
        /// selected, and every insert uses the first selected part's CustomerAutoPartID. Two drag
        /// sources are accepted: a tree selection, whose CompanyNode tags are used as CompanyID, or
        /// the shared Functions.RecordArray when the drag type is Contact or Lead, whose keys are
        /// used as CompanyID.
        /// </summary>
        private void AutoCustomerGrid_DragDrop(object sender, DragEventArgs e)
        {
            // If we dragged from the customer link add
            // This is a new customer to assign
            if (AutoCustomerPartsGrid.Selected.Rows.Count > 0)
            {
                var cmd = new SqlCommand();
                if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                {
                    var nodes = (Infragistics.Win.UltraWinTree.SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                    CompanyNode objNode;
                    var nodeEnumerator = nodes.GetEnumerator();
                    try
                    {
                        while (nodeEnumerator.MoveNext())
                        {
                            var objTreeNode = nodeEnumerator.Current;
                            // An exact type comparison is used, so other node kinds in the
                            // selection, including any subclass of CompanyNode, are skipped.
                            if ((objTreeNode.GetType() == typeof(CompanyNode)))
                            {
                                objNode = (CompanyNode)objTreeNode;
                                cmd.CommandText = "Insert AutoPartsCustomerJoin(CustomerAutoPartID, CompanyID) VALUES(" + AutoCustomerPartsGrid.Selected.Rows[0].Cells["CustomerAutoPartID"].Value + "," + objNode.Tag + ")";
                                subs.PerformUpdateQry(cmd);
                            }
                        }
                    }
                    finally
                    {
                        // Disposes the enumerator if it supports IDisposable, as a foreach loop
                        // would.
                        var disposable = (object)nodeEnumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
                else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                {
                    // Only do this for contacts and leads
                    if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
                    {
                        // The cast assumes RecordArray enumerates key/value pairs, such as a
                        // Hashtable; each key becomes one join row.
                        var recordEnumerator = (IDictionaryEnumerator)Functions.RecordArray.GetEnumerator();
                        while (recordEnumerator.MoveNext())
                        {
                            cmd.CommandText = "Insert AutoPartsCustomerJoin(CustomerAutoPartID, CompanyID) VALUES(" + AutoCustomerPartsGrid.Selected.Rows[0].Cells["CustomerAutoPartID"].Value + "," + recordEnumerator.Key + ")";
                            subs.PerformUpdateQry(cmd);
                        }
                    }
                }

                // Reloads the customer grid from the database so the new joins appear, subject to
                // LoadCustomerView's single-selection rule.
                LoadCustomerView();
            }
        }

        /// <summary>
        /// Persists one edited cell. The column key is used directly as the AutoCustomerParts
        /// column name and the row's CustomerAutoPartID selects the record, so every editable grid
        /// column must exist under the same name in that table. Each edit opens and closes its own
        /// connection.
        /// </summary>
        private void AutoCustomerPartsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var con = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = con;
            con.Open();
            if (e.Cell.Column.Key != "ValidDateStart" & e.Cell.Column.Key != "ValidDateEnd")
            {
                cmd.CommandText = "Update AutoCustomerParts set " + e.Cell.Column.Key + " = @Value where CustomerAutoPartID = @CustomerAutoPartID";
            }
            else
            {
                cmd.CommandText = "Update AutoCustomerParts set " + e.Cell.Column.Key + " = @Value where CustomerAutoPartID = @CustomerAutoPartID";
            }

            // A null cell value becomes DBNull, because AddWithValue with null would leave the
            // parameter without a value and the command would fail.
            cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CustomerAutoPartID", e.Cell.Row.Cells["CustomerAutoPartID"].Value);
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// Every drag is accepted as a copy; deciding what the payload contains is left to
        /// AutoCustomerGrid_DragDrop.
        /// </summary>
        private void AutoCustomerGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Fires on any selection change in the grid; for multi-row selections LoadCustomerView
        /// itself declines to reload.
        /// </summary>
        private void AutoCustomerPartsGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (AutoCustomerPartsGrid.Selected.Rows.Count > 0)
            {
                LoadCustomerView();
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes each selected part from the database and then from the
        /// grid. Passing false to DeleteSelectedRows suppresses the grid's own confirmation, since
        /// the user has already confirmed.
        /// </summary>
        private void AutoCustomerPartsGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (Interaction.MsgBox("Are you sure you want to deleted the selected part(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    var con = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand();
                    cmd.Connection = con;
                    con.Open();
                    foreach (UltraGridRow row in AutoCustomerPartsGrid.Selected.Rows)
                    {
                        // Join rows are removed before the part row for the same
                        // CustomerAutoPartID, so no AutoPartsCustomerJoin rows are left pointing
                        // at a deleted part.
                        cmd.CommandText = "delete from AutoPartsCustomerJoin where CustomerAutoPartID = " + row.Cells["CustomerAutoPartID"].Value;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "delete from AutoCustomerParts where  CustomerAutoPartID = " + row.Cells["CustomerAutoPartID"].Value;
                        cmd.ExecuteNonQuery();
                    }

                    con.Close();
                    AutoCustomerPartsGrid.DeleteSelectedRows(false);
                }
            }
        }

        /// <summary>
        /// Removes the selected customers from the current part by deleting their join rows by
        /// AutoCustomerID, then reloads the grid from the database instead of deleting grid rows
        /// locally.
        /// </summary>
        private void AutoCustomerGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // When we press delete on this grid, it is removing the contact from this list
            if (e.KeyCode == Keys.Delete)
            {
                if (Interaction.MsgBox("Are you sure you want to remove the selected contacts from the contact list?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
                {
                    var cmd = new SqlCommand();
                    foreach (UltraGridRow row in AutoCustomerGrid.Selected.Rows)
                    {
                        cmd.CommandText = "Delete from AutoPartsCustomerJoin where AutoCustomerID = " + row.Cells["AutoCustomerID"].Value;
                        subs.PerformUpdateQry(cmd);
                    }

                    // With several parts selected, LoadCustomerView returns without reloading, so
                    // the removed rows stay visible until the next single selection.
                    LoadCustomerView();
                }
            }
        }
    }
}
