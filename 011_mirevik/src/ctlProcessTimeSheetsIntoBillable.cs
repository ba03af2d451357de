/*
 * Lets the user post a set of employee time-clock sheets, shown in a grid, onto a project service
 * as billable time-sheet rows through the InsertBillableTimeSheetV7 stored procedure. The
 * constructor takes the sheet ids, hosts a GridTemplate in Panel1, loads the matching EmployeeTime
 * rows and fills the employee and billable-service drop-downs from the database. btnProcess_Click
 * checks the user's choices and reads the service's budget, rate, tax, overrun and included-hour
 * settings. It then writes either one billable row per selected grid row or one summed row for a
 * chosen employee and date. Budget used and remaining included hours carry from one row to the
 * next within a click, and processed rows leave the grid; the parent form closes once none remain.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Holds the designer-built controls together with the sheet-id list and the grid host that the
    /// loading and processing code work on.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlProcessTimeSheetsIntoBillable : UserControl
    {
        // UserControl overrides dispose to clean up the component list.

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws, so the control and its child controls are still released.
            try
            {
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
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new Panel();
            this.btnProcess = new Infragistics.Win.Misc.UltraButton();
            this.btnProcess.Click += new EventHandler(this.btnProcess_Click);
            this.chkCombine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCombine.CheckedChanged += new EventHandler(this.chkCombine_CheckedChanged);
            this.cboBudgetServices = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtBillableNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboEmployees = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkChargeCustomer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtSheetDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblSheetDate = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)this.chkCombine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBudgetServices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBillableNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkChargeCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtSheetDate).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Panel1.Location = new System.Drawing.Point(3, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(649, 256);
            this.Panel1.TabIndex = 0;
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnProcess.Location = new System.Drawing.Point(368, 413);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(281, 23);
            this.btnProcess.TabIndex = 1;
            this.btnProcess.Text = "Process Selected Sheets Onto Billable Time Sheet";
            // 
            // chkCombine
            // 
            this.chkCombine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkCombine.Location = new System.Drawing.Point(7, 355);
            this.chkCombine.Name = "chkCombine";
            this.chkCombine.Size = new System.Drawing.Size(253, 18);
            this.chkCombine.TabIndex = 2;
            this.chkCombine.Text = "Combine Time Sheets Into One Billable Sheet";
            // 
            // cboBudgetServices
            // 
            this.cboBudgetServices.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cboBudgetServices.Location = new System.Drawing.Point(368, 356);
            this.cboBudgetServices.Name = "cboBudgetServices";
            this.cboBudgetServices.NullText = "Choose a Billable Service For Sheet";
            this.cboBudgetServices.Size = new System.Drawing.Size(281, 21);
            this.cboBudgetServices.TabIndex = 3;
            // 
            // txtBillableNote
            // 
            this.txtBillableNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBillableNote.Location = new System.Drawing.Point(3, 264);
            this.txtBillableNote.Multiline = true;
            this.txtBillableNote.Name = "txtBillableNote";
            this.txtBillableNote.NullText = "Enter a note for work performed if applicable";
            this.txtBillableNote.Size = new System.Drawing.Size(646, 84);
            this.txtBillableNote.TabIndex = 4;
            // 
            // cboEmployees
            // 
            this.cboEmployees.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cboEmployees.Location = new System.Drawing.Point(7, 380);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.NullText = "Choose an Employee To Use For Sheet";
            this.cboEmployees.Size = new System.Drawing.Size(253, 21);
            this.cboEmployees.TabIndex = 5;
            this.cboEmployees.Visible = false;
            // 
            // chkChargeCustomer
            // 
            this.chkChargeCustomer.Location = new System.Drawing.Point(267, 352);
            this.chkChargeCustomer.Name = "chkChargeCustomer";
            this.chkChargeCustomer.Size = new System.Drawing.Size(25, 20);
            this.chkChargeCustomer.TabIndex = 6;
            this.chkChargeCustomer.Visible = false;
            // 
            // dtSheetDate
            // 
            this.dtSheetDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dtSheetDate.Location = new System.Drawing.Point(124, 413);
            this.dtSheetDate.Name = "dtSheetDate";
            this.dtSheetDate.Size = new System.Drawing.Size(136, 21);
            this.dtSheetDate.TabIndex = 7;
            this.dtSheetDate.Value = null;
            this.dtSheetDate.Visible = false;
            // 
            // lblSheetDate
            // 
            this.lblSheetDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblSheetDate.Location = new System.Drawing.Point(7, 415);
            this.lblSheetDate.Name = "lblSheetDate";
            this.lblSheetDate.Size = new System.Drawing.Size(111, 16);
            this.lblSheetDate.TabIndex = 8;
            this.lblSheetDate.Text = "Choose Sheet Date";
            this.lblSheetDate.Visible = false;
            // 
            // ctlProcessTimeSheetsIntoBillable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblSheetDate);
            this.Controls.Add(this.dtSheetDate);
            this.Controls.Add(this.chkChargeCustomer);
            this.Controls.Add(this.cboEmployees);
            this.Controls.Add(this.txtBillableNote);
            this.Controls.Add(this.cboBudgetServices);
            this.Controls.Add(this.chkCombine);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.Panel1);
            this.Name = "ctlProcessTimeSheetsIntoBillable";
            this.Size = new System.Drawing.Size(655, 443);
            ((System.ComponentModel.ISupportInitialize)this.chkCombine).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboBudgetServices).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBillableNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkChargeCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtSheetDate).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Anchored on all four sides, so the GridTemplate that the constructor docks into it grows
        /// and shrinks with the control.
        /// </summary>
        internal Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton btnProcess;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCombine;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBudgetServices;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtBillableNote;
        /// <summary>
        /// Item values come from column 0 of LoadBillableEmployees2; only the combined path reads
        /// Value, as the employee for the single summed row.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEmployees;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChargeCustomer;
        /// <summary>
        /// Starts with a null Value; the combined path refuses to run until a date is set and then
        /// uses it as the audit date and, when no review is needed, the approved date.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSheetDate;
        internal Infragistics.Win.Misc.UltraLabel lblSheetDate;
        /// <summary>
        /// Time clock ids passed to the constructor; LoadSheetGrid reads each element as a string,
        /// so a non-string element makes its foreach cast throw.
        /// </summary>
        private ArrayList tSheetArray;
        /// <summary>
        /// Grid host created in the constructor; its grid is exposed through SheetGrid.
        /// </summary>
        private GridTemplate SheetCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _SheetGrid;
        /// <summary>
        /// Points at the grid inside SheetCTL once the constructor sets it; both accessors lock on
        /// the instance because of the Synchronized attribute.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SheetGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _SheetGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SheetGrid = value;
            }
        }

        /// <summary>
        /// Order matters here: InitializeComponent must create Panel1 before the GridTemplate is
        /// added to it, and tSheetArray and SheetGrid must be set before LoadSheetGrid reads them.
        /// </summary>
        public ctlProcessTimeSheetsIntoBillable(ArrayList ar)
        {
            InitializeComponent();
            tSheetArray = ar;
            SheetCTL = new GridTemplate(null, "", DragRecordType.None);
            // Filling Panel1 lets the grid resize with the control through the panel's anchors.
            SheetCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(SheetCTL);
            SheetGrid = SheetCTL.grid;
            LoadSheetGrid();
            // One connection serves both drop-down queries in turn; each reader is closed before
            // the next ExecuteReader because a connection allows only one open reader by default.
            var cn2 = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn2);
            cn2.Open();
            // A bare procedure name works as text because SQL Server runs a lone procedure name at
            // the start of a batch; column 0 becomes the item value and column 1, with trailing
            // spaces trimmed, the shown text.
            cmd.CommandText = "LoadBillableEmployees2";
            var srd = cmd.ExecuteReader();
            while (srd.Read()) // Fill drop down
                cboEmployees.Items.Add(srd[0], Strings.RTrim(Conversions.ToString(srd[1])));
            srd.Close();
            // Same command object is reused by swapping its text; it has no parameters, so nothing
            // needs clearing.
            cmd.CommandText = "Select * from ProjectServicesForProcessing";
            srd = cmd.ExecuteReader();
            while (srd.Read()) // Fill drop down
                cboBudgetServices.Items.Add(srd[0], Conversions.ToString(srd[1]));
            srd.Close();
            cn2.Close();
        }

        /// <summary>
        /// Builds a comma list of ids for an IN clause; sql starts null, and C# string
        /// concatenation treats null as empty. For ids "12", "x" and "40" the loop gives "12,40,"
        /// and the trim gives "12,40", so the query ends in "in (12,40)".
        /// </summary>
        public void LoadSheetGrid()
        {
            string sql = null;
            DataTable dt2;
            foreach (string s in tSheetArray)
            {
                long id;
                if (long.TryParse(s, out id)) // Only numeric ids go into the query.
                    sql = sql + id + ",";
            }
            sql = sql.TrimEnd(',');
            dt2 = subs.CreateDataTable("Select * from EmployeeTime where TimeClockID in (" + sql + ")");
            dt2.TableName = "EMP Time Sheets 7";
            SheetCTL.GridName = "Time Sheets to Billable";
            // Binding makes the EmployeeTime rows selectable; btnProcess_Click later reads their
            // TotalHours, Overtime, EmployeeID and AuditDate cells.
            SheetGrid.DataSource = dt2;
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and stops the click; the
        /// employee and date are required only when combining, since the per-row path takes both
        /// from each grid row.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (SheetGrid.Selected.Rows.Count == 0) // Check to ensure rows are selected in the grid.
            {
                Interaction.MsgBox("Please select some time sheet rows in the grid above to create billable time sheets.", MsgBoxStyle.Critical, "No Time Sheet Rows Chosen");
            }
            
            else if (cboBudgetServices.SelectedIndex == -1) // Ensure a budget service is chosen.
            {
                Interaction.MsgBox("You must select a billable service to apply the billable time sheets to before processing.", MsgBoxStyle.Critical, "No Billable Service Chosen");
            }
            
            else if (chkCombine.Checked && cboEmployees.SelectedIndex == -1) // Ensure employee is chosen if combining sheets.
            {
                Interaction.MsgBox("You must supply an employee in the employee drop down in order to combine time sheets into one billable time sheet.", MsgBoxStyle.Critical, "Choose an Employee");
            }

            else if (chkCombine.Checked && dtSheetDate.Value == null) // Ensure date is chosen if combining sheets
            {
                Interaction.MsgBox("You must supply a DATE in order to combine time sheets into one billable time sheet.", MsgBoxStyle.Critical, "Choose an Employee");
            }

            else
            {
                // cn2 stays open across all the service-level queries below, while cn1 is opened
                // and closed around each rate lookup, so a rate reader never shares a connection
                // with a cn2 reader.
                var cn2 = new SqlConnection(Functions.ADONet);
                var cmd2 = new SqlCommand();
                SqlDataReader srd;
                float regrate = 0f;
                var cn1 = new SqlConnection(Functions.ADONet);
                var cmd1 = new SqlCommand();
                cmd1.Connection = cn1;
                SqlDataReader srd2;
                float otrate = 0.0f;
                float regcostrate = 0.0f;
                float otcostrate = 0.0f;
                float internalrate = 0.0f;
                float internalotrate = 0.0f;
                // The flags are read as shorts and compared with 0 and 1; when the service row is
                // missing they all stay 0, and Budget stays 0 too.
                short UseEmpRates = 0;
                short Overrun = 0;
                short ChargeovertimeRates = 0;
                short ChargeOverrun = 0;
                float Budget = 0.0f;
                short Taxable = 0;
                float Taxrate = 0.0f;
                // Used only on the combined path, where they sum the selected rows.
                decimal TotalHours = default;
                decimal TotalOverTime = default;
                short ReviewReq = 0;
                float BudgetUsed = 0f;
                int result;
                cmd2.Connection = cn2;
                cn2.Open();
                // Added once and reused by every cmd2 query below, since only CommandText changes
                // between them.
                cmd2.Parameters.AddWithValue("@ProjectServiceID", cboBudgetServices.Value);


                // Get Budget ID
                cmd2.CommandText = "Select ProjectBudgetID from ProjectServices where ProjectServiceID = @ProjectServiceID";
                // With no matching row ExecuteScalar returns null, which Conversions.ToInteger
                // turns into 0; the id is sent later as @BudgetID.
                int BudgetID = Conversions.ToInteger(cmd2.ExecuteScalar());
                // End Get Budget ID

                // Get budget hours used.
                cmd2.CommandText = "Select ApprovedBillableHoursToDate + UnApprovedBillableHoursToDate from ProjectBudgetServicesView where ProjectServiceID = @ProjectServiceID";
                // The scalar runs twice, once to test for DBNull and once to read it; a NULL sum
                // leaves BudgetUsed at 0, while no row at all gives null, which passes the test
                // and converts to 0.
                if (!Conversions.ToBoolean(cmd2.ExecuteScalar() is DBNull)) // Set budget used if nonapproved.
                {
                    BudgetUsed = Conversions.ToSingle(cmd2.ExecuteScalar());
                }
                // End Get Budget

                /// Get billing service info
                cmd2.CommandText = "Select * from BudgetServicesView where ProjectServiceID = @ProjectServiceID";
                // SingleRow fits the one service row expected; if none is read, every setting
                // keeps its default.
                srd = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                if (srd.Read())
                {
                    Overrun = Conversions.ToShort(srd["AllowOverrun"]);
                    Budget = Conversions.ToSingle(srd["BudgetDollars"]);
                    UseEmpRates = Conversions.ToShort(srd["UseEmployeeRates"]);
                    ChargeovertimeRates = Conversions.ToShort(srd["ChargeCustomerOvertime"]);
                    ReviewReq = Conversions.ToShort(srd["RequireApproval"]);
                    ChargeOverrun = Conversions.ToShort(srd["BillCustomerForOverrun"]);
                    Taxable = Conversions.ToShort(srd["Taxable"]);
                    // Taxrate is read only for taxable services; otherwise it stays 0, so usrate
                    // and the @Tax value below come out as 0.
                    if (Taxable == 1) // Calc Tax.
                    {
                        Taxrate = Conversions.ToSingle(srd["Taxrate"]);
                    }
                }
                srd.Close();
                ///  End get billing service info
                
                decimal totalIncluded = default;
                decimal totalIncUsed = default;
                // Get total of included and included used.            
                cmd2.CommandText = "Select isnull(sum(IncludedHours),0) as IncludedHours, isnull(sum(IncludedHoursUsed), 0) as IncludedHoursUsed from ProjectBillableHours where ProjectServiceID = @ProjectServiceID and projectorderid is null";
                // isnull makes both sums numeric even when nothing matches, and only billable-hour
                // rows for this service that have no project order count.
                srd = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                if (srd.Read())
                {
                    // The remaining balance is included minus used; for 10 included and 6 used, 4
                    // hours remain. It can go negative, and the split logic below treats zero or
                    // less as none left.
                    totalIncluded = Convert.ToDecimal(srd[0]);
                    totalIncUsed = Convert.ToDecimal(srd[1]);
                }

                srd.Close();

                // Get Remaining Time left on Included Hours.
                decimal RemainingIncHours = totalIncluded - totalIncUsed;

                // End INCLUDED HOURS
                
                if (UseEmpRates == 0) // Not using employee rates 
                {
                    // Service-wide rates apply when employee rates are off; they are read once and
                    // shared by every row, or by the combined row.
                    cn1.Open();
                    cmd1.CommandText = "Select * from ProjectServices where ProjectServiceID = @ProjectServiceID";
                    cmd1.Parameters.AddWithValue("@ProjectServiceID", cboBudgetServices.Value);
                    srd2 = cmd1.ExecuteReader();
                    if (srd2.Read())
                    {
                        regrate = Conversions.ToSingle(srd2["BillingRate"]);
                        // Overtime is billed at the regular rate unless the service is set to
                        // charge customer overtime.
                        if (ChargeovertimeRates == 1)
                            otrate = Conversions.ToSingle(srd2["OvertimeBillingRate"]);
                        else
                            otrate = regrate;
                        // Both cost rates take the service's EstCostRate; with employee rates on,
                        // neither is set and both are sent as 0.
                        if (regcostrate == 0)
                            regcostrate = Conversions.ToSingle(srd2["EstCostRate"]);
                        if (otcostrate == 0)
                            otcostrate = Conversions.ToSingle(srd2["EstCostRate"]);
                    }
                    else
                    {
                        // No ProjectServices row means nothing is billed per hour.
                        regrate = 0f;
                        otrate = 0f;
                    }

                    srd2.Close();
                    cn1.Close();
                }

                // Each selected row gets its own billable row, using the employee and audit date
                // stored in that row.
                if (!chkCombine.Checked) // If not combining then process sheets individually.
                {
                    // The starting rates are kept so that an overrun adjustment or employee lookup
                    // for one row does not carry into the next.
                    float baseRegrate = regrate;
                    float baseOtrate = otrate;
                    foreach (UltraGridRow r in SheetGrid.Selected.Rows)
                    {
                        regrate = baseRegrate;
                        otrate = baseOtrate;
                        if (UseEmpRates == 1) // Get employee rates.
                        {
                            // Rates are looked up for each row's employee for the service's
                            // BillableServiceID; parameters are cleared first so the
                            // @ProjectServiceID added on the service-rate path is not duplicated.
                            cn1.Open();
                            cmd1.CommandText = "Select * from TimeBillingRatesView where BillableServiceID = (Select BillableServiceID from ProjectServices where ProjectServiceID = @ProjectServiceID) and employeeid = @EmployeeID";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@ProjectServiceID", cboBudgetServices.Value);
                            cmd1.Parameters.AddWithValue("@EmployeeID", r.Cells["EmployeeID"].Value);
                            srd2 = cmd1.ExecuteReader();
                            if (srd2.Read())
                            {
                                regrate = Conversions.ToSingle(srd2["BillableRateHR"]);
                                if (ChargeovertimeRates == 1)
                                    otrate = Conversions.ToSingle(srd2["OTBillableRateHR"]);
                                else
                                    otrate = regrate;
                            }
                            else
                            {
                                // An employee with no rate row for the service is billed at 0.
                                regrate = 0f;
                                otrate = 0f;
                            }

                            srd2.Close();
                            cn1.Close();
                        }

                        // Check Budget And process accordingly.
                        var TotalBudgetUsed = Conversions.ToDouble(r.Cells["TotalHours"].Value) * regrate + Conversions.ToDouble(r.Cells["Overtime"].Value) * otrate + BudgetUsed; // Not approved hours.
                        // The running total is this row's hours times rates plus BudgetUsed. For 5
                        // hours at 40, 1 overtime hour at 60 and BudgetUsed 700, that is 200 + 60
                        // + 700 = 960, so a Budget of 900 is exceeded by 60.
                        if (TotalBudgetUsed > Budget)
                        {
                            // With overruns disallowed, the sheet is saved unapproved and a
                            // project note records the excess. ReviewReq is not reset, so every
                            // later row in this click is also saved for review.
                            if (Overrun == 0) // Do not allow overruns.
                            {
                                // ReviewReq 1 leaves ApprovedBy empty and the approved flag set
                                // to 0.
                                ReviewReq = 1; // Force sheet for approval.
                                subs.OpenNote(HistoryType.Project, 0, Functions.ProjectID, "The time entry exceeds the pre-set budget by " + Strings.FormatCurrency(TotalBudgetUsed - Budget) + ". Please ensure the entry is correct by approving this time entry.");
                            }
                            // Allow overrun.

                            else if (ChargeOverrun == 0) // NOT SET TO BILL FOR OVERRUN!
                            {
                                // An overrun is allowed but not billed, so the customer charge is
                                // cleared and the rates are cut to what is left of the budget.
                                chkChargeCustomer.Checked = false;
                                var TempCost = regrate;
                                // Using the case above, Budget 900, BudgetUsed 700 and 5 hours
                                // give 200 / 5 = 40. IIf evaluates both branches, so a 0-hour row
                                // still divides, but floating division gives infinity rather than
                                // throwing, and IIf then keeps the old rate.
                                regrate = Conversions.ToSingle(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["TotalHours"].Value, 0, false)), regrate, (Budget - BudgetUsed) / Conversions.ToDouble(r.Cells["TotalHours"].Value))); // Set bill rate to remaining budget / hours.
                                // When the budget is already spent, the remaining amount is
                                // negative and the rate is clamped to 0.
                                if (regrate < 0f)
                                    regrate = 0f;
                                // If the regular rate changed, it alone carries the remaining
                                // budget and overtime goes to 0. Otherwise, for example with 0
                                // regular hours, 4 overtime hours and 100 left, overtime is billed
                                // at 25.
                                if (TempCost != regrate) // Set rate set back to zero.
                                    otrate = 0f;
                                else
                                {
                                    otrate = Conversions.ToSingle(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Overtime"].Value, 0, false)), otrate, (Budget - BudgetUsed) / Conversions.ToDouble(r.Cells["Overtime"].Value))); // Set bill rate to remaining budget / hours.
                                    if (otrate < 0f)
                                        otrate = 0f; // Set rate set back to zero.
                                }
                            }
                        }

                        // The running total computed before any rate cut becomes the starting
                        // point for the next row's budget check.
                        BudgetUsed = (float)TotalBudgetUsed;

                        /// Split Included hours with regular hours if needed.
                        decimal RegularHours;
                        decimal IncludedHoursUsed;
                        // Regular hours draw on the included balance first; overtime is never
                        // split and is sent whole. With 4 included hours left, a 3-hour row uses 3
                        // included and 0 regular hours, and a 6-hour row uses 4 included and 2
                        // regular hours.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(RemainingIncHours, r.Cells["TotalHours"].Value, false)))// If remaining incl hours is more than total hours in row.
                        {
                            IncludedHoursUsed = Conversions.ToDecimal(r.Cells["TotalHours"].Value);
                            RegularHours = default;
                        }
                        else if (RemainingIncHours > 0m)
                        {
                            // Reached also when the remaining balance equals the row's hours: with
                            // 6 left and 6 hours this gives 0 regular and 6 included hours.
                            RegularHours = Conversions.ToDecimal(Operators.SubtractObject(r.Cells["TotalHours"].Value, RemainingIncHours));
                            IncludedHoursUsed = RemainingIncHours;
                        }
                        else
                        {
                            // With no included hours left, every regular hour is billed; the
                            // balance drops after the split, so later rows see what this row
                            // consumed.
                            RegularHours = Conversions.ToDecimal(r.Cells["TotalHours"].Value);
                            IncludedHoursUsed = 0m;
                        }
                        /// End Split Included hours with regular hours.

                        RemainingIncHours -= IncludedHoursUsed;

                        // Create Billable Time Sheet ROW
                        var cmd3 = new SqlCommand();
                        // A fresh command is built for each row and handed to
                        // subs.PerformScalarQry, and its parameters are cleared after the call.
                        cmd3.CommandType = CommandType.StoredProcedure;
                        cmd3.CommandText = "InsertBillableTimeSheetV7";
                        // With no review, the current user is recorded as approver; otherwise the
                        // approver and the approved date go as DBNull.
                        var prm = new SqlParameter("@ApprovedBy", Interaction.IIf(ReviewReq == 0, em7User.CurrentUser.UserID, DBNull.Value)); // Approved by as user who created the timesheet
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@ApprovedDate", Interaction.IIf(ReviewReq == 0, r.Cells["AuditDate"].Value, DBNull.Value));
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@EmployeeID", r.Cells["EmployeeID"].Value);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@BudgetID", BudgetID);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@BudgetServiceID", cboBudgetServices.Value);
                        cmd3.Parameters.Add(prm);
                        // The row's AuditDate is used when present; otherwise today's date is sent
                        // as a short date string.
                        if (r.Cells["AuditDate"].Value != null)
                        {
                            prm = new SqlParameter("@AuditDate", r.Cells["AuditDate"].Value);
                        }

                        else
                        {
                            prm = new SqlParameter("@AuditDate", DateTime.Now.ToShortDateString());
                        }
    
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@RegularHours", RegularHours);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@OvertimeHours", r.Cells["Overtime"].Value);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@PaySchedule", "");
                        cmd3.Parameters.Add(prm);
                        // The billing rate is explicitly typed as Money, while the other float
                        // rates get the parameter type inferred from float.
                        prm = new SqlParameter("@BillingRate", SqlDbType.Money);
                        prm.Value = regrate;
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@OvertimeBillingRate", otrate);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@ActualCostRate", regcostrate);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@ActualCostOvertimeRate", otcostrate);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@InternalCostRate", internalrate);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@InternalCostOvertimeRate", internalotrate);
                        cmd3.Parameters.Add(prm);
                        // Carries the hidden checkbox state, which the overrun branch may have
                        // cleared.
                        prm = new SqlParameter("@BillCustomer", chkChargeCustomer.Checked);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@Taxable", Taxable);
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@TaxRate", Taxrate);
                        cmd3.Parameters.Add(prm);
                        // Rates above 1 are read as percentages, so 8.25 becomes 0.0825, while
                        // 0.07 and exactly 1 are used unchanged.
                        var usrate = Conversions.ToSingle(Interaction.IIf(Taxrate > 1f, Taxrate / 100f, Taxrate));

                        // Tax covers only billed regular hours, not included ones, plus overtime.
                        // With 2 regular hours at 40, 1 overtime hour at 60 and a rate of 0.0825,
                        // it is 0.0825 × (80 + 60) = 11.55.
                        prm = new SqlParameter("@Tax", Operators.MultiplyObject(usrate, Operators.AddObject((float)RegularHours * regrate, Operators.MultiplyObject(r.Cells["Overtime"].Value, otrate)))); // Tax is regular hours * regular rate + OT hours * OT rate.
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@Notes", txtBillableNote.Text);
                        cmd3.Parameters.Add(prm);
                        // The approved flag is 1 only when no review is required, matching the
                        // approver fields above.
                        prm = new SqlParameter("@Approved", Interaction.IIf(ReviewReq == 0, 1, 0));
                        cmd3.Parameters.Add(prm);
                        prm = new SqlParameter("@IncludedHoursUsed", IncludedHoursUsed); // Used Included Hours
                        cmd3.Parameters.Add(prm);
                        result = Conversions.ToInteger(subs.PerformScalarQry(cmd3));
                        cmd3.Parameters.Clear();
                    }
                }

                else // Combine sheets into one before processing
                {
                    // The summed row uses the employee and date picked in the controls rather than
                    // those stored on each grid row.
                    foreach (UltraGridRow r in SheetGrid.Selected.Rows)
                    {
                        TotalHours += Conversions.ToDecimal(r.Cells["TotalHours"].Value);
                        TotalOverTime += Conversions.ToDecimal(r.Cells["Overtime"].Value);
                    }

                    if (UseEmpRates == 1) // Get employee rates.
                    {
                        // Rates come from the chosen employee, not from the employees on the
                        // individual rows.
                        cn1.Open();
                        cmd1.CommandText = "Select * from TimeBillingRatesView where BillableServiceID = (Select BillableServiceID from ProjectServices where ProjectServiceID = @ProjectServiceID) and employeeid = @EmployeeID";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@ProjectServiceID", cboBudgetServices.Value);
                        cmd1.Parameters.AddWithValue("@EmployeeID", cboEmployees.Value);
                        srd2 = cmd1.ExecuteReader();
                        if (srd2.Read())
                        {
                            regrate = Conversions.ToSingle(srd2["BillableRateHR"]);
                            if (ChargeovertimeRates == 1)
                                otrate = Conversions.ToSingle(srd2["OTBillableRateHR"]);
                            else
                                otrate = regrate;
                        }
                        else
                        {
                            regrate = 0f;
                            otrate = 0f;
                        }

                        srd2.Close();
                        cn1.Close();
                    }

                    // Check Budget And process accordingly.
                    double TotalBudgetUsed = (double)((float)TotalHours * regrate) + (double)((float)TotalOverTime * otrate) + BudgetUsed;
                    // Same budget rule as for single rows, applied once to the totals; for 10
                    // hours at 40, 2 overtime hours at 60 and BudgetUsed 500, the total is 400 +
                    // 120 + 500 = 1020.
                    if (TotalBudgetUsed > Budget) // As per above, handle budget issue VERY IMPORTANT
                    {
                        // Forcing review here affects only the one combined row.
                        if (Overrun == 0) // Do not allow overruns.
                        {
                            // ReviewReq 1 leaves ApprovedBy and ApprovedDate empty below.
                            ReviewReq = 1; // Force sheet for approval.
                            subs.OpenNote(HistoryType.Project, 0, Functions.ProjectID, "The time entry exceeds the pre-set budget by " + Strings.FormatCurrency(TotalBudgetUsed - Budget) + ". Please ensure the entry is correct by approving this time entry.");
                        }
                        // Allow overrun.
                        else if (ChargeOverrun == 0) // NOT SET TO BILL FOR OVERRUN!
                        {
                            chkChargeCustomer.Checked = false;
                            var TempCost = regrate;
                            // Using the totals above with Budget 900, the remaining 400 spread
                            // over 10 hours gives a rate of 40; if the budget is already spent,
                            // the result is clamped to 0 below.
                            regrate = Conversions.ToSingle(Interaction.IIf(TotalHours == 0m, regrate, (Budget - BudgetUsed) / (float)TotalHours)); // Set bill rate to remaining budget / hours.
                            if (regrate < 0f)
                                regrate = 0f;
                            if (TempCost != regrate) // Set rate set back to zero.
                                otrate = 0f;
                            else
                            {
                                otrate = Conversions.ToSingle(Interaction.IIf(TotalOverTime == 0m, otrate, (Budget - BudgetUsed) / (float)TotalOverTime)); // Set bill rate to remaining budget / hours.
                                if (otrate < 0f)
                                    otrate = 0f; // Set rate set back to zero.
                            }
                        }
                    }

                    /// Split Included hours with regular hours if needed.
                    decimal RegularHours2;
                    decimal IncludedHoursUsed2;
                    // Works like the per-row split on the totals: 12 total hours with 5 included
                    // hours left gives 5 included and 7 regular hours.
                    if (RemainingIncHours > TotalHours)// If remaining included hours is more than total hours selected.
                    {
                        IncludedHoursUsed2 = TotalHours;
                        RegularHours2 = default;
                    }
                    else if (RemainingIncHours > 0)
                    {
                        RegularHours2 =  TotalHours - RemainingIncHours; // Take the remaining included hours from the total hours.
                        IncludedHoursUsed2 = RemainingIncHours;
                    }
                    else
                    {
                        RegularHours2 =  TotalHours;
                        IncludedHoursUsed2 = 0;
                    }
                    /// End Split Included hours with regular hours.


                    // Create single Billable TS row
                    var cmd3 = new SqlCommand();
                    cmd3.CommandType = CommandType.StoredProcedure;
                    cmd3.CommandText = "InsertBillableTimeSheetV7";
                    var prm = new SqlParameter("@ApprovedBy", Interaction.IIf(ReviewReq == 0, em7User.CurrentUser.UserID, DBNull.Value)); // Approved by as user who created the timesheet
                    cmd3.Parameters.Add(prm);
                    // The approved date is the picked sheet date, not a grid value.
                    prm = new SqlParameter("@ApprovedDate", Interaction.IIf(ReviewReq == 0, dtSheetDate.Value, DBNull.Value));
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@EmployeeID", cboEmployees.Value);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@BudgetID", BudgetID);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@BudgetServiceID", cboBudgetServices.Value);
                    cmd3.Parameters.Add(prm);
                    if (dtSheetDate.Value != null)
                    {
                        prm = new SqlParameter("@AuditDate", dtSheetDate.Value);
                    }
                    else
                    {
                        prm = new SqlParameter("@AuditDate", DateTime.Now.ToShortDateString());
                    }
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@RegularHours", RegularHours2);
                    cmd3.Parameters.Add(prm);
                    // All overtime from the selected rows goes into one overtime figure, with none
                    // of it taken from included hours.
                    prm = new SqlParameter("@OvertimeHours", TotalOverTime);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@PaySchedule", "");
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@BillingRate", SqlDbType.Money);
                    prm.Value = regrate;
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@OvertimeBillingRate", otrate);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@ActualCostRate", regcostrate);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@ActualCostOvertimeRate", otcostrate);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@InternalCostRate", internalrate);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@InternalCostOvertimeRate", internalotrate);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@BillCustomer", chkChargeCustomer.Checked);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@Taxable", Taxable);
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@TaxRate", Taxrate);
                    cmd3.Parameters.Add(prm);
                    var usrate = Conversions.ToSingle(Interaction.IIf(Taxrate > 1f, Taxrate / 100f, Taxrate));
                    // Same tax formula as for single rows, applied to the summed hours.
                    prm = new SqlParameter("@Tax", usrate * ((float)RegularHours2 * regrate + (float)TotalOverTime * otrate)); // Tax is regular hours * regular rate + OT hours * OT rate.
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@Notes", txtBillableNote.Text);
                    cmd3.Parameters.Add(prm);
                    // As for single rows, the approved flag is 1 only when ReviewReq is 0.
                    prm = new SqlParameter("@Approved", Interaction.IIf(ReviewReq == 0, 1, 0)); // If not forced for review (approved rows)
                    cmd3.Parameters.Add(prm);
                    prm = new SqlParameter("@IncludedHoursUsed", IncludedHoursUsed2); // Total Included Hours used
                    cmd3.Parameters.Add(prm);
                    // One stored-procedure call writes the single combined billable row.
                    result = Conversions.ToInteger(subs.PerformScalarQry(cmd3));
                    cmd3.Parameters.Clear();

                }

                // Clearing the service means the next batch needs a fresh choice before
                // processing.
                cboBudgetServices.SelectedIndex = -1;
                cn2.Close();
                // Processed rows leave the grid without a prompt, so they cannot be picked again
                // in this control.
                SheetGrid.DeleteSelectedRows(false);
                if (SheetGrid.Rows.Count == 0)
                {
                    // Once every sheet is processed, the hosting form closes.
                    ParentForm.Close();
                }
            }
        }

        /// <summary>
        /// Shows the employee picker, date label and date editor only while combining, the only
        /// path that reads them.
        /// </summary>
        private void chkCombine_CheckedChanged(object sender, EventArgs e)
        {
            cboEmployees.Visible = chkCombine.Checked;
            lblSheetDate.Visible = chkCombine.Checked;
            dtSheetDate.Visible = chkCombine.Checked;
        }
    }
}
