/*
 * Lists the current user's quick notes and tasks in a two-level grid, with top-level notes and
 * their sub-notes nested under them, and writes edits straight back to the QuickNotesTask table.
 * The constructor hosts a GridTemplate and takes its grid through the noteTaskGrid property, which
 * wires the grid events, then loads data. LoadNoteTasks rebuilds the whole DataSet on every call.
 * The three filter check boxes re-run it, and so does completing rows. Cell edits, deletes and
 * completions go to the database row by row, while new notes, sub-notes and double-clicked rows
 * open ctlQuickNoteEntry tool windows.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlQuickNote : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Backing field for the noteTaskGrid property, whose setter moves the four grid event
		/// handlers from the old grid to the new one.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid _noteTaskGrid;
		private int QuickNoteID;

        /// <summary>
        /// Hosts the grid inside pnlGrid; its grid is the one every handler here works on.
        /// </summary>
        private GridTemplate noteTaskCTL;
        /// <summary>
        /// Saves one edited cell to QuickNotesTask, using the edited row's QuickNoteID as the key.
        /// </summary>
        private void noteTaskGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.AddWithValue("@QuickNoteID", e.Cell.Row.Cells["QuickNoteID"].Value);
            // Outside Category, the column key is placed directly into the SQL as the column name,
            // so those grid column keys must match QuickNotesTask column names. A null key falls
            // through to the default branch.
            switch (e.Cell.Column.Key ?? "")
            {
                case "Category":
                    {
                        // A cleared category is stored as an empty string rather than NULL.
                        if (e.Cell.Value != DBNull.Value)
                        {
                            objCommand.CommandText = "Update QuickNotesTask set Category = @Value where QuickNoteID = @QuickNoteID";
                            objCommand.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                            subs.PerformUpdateQry(objCommand);
                        }
                        else
                        {
                            objCommand.CommandText = "Update QuickNotesTask set Category = '' where QuickNoteID = @QuickNoteID";
                            subs.PerformUpdateQry(objCommand);
                        }
                        break;
                    }

                case "CompleteOn":
                case "CompletedOn":
                    {
                        // Clearing either date column writes NULL, so an emptied CompletedOn makes
                        // the row pass LoadNoteTasks' "CompletedOn is null" filter again.
                        if (e.Cell.Value == DBNull.Value)
                        {
                            objCommand.CommandText = "Update QuickNotesTask set " + e.Cell.Column.Key + " = Null where QuickNoteID = @QuickNoteID";
                            subs.PerformUpdateQry(objCommand);
                        }
                        else
                        {
                            objCommand.CommandText = "Update QuickNotesTask set " + e.Cell.Column.Key + " = @Value where QuickNoteID = @QuickNoteID";
                            objCommand.Parameters.AddWithValue("@Value", e.Cell.Value);
                            subs.PerformUpdateQry(objCommand);
                        }
                        break;
                    }

                default:
                    {
                        // Other columns are written only when the new value is not null; clearing
                        // such a cell leaves the database value unchanged.
                        if (e.Cell.Value != DBNull.Value)
                        {
                            objCommand.CommandText = "Update QuickNotesTask set " + e.Cell.Column.Key + " = @Value where QuickNoteID = @QuickNoteID";
                            objCommand.Parameters.AddWithValue("@Value", e.Cell.Value);
                            subs.PerformUpdateQry(objCommand);
                        }

                        break;
                    }
            }
        }

        public ctlQuickNote()
        {
            // Must run first, because it creates pnlGrid and the check boxes that LoadNoteTasks
            // reads.
            InitializeComponent();

            noteTaskCTL = new GridTemplate(null, "", DragRecordType.None);
            noteTaskCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGrid.Controls.Add(noteTaskCTL);
            // Assigning through the property rather than the field is what attaches the grid's
            // event handlers. It must happen before LoadNoteTasks, which binds data to
            // noteTaskGrid.
            noteTaskGrid = noteTaskCTL.grid;
            LoadNoteTasks();
        }

        /// <summary>
        /// Builds two filters: qry1 selects the top-level rows, and qry2 selects the parents whose
        /// sub-notes are loaded. Both start with a space because they are appended directly after
        /// "where". Example for user 5 with both boxes unchecked: qry1 becomes " RefQuickNoteID is
        /// null and UserID = 5 and CompletedOn is null and Active = 1" and qry2 becomes " UserID =
        /// 5 and CompletedOn is null and Active = 1".
        /// </summary>
        public void LoadNoteTasks()
        {
            var objDS = new DataSet("QuickNotes");
            string qry1 = " RefQuickNoteID is null";
            qry1 = qry1 + " and UserID = " + em7User.CurrentUser.UserID;
            string qry2 = " UserID = " + em7User.CurrentUser.UserID;
            if (chkShowCompleted.Checked == false)
            {
                qry1 = qry1 + " and CompletedOn is null";
                // An ordinal comparison with "" is greater than zero for any non-empty string, so
                // in that case the condition is appended with " and".
                if (Operators.CompareString(qry2, "", false) > 0)
                    qry2 = qry2 + " and CompletedOn is null";
                else
                    qry2 = " CompletedOn is null";
            }
            if (chkIncludeInactive.Checked == false)
            {
                qry1 = qry1 + " and Active = 1";
                if (Operators.CompareString(qry2, "", false) > 0)
                    qry2 = qry2 + " and Active = 1";
                else
                    qry2 = " Active = 1";
            }
            DataTable objDT = subs.CreateDataTable("Select * from QuickNotesView where" + qry1);
            // Sub-notes are chosen only by their parent's ID, so a sub-note appears whenever its
            // parent passes qry2, whatever its own completed or active state.
            DataTable objDT2 = subs.CreateDataTable("Select * from QuickNoteSubNotes where RefQuickNoteID in (Select QuickNoteID from QuickNotesView where" + qry2 + ")");
            objDT.TableName = "QuickNotes";
            objDT2.TableName = "SubNotes";
            objDS.Tables.Add(objDT);
            objDS.Tables.Add(objDT2);
            // The false argument creates no foreign-key constraint, so sub-note rows whose parent
            // is not in the QuickNotes table raise no error. The grid names the child band after
            // this relation, which is why "SubNotes" is used as a band key below.
            objDS.Relations.Add("SubNotes", objDT.Columns["QuickNoteID"], objDT2.Columns["RefQuickNoteID"], false);
            noteTaskGrid.DataSource = objDS;
            noteTaskCTL.GridName = "QuickNotes One";
            // The category list is reloaded into the off-screen combo on each call; that combo is
            // the drop-down editor for Category in both bands.
            subs.LoadQuickNoteCategories(cboNoteTaskCategories);
            // Band columns exist only after the DataSource is set, so the editable columns are
            // configured here, after binding, on every reload.
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["Category"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["Category"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["Category"].EditorComponent = cboNoteTaskCategories;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["CompleteOn"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["CompleteOn"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["CompletedOn"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["CompletedOn"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["Active"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["Active"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["ShowOnCalendar"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            noteTaskGrid.DisplayLayout.Bands["QuickNotes"].Columns["ShowOnCalendar"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            noteTaskGrid.DisplayLayout.Bands["SubNotes"].Columns["Category"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            noteTaskGrid.DisplayLayout.Bands["SubNotes"].Columns["Category"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            noteTaskGrid.DisplayLayout.Bands["SubNotes"].Columns["Category"].EditorComponent = cboNoteTaskCategories;
        }

        /// <summary>
        /// Each entry into edit mode adds one more subscription of the save handler; the matching
        /// exit removes one.
        /// </summary>
        private void noteTaskGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            noteTaskGrid.AfterCellUpdate += noteTaskGrid_AfterCellUpdate;
        }

        private void noteTaskGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            noteTaskGrid.AfterCellUpdate -= noteTaskGrid_AfterCellUpdate;
        }

        private void noteTaskGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // IsDataRow skips non-data rows such as group-by rows.
            if (e.Row.IsDataRow)
            {
                ctlQuickNoteEntry objWindow;
                // A non-null RefQuickNoteID marks a sub-note, so its parent's ID is passed along;
                // a top-level note passes 0.
                if (e.Row.Cells["RefQuickNoteID"].Value != DBNull.Value)
                {
                    objWindow = new ctlQuickNoteEntry(Conversions.ToInteger(e.Row.Cells["QuickNoteID"].Value), Conversions.ToInteger(e.Row.Cells["RefQuickNoteID"].Value), false);
                }
                else
                {
                    objWindow = new ctlQuickNoteEntry(Conversions.ToInteger(e.Row.Cells["QuickNoteID"].Value), 0, false);
                }

                subs.AddV7ToolWindow(objWindow, "View / Edit Quick Note / Task");
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Does nothing, without any message, when no row is selected.
            if (noteTaskGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected note(s) / task(s).\r\n\r\n" + "Please note that you may only delete your own note(s) / task(s). All others will remain.", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    // One connection and one command serve every row; the parameters are cleared
                    // on each pass so @QuickNoteID is added only once.
                    var objCN = new SqlConnection(Functions.ADONet);
                    var objCommand = new SqlCommand("", objCN);
                    objCN.Open();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in noteTaskGrid.Selected.Rows)
                    {
                        // A row is deleted in the database only when its UserID equals the current
                        // user's ID; other rows are skipped without notice.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["UserID"].Value, em7User.CurrentUser.UserID, false)))
                        {
                            objCommand.CommandText = "Delete from QuickNotesTask where QuickNoteID = @QuickNoteID";
                            objCommand.Parameters.Clear();
                            objCommand.Parameters.AddWithValue("@QuickNoteID", row.Cells["QuickNoteID"].Value);
                            objCommand.ExecuteNonQuery();
                        }
                    }
                    objCN.Close();
                    // The false argument suppresses the grid's own delete prompt, since the user
                    // already confirmed above; every selected row is removed from the grid.
                    noteTaskGrid.DeleteSelectedRows(false);
                }
            }
        }

        /// <summary>
        /// The designer wires all three check boxes to this handler, so any toggle reloads the grid
        /// with the new filters.
        /// </summary>
        private void chkShowOnlyMine_CheckedChanged(object sender, EventArgs e)
        {
            LoadNoteTasks();
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            // The selection is checked before the prompt, and the && stops there, so with nothing
            // selected no question is asked.
            if (noteTaskGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to complete the selected note(s) / task(s)?", MsgBoxStyle.YesNo, "Confirm Complete") == MsgBoxResult.Yes)
            {
                var objCN = new SqlConnection(Functions.ADONet);
                var objCommand = new SqlCommand("", objCN);
                objCN.Open();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in noteTaskGrid.Selected.Rows)
                {
                    // getdate() stamps the database server's time. Unlike delete, every selected
                    // row is completed, whoever owns it.
                    objCommand.CommandText = "Update QuickNotesTask set CompletedOn = getdate() where QuickNoteID = @QuickNoteID";
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.AddWithValue("@QuickNoteID", row.Cells["QuickNoteID"].Value);
                    objCommand.ExecuteNonQuery();
                }
                objCN.Close();
                // Reloads so that completed rows drop out unless Include Completed Tasks is
                // checked.
                LoadNoteTasks();
            }
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            if (noteTaskGrid.Selected.Rows.Count > 0)
            {
                // One entry window opens for each selected top-level row; selected sub-notes are
                // skipped, so selecting only sub-notes opens nothing.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in noteTaskGrid.Selected.Rows)
                {
                    if (row.Cells["RefQuickNoteID"].Value == DBNull.Value)
                    {
                        var objWindow = new ctlQuickNoteEntry(0, Conversions.ToInteger(row.Cells["QuickNoteID"].Value), true);
                        subs.AddV7ToolWindow(objWindow, "View / Edit Quick Note / Task");
                    }
                }
            }
            else
            {
                Interaction.MsgBox("Please select at least one main note / task to add aubnotes to before clicking this button.", MsgBoxStyle.OkOnly);
            }
        }

        private void UltraButton4_Click(object sender, EventArgs e)
        {
            // Zero for both IDs opens a blank entry. Focus is set after the window is added, so
            // the note box is ready for typing.
            var objWindow = new ctlQuickNoteEntry(0, 0, false);
            subs.AddV7ToolWindow(objWindow, "New Quick Note / Task Entry Window");
            objWindow.txtNote.Focus();
        }
	}
}
