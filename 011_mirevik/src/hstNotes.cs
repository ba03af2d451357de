/*
 * Shows the notes of one record in a grid and writes flag changes back to the database. The
 * constructor stores the history type and record ID, builds the grid through LoadNotes, and
 * subscribes to ctlNewHistoryItem.HistoryItemChanged so notes added elsewhere trigger a reload.
 * LoadNotes picks the load query, table name and ID column for the history type and keeps them in
 * fields. The cell-update, toolbar and double-click handlers then use those fields to build UPDATE
 * commands or open notes, so LoadNotes must run before any of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class hstNotes
    {

        /// <summary>
        /// Chooses which query, notes table and ID column LoadNotes uses; it is fixed once the
        /// constructor sets it.
        /// </summary>
        HistoryType hType;
        public delegate void RefreshCallBack();

        /// <summary>
        /// Wraps LoadNotes so that other code can request a reload through a delegate.
        /// </summary>
        protected RefreshCallBack _refreshCallback;

        #region init
        /// <summary>
        /// The order matters: InitializeComponent creates the toolbar panel that LoadNotes puts the
        /// grid into. The subscription to the static event is removed again in Dispose.
        /// </summary>
        public hstNotes(HistoryType historyType, int objectID)
        {
            InitializeComponent();
            hType = historyType;
            MyRecord = objectID;
            LoadNotes();
            _refreshCallback = new RefreshCallBack(LoadNotes);
            ctlNewHistoryItem.HistoryItemChanged += new ctlNewHistoryItem.HistoryItemChangedHandler(HistoryItemChanged);
        }

        /// <summary>
        /// Reloads only for a change of the same history type whose parent is this record. For
        /// example, a Contact note added under contact 42 reloads the grid of a Contact control
        /// opened with objectID 42, and leaves a Company control with ID 42 untouched.
        /// </summary>
        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            if (hType == type)
            {
                if (MyRecord == parentID)
                {
                    LoadNotes();
                }
            }
        }

        #endregion

        #region Notes



        /// <summary>
        /// Each call fetches the rows again and rebinds the grid. The grid template is created only
        /// on the first call.
        /// </summary>
        public void LoadNotes()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (hstControl == null)
            {
                // Assigning hstGrid through the property setter hooks the cell-update,
                // double-click and mouse-down handlers onto the template's grid.
                hstControl = new GridTemplate(null, "", DragRecordType.None);
                hstControl.Dock = DockStyle.Fill;
                hstNotes_Fill_Panel.Controls.Add(hstControl);
                hstControl.Show();
                hstGrid = hstControl.grid;
            }
            string NotesQry = null;
            DataTable dt = new DataTable("dt");
            // Each case sets the stored-procedure call with the record ID as its argument. It also
            // sets NotesTable and NoteIDColumn, which the update handlers later place into their
            // UPDATE text. For example, Project with ID 7 runs "LoadProjectNotes 7" and updates
            // ProjectNotes rows by ProjectNoteID.
            switch (hType)
            {
                case HistoryType.Contact:
                    NotesQry = "LoadContactNotes2 " + MyRecord.ToString();
                    NotesTable = "ContactNotes";
                    NoteIDColumn = "ContactNoteID";
                    break;
                case HistoryType.Company:
                    NotesQry = "LoadCompanyNotes " + MyRecord.ToString();
                    NoteIDColumn = "CompanyNoteID";
                    NotesTable = "CompanyNotes";
                    break;
                case HistoryType.Project:
                    NotesQry = "LoadProjectNotes " + MyRecord.ToString();
                    NotesTable = "ProjectNotes";
                    NoteIDColumn = "ProjectNoteID";
                    break;
                case HistoryType.ServiceAgreement:
                    NotesQry = "LoadServiceAgreementNotes " + MyRecord.ToString();
                    NotesTable = "ServiceAgreementNotes";
                    NoteIDColumn = "ServiceAgreementNoteID";
                    break;
                case HistoryType.ServiceableItem:
                    NotesQry = "LoadEquipmentNotes " + MyRecord.ToString();
                    NotesTable = "EquipmentNotes";
                    NoteIDColumn = "EquipmentNoteID";
                    break;
                case HistoryType.Asset:
                    NotesQry = "LoadCompanyAssetNotes " + MyRecord.ToString();
                    NotesTable = "CompanyAssetNotes";
                    NoteIDColumn = "CompanyAssetNoteID";
                    break;
                case HistoryType.ServiceTicket:
                    NotesQry = "LoadServiceTicketNotes " + MyRecord.ToString();
                    NotesTable = "ServiceTicketNotes";
                    NoteIDColumn = "ServiceTicketNoteID";
                    break;
                case HistoryType.HelpDesk:
                    NotesQry = "LoadHelpDeskNotes " + MyRecord.ToString();
                    NotesTable = "HelpDeskIncidentNotes";
                    NoteIDColumn = "HelpDeskIncidentNoteID";
                    break;

            }

            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter da = new SqlDataAdapter(NotesQry, cn);
            da.Fill(dt);
            // The DataTable marks the flag columns read-only after Fill. Pub is unlocked only for
            // users with the customer-viewable right. The two pop-up flags are unlocked for
            // everyone.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Notes Customer Viewable") == true)
            {
                dt.Columns["Pub"].ReadOnly = false;
            }
            dt.Columns["PopUpOnChild"].ReadOnly = false;
            dt.Columns["UseAsPopUp"].ReadOnly = false;
            // The columns referenced below come from the query result, so every load procedure
            // must return Pub, PopUpOnChild and UseAsPopUp.
            hstGrid.DataSource = dt;
            hstControl.GridName = "New Historical Notes";
            hstControl.qryText.Text = NotesQry;

            hstGrid.DisplayLayout.Override.AllowUpdate =
                Infragistics.Win.DefaultableBoolean.True;


            // The grid layout repeats the same rule: Pub is editable on click only with the right,
            // and is locked otherwise.
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Notes Customer Viewable") == true)
            {
                hstGrid.DisplayLayout.Bands[0].Columns["Pub"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                hstGrid.DisplayLayout.Bands[0].Columns["Pub"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                hstGrid.DisplayLayout.Bands[0].Columns["Pub"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }

            hstGrid.DisplayLayout.Bands[0].Columns["PopUpOnChild"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            hstGrid.DisplayLayout.Bands[0].Columns["PopUpOnChild"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            hstGrid.DisplayLayout.Bands[0].Columns["UseAsPopUp"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            hstGrid.DisplayLayout.Bands[0].Columns["UseAsPopUp"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void hstGrid_AfterCellUpdate(Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlCommand cmd = new SqlCommand();

            // The key of the edited column picks the statement. Any other column leaves
            // CommandText at its empty default, so the check below sends nothing.
            switch (e.Cell.Column.Key)
            {
                case "Pub":
                    cmd.CommandText = "Update " + NotesTable + " Set Pub = @Value where " + NoteIDColumn + " = @NoteID";
                    // Pub sends the cell value as given. The two pop-up flags below write 1 only
                    // when the value equals boolean true; any other value, including DBNull,
                    // writes 0.
                    cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
                    break;
                case "PopUpOnChild":
                    if (Equals(e.Cell.Value, true))
                    {
                        cmd.CommandText =
                            "Update " + NotesTable + " Set PopUpOnChild = 1 where " + NoteIDColumn + " = @NoteID";
                    }
                    else
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set PopUpOnChild = 0 where " + NoteIDColumn +
                                          " = @NoteID";
                    }

                    break;
                case "UseAsPopUp":
                    if (Equals(e.Cell.Value, true))
                    {
                        cmd.CommandText =
                            "Update " + NotesTable + " Set UseAsPopUp = 1 where " + NoteIDColumn + " = @NoteID";
                    }
                    else
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set UseAsPopUp = 0 where " + NoteIDColumn +
                                          " = @NoteID";
                    }

                    break;
            }
            if (cmd.CommandText != "")
            {
                // The row is found by its value in the ID column chosen by LoadNotes for this
                // history type.
                cmd.Parameters.AddWithValue("@NoteID", e.Cell.Row.Cells[NoteIDColumn].Value);
                subs.PerformUpdateQry(cmd);
            }
        }

        private void hstGrid_DoubleClickRow(Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Only data rows are opened. The first cell is taken as the note ID, and the current
            // record is passed as the parent.
            if (hstGrid.ActiveRow.IsDataRow == true)
            {
                subs.OpenNote(hType, Convert.ToInt32(hstGrid.ActiveRow.Cells[0].Value), MyRecord);
            }
        }

        private void hstGrid_MouseDown(Object sender, MouseEventArgs e)
        {
            // A right-click outside a column header prepares the context menu before it opens. It
            // uses NotesMenu on a data row and an empty menu name otherwise.
            if (hstControl.currentColumn == null && e.Button == MouseButtons.Right)
            {
                if (hstGrid.ActiveRow != null && hstGrid.ActiveRow.IsDataRow == true)
                {
                    UltraToolbarsManager1.SetContextMenuUltra(hstGrid, "NotesMenu");
                    // The Customer Viewable item follows the same right that gates editing of Pub
                    // in LoadNotes.
                    UltraToolbarsManager1.Tools["btnCustomerViewable"].SharedProps.Enabled =
                        jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Make Notes Customer Viewable");
                }
                else
                {
                    UltraToolbarsManager1.SetContextMenuUltra(hstGrid, "");

                }
            }
        }

        /// <summary>
        /// Applies the clicked tool to each selected row in turn. Opening notes leaves the data as
        /// it is; the three flag tools toggle each row on its own.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            // One command object is reused for all selected rows, so its parameters are cleared
            // before each row to avoid adding @NoteID twice.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in hstGrid.Selected.Rows)
            {
                if (e.Tool.Key == "btnOpenSelectedNotes")
                {
                    subs.OpenNote(hType, Convert.ToInt32(row.Cells[0].Value), MyRecord);
                }
                else if ((e.Tool.Key == "btnPopUpOnOpen"))
                {
                    // DBNull counts as off. A row with UseAsPopUp 0 or null becomes 1, and a row
                    // with 1 becomes 0, both in the grid and in the table.
                    if ((row.Cells["UseAsPopUp"].Value == DBNull.Value ||
                        Convert.ToInt32(row.Cells["UseAsPopUp"].Value) == 0))
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set UseAsPopUp = 1 where " + NoteIDColumn + " = @NoteID";
                        row.Cells["UseAsPopUp"].Value = 1;
                        row.Update();
                    }
                    else
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set UseAsPopUp = 0 where " + NoteIDColumn + " = @NoteID";
                        row.Cells["UseAsPopUp"].Value = 0;
                        row.Update();
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NoteID", row.Cells[NoteIDColumn].Value);
                    subs.PerformUpdateQry(cmd);
                    row.Update();
                }
                else if ((e.Tool.Key == "btnPopUpUponCreation"))
                {
                    // Same toggle as above, applied to PopUpOnChild.
                    if ((row.Cells["PopUpOnChild"].Value == DBNull.Value ||
                        Convert.ToInt32(row.Cells["PopUpOnChild"].Value) == 0))
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set PopUpOnChild = 1 where " + NoteIDColumn + " = @NoteID";
                        row.Cells["PopUpOnChild"].Value = 1;
                        row.Update();
                    }
                    else
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set PopUpOnChild = 0 where " + NoteIDColumn + " = @NoteID";
                        row.Cells["PopUpOnChild"].Value = 0;
                        row.Update();
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NoteID", row.Cells[NoteIDColumn].Value);
                    subs.PerformUpdateQry(cmd);
                    row.Update();
                }
                else if ((e.Tool.Key == "btnCustomerViewable"))
                {
                    // Same toggle, applied to Pub. The menu item is enabled only for users with
                    // the customer-viewable right.
                    if ((row.Cells["Pub"].Value == DBNull.Value ||
                        Convert.ToInt32(row.Cells["Pub"].Value) == 0))
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set Pub = 1 where " + NoteIDColumn + " = @NoteID";
                        row.Cells["Pub"].Value = 1;
                        row.Update();
                    }
                    else
                    {
                        cmd.CommandText = "Update " + NotesTable + " Set Pub = 0 where " + NoteIDColumn + " = @NoteID";
                        row.Cells["Pub"].Value = 0;
                        row.Update();
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NoteID", row.Cells[NoteIDColumn].Value);
                    subs.PerformUpdateQry(cmd);
                }

            }
        }

        #endregion
    }
}
