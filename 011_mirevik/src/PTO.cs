/*
 * Records and shows an employee's sick days and personal time off for the date picked in the
 * calendar. On load the employee list is bound. Picking an employee loads the employee's record,
 * works out used and allowed days for the review year that holds the chosen date, and then shows
 * any entry already logged on that date. The fields EmployeeID, employee, caldate and CurrentPTOID
 * are shared by every handler and decide which employee, day and entry the queries and buttons act
 * on. The editors are unlocked only when the day has no entry or New is pressed, and Save only
 * ever adds an entry.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;

namespace mirevik
{
    public partial class PTO : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the ID of the entry shown for caldate. Zero means no entry, which makes Save add
        /// one and makes Delete refuse.
        /// </summary>
        private int CurrentPTOID = 0;
        /// <summary>
        /// Holds the list value of the selected employee. It stays 0 until a selection is made, and
        /// while it is 0 a calendar change does not reload.
        /// </summary>
        private int EmployeeID = 0;
        /// <summary>
        /// Holds the chosen calendar day. It is set to today on load and is the day used for
        /// lookups, bookings and the end of the month count.
        /// </summary>
        private DateTime caldate;
        /// <summary>
        /// Set from GetBasicAsync, or null when EmployeeID is not positive. Save reads PayRate from
        /// it.
        /// </summary>
        private jalvoTec.BusinessObjects.EMEmployee employee;
        /// <summary>
        /// Raised while the list is being bound, so listEmployees_SelectedIndexChanged ignores the
        /// selection changes the binding causes.
        /// </summary>
        private bool isRunning = false;

        public PTO()
        { 
            InitializeComponent();
            isRunning = true;
        }

        /// <summary>
        /// Locks the editors, binds the list and clears its selection, then lowers isRunning before
        /// choosing index 0. That last assignment is the one that reaches the selection handler and
        /// loads the first employee. Lowering the flag earlier would run loads during binding.
        /// </summary>
        private async void PTO_Load(object sender, EventArgs e)
        {
            isRunning = true;
            caldate = DateTime.Today;

            EnableDisableForm(false);
            await LoadEmployeeList();
            listEmployees.UnSelectAll();
            isRunning = false;
            listEmployees.SelectedIndex = 0;
        }

       

        /// <summary>
        /// Binds the list with ID as its value and Name as its text. The selection handler casts
        /// that value to int.
        /// </summary>
        public async Task LoadEmployeeList()
        {
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var employeeRepo = new EMEmployeeRepository(context);
                var employees = await employeeRepo.GetEmployeesForListAsync();
                listEmployees.DataSource = employees;
                listEmployees.ValueMember = "ID";
                listEmployees.DisplayMember = "Name";
            }
        }

        private async void listEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isRunning || listEmployees.SelectedIndex == -1) return;

            // GetItemValue returns the ID bound in LoadEmployeeList.
            EmployeeID = (int)listEmployees.GetItemValue(listEmployees.SelectedIndex);

            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var empRepo = new EMEmployeeRepository(context);
                employee = EmployeeID > 0 ? await empRepo.GetBasicAsync(EmployeeID) : null;
            }
            // Statistics, and through them the day's entry, load only when a record came back.
            if (employee != null) await GetEmployeeStatistics();


        }

        /// <summary>
        /// Fills the Statistics fields for the current employee and caldate. When there is no PTO
        /// start date, both counters show "0 / 0" and Next Review is left as it was.
        /// </summary>
        private async Task GetEmployeeStatistics() {

            using (var context = new jalvoTec.EMDataContext())
            {
                var empRepo = new EMEmployeeRepository(context);

                double holdSickHours = 0;
                double holdPTOHours = 0;
                double holdUsedPTOHours = 0;
                double holdUsedSickHours = 0;
                DateTime holdDate = caldate;

                if (employee.PTOStartDate == null) {
                    txtPTODays.Text = "0 / 0";
                    txtSickDays.Text = "0 / 0";
                
                }
                else
                {
                    // The null case is handled above, so this takes the value of PTOStartDate.
                    var ptoStart = employee.PTOStartDate ?? DateTime.Now;
                    // Anniversary of the PTO start date on or before caldate: if that month/day is
                    // still ahead in caldate's year, last year's anniversary is used. Example:
                    // start 2019-09-15, caldate 2024-03-10 gives 2023-09-15. The date is built
                    // from its parts, and February 29 becomes February 28 in a non-leap year.
                    var sickYear = ptoStart.Month > holdDate.Month || (ptoStart.Month == holdDate.Month && ptoStart.Day > holdDate.Day) ? holdDate.Year - 1 : holdDate.Year;
                    var sickDate = new DateTime(sickYear, ptoStart.Month, Math.Min(ptoStart.Day, DateTime.DaysInMonth(sickYear, ptoStart.Month)));
                    // Counts whole months from the last anniversary to caldate. For 2023-09-15 to
                    // 2024-03-10 that is 12*1 + 3 - 9 = 6, less 1 because day 10 comes before day
                    // 15, so 5.
                    int dateDif = GetMonthDifference(sickDate, caldate);
                    // An accruing employee earns PTOHours and SickHours for each month on top of
                    // BasePTO, with PTO use counted from the original start. For 5 months,
                    // PTOHours 8 and BasePTO 16, the allowance is 56 hours. A non-accruing
                    // employee gets flat allowances, and use is counted from the anniversary.
                    if (employee.PTOAccrues)
                    {
                        holdPTOHours = (dateDif * employee.PTOHours) + employee.BasePTO;
                        holdSickHours = dateDif * employee.SickHours;
                        holdUsedPTOHours = await empRepo.GetPTOUsed(EmployeeID, ptoStart, accrues: true);
                    }
                    else {
                        holdPTOHours = employee.BasePTO;
                        holdSickHours = employee.SickHours;
                        holdUsedPTOHours = await empRepo.GetPTOUsed(EmployeeID, sickDate, accrues: false);
                    }
                    // Sick use is always counted from the anniversary date.
                    holdUsedSickHours = await empRepo.GetSickDaysUsed(EmployeeID, sickDate);

                    // Hours are divided by 8 to show "used / allowed" in days. For example, 12
                    // used and 56 allowed shows "1.5 / 7".
                    txtSickDays.Text = $"{holdUsedSickHours / 8} / {holdSickHours / 8}";
                    txtPTODays.Text = $"{holdUsedPTOHours / 8} / {holdPTOHours / 8}";
                    txtNextReview.Text = employee.NextReview != null ? Convert.ToDateTime(employee.NextReview).ToLongDateString() : "";
                }

            }

            // Every caller of this method also refreshes the day's entry fields.
            GetCurrentEmployeePTO();
        }

        /// <summary>
        /// Loads the entries logged on caldate. Hours Out adds paid and unpaid hours, while Pay For
        /// adds paid hours only. Verified, reason, type and ID come from the first entry. The
        /// fields are then locked, with Delete and New enabled. With no entries, the ID is cleared
        /// and a blank editable form is shown.
        /// </summary>
        private void GetCurrentEmployeePTO()
        {

            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var empRepo = new EMEmployeeRepository(context);
                List<jalvoTec.BusinessObjects.EMTimeEntry> timecardrollups = empRepo.GetPTOUsedTodayAsync(EmployeeID, caldate);
                if (timecardrollups.Any())
                {
                    try
                    { 
                        txtHoursOut.EditValue = timecardrollups.Where(e => e.PaidTimeOff == true).Sum(e => e.TotalHours) + timecardrollups.Where(e => e.UnpaidTimeOff == true).Sum(e => e.TotalHours);
                        // This must be set after Hours Out. Setting Hours Out fires
                        // txtHoursOut_EditValueChanged, which copies hours into Pay For, and this
                        // line then overwrites that copy with the paid-only total.
                        txtPayFor.EditValue = timecardrollups.Where(e => e.PaidTimeOff == true).Sum(e => e.TotalHours);
                        chkVerified.Checked = timecardrollups.Select(e => e.Verified).FirstOrDefault();
                        txtReason.Text = timecardrollups.Select(e => e.AbsenceReason).FirstOrDefault();
                        cboType.EditValue = timecardrollups.Select(e => e.Type).FirstOrDefault();
                        CurrentPTOID = timecardrollups.Select(e => e.ID).FirstOrDefault();

                        EnableDisableForm(false);
                        btnDelete.Enabled = true;
                        btnNew.Enabled = true;
                    }
                    catch
                    {
                        txtHoursOut.EditValue = 0;
                        txtPayFor.EditValue = 0;
                        // Unlocking also resets the editors to their defaults.
                        EnableDisableForm(true);
                       
                }

                }
                else
                {
                    CurrentPTOID = 0;
                    EnableDisableForm(true);
                }
            }
        }

        /// <summary>
        /// Validation requires a type. The repository rejects a second entry for the same employee
        /// and day. Hours and paid hours are turned into per-day values, so 24 hours over 3 days is
        /// saved as 8 per day with days = 3. An existing CurrentPTOID only shows a message.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate()) return;
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var empRepo = new EMEmployeeRepository(context);
                bool alreadyBooked = await empRepo.AlreadyBookedTimeOff(EmployeeID, caldate);
                if (alreadyBooked)
                {
                    XtraMessageBox.Show("You have already logged time off for this Employee for this day." + Environment.NewLine + "You may not log more than one PTO / Sick Day record per Employee, per day.", "Save Aborted", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                double days = Convert.ToDouble(txtDaysOut.Text);
                double totalHours = Convert.ToDouble(txtHoursOut.Text) / days;
                string type = cboType.Text.TrimEnd();
                bool verified = chkVerified.Checked;
                string reason = txtReason.Text?.TrimEnd() ?? string.Empty;
                decimal payRate = employee.PayRate ?? 0;
                double paidHours = Convert.ToDouble(txtPayFor.Text) / days;
                if (CurrentPTOID == 0)
                {
                    await empRepo.AddNewPTOOrSickTimesheet(EmployeeID, caldate, totalHours, type, verified, reason, payRate, paidHours, days);
                }
                else
                {
                    XtraMessageBox.Show("You can not update existing time off. Please delete the existing entry and try again.");
                }
            }
            // Reloading may unlock the editors, so the form is locked again after the reload.
            await GetEmployeeStatistics();
            EnableDisableForm(false);
        }

        /// <summary>
        /// After a Yes, the repository schedules holiday pay for caldate. The form is not refreshed
        /// afterwards.
        /// </summary>
        private async void btnPaidHoliday_Click(object sender, EventArgs e)
        {
            var answer = XtraMessageBox.Show($"Would you like to schedule Holiday Pay for Employees on {caldate.ToShortDateString()}?", "Schedule Holiday Pay", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (answer == System.Windows.Forms.DialogResult.Yes)
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var empRepo = new EMEmployeeRepository(context);
                    await empRepo.SchedulePaidHolidays(caldate);
                }
            }

        }

        /// <summary>
        /// Handles calendar date changes. Only CalendarControl senders are accepted, and the start
        /// of the selected range becomes caldate. The reload runs only once an employee is chosen,
        /// and GetEmployeeStatistics loads the day's entry again after its own work.
        /// </summary>
        private async void DevXCalendar_Click(object sender, EventArgs e)
        {
            if (sender.GetType() != typeof(DevExpress.XtraEditors.Controls.CalendarControl)) return;
            var calendar = (DevExpress.XtraEditors.Controls.CalendarControl)sender;
            caldate = calendar.SelectedRanges.Start;

            if (EmployeeID > 0) {
                GetCurrentEmployeePTO();
                await GetEmployeeStatistics();
            }
        }

        /// <summary>
        /// Unlocks the editors and resets them to defaults. CurrentPTOID is kept, but Save's
        /// booked-day check stops a second entry for the day.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            EnableDisableForm(true);
        }

        /// <summary>
        /// The confirmation comes before the check for a selected entry.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete the selected Sick / PTO Day?", "Confirm Delete", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                if (CurrentPTOID == 0)
                {
                    XtraMessageBox.Show("No PTO has been selected to delete");
                    return;
                }
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var empRepo = new EMEmployeeRepository(context);
                    await empRepo.RemovePTOOrSickTimesheet(CurrentPTOID);
                    // CurrentPTOID is cleared and the statistics and day's entry are reloaded.
                    CurrentPTOID = 0;
                    EnableDisableForm(false);
                    await GetEmployeeStatistics();
                }
            }
        }

        private void txtHoursOut_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to Hours Out, including the default set when unlocking, overwrites Pay
            // For with the same text.
            txtPayFor.EditValue = txtHoursOut.Text;
        }

        #region Functions

        /// <summary>
        /// Returns whole months between the dates, counting a month only once its day is reached.
        /// The result is negative if endDate is before startDate, but here startDate is the
        /// anniversary on or before caldate.
        /// </summary>
        private int GetMonthDifference(DateTime startDate, DateTime endDate)
        {
            int monthsApart = (12 * (endDate.Year - startDate.Year)) + endDate.Month - startDate.Month;
            if (endDate.Day < startDate.Day) monthsApart -= 1;
            return monthsApart;
        }
        #endregion

        #region

        /// <summary>
        /// Reads employees from LoadPaidHolidayEmployees on one connection and inserts an 8-hour
        /// paid holiday for each row through a second connection. The second connection is needed
        /// because the open reader keeps the first one busy.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            var conn = new SqlConnection(mirevik.Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();

            var conn2 = new SqlConnection(mirevik.Functions.ADONet);
            var cmd2 = new SqlCommand("", conn2);
            conn2.Open();
            cmd2.CommandType = CommandType.StoredProcedure;

            SqlDataReader dr;
            cmd.CommandText = "LoadPaidHolidayEmployees";
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                cmd2.CommandText = "InsertPaidHolidayV7";
                var param = new SqlParameter("@AuditDate", caldate);
                cmd2.Parameters.Add(param);
                param = new SqlParameter("@EmployeeID", dr["EmployeeID"]);
                cmd2.Parameters.Add(param);
                param = new SqlParameter("@TotalHours", 8);
                cmd2.Parameters.Add(param);
                param = new SqlParameter("@PaidHoliday", 1);
                cmd2.Parameters.Add(param);
                param = new SqlParameter("@AbsenceReason", "Paid Company Holiday");
                cmd2.Parameters.Add(param);
                param = new SqlParameter("@Absenceverified", (object)0);
                cmd2.Parameters.Add(param);
                param = new SqlParameter("@PayRate", dr["PayRate"]);
                cmd2.Parameters.Add(param);
                cmd2.ExecuteNonQuery();
                // Clearing the parameters stops the next row from adding a second set of the same
                // names.
                cmd2.Parameters.Clear();
            }

            dr.Close();
            conn.Close();
            conn2.Close();

        }

        public void LoadEmployee(int EmployeeID)
        {

        }

        private void btnSave_Click_OLD(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The header button of the Statistics group opens a help page with Process.Start.
        /// </summary>
        private void layoutGroupStatistics_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2474246148/PTO+and+Holidays");
        }

        /// <summary>
        /// Switches the editors and Save together, with Delete set the opposite way. Enabling also
        /// resets the fields to their defaults: no type, 8 hours, 8 paid hours, one day, unverified
        /// and an empty reason.
        /// </summary>
        private void EnableDisableForm(bool enable)
        {
            txtHoursOut.Enabled = enable;
            txtPayFor.Enabled = enable;
            cboType.Enabled = enable;
            txtDaysOut.Enabled = enable;
            txtReason.Enabled = enable;
            btnSave.Enabled = enable;
            chkVerified.Enabled = enable;
            btnDelete.Enabled = !enable;

            if (enable)
            {
                cboType.EditValue = null;
                txtHoursOut.EditValue = "8";
                txtPayFor.Text = "8";
                txtReason.Text = "";
                chkVerified.Checked = false;
                txtDaysOut.EditValue = 1;
            }
        }

    }


    #endregion



}
