/*
 * A Windows Forms user control lists pay schedules in a grid and lets the user add, edit and
 * delete them. The current user's CustomizationType picks the table: 2 means the per-pool table
 * with its PerPool rate column, and any other value means the per-piece view and table with the
 * PieceRate column. The constructor builds the designer layout, puts a GridTemplate in the fill
 * panel, and takes its grid through the pieceGrid property so the edit and key handlers get
 * attached. It then loads the rows. Edited cells are written back as updates, the Add button
 * inserts a row and reloads, and the Delete key removes the selected rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class PerPoolScheduleDefinitions : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Disposal of the component list is wrapped in try so that the base control is still
            // disposed in the finally block, even if that disposal throws.
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal Panel Panel1;
        internal UltraButton UltraButton1;
        internal UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor1;
        internal Panel Panel2;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new Panel();
            UltraLabel1 = new UltraLabel();
            UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraButton1 = new UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            Panel2 = new Panel();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(UltraCurrencyEditor1);
            Panel1.Controls.Add(UltraTextEditor1);
            Panel1.Controls.Add(UltraButton1);
            Panel1.Dock = DockStyle.Bottom;
            Panel1.Location = new Point(0, 353);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(530, 30);
            Panel1.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(255, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(56, 15);
            UltraLabel1.TabIndex = 3;
            UltraLabel1.Text = "Piece Rate";
            // 
            // UltraCurrencyEditor1
            // 
            UltraCurrencyEditor1.Location = new Point(319, 4);
            UltraCurrencyEditor1.Name = "UltraCurrencyEditor1";
            UltraCurrencyEditor1.Size = new Size(100, 22);
            UltraCurrencyEditor1.TabIndex = 2;
            // 
            // UltraTextEditor1
            // 
            UltraTextEditor1.Location = new Point(6, 4);
            UltraTextEditor1.Name = "UltraTextEditor1";
            UltraTextEditor1.NullText = "Schedule Name";
            UltraTextEditor1.Size = new Size(232, 22);
            UltraTextEditor1.TabIndex = 1;
            // 
            // UltraButton1
            // 
            UltraButton1.Font = new Font("Tahoma", 7.75f);
            UltraButton1.Location = new Point(488, 4);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new Size(36, 21);
            UltraButton1.TabIndex = 0;
            UltraButton1.Text = "Add";
            // 
            // Panel2
            // 
            Panel2.Dock = DockStyle.Fill;
            Panel2.Location = new Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(530, 353);
            Panel2.TabIndex = 1;
            // 
            // PerPoolScheduleDefinitions
            // 
            AccessibleDescription = "Per Piece Schedule Definitions";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel2);
            Controls.Add(Panel1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            Name = "PerPoolScheduleDefinitions";
            Size = new Size(530, 383);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// This wrapper control holds the grid, and its grid is exposed through pieceGrid, which
        /// the handlers below act on.
        /// </summary>
        private GridTemplate pieceGridCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _pieceGrid;

        /// <summary>
        /// The setter detaches the handlers from any previous grid before attaching them to the new
        /// one, so reassigning it never leaves handlers on an old grid or subscribes them twice;
        /// Synchronized locks each accessor on this instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid pieceGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pieceGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_pieceGrid != null)
                {
                    _pieceGrid.AfterCellUpdate -= pieceGrid_AfterCellUpdate;
                    _pieceGrid.KeyUp -= pieceGrid_KeyUp;
                }

                _pieceGrid = value;
                if (_pieceGrid != null)
                {
                    _pieceGrid.AfterCellUpdate += pieceGrid_AfterCellUpdate;
                    _pieceGrid.KeyUp += pieceGrid_KeyUp;
                }
            }
        }

        public PerPoolScheduleDefinitions()
        {
            InitializeComponent();
            // The template starts with no DataSet and an empty name; LoadGrid supplies the data
            // and the grid name afterwards.
            pieceGridCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            pieceGridCTL.Dock = DockStyle.Fill;
            this.Panel2.Controls.Add(pieceGridCTL);
            // The grid must be assigned before LoadGrid runs, because LoadGrid reads pieceGrid;
            // going through the property is what attaches the update and key handlers.
            pieceGrid = pieceGridCTL.grid;
            LoadGrid();
        }

        /// <summary>
        /// Each call replaces the DataSource with a fresh query result, so the column settings are
        /// reapplied every time. Only ScheduleName and the mode's rate column are made editable
        /// here, and both column names must exist in the query for the branch that ran.
        /// </summary>
        public void LoadGrid() 
        {
            if (em7User.CurrentUser.CustomizationType != 2)
            {
                pieceGrid.DataSource = subs.CreateDataTable("Select * from PerPieceScheduleView order by schedulename");
                pieceGrid.DisplayLayout.Bands[0].Columns["PieceRate"].CellActivation = Activation.AllowEdit;
                pieceGrid.DisplayLayout.Bands[0].Columns["PieceRate"].CellClickAction = CellClickAction.EditAndSelectText;
                pieceGridCTL.GridName = "Per Piece V7";
            }
            else
            {
                // Per-pool rows come from an inner join on Users, so a schedule whose UserID has
                // no matching user is not listed.
                pieceGrid.DataSource = subs.CreateDataTable("Select PS.*, U.FullName from PerPoolPaySchedule PS INNER JOIN Users U ON PS.UserID = U.UserID order by PS.schedulename");
                pieceGrid.DisplayLayout.Bands[0].Columns["PerPool"].CellActivation = Activation.AllowEdit;
                pieceGrid.DisplayLayout.Bands[0].Columns["PerPool"].CellClickAction = CellClickAction.EditAndSelectText;
                pieceGridCTL.GridName = "Per Pool V7";
            }
            pieceGrid.DisplayLayout.Bands[0].Columns["ScheduleName"].CellActivation = Activation.AllowEdit;
            pieceGrid.DisplayLayout.Bands[0].Columns["ScheduleName"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Any edited cell sends the whole row back to the database. For example, renaming a
        /// schedule with rate 1.50 and ID 7 to "B" sends ScheduleName "B", Rate 1.50 and ScheduleID
        /// 7, so the rate is rewritten with its current value.
        /// </summary>
        private void pieceGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // The table and the ID column chosen here must match the columns LoadGrid loaded under
            // the same CustomizationType test.
            if(em7User.CurrentUser.CustomizationType == 2)
            {
                cmd.CommandText = "Update PerPoolPaySchedule set ScheduleName = @ScheduleName, PerPool = @Rate where PerPoolScheduleID = @ScheduleID";
                cmd.Parameters.AddWithValue("@ScheduleName", Conversions.ToString(e.Cell.Row.Cells["ScheduleName"].Value));
                cmd.Parameters.AddWithValue("@Rate", e.Cell.Row.Cells["PerPool"].Value);
                cmd.Parameters.AddWithValue("@ScheduleID", e.Cell.Row.Cells["PerPoolScheduleID"].Value);
            }
            else
            {
                cmd.CommandText = "Update PerPiecePaySchedule set ScheduleName = @ScheduleName, PieceRate = @Rate where PerPieceScheduleID = @ScheduleID";
                cmd.Parameters.AddWithValue("@ScheduleName", Conversions.ToString(e.Cell.Row.Cells["ScheduleName"].Value));
                cmd.Parameters.AddWithValue("@Rate", e.Cell.Row.Cells["PieceRate"].Value);
                cmd.Parameters.AddWithValue("@ScheduleID", e.Cell.Row.Cells["PerPieceScheduleID"].Value);
            }
            subs.PerformUpdateQry(cmd);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // A new schedule needs a non-empty name and a rate above zero; a name with a rate of
            // 0.00 falls to the message box instead.
            if(UltraTextEditor1.TextLength > 0 && UltraCurrencyEditor1.Value > 0)
            {
                System.Data.SqlClient.SqlCommand objSq = new System.Data.SqlClient.SqlCommand();
                if(em7User.CurrentUser.CustomizationType == 2)
                {
                    objSq.CommandText = "Insert PerPoolPaySchedule(ScheduleName, PerPool, UserID) VALUES(@ScheduleName, @Rate, @UserID)";
                }
                else
                {
                    objSq.CommandText = "Insert PerPiecePaySchedule(ScheduleName, PieceRate, UserID) VALUES(@ScheduleName, @Rate, @UserID)";
                }
                objSq.Parameters.AddWithValue("@ScheduleName", UltraTextEditor1.Text);
                objSq.Parameters.AddWithValue("@Rate", UltraCurrencyEditor1.Value);
                // The new row records the current user's ID, which the per-pool listing joins on.
                objSq.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                subs.PerformUpdateQry(objSq);
                // The grid's table is not changed directly, so it is reloaded for the inserted row
                // to appear.
                LoadGrid();
            }
            else
            {
                Interaction.MsgBox("You must supply a schedule name and a value greater than zero to save a new schedule");
            }
        }

        private void pieceGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                // Nothing is deleted unless at least one row is selected and the user answers Yes.
                if(pieceGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected schedules?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    System.Data.SqlClient.SqlCommand objSq = new System.Data.SqlClient.SqlCommand();
                    foreach(UltraGridRow dr in pieceGrid.Selected.Rows)
                    {
                        // One command object is reused for every row, so its parameters are
                        // cleared on each pass to leave a single @ScheduleID.
                        objSq.Parameters.Clear();
                        if(em7User.CurrentUser.CustomizationType == 2)
                        {
                            objSq.CommandText = "Delete from PerPoolPaySchedule where PerPoolScheduleID = @ScheduleID";
                            objSq.Parameters.AddWithValue("@ScheduleID", dr.Cells["PerPoolScheduleID"].Value);
                        }
                        else
                        {
                            objSq.CommandText = "Delete from PerPiecePaySchedule where PerPieceScheduleID = @ScheduleID";
                            objSq.Parameters.AddWithValue("@ScheduleID", dr.Cells["PerPieceScheduleID"].Value);
                        }
                        // Each selected row is deleted by its own statement, one query per row.
                        subs.PerformUpdateQry(objSq);
                    }
                }
            }
        }
    }
}
