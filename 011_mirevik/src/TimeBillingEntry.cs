/*
 * Loads a project service's budget, approval, tax and rate settings when an entry is created, then
 * saves one billable time row through a stored procedure. Assigning ServiceID in the constructor
 * runs the queries that fill the private fields. SaveTimeBillingEntry can first save the base time
 * entry. It then lets CalculateOverrun adjust approval and rates against the remaining budget, and
 * only after that builds the procedure parameters from those fields. A successful insert raises
 * the static BillableTimeEntryUpdated event with the returned entry id, so subscribers hear about
 * saves from every instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace mirevik
{
    public class TimeBillingEntry : TimeEntry
    {
        /// <summary>
        /// Receives the budget and service ids of the saved entry and the id returned by the insert
        /// procedure.
        /// </summary>
        public delegate void BillableTimeEntryUpdatedHandler(int budgetID, int serviceID, int entryID);

        /// <summary>
        /// Static, so one subscription receives saves from all instances; it is raised only after
        /// the insert succeeds.
        /// </summary>
        public static event BillableTimeEntryUpdatedHandler BillableTimeEntryUpdated;
        private int _budgetID;
        private int _serviceID;
        private bool _billCustomer;

        /// <summary>
        /// Setting the id is what loads the entry: it runs up to four queries on one connection and
        /// overwrites the budget, approval, tax and rate fields. The cost and employee values it
        /// reads come from the base entry, so it has to run after the base constructor, as the
        /// constructor below does.
        /// </summary>
        private int ServiceID
        {
            get => _serviceID;
            set
            {
                _serviceID = value;
                var conn = new SqlConnection(Functions.ADONet);
                var comm = new SqlCommand();
                comm.Connection = conn;
                // Sum of approved and unapproved billing to date for the service; it is kept in
                // _currentDollarAmount and later compared with BudgetDollars.
                comm.CommandText = "Select ApprovedBillableHoursToDate + UnApprovedBillableHoursToDate from ProjectBudgetServicesView where ProjectServiceID = @ServiceID";
                comm.Parameters.AddWithValue("@ServiceID", _serviceID);
                conn.Open();
                SqlDataReader dr;
                {
                    // ExecuteScalar gives null when no row matches and DBNull for a NULL sum; both
                    // cases leave the amount at 0.
                    object b = comm.ExecuteScalar();
                    if (b != null)
                    {
                        if ((b != DBNull.Value))
                            _currentDollarAmount = Convert.ToDecimal(comm.ExecuteScalar());
                    }

                    // The same @ServiceID parameter is reused by every query that follows.
                    comm.CommandText = "Select * from BudgetServicesView where ProjectServiceID = @ServiceID";
                    dr = comm.ExecuteReader(CommandBehavior.SingleRow);
                    // With no budget row, every budget, approval and tax field keeps its initial
                    // value, so the budget amount stays 0.
                    if (dr.Read())
                    {
                        _budgetID = Convert.ToInt32(dr["ProjectBudgetID"]);
                        _BudgetOverRun = Convert.ToBoolean(dr["AllowOverrun"]);
                        _currentBudgetAmount = Convert.ToDecimal(dr["BudgetDollars"]);
                        _UseIndiRate = Convert.ToBoolean(dr["UseEmployeeRates"]);
                        _ChargeCustomerOvertime = Convert.ToBoolean(dr["ChargeCustomerOvertime"]);
                        _RequiresApproval = Convert.ToBoolean(dr["RequireApproval"]);
                        // An entry starts approved only when the service does not require approval;
                        // CalculateOverrun can clear this later.
                        _approved = !_RequiresApproval;
                        _ChargeCustomerOverrun = Convert.ToBoolean(dr["BillCustomerForOverrun"]);
                        _Taxable = Convert.ToBoolean(dr["Taxable"]);
                        // The tax rate is read only for taxable services; otherwise it stays 0 and
                        // no tax is sent on save.
                        if (Convert.ToInt32(_Taxable) == 1)
                            _taxRate = Convert.ToSingle(dr["Taxrate"]);
                    }

                    dr.Close();
                    // Service-wide rates come from ProjectServices; with employee rates they come
                    // from TimeBillingRatesView for this employee, and that branch sets only the
                    // two billable rates.
                    if (!_UseIndiRate)
                    {
                        comm.CommandText = "Select * from ProjectServices where ProjectServiceID = @ServiceID";
                        dr = comm.ExecuteReader();
                        if (dr.Read())
                        {
                            _BillableRate = Convert.ToDecimal(dr["BillingRate"]);
                            // Without overtime billing the overtime rate falls back to the regular
                            // rate, so 50 regular gives 50 overtime.
                            _OTBillableRate = Convert.ToDecimal(Interaction.IIf(_ChargeCustomerOvertime,
                                dr["OvertimeBillingRate"], _BillableRate));
                            // An actual cost of 0 from the base entry falls back to the service's
                            // estimated cost, and the same estimate serves for both regular and
                            // overtime cost.
                            _CostRate = Convert.ToDecimal(Interaction.IIf(_ActualCostHR == 0, dr["EstCostRate"], _ActualCostHR));
                            _OTCostRate = Convert.ToDecimal(Interaction.IIf(_OTActualCostHR == 0, dr["EstCostRate"], _OTActualCostHR));
                        }
                        else
                        {
                            // No matching service row leaves both billable rates at 0, so the
                            // entry bills nothing.
                            _BillableRate = 0;
                            _OTBillableRate = 0;
                        }

                        dr.Close();
                    }
                    else
                    {
                        comm.CommandText =
                            "Select * from TimeBillingRatesView where BillableServiceID = (Select BillableServiceID from ProjectServices where ProjectServiceID = @ServiceID) and employeeid = @EmployeeID";
                        // Added alongside @ServiceID, which the subquery still uses.
                        comm.Parameters.AddWithValue("@EmployeeID", _employeeID);
                        dr = comm.ExecuteReader();
                        if (dr.Read())
                        {
                            _BillableRate = Convert.ToDecimal(dr["BillableRateHR"]);
                            _OTBillableRate = Convert.ToDecimal(Interaction.IIf(_ChargeCustomerOvertime, dr["OTBillableRateHR"],
                                _BillableRate));
                        }
                        else
                        {
                            _BillableRate = 0;
                            _OTBillableRate = 0;
                        }

                        dr.Close();
                    }
                }

                conn.Close();
            }
        }

        #region Tax

        /// <summary>
        /// Treated as a percentage on save: a rate of 8 is divided by 100 before it is applied.
        /// </summary>
        private float _taxRate = 0f;
        /// <summary>
        /// Field initializers run before the base constructor and the constructor body, so the
        /// value the ServiceID setter assigns is not reset to true afterwards.
        /// </summary>
        private bool _approved = true;

        #endregion

        /// <summary>
        /// saveTimeClockEntry decides whether SaveTimeBillingEntry also calls the base Save first.
        /// </summary>
        public TimeBillingEntry(int employeeID, int serviceID, bool saveTimeClockEntry) : base(employeeID)
        {
            ServiceID = serviceID;
            _SaveTimeEntry = saveTimeClockEntry;
        }

        /// <summary>
        /// Billing already recorded for the service, loaded by the ServiceID setter; it is added to
        /// this entry's billing when checking the budget.
        /// </summary>
        private decimal _currentDollarAmount = 0;
        /// <summary>
        /// These hourly rates are the ones sent on save; CalculateOverrun may replace the billable
        /// pair when the budget would be exceeded.
        /// </summary>
        private decimal _BillableRate = 0;
        private decimal _OTBillableRate = 0;
        private decimal _CostRate = 0;
        private decimal _OTCostRate = 0;
        private bool _SaveTimeEntry;
        private bool _BudgetOverRun;
        private decimal _currentBudgetAmount;
        private bool _UseIndiRate;
        private bool _ChargeCustomerOvertime;
        private bool _RequiresApproval;
        private bool _ChargeCustomerOverrun;

        private bool _Taxable;

        /// <summary>
        /// A value set here can still be cleared during save by CalculateOverrun, when the budget
        /// is exceeded and overrun is not allowed.
        /// </summary>
        public bool Approved
        {
            get => _approved;
            set => _approved = value;
        }

        /// <summary>The Bill Customer flag and notes the entry is saved with.</summary>
        public bool BillCustomer { get => _billCustomer; set => _billCustomer = value; }
        public string Notes = "Auto Generate";

        /// <summary>
        /// Compares this entry's billing plus earlier billing with the budget. On overrun it either
        /// withholds approval or reprices the entry against the remaining budget. Example: 10
        /// regular hours at 50 and 2 overtime hours at 75 give 650; with 400 already billed and a
        /// budget of 800, the total of 1050 exceeds 800.
        /// </summary>
        private void CalculateOverrun()
        {
            var regularBillable = _regularHours * (double)_BillableRate;
            var otBillable = _overtimeHours * (double)_OTBillableRate;
            // A total within or exactly at the budget changes nothing.
            if ((!(regularBillable + otBillable + (double)_currentDollarAmount >
                   (double)_currentBudgetAmount)))
                return;
            // Overrun not allowed: the entry is saved unapproved with a project note stating the
            // excess, 250 in the example, and its rates keep their values.
            if (!_BudgetOverRun)
            {
                _approved = false;
                _RequiresApproval = false;
                subs.OpenNote(HistoryType.Project, 0, projectID,
                    "The time entry exceeds the pre-set budget by " + Strings.FormatCurrency(regularBillable + otBillable +
                                                                                             (double)_currentDollarAmount -
                                                                                             (double)_currentBudgetAmount) +
                    ". Please ensure the entry is correct by approving this time entry.");
                return;
            }

            // Overrun allowed and billed to the customer: the rates stay as loaded.
            if (_ChargeCustomerOverrun)
                return;
            var regBillable = (double)_BillableRate;
            // Spreads the remaining budget over the regular hours: (800 - 400) / 10 gives 40. IIf
            // evaluates both arguments, so the division runs even with zero hours, but then its
            // result is discarded and the old rate is kept.
            _BillableRate = Convert.ToDecimal(Interaction.IIf(_regularHours == 0, _BillableRate,
                (double)(_currentBudgetAmount - _currentDollarAmount) / _regularHours));
            // When earlier billing already exceeds the budget the remainder is negative, so the
            // rate is floored at 0.
            if (_BillableRate < 0)
                _BillableRate = 0;
            // When the regular rate changed, the regular hours take the whole remaining budget and
            // overtime bills at 0. Only an unchanged rate, as with zero regular hours, lets
            // overtime take the remainder below.
            if (!(regBillable == (double)_BillableRate))
            {
                _OTBillableRate = 0;
                return;
            }

            // Remaining budget per overtime hour, so (800 - 400) / 2 gives 200; with no overtime
            // hours the loaded overtime rate is kept.
            _OTBillableRate = Convert.ToDecimal(Interaction.IIf(_overtimeHours == 0, _OTBillableRate,
                (double)(_currentBudgetAmount - _currentDollarAmount) / _overtimeHours));
            if (_OTBillableRate < 0)
                _OTBillableRate = 0;
        }

        /// <summary>
        /// The order matters: the base save runs first when requested, then CalculateOverrun
        /// settles approval and rates, and only then are the values sent. Nothing is inserted when
        /// the service id is 0 or negative.
        /// </summary>
        public void SaveTimeBillingEntry()
        {
            if (_SaveTimeEntry)
                Save();
            CalculateOverrun();
            if (_serviceID > 0)
            {
                var conn = new SqlConnection(Functions.ADONet);
                var comm = new SqlCommand();
                SqlParameter parm;

                comm.Connection = conn;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "InsertBillableTimeSheet4";
                conn.Open();

                // If the @Approved flag is true, we are storing the user that approved
                // the entry and the date of approval.
                if (_approved)
                {
                    parm = new SqlParameter("@ApprovedBy", Functions.UserID);
                    comm.Parameters.Add(parm);
                    parm = new SqlParameter("@ApprovedDate", DateTime.Now);
                    comm.Parameters.Add(parm);
                }
                else
                {
                    parm = new SqlParameter("@ApprovedBy", DBNull.Value);
                    comm.Parameters.Add(parm);
                    parm = new SqlParameter("@ApprovedDate", DBNull.Value);
                    comm.Parameters.Add(parm);
                }
                // employeeID, auditDate, the hour totals and PaySchedule come from the base entry.
                comm.Parameters.Add(new SqlParameter("@EmployeeID", employeeID));
                comm.Parameters.Add(new SqlParameter("@BudgetID", _budgetID));
                comm.Parameters.Add(new SqlParameter("@BudgetServiceID", _serviceID));
                comm.Parameters.Add(new SqlParameter("@AuditDate", auditDate));
                comm.Parameters.Add(new SqlParameter("@RegularHours", RegularHours));
                comm.Parameters.Add(new SqlParameter("@OvertimeHours", OvertimeHours));
                comm.Parameters.Add(new SqlParameter("@PaySchedule", PaySchedule));
                // These are the rates as adjusted by CalculateOverrun.
                comm.Parameters.Add(new SqlParameter("@BillingRate", _BillableRate));
                comm.Parameters.Add(new SqlParameter("@OvertimeBillingRate", _OTBillableRate));
                comm.Parameters.Add(new SqlParameter("@ActualCostRate", _CostRate));
                comm.Parameters.Add(new SqlParameter("@ActualCostOvertimeRate", _OTCostRate));
                comm.Parameters.Add(new SqlParameter("@InternalCostRate", _InternalCostHr));
                comm.Parameters.Add(new SqlParameter("@InternalCostOvertimeRate", _OTInternalCostHR));
                comm.Parameters.Add(new SqlParameter("@BillCustomer", _billCustomer));
                comm.Parameters.Add(new SqlParameter("@Taxable", _Taxable));
                if (_Taxable)
                {
                    comm.Parameters.Add(new SqlParameter("@TaxRate", _taxRate));
                    // Tax on the adjusted billing: a rate of 8 on 500 + 150 gives 52.
                    comm.Parameters.Add(new SqlParameter("@Tax", (_taxRate / 100 * (_regularHours *
                        (double)_BillableRate + _overtimeHours * (double)_OTBillableRate))));
                }
                else
                {
                    comm.Parameters.Add(new SqlParameter("@TaxRate", 0d));
                    comm.Parameters.Add(new SqlParameter("@Tax", 0d));
                }

                comm.Parameters.Add(new SqlParameter("@Notes", Notes));
                comm.Parameters.Add(new SqlParameter("@Approved", _approved));
                try
                {
                    // The procedure's scalar result is taken as the new entry id and passed to the
                    // event.
                    int tmpVar = Convert.ToInt32(comm.ExecuteScalar());
                    BillableTimeEntryUpdated?.Invoke(_budgetID, _serviceID, tmpVar);
                }
                catch (Exception ex)
                {
                    // On failure the error is shown in a message box, the event is not raised and
                    // the method returns normally.
                    Interaction.MsgBox("An error occured processing Time Billing: " + ex.Message);
                }

                conn.Close();
            }
        }
    }
}
