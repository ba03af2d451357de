/*
 * Lets a user search service-schedule time records by date range, edit their times and pay
 * schedules in a grid, and turn the selected rows into employee time sheets. The constructor fills
 * the three pay-schedule combos, builds a GridTemplate in the results panel and assigns its grid
 * through the ProcessInstallerSheetsGrid property, whose setter attaches the edit-mode handlers.
 * btnSearch_Click loads rows and binds the combos and date editors as cell editors, so a search
 * must run before that editing works. Cell edits are written straight back to
 * ServiceScheduleTechnicians, and btnCreate_Click inserts one time entry per selected row, then
 * re-runs the search.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ProcessServiceTime : UserControl
    {

        /// <summary>
        /// Builds a WHERE clause from whichever of the two date editors has a value, adds the
        /// user's granted corporate divisions, then binds the result with six editable columns. A
        /// start date alone gives "StartTime &gt;= '...'", an end date alone gives "EndTime &lt;=
        /// '...'", and both are joined with " and ".
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strCriteria = null;
            string sqlQry = "Select * from ProcessServiceTimeSheetsView where ";
            // This fragment begins with " and ", so it needs strCriteria to hold at least one
            // condition; the guard below ensures one of the dates is set.
            string CorpDivsSelect1 = " and CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ")";

            // With neither date set there is no condition at all, and the query would go straight
            // from "where" to " and CorporateDivisionID ...", so the method stops with a message
            // instead.
            if ((dtInstallStart.Value == null) && (dtInstallEnd.Value == null))
            {
                Interaction.MsgBox("You must supply a starting or ending date to search");
                return;
            }

            if (dtInstallStart.Value != null)
            {
                // The value is formatted with the invariant culture as yyyyMMdd HH:mm:ss, so the
                // literal text does not depend on the machine's regional settings and SQL Server
                // reads the date part unambiguously.
                strCriteria = "StartTime >= '" + Convert.ToDateTime(dtInstallStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
            }
            if (dtInstallEnd.Value != null)
            {
                // CompareString is greater than zero only for a non-empty string; VB string
                // comparison treats a null string as "", so when no start date was given the else
                // branch builds the clause alone.
                if (Operators.CompareString((string)strCriteria, "", false) > 0)
                {
                    strCriteria = strCriteria + " and EndTime <= '" + Convert.ToDateTime(dtInstallEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                }
                else
                {
                    strCriteria = "EndTime <= '" + Convert.ToDateTime(dtInstallEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                }
            }

            sqlQry = sqlQry + strCriteria + CorpDivsSelect1;
            // The assembled text is run as-is through subs.CreateDataTable; the table name set
            // next is the one the grid sees.
            var dt = subs.CreateDataTable(sqlQry);
            dt.TableName = "ProcessService";
            // Unlocking these six DataTable columns lets grid edits be stored in the bound rows;
            // the column settings below make the same six cells editable in the grid.
            dt.Columns["StartTime"].ReadOnly = false;
            dt.Columns["EndTime"].ReadOnly = false;
            dt.Columns["PaySchedule"].ReadOnly = false;
            dt.Columns["TravelTimePaySchedule"].ReadOnly = false;
            dt.Columns["TravelTime"].ReadOnly = false;
            dt.Columns["OvertimePaySchedule"].ReadOnly = false;
            // Binding replaces any earlier result set. The column keys used below must exist in
            // ProcessServiceTimeSheetsView, or the Columns indexer fails.
            ProcessInstallerSheetsGrid.DataSource = dt;
            ProcessInstallerSheetsCTL.GridName = "Process Service Time Sheets V7";
            // Date and travel-time cells use EditAndSelectText so a click selects the text for
            // overtyping, while the three pay-schedule cells use Edit because they open a combo
            // list.
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["StartTime"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["StartTime"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["EndTime"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["EndTime"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["PaySchedule"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["PaySchedule"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["TravelTimePaySchedule"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["TravelTimePaySchedule"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["OvertimePaySchedule"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["OvertimePaySchedule"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["TravelTime"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["TravelTime"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

            // These editors are the designer controls placed off-screen at negative coordinates in
            // pnlResults; the combos already hold the pay-schedule list loaded in the constructor,
            // and the date editors supply the "{date} {time}" input mask.
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["PaySchedule"].EditorComponent = cboPaySchedule;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["TravelTimePaySchedule"].EditorComponent = cboTravelTimePaySchedule;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["OvertimePaySchedule"].EditorComponent = cboOverTimePaySchedule;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["StartTime"].EditorComponent = dtStartTime;
            ProcessInstallerSheetsGrid.DisplayLayout.Bands[0].Columns["EndTime"].EditorComponent = dtEndTime;
        }

        /// <summary>
        /// InitializeComponent must run first, because every later statement uses controls it
        /// creates.
        /// </summary>
        public ProcessServiceTime()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            Infragistics.Win.UltraWinEditors.UltraComboEditor argCBOEditor = cboPaySchedule;
            // Each combo is passed by ref through a local and the local is written back to the
            // field, so whatever editor the call leaves in the local becomes the field. All three
            // get the "Employee Pay Schedules" list for the current user's default corporate
            // division.
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argCBOEditor, "Employee Pay Schedules");
            cboPaySchedule = argCBOEditor;
            Infragistics.Win.UltraWinEditors.UltraComboEditor argCBOEditor1 = cboOverTimePaySchedule;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argCBOEditor1, "Employee Pay Schedules");
            cboOverTimePaySchedule = argCBOEditor1;
            Infragistics.Win.UltraWinEditors.UltraComboEditor argCBOEditor2 = cboTravelTimePaySchedule;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argCBOEditor2, "Employee Pay Schedules");
            cboTravelTimePaySchedule = argCBOEditor2;


            // The grid host is created in code, docked to fill pnlResults and added after the
            // off-screen editors.
            this.ProcessInstallerSheetsCTL = new GridTemplate(null, "", DragRecordType.None);
            ProcessInstallerSheetsCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(this.ProcessInstallerSheetsCTL);

            // Assigning through the property rather than the backing field is what subscribes
            // AfterEnterEditMode and AfterExitEditMode; the setter also detaches them from any
            // earlier grid.
            this.ProcessInstallerSheetsGrid = this.ProcessInstallerSheetsCTL.grid;

        }

        /// <summary>
        /// Processes each selected data row on one open connection with one reused SqlCommand,
        /// whose CommandText, CommandType and Parameters are reset between statements. Per row it
        /// finds the employee, resolves travel, overtime and regular rates, computes hours, inserts
        /// the entry, and updates the linked records. Rows whose Installer matches no employee are
        /// skipped.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            int EmployeeID;
            int newID;
            // This single connection serves every statement in the loop and is closed after the
            // last row.
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            SqlParameter prm;
            SqlDataReader dtr;

            object PaySchedule = null;
            object PayRate = null;
            object InternalCostHr = null;
            object OTInternalCostHr = null;
            object OTPayRate = null;
            object OTPaySchedule = null;
            object TravelTimePayRate = null;
            object TravelTimeCostRate = null;
            object ActualCostHr = null;
            object OTActualCostHr = null;
            object TravelTimePaySchedule = null;
            object BillablePayRate = null;
            object OTBillablePayRate = null;
            decimal TravelTime = default;
            TravelTime = 0M;
            int ServTicketID;
            // RegHours, Overtime and dblTime are overwritten for each row through FigureOvertime's
            // ref arguments.
            float RegHours = 0;
            float Overtime = 0;
            float dblTime = 0;

            short OTType = 0;

            cmd.Connection = cnn;
            cnn.Open();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ProcessInstallerSheetsGrid.Selected.Rows)
            {
                // IsDataRow skips selected rows that carry no data record, such as group-by rows.
                if ((row.IsDataRow))
                {
                    // The optional travel and overtime values are cleared per row, because the
                    // null checks further down decide fallbacks; without this, one row's rates
                    // would carry into the next.
                    OTPayRate = null;
                    OTActualCostHr = null;
                    TravelTimePayRate = null;
                    TravelTimeCostRate = null;
                    OTPaySchedule = null;
                    TravelTimePaySchedule = null;

                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT EmployeeID, OverTimeType FROM Employees WHERE Installer = @Installer";
                    cmd.Parameters.AddWithValue("@Installer", Strings.RTrim(Conversions.ToString(row.Cells["Installer"].Value)) ?? "");
                    // SingleRow returns at most one record, so when several employees share an
                    // installer name only the first is used.
                    dtr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                    if (dtr.Read())
                    {
                        EmployeeID = Conversions.ToInteger(dtr["EmployeeID"]);
                        OTType = Conversions.ToShort(dtr["OverTimeType"]);

                        // The reader is closed before the command is reused, since the connection
                        // can have only one open reader at a time.
                        dtr.Close();

                        cmd.Parameters.Clear();
                        // Three lookups share this query, each keyed by a different pay schedule
                        // taken from the row: travel time, then overtime, then regular. Ordering
                        // by effectivedate descending with SingleRow picks the most recent default
                        // rate already in effect.
                        cmd.CommandText = "Select * from employeeSalaryLookup where employeeID = " + EmployeeID + " and defaultpay = 1 and  paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                        cmd.Parameters.AddWithValue("@PaySchedule", Conversions.ToString(row.Cells["TravelTimePaySchedule"].Value) ?? "");

                        dtr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (dtr.Read())
                        {
                            // For travel time, the schedule's ordinary PayRate and ActualCostHr
                            // become the travel pay and cost rates.
                            TravelTimePayRate = dtr["PayRate"];
                            TravelTimePaySchedule = Strings.RTrim(Conversions.ToString(dtr["PaySchedule"] + ""));
                            TravelTimeCostRate = dtr["ActualCostHr"];
                        }
                        dtr.Close();

                        cmd.Parameters.Clear();
                        cmd.CommandText = "Select * from employeeSalaryLookup where employeeID = " + EmployeeID + " and defaultpay = 1 and  paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                        cmd.Parameters.AddWithValue("@PaySchedule", Conversions.ToString(row.Cells["OverTimePaySchedule"].Value) ?? "");

                        dtr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (dtr.Read())
                        {
                            // For overtime, the OT columns of the matching schedule record are
                            // taken instead.
                            OTPayRate = dtr["OTPayRate"];
                            OTPaySchedule = Strings.RTrim(Conversions.ToString(dtr["PaySchedule"] + ""));
                            OTActualCostHr = dtr["OTActualCostHr"];
                        }
                        dtr.Close();


                        cmd.Parameters.Clear();
                        cmd.CommandText = "Select * from employeeSalaryLookup where employeeID = " + EmployeeID + " and defaultpay = 1 and  paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                        cmd.Parameters.AddWithValue("@PaySchedule", Conversions.ToString(row.Cells["PaySchedule"].Value) ?? "");

                        dtr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        // The regular schedule fills any overtime or travel rate that the earlier
                        // lookups left null. If the travel schedule was not found and PayRate here
                        // is 20, TravelTimePayRate becomes 20 and TravelTimeCostRate takes this
                        // record's ActualCostHr.
                        if (dtr.Read())
                        {
                            PaySchedule = Strings.RTrim(Conversions.ToString(dtr["PaySchedule"] + ""));
                            PayRate = dtr["PayRate"];
                            if (OTPayRate == null)
                            {
                                OTPayRate = dtr["OTPayRate"];
                                OTActualCostHr = dtr["OTActualCostHr"];
                            }
                            if (TravelTimePayRate == null)
                            {
                                TravelTimePayRate = PayRate;
                                TravelTimeCostRate = dtr["ActualCostHr"];
                            }
                            InternalCostHr = dtr["InternalCostHr"];
                            OTInternalCostHr = dtr["OTInternalCostHr"];
                            ActualCostHr = dtr["ActualCostHr"];
                            BillablePayRate = dtr["BillablePayRate"];
                            OTBillablePayRate = dtr["OTBillablePayRate"];
                        }
                        else
                        {
                            // With no regular schedule, every regular and overtime rate becomes 0
                            // and the schedule text "No Schedule", replacing any overtime rate
                            // found above; travel rates and both optional schedule names keep
                            // their lookup results.
                            PaySchedule = "No Schedule";
                            PayRate = 0;
                            OTPayRate = 0;
                            InternalCostHr = 0;
                            OTInternalCostHr = 0;
                            ActualCostHr = 0;
                            OTActualCostHr = 0;
                            BillablePayRate = 0;
                            OTBillablePayRate = 0;
                        }
                        dtr.Close();
                        cmd.Parameters.Clear();

                        ServTicketID = Conversions.ToInteger(row.Cells["ServiceTicketID"].Value);
                        var AuditDate = Conversions.ToDate(row.Cells["AuditDateStart"].Value);
                        // TimeSheetSearch.FigureOvertime receives the employee, overtime type,
                        // audit date and the row's start and end times, and returns hours through
                        // RegHours, Overtime and dblTime; these values feed the insert and the
                        // double-time update below.
                        TimeSheetSearch.FigureOvertime(EmployeeID, OTType, ref RegHours, ref Overtime, AuditDate, Conversions.ToDate(row.Cells["StartTime"].Value), default(DateTime), default(DateTime), Conversions.ToDate(row.Cells["EndTime"].Value), ref dblTime);

                        // The shared command switches to a stored procedure here; every parameter
                        // below is matched to the procedure by name.
                        cmd.CommandText = "InsertServiceTimeEntryV7";
                        cmd.CommandType = CommandType.StoredProcedure;
                        prm = new System.Data.SqlClient.SqlParameter("@EmployeeID", EmployeeID);
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@AuditDate", AuditDate);
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@TimeIn", Conversions.ToDate(row.Cells["StartTime"].Value));
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@LunchTimeOut", System.DBNull.Value);
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@LunchTimeIn", System.DBNull.Value);
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@TimeOut", Conversions.ToDate(row.Cells["EndTime"].Value));
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@RegularHours", RegHours);
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@Overtime", Overtime);
                        cmd.Parameters.Add(prm);

                        // The overtime reason is set only when Overtime is above zero; otherwise
                        // an empty string is sent.
                        prm = new System.Data.SqlClient.SqlParameter("@OvertimeReason", Interaction.IIf(Overtime > 0, (object)"Calculated From Service Calendar", ""));
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@AdminTime", SqlDbType.Float);
                        prm.Value = 0;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@TravelTime", SqlDbType.Float);
                        // TravelTime is the local set to 0 before the loop, so each row sends 0
                        // here.
                        prm.Value = TravelTime;
                        cmd.Parameters.Add(prm);
                        if (TravelTime > 0)
                        {
                            prm = new System.Data.SqlClient.SqlParameter("@adminTimeReason", "");
                        }
                        else
                        {
                            prm = new System.Data.SqlClient.SqlParameter("@adminTimeReason", "");
                        }
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@PaySchedule", PaySchedule);
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@PayRate", SqlDbType.Money);

                        prm.Value = PayRate;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@OTPayRate", SqlDbType.Money);

                        prm.Value = OTPayRate;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@PerJobAdditions", SqlDbType.Money);
                        prm.Value = 0;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@InternalCostHr", SqlDbType.Money);

                        prm.Value = InternalCostHr;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@OTInternalCostHR", SqlDbType.Money);

                        prm.Value = OTInternalCostHr;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@BillablePayRate", SqlDbType.Money);

                        prm.Value = BillablePayRate;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@OTBillablePayRate", SqlDbType.Money);

                        prm.Value = OTBillablePayRate;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@ActualCostHR", SqlDbType.Money);

                        prm.Value = ActualCostHr;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@OTActCostHR", SqlDbType.Money);

                        prm.Value = OTActualCostHr;
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@ServiceTicketID", ServTicketID);
                        cmd.Parameters.Add(prm);

                        // This and the travel schedule, pay rate and cost rate parameters below
                        // each fall back to the regular value when their own lookup left them
                        // null. With no schedules found at all, the rate fallbacks yield the zeros
                        // set above.
                        prm = new System.Data.SqlClient.SqlParameter("@OvertimePaySchedule", SqlDbType.VarChar);
                        if (OTPaySchedule != null)
                        {
                            prm.Value = OTPaySchedule;
                        }
                        else
                        {
                            prm.Value = PaySchedule;
                        }
                        cmd.Parameters.Add(prm);

                        prm = new System.Data.SqlClient.SqlParameter("@TravelTimePaySchedule", SqlDbType.VarChar);
                        if (TravelTimePaySchedule != null)
                        {
                            prm.Value = TravelTimePaySchedule;
                        }
                        else
                        {
                            prm.Value = PaySchedule;
                        }
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@TravelTimePayRate", SqlDbType.Money);
                        if (TravelTimePayRate != null)
                        {
                            prm.Value = TravelTimePayRate;
                        }
                        else
                        {
                            prm.Value = PayRate;
                        }
                        cmd.Parameters.Add(prm);
                        prm = new System.Data.SqlClient.SqlParameter("@TravelTimeCostRate", SqlDbType.Money);
                        if (TravelTimeCostRate != null)
                        {
                            prm.Value = TravelTimeCostRate;
                        }
                        else
                        {
                            prm.Value = ActualCostHr;
                        }
                        cmd.Parameters.Add(prm);
                        // ExecuteScalar returns the first column of the first row the procedure
                        // yields; that value is taken as the new entry's ID and used in the
                        // statements that follow.
                        newID = Conversions.ToInteger(cmd.ExecuteScalar());
                        // CommandType goes back to Text before the ad hoc statements, which would
                        // otherwise be sent as procedure names.
                        cmd.CommandType = CommandType.Text;

                        cmd.Parameters.Clear();

                        // Double-time hours are written only when FigureOvertime produced some, at
                        // twice the regular rates: PayRate 20 and ActualCostHr 15 give 40 and 30.
                        // MultiplyObject works on the boxed values as read.
                        if (dblTime > 0)
                        {
                            cmd.CommandText = "Update EmployeeTime set DoubleTime = @DoubleTime, DoubleTimePayRate = @DoubleTimePayRate, DTActualCostHR = @DTActualCostHR where timeclockID = " + newID;
                            cmd.Parameters.AddWithValue("@DoubleTime", dblTime);
                            cmd.Parameters.AddWithValue("@DoubleTimePayRate", Operators.MultiplyObject(PayRate, 2));
                            cmd.Parameters.AddWithValue("@DTActualCostHR", Operators.MultiplyObject(ActualCostHr, 2));
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }

                        // The schedule row is flagged PayrollCreated and linked to the new entry's
                        // ID.
                        cmd.CommandText = "UPDATE ServiceScheduleTechnician2 SET PayrollCreated = 1, TimeClockID = " + newID + " WHERE ServiceScheduleTechnicianID = @ServiceScheduleTechnicianID";
                        cmd.Parameters.AddWithValue("@ServiceScheduleTechnicianID", row.Cells["ServiceScheduleTechnicianID"].Value ?? DBNull.Value);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        // The batch starts with the procedure name followed by the ID, so SQL
                        // Server runs it as a procedure call with that one argument.
                        cmd.CommandText = "InsertTimeSheetIntoCosting " + newID;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // With no matching employee, only the reader is closed so the command is
                        // free for the next row.
                        dtr.Close();
                    }
                }
            }
            cnn.Close();
            // PerformClick re-runs the search with the same dates, reloading the grid after the
            // inserts.
            btnSearch.PerformClick();

        }
        /// <summary>
        /// AfterCellUpdate is subscribed only while a cell is in edit mode, so value changes made
        /// outside edit mode never reach the database handler.
        /// </summary>
        public void ProcessInstallerSheetsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            ProcessInstallerSheetsGrid.AfterCellUpdate += ProcessInstallerSheetsGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Removing the handler on exit keeps it from being subscribed more than once on the next
        /// edit.
        /// </summary>
        public void ProcessInstallerSheetsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            ProcessInstallerSheetsGrid.AfterCellUpdate -= ProcessInstallerSheetsGrid_AfterCellUpdate;
        }

        private void ProcessInstallerSheetsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Cleared cells holding DBNull are not written back.
            if ((e.Cell.Value == System.DBNull.Value))
                return;

            SqlCommand myCommand = new SqlCommand();

            // Both branches build the same statement: the column key is used as the column name in
            // ServiceScheduleTechnicians, so each editable grid column key must match a column
            // there.
            switch ((e.Cell.Column.Key) ?? "")
            {
                case "TravelTime":
                    myCommand.CommandText = "Update ServiceScheduleTechnicians set " + e.Cell.Column.Key + " = @Value where ServiceScheduleTechnicianID = @ServiceScheduleTechnicianID";
                    break;

                default:
                    myCommand.CommandText = "Update ServiceScheduleTechnicians set " + e.Cell.Column.Key + " = @Value where ServiceScheduleTechnicianID = @ServiceScheduleTechnicianID";
                    break;
            }
            myCommand.Parameters.AddWithValue("@Value", e.Cell.Value ?? "");
            // The row's ServiceScheduleTechnicianID selects which record is updated; a null cell
            // is sent as DBNull.
            myCommand.Parameters.AddWithValue("@ServiceScheduleTechnicianID", e.Cell.Row.Cells["ServiceScheduleTechnicianID"].Value ?? DBNull.Value);

            // The switch always sets non-empty text, so this check always passes and the update
            // runs.
            if (Operators.CompareString(myCommand.CommandText, "", false) > 0)
            {
                // Any exception from the update is caught and discarded, so the grid keeps the
                // edited value whether or not the write reached the database.
                try
                {
                    subs.PerformUpdateQry(myCommand);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens NewServiceScheduleItem with the current search dates and a reference to this
        /// control, and shows it through subs.AddV7ToolWindow under the given title.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            var frm = new NewServiceScheduleItem(dtInstallStart.Value, dtInstallEnd.Value, this);
            subs.AddV7ToolWindow(frm, "Add New Technician Schedule");
        }
    }
}
#pragma warning restore 1591
