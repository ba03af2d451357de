/*
 * Shows the account tree of one corporate division in a grid and writes flag edits on that grid
 * back to the Accounts table. The constructor hosts a GridTemplate in Panel1, wires the grid's
 * events through the QBGrid property and fills the division combo. Choosing a division first
 * rebuilds the cboCogs list and then calls LoadAccounts, which reads up to four levels of accounts
 * into related DataTables and binds them to the grid. From there, cell edits are saved column by
 * column in QBGrid_AfterCellUpdate, the toolbar and the right-click menu flip flags on the
 * selected rows or reload, and the Delete key removes the selected accounts from both the table
 * and the grid.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Linq;

namespace mirevik
    {
    public partial class ChartOfAccounts
        {
        /// <summary>
        /// Hosts the grid; its inner grid is handed to QBGrid in the constructor, so the setter's
        /// handlers apply to this control's grid.
        /// </summary>
        public GridTemplate QBControl;
        /// <summary>
        /// Points at the toolbar combo keyed "Corporate Division". Its Value is the division ID
        /// sent to every division query, and SelectedIndex of -1 blocks refresh and import.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.ComboBoxTool cboCorp;
        /// <summary>
        /// Filled in the constructor with one item per name of the EMAccountTypes enum, each name
        /// serving as both value and display text.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEMAccountTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        /// <summary>
        /// Grid whose events this control listens to; all event wiring goes through this property.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
            {
            get
                {
                return _QBGrid;
                }
            set
                {
                // The five handlers are detached from the previous grid before the field changes,
                // so the old grid stops calling into this control and a new grid never carries two
                // copies of the setter's subscriptions.
                if (_QBGrid != null)
                    {
                    _QBGrid.KeyDown -= QBGrid_KeyDown;
                    _QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                    _QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                    _QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
                    _QBGrid.MouseUp -= QBGrid_MouseUp;
                    }
                _QBGrid = value;
                if (_QBGrid != null)
                    {
                    _QBGrid.KeyDown += QBGrid_KeyDown;
                    _QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                    _QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
                    _QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
                    _QBGrid.MouseUp += QBGrid_MouseUp;
                    }
                }
            }

        public ChartOfAccounts()
            {
            InitializeComponent();

            // Built with a null source, an empty name and no drag type; rows arrive later through
            // SetDataBinding in LoadAccounts.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(QBControl);
            // Assigned through the property so the setter attaches KeyDown, edit-mode,
            // AfterCellUpdate and MouseUp handlers.
            QBGrid = QBControl.grid;

            // The key must match the ComboBoxTool added to UltraToolbarsManager1.Tools in the
            // designer; the cast fails if that tool is of another type.
            cboCorp = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            subs.FillQBDivisionDropDown(cboCorp);
            // With exactly one division listed, it is selected automatically.
            if (cboCorp.ValueList.ValueListItems.Count == 1)
                cboCorp.SelectedIndex = 0;

            // Built from the connection string Functions.ADONet and the current user's ID.
            jalvoTec.EMDataContext dbContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            jalvoTec.Repositories.EMAccountRepository acctRepo = new jalvoTec.Repositories.EMAccountRepository(dbContext);

            // Enum.GetNames returns the names in the order of the enum's underlying values.
            foreach (string s in Enum.GetNames(typeof(jalvoTec.BusinessObjects.EMAccountTypes)))
                cboEMAccountTypes.ValueList.ValueListItems.Add(s, s);
            }

        /// <summary>
        /// Reads the division's account tree level by level. Each level's AccountIDs are gathered
        /// into a comma list that selects the next level's rows by ParentID, and each level is
        /// related to the one above it. Only four levels are read, and a level is read only if the
        /// level above it returned rows.
        /// </summary>
        public void LoadAccounts()
            {
            DataRow dr;
            // Turned back to the default cursor at the end of the method.
            this.Cursor = Cursors.WaitCursor;
            DataSet dialog_Accounts = new DataSet();
            var QBParents = new DataTable("Parent");
            var QB2ndLevel = new DataTable("SubAccount");
            var QBAdapter = new SqlDataAdapter();
            var QBSelectQry = new SqlCommand();
            var QBData = new SqlConnection();
            var QBAdapter3 = new SqlDataAdapter();
            var QBAdapter4 = new SqlDataAdapter();
            var QBSelectQry3 = new SqlCommand();
            var QBSelectQry4 = new SqlCommand();
            var QBData4 = new SqlConnection();
            var QBData3 = new SqlConnection();

            // Three connections share one connection string, one per adapter. SqlDataAdapter.Fill
            // opens a closed connection and closes it again, so none are opened here.
            QBData = new SqlConnection(Functions.ADONet);
            QBSelectQry = new SqlCommand();
            QBAdapter = new SqlDataAdapter(QBSelectQry);

            QBData3 = new SqlConnection(Functions.ADONet);
            QBSelectQry3 = new SqlCommand();
            QBAdapter3 = new SqlDataAdapter(QBSelectQry3);
            QBSelectQry3.Connection = QBData3;

            QBData4 = new SqlConnection(Functions.ADONet);
            QBSelectQry4 = new SqlCommand();
            QBAdapter4 = new SqlDataAdapter(QBSelectQry4);
            QBSelectQry4.Connection = QBData4;

            QBSelectQry.Connection = QBData;
            // Starts as null: with no parent rows it stays null, and string.Compare(null, "") is
            // negative, so every deeper level is skipped.
            string ParentIDs = null;

            //get the parents
            QBSelectQry.CommandText = "SELECT * FROM Accounts Where CorporateDivisionID = @CorporateDivisionID and parentid = 0";
            // A missing division becomes DBNull; "= NULL" matches no row in SQL, so the parent
            // table comes back empty.
            QBSelectQry.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value ?? DBNull.Value);
            QBAdapter.Fill(QBParents);
            foreach (DataRow DR in QBParents.Rows)
                {
                dr = DR;
                // Builds the list with a trailing comma; parents 5 and 9 give "5,9,", which the
                // next step trims to "5,9". A DBNull ID adds an empty entry.
                ParentIDs += dr["AccountID"]?.ToString() + ",";
                }
            // Compare is positive only for a non-empty string, so the trim runs only when at least
            // one ID was added.
            if (string.Compare(ParentIDs, "") > 0)
                {
                ParentIDs = ParentIDs.TrimEnd(',');
                }
            //add parent table to dataset
            dialog_Accounts.Tables.Add(QBParents);

            //third level table to get child # 2 tier
            if (string.Compare(ParentIDs, "") > 0)
                {
                // Second-level rows are filtered by ParentID only, not by division.
                QBSelectQry3.CommandText = "SELECT * FROM Accounts Where parentid in (" + ParentIDs + ")";
                QBAdapter3.Fill(QB2ndLevel);
                // The third and fourth levels are read only when the second level returned rows.
                if (QB2ndLevel.Rows.Count > 0)
                    {
                    //get sub-account # 2 IDs
                    ParentIDs = "";
                    foreach (DataRow DR in QB2ndLevel.Rows)
                        {
                        dr = DR;
                        ParentIDs += dr["AccountID"]?.ToString() + ",";
                        }
                    if (ParentIDs.CompareTo("") > 0)
                        {
                        ParentIDs = ParentIDs.TrimEnd(',');
                        }

                    //add child table # 2 to dataset
                    dialog_Accounts.Tables.Add(QB2ndLevel);

                    //create a relation between parent and child
                    dialog_Accounts.Relations.Add("2ndLevel", QBParents.Columns["AccountID"], QB2ndLevel.Columns["ParentID"], true);

                    //third level table to get child # 3 tier
                    var QB3rdLevel = new DataTable("3rdLevelAccounts");
                    // QBSelectQry4 and QBAdapter4 serve both the third and the fourth level; the
                    // fourth-level query overwrites this text.
                    QBSelectQry4.CommandText = "Select * from accounts where ParentID in (" + ParentIDs + ")";
                    QBAdapter4.Fill(QB3rdLevel);

                    //get sub-account # 3 IDs
                    ParentIDs = "";
                    if (QB3rdLevel.Rows.Count > 0)
                        {
                        foreach (DataRow DR in QB3rdLevel.Rows)
                            {
                            dr = DR;
                            ParentIDs += dr["AccountID"]?.ToString() + ",";
                            }
                        if (ParentIDs.CompareTo("") > 0)
                            {
                            ParentIDs = ParentIDs.TrimEnd(',');
                            }

                        //add child table # 3 to dataset
                        dialog_Accounts.Tables.Add(QB3rdLevel);

                        //create a relation between parent and child
                        dialog_Accounts.Relations.Add("3rdLevel", QB2ndLevel.Columns["AccountID"], QB3rdLevel.Columns["ParentID"], true);

                        //fourth level table to get child # 4 tier
                        var QB4thLevel = new DataTable("4thLevelAccounts");
                        // Holds third-level IDs at this point; accounts below the fourth level are
                        // never loaded.
                        QBSelectQry4.CommandText = "Select * from accounts where ParentID in (" + ParentIDs + ")";
                        QBAdapter4.Fill(QB4thLevel);

                        //add child table # 4 to dataset
                        if (QB4thLevel.Rows.Count > 0)
                            {
                            dialog_Accounts.Tables.Add(QB4thLevel);

                            //create a relation between parent and child
                            dialog_Accounts.Relations.Add("4thLevel", QB3rdLevel.Columns["AccountID"], QB4thLevel.Columns["ParentID"], true);
                            }
                        }
                    }
                }
            //set the datasource
            QBGrid.SetDataBinding(dialog_Accounts, "Parent");
            //set up the columns and dropdowns
            QBControl.GridName = "Chart of Accounts V7";
            // Every band gets the same setup because every level is read with "SELECT *" from the
            // same table and so has the same columns.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in QBGrid.DisplayLayout.Bands)
                {
                band.Columns["UseInMirevik"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                band.Columns["UseInMirevik"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["ReceivableAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                band.Columns["ReceivableAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["PayableAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                band.Columns["PayableAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["InventoryAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                band.Columns["InventoryAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["CreditCardExpenseAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                band.Columns["CreditCardExpenseAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["COGSAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["COGSAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                // Both COGS columns use cboCogs, whose items (AccountID value, name text) were
                // loaded for the current division before this method ran.
                band.Columns["COGSAccount"].EditorComponent = cboCogs;
                band.Columns["InventoryCOGSAccount"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                band.Columns["InventoryCOGSAccount"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                band.Columns["InventoryCOGSAccount"].EditorComponent = cboCogs;
                }

            Cursor = Cursors.Default;
            }

        /// <summary>
        /// Delete removes the selected accounts from the Accounts table first and from the grid
        /// second, and only after the user answers Yes.
        /// </summary>
        private void QBGrid_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Delete)
                {
                // 12/19/2018: Added condition to only perform if user has anything selected!!! ERROR otherwise!!!
                if (QBGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Deleting accounts from this window that still exist in QuickBooks will cause all historical jobs to lose their mapping. You should only do this at the direction of an e-manage | ONE support agent.", MsgBoxStyle.YesNo, "Delete Selected Account(a)?") == MsgBoxResult.Yes)
                    {

                    // One connection and one command serve all selected rows; parameters are
                    // cleared on each pass so only the current row's AccountID is bound.
                    using (SqlConnection connQBAppControlData = new SqlConnection(Functions.ADONet))
                        {
                        SqlCommand cmd = new SqlCommand("", connQBAppControlData);
                        connQBAppControlData.Open();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                            {
                            cmd.CommandText = "Delete from accounts where AccountID = @AccountID";
                            cmd.Parameters.Clear();
                            // A null cell value is sent as DBNull; "= NULL" matches no row, so
                            // nothing is deleted for that row.
                            cmd.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value ?? DBNull.Value);
                            cmd.ExecuteNonQuery();
                            }
                        connQBAppControlData.Close();
                        }
                    // The false argument removes the rows without the grid's own confirmation
                    // prompt, since the user has already confirmed above.
                    QBGrid.DeleteSelectedRows(false);
                    }
                }
            }

        /// <summary>
        /// Called by the import tool just before LoadAccounts reloads the grid.
        /// </summary>
        private void ImportChartofAccounts()
            {
            }

        /// <summary>
        /// Adds a subscription of QBGrid_AfterCellUpdate for the length of an edit;
        /// QBGrid_AfterExitEditMode removes one subscription when the edit ends.
        /// </summary>
        public void QBGrid_AfterEnterEditMode(object sender, System.EventArgs e)
            {
            QBGrid.AfterCellUpdate += QBGrid_AfterCellUpdate;
            }

        public void QBGrid_AfterExitEditMode(object sender, System.EventArgs e)
            {
            QBGrid.AfterCellUpdate -= QBGrid_AfterCellUpdate;
            }

        /// <summary>
        /// Branches on the tool key. "btnRefresh" and "Send To QuickBooks" come from the toolbar,
        /// and "btnRec", "btnPay" and "btnUseIn" come from the popup shown by QBGrid_MouseUp.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
            {
            if (e.Tool.Key == "btnRefresh")
                {
                // With no division selected, refresh does nothing.
                if (cboCorp.SelectedIndex > -1)
                    {
                    LoadAccounts();
                    }
                }
            else if (e.Tool.Key == "Send To QuickBooks")
                {
                if (cboCorp.SelectedIndex == -1)
                    {
                    Interaction.MsgBox("You must supply a corporate division to import from quick books");
                    }
                else
                    {
                    this.Cursor = Cursors.WaitCursor;
                    ImportChartofAccounts();
                    LoadAccounts();
                    this.Cursor = Cursors.Default;
                    }
                }
            else if (e.Tool.Key == "btnRec")
                {
                // The edit-mode handlers are detached while cell values are changed in code, then
                // attached again after the loop.
                QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                using (SqlCommand cmd = new SqlCommand())
                    {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                        {
                        // IsDataRow leaves out non-data rows such as group-by rows, which have no
                        // AccountID cell.
                        if (row.IsDataRow)
                            {
                            // The new flag is 0 when the cell holds 1 and 1 otherwise; a row with
                            // ReceivableAccount 1 is written as 0, and one with 0 as 1. The
                            // AccountID is inserted into the SQL text as it stands.
                            cmd.CommandText = "Update Accounts set ReceivableAccount = " + (Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ReceivableAccount"].Value, 1, false)), 0, 1)) + " where AccountID = " + row.Cells["AccountID"].Value;
                            subs.PerformUpdateQry(cmd);
                            // Computed again from the same cell, which is still unchanged, so the
                            // grid gets the value just written to the database.
                            row.Cells["ReceivableAccount"].Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ReceivableAccount"].Value, 1, false)), 0, 1);
                            // Commits the changed cell to the bound DataRow.
                            row.Update();
                            }
                        }
                    }

                QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
                }
            else if (e.Tool.Key == "btnPay")
                {
                QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                using (SqlCommand cmd = new SqlCommand())
                    {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                        {
                        if (row.IsDataRow)
                            {
                            // Same toggle as the receivable branch: 1 becomes 0, and any other
                            // value becomes 1.
                            cmd.CommandText = "Update Accounts set PayableAccount = " + (Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["PayableAccount"].Value, 1, false)), 0, 1)) + " where AccountID = " + row.Cells["AccountID"].Value;
                            subs.PerformUpdateQry(cmd);
                            row.Cells["PayableAccount"].Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["PayableAccount"].Value, 1, false)), 0, 1);
                            row.Update();
                            }
                        }
                    }

                QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;// 12/19/2018: Added existing handlers so user can continue working
                QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
                }
            else if (e.Tool.Key == "btnUseIn")
                {
                QBGrid.AfterEnterEditMode -= QBGrid_AfterEnterEditMode;
                QBGrid.AfterExitEditMode -= QBGrid_AfterExitEditMode;
                using (SqlCommand cmd = new SqlCommand())
                    {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in QBGrid.Selected.Rows)
                        {
                        if (row.IsDataRow)
                            {
                            // Same toggle, applied to UseInMirevik.
                            cmd.CommandText = "Update Accounts set UseInMirevik = " + (Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["UseInMirevik"].Value, 1, false)), 0, 1)) + " where AccountID = " + row.Cells["AccountID"].Value;
                            subs.PerformUpdateQry(cmd);
                            row.Cells["UseInMirevik"].Value = Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["UseInMirevik"].Value, 1, false)), 0, 1);
                            row.Update();
                            }
                        }
                    }
                QBGrid.AfterEnterEditMode += QBGrid_AfterEnterEditMode;// 12/19/2018: Added existing handlers so user can continue working
                QBGrid.AfterExitEditMode += QBGrid_AfterExitEditMode;
                }
            }

        /// <summary>
        /// Only a change of the division combo is handled; a null key falls through the switch with
        /// no effect.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
            {
            switch (e.Tool.Key ?? "")
                {
                case "Corporate Division":
                    {
                    // Clearing the division (SelectedIndex -1) leaves both cboCogs and the grid as
                    // they were.
                    if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                        // cboCogs must be rebuilt before LoadAccounts, which attaches it as the
                        // editor of both COGS columns.
                        cboCogs.Items.Clear();
                        var connection = new SqlConnection(Functions.ADONet);
                        var command = new SqlCommand("", connection);
                        connection.Open();
                        // The name column is an unnamed expression, so the reader below reads both
                        // fields by position: 0 is AccountID, 1 is the trimmed name.
                        command.CommandText = "Select AccountID, rtrim(Name) from Accounts where accounttype = 'CostOfGoodsSold' and CorporateDivisionID = @CorporateDivisionID order by name";
                        command.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value ?? DBNull.Value);
                        SqlDataReader rd = command.ExecuteReader();
                        while (rd.Read())
                            cboCogs.Items.Add(rd[0], Conversions.ToString(rd[1]));
                        rd.Close();
                        connection.Close();

                        LoadAccounts();
                        }

                    break;
                    }
                }
            }

        /// <summary>
        /// Saves one edited cell. The column key picks the Accounts column of the same name, and
        /// the row is found by its AccountID. An edit in any other column opens no connection and
        /// writes nothing.
        /// </summary>
        private void QBGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
            {
            var connection = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand("", connection);

            switch (e.Cell.Column.Key ?? "")
                {
                case "UseInMirevik":
                    {
                    command.CommandText = "Update Accounts set UseInMirevik = @Value where accountid = @AccountID";
                    command.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                case "ReceivableAccount":
                    {
                    command.CommandText = "Update Accounts set ReceivableAccount = @Value where accountid = @AccountID";
                    command.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                case "PayableAccount":
                    {
                    command.CommandText = "Update Accounts set PayableAccount = @Value where accountid = @AccountID";
                    command.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                case "InventoryAccount":
                    {
                    command.CommandText = "Update Accounts set InventoryAccount = @Value where accountid = @AccountID";
                    command.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                case "COGSAccount":
                    {
                    // A cleared COGS cell holds DBNull, which is written as a literal NULL; any
                    // other value is passed as a parameter.
                    if (e.Cell.Value == System.DBNull.Value)
                        {
                        command.CommandText = "Update Accounts set COGSAccount = NULL where accountid = @AccountID";
                        }
                    else
                        {
                        command.CommandText = "Update Accounts set COGSAccount = @Value where accountid = @AccountID";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                case "InventoryCOGSAccount":
                    {
                    if (e.Cell.Value == System.DBNull.Value)
                        {
                        command.CommandText = "Update Accounts set InventoryCOGSAccount = NULL where accountid = @AccountID";
                        }
                    else
                        {
                        command.CommandText = "Update Accounts set InventoryCOGSAccount = @Value where accountid = @AccountID";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                case "CreditCardExpenseAccount":
                    {
                    // Convert.ToInt16 turns the cell value into the number placed in the SQL text:
                    // true gives 1 and false gives 0.
                    command.CommandText = string.Format("Update Accounts set CreditCardExpenseAccount = {0} where accountid = @AccountID", Convert.ToInt16(e.Cell.Value));
                    command.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    break;
                    }
                }
            }

        /// <summary>
        /// A right-click with at least one selected row opens the "mnuAccountContext" popup over
        /// the grid. Its three toggle tools are handled in UltraToolbarsManager1_ToolClick and act
        /// on those selected rows.
        /// </summary>
        private void QBGrid_MouseUp(object sender, MouseEventArgs e)
            {
            if (QBGrid.Selected.Rows.Count > 0)
                {
                // Context Menu
                if (e.Button == MouseButtons.Right)
                    {
                    UltraToolbarsManager1.ShowPopup("mnuAccountContext", QBGrid);
                    }
                }
            }

        /// <summary>
        /// Binds a LookUpEdit to datalist with the given columns, turns on auto-filter search and
        /// sorts ascending by SortColumn. Column index 1 is the search column, so ColumnList needs
        /// at least two columns, and SortColumn must be a valid column index.
        /// </summary>
        private void LoadDropDown(DevExpress.XtraEditors.LookUpEdit cbo, System.Collections.Generic.IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
            {
            var props = cbo.Properties;
            props.DataSource = datalist;
            props.DisplayMember = Display;
            props.KeyMember = Key;
            props.Columns.AddRange(ColumnList);
            props.SearchMode = SearchMode.AutoFilter;
            props.AutoSearchColumnIndex = 1;
            props.SortColumnIndex = SortColumn;
            props.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // BestFit sets the column widths, which are summed below.
            cbo.Properties.BestFit();

            var popupWidth = 0;
            foreach (LookUpColumnInfo col in cbo.Properties.Columns)
                popupWidth += col.Width;

            // The popup is as wide as all its columns plus 4; columns of 120 and 80 give 204.
            cbo.Properties.PopupWidth = popupWidth + 4;

            // With exactly one item, that item becomes the edit value. Count() walks the whole
            // sequence to find this.
            if (datalist.Count() == 1)
                cbo.EditValue = datalist.ElementAtOrDefault(0);
            }
        }
    }
