/*
 * Creates installation schedule records for a project over a range of days, creates payroll time
 * entries for the selected scheduled installers, and handles edits and drag-drop on the
 * purchase-order grid. MultipleDays validates the form and opens one connection. It then inserts
 * one schedule row per allowed day through a stored procedure and patches each new row with an
 * UPDATE. Each new ID goes into MultiDaySaveIDs, and CurrentInstID is set back to the first record
 * at the end. InsertNormalTimeClockRecord starts from the schedule row named by CurrentInstID. For
 * each selected installer it looks up the employee and pay rates, then writes one time entry per
 * calendar day plus its costing rows. The grid handlers attach the cell-update writer only between
 * entering and leaving edit mode. Drag-drop links dropped purchase orders to CurrentInstID and
 * first saves the form if no record exists yet.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using jalvoTec.BusinessObjects;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Exits with a message and no database work if a required field is missing, if a phase is
        /// missing under customization type 2, or if the end is before the start. Otherwise it
        /// walks currentStartTime forward one day per iteration. For each day that is not skipped,
        /// it inserts a record, applies the follow-up UPDATE and the optional purchase-order link.
        /// After the loop it marks the project scheduled, reloads inst and resets the multi-day
        /// controls.
        /// </summary>
        private async Task MultipleDays()
        {
            // this needs to clear the multidaysaveids so there won't be leftovers
            if (MultiDaySaveIDs != null && MultiDaySaveIDs.Count > 0)
            {
                MultiDaySaveIDs.Clear();
            }

            DateTime dt;
            // The two time editors are only checked for parseable text here. The values actually
            // saved come from dtStart/dtEnd and the Time properties of teStart/teEnd further down.
            if (DateTime.TryParse(teStart.Text.TrimEnd(Array.Empty<char>()), out _) && !string.IsNullOrEmpty(cboType.Text) && DateTime.TryParse(teEnd.Text.TrimEnd(Array.Empty<char>()), out _) && !string.IsNullOrEmpty(cboDivision.Text))
            {
                // The phase is required only when the current user's CustomizationType is 2. Every
                // other type may save with no phase, and the phase ID is then sent as 0.
                if(em7User.CurrentUser.CustomizationType == 2 && string.IsNullOrEmpty(cboPhase.Text))
                {
                    XtraMessageBox.Show("Phase cannot be blank. Please choose a phase for this installation and save again.");
                    return;
                }
                try
                {
                    // Each full start and end is built as text by joining the date part of a date
                    // editor with the time part of a time editor. The text is then parsed back
                    // using the current culture's short date and long time formats.
                    dt = Convert.ToDateTime(dtStart.EditValue);
                    string startDate = dt.ToShortDateString();
                    dt = Convert.ToDateTime(teStart.Time);
                    string StartTimeText = startDate + " " + dt.ToLongTimeString();
                    dt = Convert.ToDateTime(dtEnd.EditValue);
                    string endDate = dt.ToShortDateString();
                    dt = Convert.ToDateTime(teEnd.Time);
                    string EndTimeText = endDate + " " + dt.ToLongTimeString();
                    // currentStartTime keeps the chosen start time of day and is moved forward by
                    // one day at the end of every loop pass, skipped days included.
                    DateTime currentStartTime = Convert.ToDateTime(StartTimeText);
                    // The full date-times are compared, so the save is also refused when the dates
                    // match but the end time is earlier than the start time.
                    if (Convert.ToDateTime(EndTimeText) < Convert.ToDateTime(StartTimeText))
                    {
                        XtraMessageBox.Show("End date can not be less than the start date. Save aborted.");
                        return;
                    }

                    // The whole span is truncated to full days and one is added. For example, day
                    // 1 08:00 to day 3 17:00 is 2.375 days, giving 2 + 1 = 3 passes. Day 1 08:00
                    // to day 3 07:00 is 1.96 days, giving only 2 passes, so the time of day
                    // affects the count.
                    int days = (int)(Convert.ToDateTime(EndTimeText) - Convert.ToDateTime(StartTimeText)).TotalDays + 1;
                    // One connection and one command are reused for every statement in the loop
                    // and for the final UpdateScheduled call. That is why parameters are cleared
                    // before each new statement.
                    SqlConnection dCon = new SqlConnection(Globals.ConnectionString);
                    SqlCommand dCom = new SqlCommand("", dCon);
                    dCom.Connection = dCon;
                    dCon.Open();
                    short holdSubcontractors = 0;
                    short loopTo = (short)days;
                    // i runs from 1 to the day count and is only a counter. The day being written
                    // comes from currentStartTime.
                    for (short i = 1; i <= loopTo; i = (short)(i + 1))
                    {
                        bool AllowAdd = true;
                        // StartTimeText never changes inside the loop, so Diff works out the same
                        // on every pass. It is the gap between the first day's start time and the
                        // end editor's time of day placed on that same date. For example, 08:00 to
                        // 17:00 gives 9/24 = 0.375.
                        DateTime startTimeDt = Convert.ToDateTime(StartTimeText);
                        DateTime endTimeFromText = Convert.ToDateTime(teEnd.Text);
                        DateTime computedEndTime = DateTime.Parse($"{startTimeDt.ToShortDateString()} {endTimeFromText.ToLongTimeString()}");
                        float Diff = (float)(computedEndTime - startTimeDt).TotalDays;
                        // If one day's span is under a day but the start and end dates differ, each
                        // single-day record is counted as one day.
                        if (Diff < 1f && Convert.ToDateTime(StartTimeText).ToShortDateString() != Convert.ToDateTime(EndTimeText).ToShortDateString())
                        {
                            Diff = 1f;
                        }
                        // From here on Diff is at least 1.
                        if (Diff < 1f)
                        {
                            Diff = 1f;
                        }
                        // A Diff whose fraction is below one half is rounded up to the next whole
                        // day, so 1.3 becomes 2. A value such as 1.6 is left as it is because
                        // Math.Round already returns 2.
                        if (Diff - (int)Math.Round(Diff) > 0f)
                        {
                            Diff = (int)Math.Round(Diff) + 1;
                        }
                        // The subcontractor crew total is rebuilt from zero on each pass. It adds
                        // the NumCrew of every scheduled subcontractor row and ignores rows that
                        // are not EMSubcontractor.
                        holdSubcontractors = 0;
                        if (viewScheduledSubcontractors.RowCount != 0)
                        {
                            for (int j = 0; j < viewScheduledSubcontractors.RowCount; j++)
                            {
                                if (viewScheduledSubcontractors.GetRow(j) is EMSubcontractor thisSub)
                                {
                                    holdSubcontractors = (short)((int)holdSubcontractors + Convert.ToInt16(thisSub.NumCrew));
                                }
                            }
                        }

                        // "dddd" gives the day name in the current culture. Both skip checks below
                        // compare that name, against the literal Saturday/Sunday names and against
                        // each skip item's Value.
                        dt = currentStartTime.Date;
                        string curWeekDay = dt.ToString("dddd");
                        // Total hours are headcount times hours per day times Diff. For example, 2
                        // installers plus 3 subcontractor crew at 8 hours with Diff 1 gives (2 +
                        // 3) * 8 * 1 = 40.
                        float TotalHours = (viewScheduledInstallers.RowCount + holdSubcontractors) * Convert.ToSingle(txtHoursPerDay.EditValue) * Diff;
                        if (chkSkipWeekends.Checked)
                        {
                            if (curWeekDay == "Saturday" | curWeekDay == "Sunday")
                            {
                                AllowAdd = false;
                            }
                        }
                        // The item loop runs only if at least one skip day is checked. It stops at
                        // the first checked item whose value matches the current weekday.
                        if (cboSkipDays.Properties.Items.Cast<CheckedListBoxItem>().Any((item) => item.CheckState == CheckState.Checked))
                        {
                            foreach (CheckedListBoxItem item in cboSkipDays.Properties.Items)
                            {
                                if (item.CheckState == CheckState.Checked && object.Equals(item.Value, curWeekDay))
                                {
                                    AllowAdd = false;
                                    break;
                                }
                            }
                        }
                        // A skipped day creates no record and adds nothing to MultiDaySaveIDs, but
                        // it still advances currentStartTime and clears currentPO below.
                        if (AllowAdd)
                        {
                            // The end stamp for this day is the current day's date joined with the
                            // end editor's time, written as short date plus long time and parsed
                            // back.
                            DateTime combinedDateTime = DateTime.Parse(string.Format("{0:d} {1:T}", currentStartTime, DateTime.Parse(teEnd.Text)));
                            // The stored procedure arguments are positional, so their order here
                            // must match InsertInstallationRecord8. Dates, IDs, flags and total
                            // hours are written into the text. Type, division, colours, hours per
                            // day and the amounts go in as parameters.
                            dCom.CommandText = $"InsertInstallationRecord8 {currentProjectID}," +
                                               $"'{currentStartTime}'," +
                                               $"'{combinedDateTime}'," +
                                               $"'";
                            // The start time argument is the start editor's time in short time
                            // format, quoted as text.
                            dt = Convert.ToDateTime(teStart.Time);
                            dCom.CommandText += dt.ToShortTimeString() +
                                               $"'," +
                                               $"@HoursPerDay," +
                                               $"{Functions.UserID}," +
                                               $"'";
                            // The current local time is passed as text in the default DateTime
                            // format.
                            dt = DateTime.Now;
                            dCom.CommandText += dt.ToString() +
                                               $"'," +
                                               $"@InstallType," +
                                               $"@Division," +
                                               $"{TotalHours}," +
                                               $"'{currentStartTime:d}'," +
                                               $"'{combinedDateTime:d}'," +
                                               $"@BackColor," +
                                               $"@TextColor," +
                                               $"{(cboPhase.EditValue == null ? 0 : ((EMPhase)cboPhase.EditValue).ID)}," +
                                               $"{Convert.ToInt16(chkPayment.Checked)}," +
                                               $"@PaymentAmount," +
                                               $"{Convert.ToInt16(chkReceived.Checked)}," +
                                               $"@ReceivedAmount," +
                                               $"{Convert.ToInt16(chkOnHold.Checked)}," +
                                               $"{Convert.ToInt16(chkB4.Checked)}";
                            // Parameters left from an earlier day or statement are removed before
                            // this day's set is added.
                            dCom.Parameters.Clear();
                            dCom.Parameters.AddWithValue("@InstallType", cboType.Text);
                            dCom.Parameters.AddWithValue("@Division", cboDivision.Text);
                            dCom.Parameters.AddWithValue("@BackColor", cpeBackColor.Text ?? "");
                            dCom.Parameters.AddWithValue("@TextColor", cpeTextColor.Text ?? "");
                            // Null editor values are sent as 0 rather than DBNull.
                            dCom.Parameters.AddWithValue("@HoursPerDay", txtHoursPerDay.EditValue ?? 0);
                            dCom.Parameters.AddWithValue("@PaymentAmount", txtPaymentAmount.EditValue ?? 0);
                            dCom.Parameters.AddWithValue("@ReceivedAmount", txtReceivedAmount.EditValue ?? 0);
                            
                            // The first column of the procedure's first result row is taken as the
                            // new installation ID. It becomes CurrentInstID for the UPDATE, the ID
                            // list and the purchase-order link that follow.
                            CurrentInstID = Convert.ToInt32(dCom.ExecuteScalar());
                            dCom.Parameters.Clear();

                            string origInstallText = "";
                            // When OrigInstEvent is 0, the first record added becomes the original
                            // and gets no OriginalInstallationID of its own. Every later day
                            // points back to it. If OrigInstEvent was already set before the save,
                            // every day points to that earlier record instead.
                            if (OrigInstEvent == 0) OrigInstEvent = CurrentInstID;
                            else
                            {
                                origInstallText = $"OriginalInstallationID = {OrigInstEvent}, ";
                            }

                            // The corporate division ID comes from the corpDivId field and is set
                            // only when the combo has a value.
                            string corpText = (cboCorpDiv.EditValue != null) ? $"CorporateDivisionID = {corpDivId}, " : "";

                            string orderText = curOrderId > 0 ? $"ProjectOrderID = {curOrderId}, " : "";

                            // The instruction fragment is always present and comes last, so the
                            // SET list is never empty and each earlier fragment ends in ", ".
                            // Empty instructions clear both text columns and set
                            // HasSpecialInstructions to 0.
                            string genInstText = instructionsBox.Text.Length > 0 ? "GeneralInstructionsHTML = @GeneralInstructionsHTML, GeneralInstructions = @GeneralInstructions, HasSpecialInstructions = 1" : "GeneralInstructions = null, GeneralInstructionsHTML = null, HasSpecialInstructions = 0";

                            string queryText = $"{origInstallText}{corpText}{orderText}{genInstText}".TrimEnd(',');

                            dCom.CommandText = $"UPDATE ProjectInstallationSchedule SET {queryText} WHERE ProjectInstallationID = {CurrentInstID}";
                            if (instructionsBox.Text.Length > 0)
                            {
                                // The HTML form goes through subs.CleanHTMLTextForTelerik, and an
                                // empty string is used if that returns null.
                                dCom.Parameters.AddWithValue("@GeneralInstructionsHTML", subs.CleanHTMLTextForTelerik(instructionsBox.HtmlText) ?? "");
                                dCom.Parameters.AddWithValue("@GeneralInstructions", instructionsBox.Text);
                            }
                            dCom.ExecuteNonQuery();
                            dCom.Parameters.Clear();

                            // Only days that were actually inserted are recorded, so the list
                            // holds one ID per created record in date order.
                            MultiDaySaveIDs.Add(CurrentInstID);

                            // currentPO is zeroed at the end of every pass, so the purchase order
                            // is linked to the first pass's record only, and only if that first
                            // day was not skipped.
                            if(currentPO != null && currentPO > 0)
                            {
                                // The link is made only if the purchase order exists in
                                // ProjectImplementationPO.
                                dCom.CommandText = $"Select Count(POID) from ProjectImplementationPO where POID = {currentPO}";
                                if(Convert.ToInt32(dCom.ExecuteScalar()) > 0)
                                {
                                    dCom.CommandText = $"InsertInstallPO {CurrentInstID}, {currentPO}";
                                    dCom.ExecuteNonQuery();
                                }
                            }
                        }

                        currentPO = 0;

                        currentStartTime = currentStartTime.AddDays(1.0);
                    }
                    // After all days are done the project is flagged as scheduled with the value
                    // 1.
                    dCom.CommandText = $"UpdateScheduled {currentProjectID}, 1";
                    dCom.ExecuteNonQuery();
                    dCon.Close();
                    // inst may be null, and then no reload happens. The reload is awaited before
                    // the form controls are reset.
                    if (inst != null) await inst.LoadSingle(currentProjectID, 0, RealAppt);
                    // The multi-day options are hidden and cleared so that the next save does not
                    // repeat the multi-day path.
                    chkOnePerDay.Visible = false;
                    chkOnePerDay.CheckState = CheckState.Unchecked;
                    layoutItemSkipDays.Visibility = LayoutVisibility.Never;
                    layoutItemSkipWeekends.Visibility = LayoutVisibility.Never;
                    chkSkipWeekends.Checked = false;
                    // CurrentInstID is returned to the first record so the control works on the
                    // original event and not the last day written.
                    CurrentInstID = OrigInstEvent;
                    // After a successful save the view switches to the second tab page.
                    tabControlMain.SelectedTabPage = tabControlMain.TabPages[1];
                }
                catch (Exception ex)
                {
                    // Any failure inside the try shows only the exception message. Records already
                    // written for earlier days stay in the database.
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // This message appears when either time text fails to parse or the type or
                // division is empty.
                XtraMessageBox.Show("All fields are required. Please fill out all fields and try saving again.");
            }
        }
        /// <summary>
        /// Reads the schedule row for CurrentInstID to get project and default times. For each
        /// selected EMProjectInstaller row it loads that installer's own times, the employee and
        /// three pay-rate rows. It then inserts one time entry per calendar day and rebuilds that
        /// entry's costing rows. Answering No to the duplicate-payroll prompt returns from the
        /// whole method, so later selected installers are not processed.
        /// </summary>
        private void InsertNormalTimeClockRecord()
        {
            int CurrentScheduleRecord = CurrentInstID;
            DateTime EventDate;
            DateTime startTime;
            DateTime endTime;
            long DaysDifference;
            int MinutesDifference;
            float HoursDifference;
            int projectId;
            int NewTimeClockRecord;
            SqlConnection dCon = new SqlConnection(Globals.ConnectionString);
            SqlCommand dCom = new SqlCommand();
            dCom.Connection = dCon;
            // Only the first row is read; if none exists the method shows a message and returns
            // before any installer is handled.
            dCom.CommandText = $"SELECT AuditDateStart, StartDate, EndDate, HoursPerDay, ProjectID FROM ProjectInstallationScheduleView WHERE ProjectInstallationID = {CurrentScheduleRecord}";
            dCon.Open();
            SqlDataReader dr = dCom.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if (dr.Read())
            {
                EventDate = Convert.ToDateTime(dr["AuditDateStart"]);
                startTime = Convert.ToDateTime(dr["StartDate"]);
                endTime = Convert.ToDateTime(dr["EndDate"]);
                DaysDifference = (Convert.ToDateTime(dr["EndDate"]) - Convert.ToDateTime(dr["StartDate"])).Days;
                MinutesDifference = (int)(DaysDifference % 1 * 100);
                // HoursPerDay is rounded to a whole number by Convert.ToInt16. The value is
                // replaced by the installer's own span whenever that installer's row is found
                // below.
                HoursDifference = Convert.ToInt16(dr["HoursPerDay"]);
                projectId = Convert.ToInt32(dr["ProjectID"]);
            }
            else
            {
                XtraMessageBox.Show("Could not generate Payroll for selected users. Try double clicking on the implementation item to reload it and try again.");
                return;
            }
            dr.Close();
            foreach (int index in viewScheduledInstallers.GetSelectedRows())
            {
                if (viewScheduledInstallers.GetRow(index) is EMProjectInstaller scheduledInstaller)
                {
                    if(scheduledInstaller.PayrollCreated == 1)
                    {
                        if (XtraMessageBox.Show($"A Payroll Record has already been created for {scheduledInstaller.Installer}.\r\nThis will NOT delete the existing record. Would you like to create another one?", "Confirm Creation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            return;
                    }
                    // All rate variables start as null for each installer. Null is what later
                    // tells the fallback logic that a lookup found nothing.
                    int currentEmpId = 0;
                    object scheduleName = null;
                    object payRate = null;
                    object otpayRate = null;
                    object internalCost = null;
                    object otInternalCost = null;
                    object otsched = null;
                    object ttsched = null;
                    object ttRate = null;
                    object ttActCostRate = null;
                    object actCost = null;
                    object otActCost = null;
                    object billableRate = null;
                    object otBillRate = null;
                    object projOrder = null;
                    decimal TravelTimeRecorded = 0;
                    float dtRecorded = 0;
                    float regRecorded = 0;
                    float otRecorded = 0;
                    short employeeOTType = 0;
                    // Columns are read by position. Overtime and travel schedules fall back to the
                    // base PaySchedule in SQL through isnull, and TravelTime falls back to 0. The
                    // last column is the schedule row's ProjectOrderID, looked up through a
                    // subquery.
                    dCom.CommandText = $@"Select StartTime, EndTime, isnull(TravelTime,0) as TravelTime, PaySchedule, isnull(OvertimePaySchedule, PaySchedule), isnull(TravelTimePaySchedule, PaySchedule), (Select ProjectOrderID from ProjectInstallationSchedule where ProjectInstallationID = {CurrentScheduleRecord}) 
from ProjectInstallationInstallers where ProjectInstallationInstallerID = {scheduledInstaller.ID}";
                    dr = dCom.ExecuteReader();
                    if (dr.Read())
                    {
                        // The installer's own StartTime replaces the schedule-level event date and
                        // start. If the row is missing, the schedule values read earlier remain in
                        // use.
                        EventDate = Convert.ToDateTime(dr[0]).Date;
                        startTime = Convert.ToDateTime(dr[0]);
                        endTime = Convert.ToDateTime(dr[1]);
                        TravelTimeRecorded = Convert.ToDecimal(dr[2]);
                        scheduleName = dr[3];
                        otsched = dr[4];
                        ttsched = dr[5];
                        if(dr[6] != null && dr[6] != DBNull.Value)
                        {
                            projOrder = dr[6];
                        }
                        // The hours are the end time of day placed on the start date, minus the
                        // start, truncated to whole hours. For example, a 07:30 start with a 16:00
                        // end gives 8.5, which becomes 8.
                        DateTime CombinedEndTime = startTime.Date + endTime.TimeOfDay;
                        HoursDifference = (int)(CombinedEndTime - startTime).TotalHours;
                        // The number of days is the count of calendar-date steps between start and
                        // end. For example, starting on day 1 and ending on day 3 gives 2, and the
                        // day loop then writes 3 entries.
                        DaysDifference = (Convert.ToDateTime(dr["Endtime"]).Date - Convert.ToDateTime(dr["Starttime"]).Date).Days;
                        MinutesDifference = (int)(DaysDifference % 1 * 100);
                    }
                    dr.Close();

                    // The employee is matched by installer name, with trailing whitespace trimmed
                    // and null sent as an empty string. If there is no match, a message is shown
                    // and the foreach is left, so no later selected installer is processed.
                    dCom.CommandText = "SELECT EmployeeID, OverTimeType FROM Employees WHERE Installer = @Installer";
                    dCom.Parameters.AddWithValue("@Installer", scheduledInstaller.Installer?.TrimEnd(Array.Empty<char>()) ?? "");
                    dr = dCom.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                    if (dr.Read())
                    {
                        currentEmpId = Convert.ToInt32(dr["EmployeeID"]);
                        employeeOTType = Convert.ToInt16(dr["OverTimeType"]);
                        dr.Close();
                        dCom.Parameters.Clear();
                        // Each lookup takes the newest default-pay row already in effect for one
                        // schedule. The travel and overtime lookups run before the base lookup
                        // because the base lookup only fills the overtime and travel values they
                        // left as null.
                        dCom.CommandText = $"Select * from employeeSalaryLookup where employeeID = {currentEmpId} and defaultpay = 1 and  paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                        dCom.Parameters.AddWithValue("@PaySchedule", ttsched?.ToString() ?? "");
                        dr = dCom.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (dr.Read())
                        {
                            ttRate = dr["PayRate"];
                            ttActCostRate = dr["ActualCostHr"];
                        }
                        dr.Close();
                        dCom.Parameters.Clear();
                        dCom.CommandText = $"Select * from employeeSalaryLookup where employeeID = {currentEmpId} and defaultpay = 1 and  paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                        dCom.Parameters.AddWithValue("@PaySchedule", otsched?.ToString() ?? "");
                        dr = dCom.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (dr.Read())
                        {
                            otpayRate = dr["OTPayRate"];
                            otActCost = dr["OTActualCostHr"];
                        }
                        dr.Close();
                        dCom.Parameters.Clear();
                        dCom.CommandText = $"Select * from employeeSalaryLookup where employeeID = {currentEmpId} and defaultpay = 1 and  paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                        dCom.Parameters.AddWithValue("@PaySchedule", scheduleName?.ToString() ?? "");
                        dr = dCom.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (dr.Read())
                        {
                            // The base schedule name is replaced by the stored PaySchedule value
                            // with trailing whitespace trimmed.
                            scheduleName = dr["PaySchedule"]?.ToString()?.TrimEnd(Array.Empty<char>());
                            payRate = dr["PayRate"];
                            if (otpayRate == null)
                            {
                                otpayRate = dr["OTPayRate"];
                                otActCost = dr["OTActualCostHr"];
                            }
                            if (ttRate == null)
                            {
                                // With no travel-schedule row, travel time is paid at the base pay
                                // rate and the base actual cost.
                                ttRate = payRate;
                                ttActCostRate = dr["ActualCostHr"];
                            }
                            internalCost = dr["InternalCostHr"];
                            otInternalCost = dr["OTInternalCostHr"];
                            actCost = dr["ActualCostHr"];
                            billableRate = dr["BillablePayRate"];
                            otBillRate = dr["OTBillablePayRate"];
                        }
                        else
                        {
                            // With no base row, every base and overtime rate is 0. The travel rate
                            // can still be null here and then falls back to the 0 pay rate when
                            // the parameters are built.
                            scheduleName = "No Schedule";
                            payRate = 0;
                            otpayRate = 0;
                            internalCost = 0;
                            otInternalCost = 0;
                            actCost = 0;
                            otActCost = 0;
                            billableRate = 0;
                            otBillRate = 0;
                        }
                        dr.Close();
                        dCom.Parameters.Clear();
                    }
                    else
                    {
                        XtraMessageBox.Show($"Could not generate Payroll record for {scheduledInstaller.Installer} because no employee has been mapped.");
                        dr.Close();
                        break;
                    }
                    // The bound is inclusive, so a DaysDifference of 0 still writes one entry for
                    // the event date.
                    for (var day = 0; day <= DaysDifference; day++)
                    {
                        DateTime currentTimeDay = EventDate.AddDays(day);
                        int currentEmployee = currentEmpId;
                        short otEmployee = employeeOTType;
                        DateTime timeIn = currentTimeDay;
                        // The start time's hour and minute are placed on the current day, and
                        // seconds are dropped.
                        DateTime timeInStart = new DateTime(currentTimeDay.Year, currentTimeDay.Month, currentTimeDay.Day, startTime.Hour, startTime.Minute, 0);
                        DateTime timeCopyFirstIn = DateTime.MinValue;
                        DateTime timeCopyFirstOut = DateTime.MinValue;
                        DateTime timeOut = new DateTime(currentTimeDay.Year, currentTimeDay.Month, currentTimeDay.Day, endTime.Hour, endTime.Minute, 0);

                        // regRecorded, otRecorded and dtRecorded are passed by reference and read
                        // back after the call. They are not reset between days or between
                        // installers.
                        TimeSheetSearch.FigureOvertime(currentEmployee,
                            otEmployee,
                            ref regRecorded,
                            ref otRecorded,
                            timeIn,
                            timeInStart,
                            timeCopyFirstIn,
                            timeCopyFirstOut,
                            timeOut,
                            ref dtRecorded);

                        // The command is switched to stored-procedure mode for the insert and set
                        // back to Text once it succeeds, before the follow-up statements run.
                        dCom.CommandText = "InsertTimeEntryV7";
                        dCom.CommandType = System.Data.CommandType.StoredProcedure;

                        SqlParameter param = new SqlParameter("@EmployeeID", currentEmpId); 
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@AuditDate", currentTimeDay);
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@TimeIn", new DateTime(currentTimeDay.Year, currentTimeDay.Month, currentTimeDay.Day, startTime.Hour, startTime.Minute, 0));
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@LunchTimeOut", DBNull.Value);
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@LunchTimeIn", DBNull.Value);
                        dCom.Parameters.Add(param);
                        // TimeOut is TimeIn plus the whole-hour span, not the end time itself. For
                        // example, 07:30 plus 8 gives 15:30 even when the recorded end was 16:00.
                        param = new SqlParameter("@TimeOut", new DateTime(currentTimeDay.Year, currentTimeDay.Month, currentTimeDay.Day, startTime.Hour, startTime.Minute, 0).AddHours(HoursDifference));
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@RegularHours", regRecorded);
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@Overtime", otRecorded);
                        dCom.Parameters.Add(param);
                        // An overtime reason is sent only when FigureOvertime reported overtime
                        // hours.
                        param = new SqlParameter("@OvertimeReason", otRecorded > 0 ? "Calculated From Implementation Calendar" : "");
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@AdminTime", System.Data.SqlDbType.Float);
                        param.Value = 0;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@TravelTime", System.Data.SqlDbType.Float);
                        param.Value = TravelTimeRecorded;
                        dCom.Parameters.Add(param);
                        if (TravelTimeRecorded > 0)
                        {
                            param = new SqlParameter("@adminTimeReason", "");
                        }
                        else
                        {
                            param = new SqlParameter("@adminTimeReason", "");
                        }
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@PaySchedule", scheduleName);
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@PayRate", System.Data.SqlDbType.Money);
                        param.Value = payRate;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@OTPayRate", System.Data.SqlDbType.Money);
                        param.Value = otpayRate;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@PerJobAdditions", System.Data.SqlDbType.Money);
                        param.Value = 0;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@InternalCostHr", System.Data.SqlDbType.Money);
                        param.Value = internalCost;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@OTInternalCostHR", System.Data.SqlDbType.Money);
                        param.Value = otInternalCost;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@BillablePayRate", System.Data.SqlDbType.Money);
                        param.Value = billableRate;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@OTBillablePayRate", System.Data.SqlDbType.Money);
                        param.Value = otBillRate;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@ActualCostHR", System.Data.SqlDbType.Money);
                        param.Value = actCost;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@OTActCostHR", System.Data.SqlDbType.Money);
                        param.Value = otActCost;
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@ProjectID", projectId);
                        dCom.Parameters.Add(param);
                        // A missing project order is sent as DBNull.
                        param = new SqlParameter("@ProjectOrderID", System.Data.SqlDbType.Int);
                        if(projOrder != null)
                        {
                            param.Value = projOrder;
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        dCom.Parameters.Add(param);
                        // The overtime and travel schedules, travel rate and travel cost each fall
                        // back to the matching base value when they are still null.
                        param = new SqlParameter("@OvertimePaySchedule", System.Data.SqlDbType.VarChar);
                        if (otsched != null)
                        {
                            param.Value = otsched;
                        }
                        else
                        {
                            param.Value = scheduleName;
                        }
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@TravelTimePaySchedule", System.Data.SqlDbType.VarChar);
                        if (ttsched != null)
                        {
                            param.Value = ttsched;
                        }
                        else
                        {
                            param.Value = scheduleName;
                        }
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@TravelTimePayRate", System.Data.SqlDbType.Money);
                        if (ttRate != null)
                        {
                            param.Value = ttRate;
                        }
                        else
                        {
                            param.Value = payRate;
                        }
                        dCom.Parameters.Add(param);
                        param = new SqlParameter("@TravelTimeCostRate", System.Data.SqlDbType.Money);
                        if (ttActCostRate != null)
                        {
                            param.Value = ttActCostRate;
                        }
                        else
                        {
                            param.Value = actCost;
                        }
                        dCom.Parameters.Add(param);
                        try
                        {
                            // The procedure's first returned value is used as the new time clock
                            // ID for the updates that follow.
                            NewTimeClockRecord = Convert.ToInt32(dCom.ExecuteScalar());
                            dCom.CommandType = System.Data.CommandType.Text;
                            dCom.Parameters.Clear();
                            // Double time is priced at twice the base pay rate and twice the
                            // actual cost. For example, a pay rate of 25 gives 50.
                            if (dtRecorded > 0)
                            {
                                dCom.CommandText = $"Update EmployeeTime set DoubleTime = {dtRecorded}, DoubleTimePayRate = {Convert.ToDecimal(payRate) * 2}, DTActualCostHR = {Convert.ToDecimal(actCost) * 2} where timeclockID = {NewTimeClockRecord}";
                                dCom.ExecuteNonQuery();
                            }
                            // The installer row is updated on every day's pass, so its TimeClockID
                            // ends up holding the last day's entry.
                            dCom.CommandText = $"UPDATE ProjectInstallationInstallers SET PayrollCreated = 1, TimeClockID = {NewTimeClockRecord} WHERE ProjectInstallationInstallerID = {scheduledInstaller.ID}";
                            dCom.ExecuteNonQuery();
                            // Costing rows for the new entry are deleted and then rebuilt by
                            // InsertTimeSheetIntoCosting.
                            dCom.CommandText = $"Delete from CostingTable Where TimeClockID = {NewTimeClockRecord}";
                            dCom.ExecuteNonQuery();
                            dCom.CommandText = $"InsertTimeSheetIntoCosting {NewTimeClockRecord}";
                            dCom.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failure is reported for this day only, and the loop continues with
                            // the next day.
                            XtraMessageBox.Show($"There was a problem generating one of the Payroll Records:\r\n {ex.Message}");
                        }
                        // Parameters are cleared after every day, including failed ones, so the
                        // next insert starts with an empty set.
                        dCom.Parameters.Clear();
                    }
                }
                // The grid cell is set for every selected index the loop reaches. This happens
                // whatever the row type is and whether or not the inserts succeeded.
                viewScheduledInstallers.SetRowCellValue(index, "PayrollCreated", 1);
            }
            dCon.Close();
        }

        /// <summary>
        /// The timer is stopped on its first tick, so the save flyout is hidden once per start of
        /// the timer.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        private void ItemPOGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Cell updates are written to the database only while a cell is in edit mode, because
            // the handler is attached here and removed on exit.
            ItemPOGrid.AfterCellUpdate += ItemPOGrid_AfterCellUpdate;
        }

        private void ItemPOGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            ItemPOGrid.AfterCellUpdate -= ItemPOGrid_AfterCellUpdate;
        }

        /// <summary>
        /// The grid column key is used directly as the ImplementationParts column name, so keys
        /// must match table columns. Qty and CompanyAssetID pass the raw value, or DBNull when it
        /// is null. Every other column is sent as the value's string form.
        /// </summary>
        private void ItemPOGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlCommand dCom = new SqlCommand();
            if (e.Cell.Column.Key != "Qty" & e.Cell.Column.Key != "CompanyAssetID")
            {
                dCom.CommandText = $"Update ImplementationParts set {e.Cell.Column.Key} = @Value where ImpPOItemID = @ImpPOItemID";
                dCom.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
            }
            else
            {
                dCom.CommandText = $"Update ImplementationParts set {e.Cell.Column.Key} = @Value where ImpPOItemID = @ImpPOItemID";
                dCom.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
            }
            dCom.Parameters.AddWithValue("@ImpPOItemID", e.Cell.Row.Cells["ImpPOItemID"].Value ?? DBNull.Value);
            subs.PerformUpdateQry(dCom);
        }

        /// <summary>
        /// This runs only for purchase-order drags that carry data of the RecordArray's type name.
        /// With no saved record it clicks Save first and checks CurrentInstID again. Each dropped
        /// grid row's POID is then linked to the record before the purchase-order list is reloaded.
        /// </summary>
        private async void ItemPOGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (Functions.PublicDragType == DragRecordType.PurchaseOrder && e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                if(CurrentInstID == 0)
                {
                    btnSave.PerformClick();
                }
                if (CurrentInstID > 0)
                {
                    SqlCommand dCom = new SqlCommand();
                    // RecordArray is walked as a dictionary, and each entry's value is expected to
                    // be an UltraGridRow with a POID cell.
                    System.Collections.IDictionaryEnumerator list = Functions.RecordArray.GetEnumerator();
                    while (list.MoveNext())
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow r = (Infragistics.Win.UltraWinGrid.UltraGridRow)list.Value;
                        dCom.CommandText = $"InsertInstallPO {CurrentInstID}, {r.Cells["POID"].Value}";
                        subs.PerformUpdateQry(dCom);
                    }
                    await LoadInstallPOs();
                    // After the reload, inst's Button8 is clicked when inst is present.
                    if (inst != null) inst.Button8.PerformClick();
                }
                else
                {
                    XtraMessageBox.Show("Implementation must be saved before adding purchase orders. Please try again.");
                }
            }
        }

        private void ItemPOGrid_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the grid is shown as a copy, and the type of the dragged data is
            // checked only on drop.
            e.Effect = DragDropEffects.Copy;
        }
    }
}
