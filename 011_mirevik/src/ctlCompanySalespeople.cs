/*
 * Keeps the list of salespeople credited on one company, shown in a grid hosted inside a
 * GridTemplate, in one of two modes chosen by the constructor. In new mode, rows live only in the
 * in-memory dtSalespeople table until ComID is set to a positive id; that write inserts every
 * unsaved row and switches the control to existing mode. In existing mode, each add, remove and
 * cell edit goes straight to the CompanySalespeople data, and the grid is then reloaded from
 * CompanySalespeopleView. Cell edits reach the database only while the grid is in edit mode,
 * because AfterCellUpdate is attached on entering edit mode and detached on leaving it.
 * TotalCredit holds the whole-percent sum used to keep total credit at or below 100.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using mirevik.My;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlCompanySalespeople : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Company id; existing-mode database writes are skipped while it is zero or below.
        /// </summary>
        private int _CID;
        /// <summary>
        /// True while the company is unsaved and rows exist only in dtSalespeople; ComID clears it
        /// once those rows are written.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Corporate division id. It picks the drop-down contents and the salesperson list used by
        /// AddAllSalespeople, so set CorpDivID before calling that.
        /// </summary>
        private int cDivID;
        public GridTemplate CompanySalespeopleCTL;
        private UltraGrid _CompanySalespeopleGrid;
        public DataTable dtSalespeople;
        /// <summary>
        /// Sum of credit in whole percent (0 to 100), not as a fraction; GetTotalCredit rebuilds
        /// it.
        /// </summary>
        public decimal TotalCredit;
        /// <summary>
        /// Only stored and returned here; nothing in this class reads it.
        /// </summary>
        private bool _allSalespeople;

        public bool AllSalespeople
        {
            get
            {
                return _allSalespeople;
            }

            set
            {
                _allSalespeople = value;
            }
        }

        public int CorpDivID
        {
            get
            {
                return cDivID;
            }

            set
            {
                // Both combos are refilled for the new division; they later serve as cell editors
                // for the Salesperson and CreditPercent columns.
                cDivID = value;
                var salespersonCombo = cboSalesperson;
                subs.LoadDropDownInfra(cDivID, ref salespersonCombo, "Salespeople");
                cboSalesperson = salespersonCombo;
                var salesCreditCombo = cboSalesCredit;
                subs.LoadDropDownInfra(cDivID, ref salesCreditCombo, "Sales Credit %");
                cboSalesCredit = salesCreditCombo;
            }
        }

        public int ComID
        {
            get
            {
                return _CID;
            }

            set
            {
                _CID = value;
                // Existing company: show its saved rows, and open the add window at once when it
                // has none.
                if (!isNew)
                {
                    LoadExistingSalespeople();
                    if (dtSalespeople.Rows.Count == 0)
                    {
                        btnAdd.PerformClick();
                    }
                }
                else if (_CID > 0)
                {
                    // New company that has just received a real id: write the in-memory rows under
                    // that id.
                    var dbConnection = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", dbConnection);
                    dbConnection.Open();
                    if (CompanySalespeopleGrid.Rows.Count == 0)
                    {
                        // With no rows entered, a user flagged as primary salesperson whose
                        // PrimeSales sorts above the empty string is added as primary (last
                        // argument 1) with 0 credit; any other user gets the add window.
                        if (em7User.CurrentUser.IsPrimarySalesperson && Operators.CompareString(em7User.CurrentUser.PrimeSales, "", false) > 0)
                        {
                            cmd.CommandText = "AddSalespersontoCompanyWithPercandPrimary @CompanyID, @Salesperson, 0, 1";
                            cmd.Parameters.AddWithValue("@CompanyID", _CID);
                            cmd.Parameters.AddWithValue("@Salesperson", em7User.CurrentUser.PrimeSales);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            btnAdd.PerformClick();
                        }
                    }
                    else
                    {
                        // Only rows whose CompanySalespersonID is still 0 have not yet been
                        // written.
                        foreach (UltraGridRow row in CompanySalespeopleGrid.Rows)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CompanySalespersonID"].Value, 0, false)))
                            {
                                cmd.CommandText = "AddSalespersontoCompanyWithPercandPrimary @CompanyID, @Salesperson, @CreditPercent, @PrimarySalesperson";
                                // Parameters are cleared on each pass because the same command is
                                // reused for every row.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@CompanyID", _CID);
                                cmd.Parameters.AddWithValue("@Salesperson", Conversions.ToString(row.Cells["Salesperson"].Value));
                                // Credit above 1 is read as a whole percent and divided by 100, so
                                // 25 is sent as 0.25; 0.5 and 1 pass unchanged as fractions.
                                cmd.Parameters.AddWithValue("@CreditPercent", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["CreditPercent"].Value, 1, false)), Operators.DivideObject(row.Cells["CreditPercent"].Value, 100), row.Cells["CreditPercent"].Value) ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@PrimarySalesperson", row.Cells["PrimarySalesperson"].Value ?? DBNull.Value);
                                // These cell writes happen outside edit mode, so AfterCellUpdate
                                // is not attached and no update queries run.
                                row.Cells["CompanyID"].Value = value;
                                // The scalar the procedure returns becomes the row's id, which
                                // marks the row as saved.
                                row.Cells["CompanySalespersonID"].Value = cmd.ExecuteScalar();
                            }
                        }
                    }

                    dbConnection.Close();
                    // The reload runs while isNew is still true, so the editable-column branch for
                    // new companies applies.
                    LoadExistingSalespeople();
                    isNew = false;
                }
            }
        }

        public void FormatGrid()
        {
        }

        /// <summary>
        /// Rebuilds the grid from CompanySalespeopleView for _CID and sets which columns the user
        /// may edit.
        /// </summary>
        public void LoadExistingSalespeople()
        {
            // AfterEnterEditMode is detached during the rebind and reattached at the end, so
            // rebinding cannot attach the database-writing handler.
            CompanySalespeopleGrid.AfterEnterEditMode -= CompanySalespeopleGrid_AfterEnterEditMode;
            if (dtSalespeople is not null)
            {
                // The old table's rows and columns are emptied before the table is replaced by a
                // new one.
                dtSalespeople.Clear();
                dtSalespeople.Columns.Clear();
            }

            dtSalespeople = subs.CreateDataTable("Select * from CompanySalespeopleView where CompanyID = " + _CID.ToString());
            dtSalespeople.TableName = "CompanySalespeople";
            CompanySalespeopleGrid.DataSource = dtSalespeople;
            ((StateButtonTool)CompanySalespeopleCTL.UltraToolbarsManager1.Tools["stReloadGridLayout"]).Checked = true;
            CompanySalespeopleCTL.GridName = "New Company Salespeople View";
            // Salesperson, CreditPercent and PrimarySalesperson become editable for unsaved
            // companies, or for users who hold the removal right. Salesperson and CreditPercent
            // use the division combos as editors.
            if (isNew)
            {
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["Salesperson"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["Salesperson"].CellClickAction = CellClickAction.EditAndSelectText;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["Salesperson"].EditorComponent = cboSalesperson;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["CreditPercent"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["CreditPercent"].CellClickAction = CellClickAction.EditAndSelectText;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["CreditPercent"].EditorComponent = cboSalesCredit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["PrimarySalesperson"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["PrimarySalesperson"].CellClickAction = CellClickAction.EditAndSelectText;
            }
            else if (Globals.LoggedInUser.CheckRight("Can Remove Salespeople from Companies"))
            {
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["Salesperson"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["Salesperson"].CellClickAction = CellClickAction.EditAndSelectText;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["Salesperson"].EditorComponent = cboSalesperson;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["CreditPercent"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["CreditPercent"].CellClickAction = CellClickAction.EditAndSelectText;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["CreditPercent"].EditorComponent = cboSalesCredit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["PrimarySalesperson"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                CompanySalespeopleGrid.DisplayLayout.Bands[0].Columns["PrimarySalesperson"].CellClickAction = CellClickAction.EditAndSelectText;
            }

            // The reloaded rows may hold different credits, so the total is rebuilt.
            GetTotalCredit();
            CompanySalespeopleGrid.AfterEnterEditMode += CompanySalespeopleGrid_AfterEnterEditMode;
        }

        /// <summary>
        /// Each row's credit is turned into whole percent and summed. Values of 1 or less count as
        /// fractions and are multiplied by 100; larger values are taken as they are. For example,
        /// 0.25 gives 25, 1 gives 100 and 40 stays 40.
        /// </summary>
        public void GetTotalCredit()
        {
            TotalCredit = 0m;
            foreach (UltraGridRow row in CompanySalespeopleGrid.Rows)
                TotalCredit += Conversions.ToDecimal(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(row.Cells["CreditPercent"].Value, 1, false)), Operators.MultiplyObject(row.Cells["CreditPercent"].Value, 100), row.Cells["CreditPercent"].Value));
        }

        /// <summary>
        /// Writes the edited cell back to the database, one column per case, but only for rows that
        /// already have a positive CompanySalespersonID. Unsaved rows (id 0 or null) change only in
        /// the grid.
        /// </summary>
        private void CompanySalespeopleGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.Cells["CompanySalespersonID"].Value != DBNull.Value)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["CompanySalespersonID"].Value, 0, false)))
                {
                    switch (e.Cell.Column.Key ?? "")
                    {
                        case "PrimarySalesperson":
                            {
                                var cmd = new SqlCommand();
                                cmd.CommandText = "Update CompanySalespeople set PrimarySalesperson = @PrimarySalesperson where CompanySalespersonID = @CompanySalespersonID";
                                // The cell value is converted to a short, matching the 0/1 flag
                                // compared elsewhere.
                                cmd.Parameters.AddWithValue("@PrimarySalesperson", Conversions.ToShort(e.Cell.Value));
                                cmd.Parameters.AddWithValue("@CompanySalespersonID", e.Cell.Row.Cells["CompanySalespersonID"].Value);
                                subs.PerformUpdateQry(cmd);
                                break;
                            }

                        case "CreditPercent":
                            {
                                var cmd = new SqlCommand();
                                cmd.CommandText = "Update CompanySalespeople set CreditPercent = @CreditPercent where CompanySalespersonID = @CompanySalespersonID";
                                // The same scaling used on insert applies: values above 1 are
                                // divided by 100 before storage.
                                cmd.Parameters.AddWithValue("@CreditPercent", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 1, false)), Operators.DivideObject(e.Cell.Value, 100), e.Cell.Value) ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@CompanySalespersonID", e.Cell.Row.Cells["CompanySalespersonID"].Value);
                                subs.PerformUpdateQry(cmd);
                                GetTotalCredit();
                                break;
                            }

                        case "Salesperson":
                            {
                                var cmd = new SqlCommand();
                                cmd.CommandText = "Update CompanySalespeople set Salesperson = @Salesperson where CompanySalespersonID = @CompanySalespersonID";
                                cmd.Parameters.AddWithValue("@Salesperson", e.Cell.Value.ToString());
                                cmd.Parameters.AddWithValue("@CompanySalespersonID", e.Cell.Row.Cells["CompanySalespersonID"].Value);
                                subs.PerformUpdateQry(cmd);
                                break;
                            }
                    }
                }
            }
        }

        private void CompanySalespeopleGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // While a cell is being edited, committed changes go through AfterCellUpdate and are
            // saved.
            CompanySalespeopleGrid.AfterCellUpdate += CompanySalespeopleGrid_AfterCellUpdate;
        }

        private void newMainOptionGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // After editing ends, the save handler is detached, so values set from code are not
            // written to the database.
            CompanySalespeopleGrid.AfterCellUpdate -= CompanySalespeopleGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Runs before a cell change is committed; setting e.Cancel keeps the old value.
        /// </summary>
        private void CompanySalespeopleGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key ?? "")
            {
                case "CreditPercent":
                    {
                        if (e.NewValue != DBNull.Value)
                        {
                            // Projected total is TotalCredit minus the old value plus the new
                            // value, both in whole percent. With TotalCredit 80, an old 0.3 (30)
                            // and a new 60, the result is 80 - 30 + 60 = 110, which exceeds 100,
                            // so the change is refused.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.AddObject(Operators.SubtractObject(TotalCredit, Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(e.Cell.Value, 1, false)), Operators.MultiplyObject(e.Cell.Value, 100), e.Cell.Value)), Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(e.NewValue, 1, false)), Operators.MultiplyObject(e.NewValue, 100), e.NewValue)), 100, false)))
                            {
                                Interaction.MsgBox("Total assigned Sales Credit would be more than 100%. This is not allowed. Please try again.", MsgBoxStyle.Critical, "Change Aborted");
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // Clearing the credit to DBNull is refused without a message.
                            e.Cancel = true;
                        }

                        break;
                    }

                case "PrimarySalesperson":
                    {
                        // Setting a row as primary is refused if any row already shows
                        // PrimarySalesperson equal to 1. Clearing the flag is always allowed.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.NewValue, 1, false)))
                        {
                            foreach (UltraGridRow row in CompanySalespeopleGrid.Rows)
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["PrimarySalesperson"].Value, 1, false)))
                                {
                                    Interaction.MsgBox("Only one Primary Salesperson may be selected. Please remove current Salesperson.", MsgBoxStyle.Critical, "Change Aborted");
                                    e.Cancel = true;
                                    break;
                                }
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// N chooses new mode (true) or existing mode (false).
        /// </summary>
        public ctlCompanySalespeople(bool N)
        {
            InitializeComponent();
            isNew = N;
            if (isNew)
            {
                // AddSalesperson and AddAllSalespeople fill rows by column position (0, 1, 2, 4),
                // so this column order must stay as it is.
                dtSalespeople = new DataTable("CompanySalespeople");
                dtSalespeople.Columns.Add("PrimarySalesperson", typeof(short));
                dtSalespeople.Columns.Add("Salesperson", typeof(string));
                dtSalespeople.Columns.Add("CreditPercent", typeof(decimal));
                dtSalespeople.Columns.Add("CompanyID", typeof(int));
                dtSalespeople.Columns.Add("CompanySalespersonID", typeof(int));
                // New-mode rows can always be removed; for saved companies, removal depends on the
                // user's right.
                btnRemove.Enabled = true;
                btnAdd.Enabled = true;
            }
            else
            {
                btnRemove.Enabled = Globals.LoggedInUser.CheckRight("Can Remove Salespeople from Companies");
                btnAdd.Enabled = true;
            }

            CompanySalespeopleCTL = new GridTemplate(null, "", DragRecordType.None);
            CompanySalespeopleCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(CompanySalespeopleCTL);
            // This assignment goes through the property setter, which attaches the grid's
            // edit-mode and before-update handlers.
            CompanySalespeopleGrid = CompanySalespeopleCTL.grid;
            if (dtSalespeople is not null)
            {
                CompanySalespeopleGrid.DataSource = dtSalespeople;
                CompanySalespeopleCTL.GridName = "New Company Salespeople View";
            }
        }

        /// <summary>
        /// Adds one salesperson with a whole-percent credit, such as 25. A name already in the grid
        /// is rejected with a message.
        /// </summary>
        public void AddSalesperson(string Salesperson, decimal CreditPercent)
        {
            foreach (UltraGridRow row in CompanySalespeopleGrid.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Salesperson"].Value, Salesperson, false)))
                {
                    Interaction.MsgBox("Salesperson already exists", MsgBoxStyle.Critical, "No Duplicates Allowed");
                    return;
                }
            }

            if (!isNew)
            {
                if (_CID > 0)
                {
                    var dbConnection = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", dbConnection);
                    dbConnection.Open();
                    // The credit is passed as given, with primary set to 0, and the grid is then
                    // reloaded from the database. When _CID is not positive, nothing is added.
                    cmd.CommandText = "AddSalespersontoCompanyWithPercandPrimary @CompanyID, @Salesperson, @CreditPercent, 0";
                    cmd.Parameters.AddWithValue("@CompanyID", _CID);
                    cmd.Parameters.AddWithValue("@Salesperson", (object)Salesperson ?? "");
                    cmd.Parameters.AddWithValue("@CreditPercent", CreditPercent);
                    cmd.ExecuteNonQuery();
                    dbConnection.Close();
                    LoadExistingSalespeople();
                }
            }
            else
            {
                DataRow NewRow;
                NewRow = dtSalespeople.NewRow();
                NewRow[0] = 0;
                NewRow[1] = Salesperson;
                // In new mode, the credit is stored as a fraction (25 becomes 0.25) with primary 0
                // and id 0, so ComID will insert it later.
                NewRow[2] = CreditPercent / 100.0m;
                NewRow[4] = 0;
                dtSalespeople.Rows.Add(NewRow);
            }

            GetTotalCredit();
            FormatGrid();
        }

        /// <summary>
        /// Replaces the current list with every salesperson in the division held in cDivID.
        /// </summary>
        public void AddAllSalespeople()
        {
            if (!isNew)
            {
                if (_CID > 0)
                {
                    var dbConnection = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", dbConnection);
                    dbConnection.Open();
                    // Existing mode deletes all of the company's rows before the procedure adds
                    // the division's salespeople, so prior credits and primary flags are lost.
                    cmd.CommandText = "Delete from CompanySalespeople where CompanyID = " + _CID.ToString();
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "AddAllSalespeopletoCompanyCorp " + _CID.ToString() + "," + cDivID.ToString();
                    cmd.ExecuteNonQuery();
                    LoadExistingSalespeople();
                    dbConnection.Close();
                }
            }
            else
            {
                var dbConnection = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", dbConnection);
                dbConnection.Open();
                // New mode reads the division's "Salespeople" drop-down items and replaces the
                // in-memory rows with them.
                cmd.CommandText = "Select * from CorporateDivisionDropDownListItemView2 where dropdownlisttext = 'Salespeople' and CorporateDivisionID = " + cDivID.ToString();
                DataRow NewRow;
                var dr = cmd.ExecuteReader();
                dtSalespeople.Rows.Clear();
                while (dr.Read())
                {
                    NewRow = dtSalespeople.NewRow();
                    NewRow[0] = 0;
                    // Each name is right-trimmed and added with 0 credit, primary 0 and id 0.
                    NewRow[1] = Strings.RTrim(Conversions.ToString(dr["DropDownListItemText"]));
                    NewRow[2] = 0;
                    NewRow[4] = 0;
                    dtSalespeople.Rows.Add(NewRow);
                }

                dr.Close();
                dbConnection.Close();
            }

            GetTotalCredit();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The tool window gets this control, so it can call back into AddSalesperson.
            var CSP = new CompanySalesperson(this);
            subs.AddV7ToolWindow(CSP, "Add Company Salesperson", null);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row and a Yes answer.
            if (CompanySalespeopleGrid.Rows.Count > 0 && CompanySalespeopleGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected Salesperson(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                var dbConnection = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", dbConnection);
                dbConnection.Open();
                foreach (UltraGridRow row in CompanySalespeopleGrid.Selected.Rows)
                {
                    // Only saved rows (id above 0) are deleted from the database; unsaved rows are
                    // simply dropped from the grid.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["CompanySalespersonID"].Value, 0, false)))
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from CompanySalespeople where CompanySalespersonID = ", row.Cells["CompanySalespersonID"].Value));
                        cmd.ExecuteNonQuery();
                    }
                }

                dbConnection.Close();
                // Passing false removes the rows without the grid's own confirmation, since the
                // user has already confirmed.
                CompanySalespeopleGrid.DeleteSelectedRows(false);
            }
        }
    }
}
