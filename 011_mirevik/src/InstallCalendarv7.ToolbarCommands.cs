/*
 * Handles the calendar control's toolbar clicks, sending each tool key to its own action:
 * printing, reports, duplicating installations, printing work orders, opening entry windows,
 * moving between weeks and changing view settings. One handler runs two switch statements on the
 * same key, and no key appears in both, so at most one action runs per click. Several actions read
 * or write the database through a SqlConnection built from Functions.ADONet. Others only change
 * the UltraCalendarInfo1 selection or the state of the day, week, month and timeline views. Report
 * and window work is passed on to the subs helpers.
 */
using DevExpress.XtraEditors;
using mirevik.My;
using jalvoTec.BusinessObjects;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DateInterval = Microsoft.VisualBasic.DateInterval;

namespace mirevik
{
    public partial class InstallCalendarv7 : UserControl
    {
        /// <summary>
        /// The method is async void because only the NewAppointment branch awaits; every other
        /// branch runs synchronously on the UI thread. A return inside the first switch also skips
        /// the second one, which does nothing for those keys anyway.
        /// </summary>
        private async void tlbMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            string toolName;
            // The key is kept here so that the second switch, further down, can match view, page
            // setup, print and time-slot keys after the first switch has handled the command keys.
            toolName = e.Tool.Key;
            // Using ?? "" turns a null key into an empty string, which matches no case, so a tool
            // without a key does nothing instead of throwing.
            switch (e.Tool.Key ?? "")
            {
                case "Print Preview":
                    {
                        // The document name includes the current user's full name. The preview
                        // dialog is then opened modeless, with Functions.ShowExplorer as its
                        // owner.
                        UltraSchedulePrintDocument1.DocumentName = em7User.CurrentUser.FullName + " - Calendar Print";
                        UltraPrintPreviewDialog1.Show(Functions.ShowExplorer);
                        break;
                    }
                case "btnReload":
                    {
                        // The reload runs only when a day is active. ReloadCalendar runs before
                        // LoadTBS.
                        if (UltraCalendarInfo1.ActiveDay is object)
                        {
                            ReloadCalendar();
                            LoadTBS();
                        }

                        break;
                    }
                case "btnPrintPickLists":
                    {
                        // Only the first selected date range is read. Every day in it, first and
                        // last included, gets its own PickList report. A range from the 3rd to the
                        // 5th opens three reports, one dated yyyy-MM-dd for each day.
                        var selDates = UltraCalendarInfo1.SelectedDateRanges[0];
                        var loopDate = selDates.StartDate.Date;
                        while (loopDate <= selDates.EndDate.Date)
                        {
                            // The report gets the user id, the loop day as yyyy-MM-dd and this
                            // control's CDivID, plus a title and caption that both name the day.
                            subs.OpenReport("PickList", em7User.CurrentUser.UserID.ToString(), loopDate.ToString("yyyy-MM-dd"), this.CDivID.ToString(), string.Format("Pick List {0:yyyy-MM-dd}", loopDate), "Pick List For " + loopDate.ToShortDateString());
                            loopDate = loopDate.AddDays(1.0d);
                        }

                        break;
                    }
                case "DupeSelected":
                    {
                        // Duplicating requires the "Schedule Project Installation" right. Without
                        // it the user sees a message and nothing is written.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(("Schedule Project Installation")))
                        {
                            if (UltraCalendarInfo1.SelectedAppointments.Count == 0)
                            {
                                Interaction.MsgBox("You must select at least one item to duplicate. Please try again.", MsgBoxStyle.OkOnly);
                                return;
                            }

                            // One connection and one command are shared by every selected
                            // appointment and every statement run for it. Each statement is set
                            // through CommandText before it executes.
                            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
                            int newInstID;
                            cmd.Connection = conn;
                            conn.Open();
                            foreach (var dateRange in UltraCalendarInfo1.SelectedAppointments)
                            {
                                // populate core install values. An appointment whose Tag is not
                                // an InstallEvent is skipped.
                                if (!(dateRange.Tag is InstallEvent))
                                    continue;
                                // Clearing the parameters at the start of each appointment stops
                                // the @InstID, @NewInstID, @StartTime and @EndTime values from the
                                // previous appointment from being added a second time.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@InstID", ((InstallEvent)dateRange.Tag).InstID);
                                cmd.CommandText = "EXEC DuplicateImplementationV7 @InstID";
                                // DuplicateImplementationV7 returns the new installation's id as a
                                // scalar, and Conversions.ToInteger turns it into an int. @InstID
                                // stays on the command and sits beside @NewInstID for the
                                // statements that follow.
                                newInstID = Conversions.ToInteger(cmd.ExecuteScalar());
                                // From here on the command carries both the old and the new id, so
                                // the PO copy, the installer copy and the outsourced-installer
                                // copy can all map source rows to the new installation.
                                cmd.Parameters.AddWithValue("@NewInstID", newInstID);
                                // populate all pos that are assigned to the record.
                                cmd.CommandText = "Insert ProjectImplementationPO(ProjectInstallationID, POID) Select @NewInstID, POID from ProjectImplementationPO where ProjectInstallationID = @InstID";
                                cmd.ExecuteNonQuery();
                                if (newInstID is object)
                                {
                                    // Populate any installers that are set for the record.
                                    cmd.CommandText = "EXEC DuplicateImplementationInstallers2 @InstID, @NewInstID";
                                    // Installers are copied before the time update below, because
                                    // that update only changes rows already stored under
                                    // @NewInstID.
                                    cmd.ExecuteNonQuery();
                                    // The copy's installer times are the source appointment's
                                    // times moved forward one day, and the end gets one extra
                                    // second. An appointment from 09:00 to 11:00 on the 5th gives
                                    // StartTime 09:00:00 and EndTime 11:00:01 on the 6th.
                                    var start = dateRange.Start;
                                    var end = dateRange.End;
                                    start = start.AddDays(1d);
                                    end = end.AddDays(1d);
                                    cmd.Parameters.AddWithValue("@StartTime", start);
                                    cmd.Parameters.AddWithValue("@EndTime", end.AddSeconds(1d));
                                    cmd.CommandText = "Update ProjectInstallationInstallers set StartTime = @StartTime, EndTime = @EndTime where ProjectInstallationID = @NewInstID";
                                    cmd.ExecuteNonQuery();
                                    // Populate any outsourced installers that are assigned.
                                    cmd.CommandText = "EXEC DuplicateImplementationOutsourcedInstallers @InstID, @NewInstID";
                                    cmd.ExecuteNonQuery();
                                }
                            }

                            // The connection is closed only after every selected appointment has
                            // been processed. ReloadCalendar then redraws the calendar so the new
                            // copies appear.
                            conn.Close();
                            ReloadCalendar();
                            conn = null;
                            cmd = null;
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to schedule project installation. Please see your administrator.", MsgBoxStyle.OkOnly);
                        }

                        break;
                    }
                case "PrintWorkorders":
                    {
                        dynamic installations;
                        // There are three cases. With no selection and an active day, the user can
                        // print every appointment of that day after a Yes/No prompt. With no
                        // selection and no active day, a message is shown and nothing runs.
                        // Otherwise the selected appointments are used.
                        if (UltraCalendarInfo1.SelectedAppointments.Count == 0 & UltraCalendarInfo1.ActiveDay is object)
                        {
                            var msg = DevExpress.XtraEditors.XtraMessageBox.Show("You have not selected any scheduled items to print work orders for. Would you like to print all work orders for the selected day? " + Environment.NewLine + "These will print all on one report with a pagebreak between each one.", "Print All Work Orders for Selected Day?", MessageBoxButtons.YesNo);
                            if (msg == DialogResult.Yes)
                            {
                                installations = UltraCalendarInfo1.ActiveDay.Appointments;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (UltraCalendarInfo1.SelectedAppointments.Count == 0 & UltraCalendarInfo1.ActiveDay is null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("You do not currently have any appointments or a day selected on the calendar. Please select an appointment to print from, or select a day to print all work orders for that day.");
                            return;
                        }
                        else
                        {
                            // The variable is dynamic because it holds either the day's
                            // appointment collection or the selected-appointments collection. Both
                            // are enumerated below as Appointment.
                            installations = UltraCalendarInfo1.SelectedAppointments;
                        }

                        var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand("", conn);
                        conn.Open();
                        // The count covers every chosen appointment, including those whose Tag is
                        // not an InstallEvent. It decides between the single report and the multi
                        // report below.
                        var numInstallationsSelected = installations.Count;
                        // list of all ids for a multi print all
                        string instids = "";
                        foreach (Appointment awt in installations)
                        {
                            // An appointment without a Tag is skipped.
                            if (awt.Tag != null && awt.Tag.GetType() == typeof(InstallEvent))
                            {
                                // update the report printed date
                                cmd.Parameters.Clear();
                                // For each install event, the project's InstallReportPrintedOn is
                                // first stamped with the server time.
                                cmd.Parameters.AddWithValue("@PID", ((InstallEvent)awt.Tag).PID);
                                cmd.CommandText = "Update Projects Set InstallReportPrintedOn = getdate() where projectid = @PID";
                                cmd.ExecuteNonQuery();
                                // Each checkbox's CheckState is stored as an integer on the
                                // installation's schedule row. Because the parameters are cleared
                                // for each appointment, the flags are read again for every
                                // installation.
                                cmd.Parameters.AddWithValue("@PrintInstallers", (int)chkPrintInstallers.CheckState);
                                cmd.Parameters.AddWithValue("@PrintContacts", (int)chkPrintContacts.CheckState);
                                cmd.Parameters.AddWithValue("@PrintSubcontractors", (int)chkPrintSubcontractors.CheckState);
                                cmd.Parameters.AddWithValue("@PrintScopeOfWork", (int)chkPrintScope.CheckState);
                                cmd.Parameters.AddWithValue("@PrintPunchList", (int)chkPunchList.CheckState);
                                cmd.Parameters.AddWithValue("@PrintMap", (int)chkPrintMap.CheckState);
                                cmd.Parameters.AddWithValue("@PrintProjectName", (int)chkPrintProjectName.CheckState);
                                cmd.Parameters.AddWithValue("@PrintOrderName", (int)chkPrintOrderName.CheckState);
                                cmd.Parameters.AddWithValue("@InstID", ((InstallEvent)awt.Tag).InstID);
                                cmd.CommandText = "Update ProjectInstallationSchedule set  PrintInstallers = @PrintInstallers, PrintContacts = @PrintContacts, PrintSubcontractors = @PrintSubcontractors, PrintScopeOfWork = @PrintScopeOfWork, PrintPunchList = @PrintPunchList, PrintMap = @PrintMap, PrintProjectName = @PrintProjectName, PrintOrderName = @PrintOrderName where ProjectInstallationID = @InstID";
                                cmd.ExecuteNonQuery();
                                // When exactly one appointment was chosen and it is an install
                                // event, its single WorkOrder report is opened and the method
                                // returns at once. In that case the multi report below is never
                                // reached.
                                if (numInstallationsSelected == 1)
                                {
                                    subs.OpenReport("WorkOrder", em7User.CurrentUser.UserID.ToString(), ((InstallEvent)awt.Tag).InstID.ToString(), ((InstallEvent)awt.Tag).PID.ToString(), string.Format("Work Order Project {0}", ((InstallEvent)awt.Tag).PID), "Work Order for Project " + ((InstallEvent)awt.Tag).PID.ToString());
                                    conn.Close();
                                    return;
                                }
                                else
                                {
                                    // With more than one appointment, the InstIDs are collected as
                                    // a comma-separated list. Ids 12 and 15 become "12,15," here.
                                    instids += ((InstallEvent)awt.Tag).InstID.ToString() + ",";
                                }
                            }
                        }

                        // The trailing comma is removed, so "12,15," becomes "12,15". If no
                        // appointment had an InstallEvent tag, the list stays empty.
                        instids = instids.TrimEnd(',');
                        // The multi report gets the comma-separated id list in place of a single
                        // id, with null for the next argument. Every listed installation prints in
                        // this one report.
                        subs.OpenReport("WorkOrderMulti", em7User.CurrentUser.UserID.ToString(), instids, null, "Work Orders", "Work Order for Multiple Projects");
                        conn.Close();
                        break;
                    }

                case "NewAppointment":
                    {
                        DateTime dtStart = default(DateTime);
                        DateTime dtEnd = default(DateTime);
                        // A new installation-item window is opened for CurrentProjectID. CurrentPO
                        // is passed on only when it is positive. The date and time defaults are
                        // filled in after the window is added.
                        var ctl = new ctlNewInstallItem(Conversions.ToInteger(TextComboBox2.Value), 0, CurrentProjectID, null, this, 0);
                        if (CurrentPO > 0)
                        {
                            ctl.currentPO = CurrentPO;
                        }

                        subs.AddDXToolWindow(ctl, "Installation Item for Project: " + CurrentProjectID.ToString(), null);
                        // Only the checked view decides where the new item's dates come from. The
                        // work-week view reads its selected time slots, and the other views read
                        // the first selected date range. If none of these tools is checked, for
                        // example when the Map view is shown, both values stay at
                        // default(DateTime).
                        if (tlbMain.Tools["CalendarMonth"].Checked)
                        {
                            // month 
                            dtStart = UltraMonthViewMulti1.CalendarInfo.SelectedDateRanges[0].StartDate;
                            dtEnd = UltraMonthViewMulti1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                        }
                        else if (tlbMain.Tools["CalendarWeek"].Checked)
                        {
                            // week view
                            dtStart = UltraWeekView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                            dtEnd = UltraWeekView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                        }
                        else if (tlbMain.Tools["CalendarWorkWeek"].Checked)
                        {
                            dtStart = UltraDayView1.SelectedTimeSlotRange.StartDateTime;
                            dtEnd = UltraDayView1.SelectedTimeSlotRange.EndDateTime.AddSeconds(1d);
                        }
                        else if (tlbMain.Tools["CalendarSingleDay"].Checked)
                        {
                            dtStart = UltraDayView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                            dtEnd = UltraDayView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                        }
                        else if (tlbMain.Tools["Timeline"].Checked)
                        {
                            dtStart = UltraTimelineView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                            dtEnd = UltraTimelineView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                        }

                        // The date editors get only the date part of the chosen range, and the
                        // one-second end adjustment is part of the value they receive.
                        ctl.dtEnd.EditValue = dtEnd.ToShortDateString();
                        ctl.dtStart.EditValue = dtStart.ToShortDateString();
                        // The time editors use DefStart and DefEnd when these are not empty.
                        // Otherwise they use the time of the selected range's start and end.
                        ctl.teStart.EditValue = Interaction.IIf(string.IsNullOrEmpty(DefStart), dtStart.ToShortTimeString(), DefStart);
                        ctl.teEnd.EditValue = Interaction.IIf(string.IsNullOrEmpty(DefEnd), dtEnd.ToShortTimeString(), DefEnd);
                        // The available phases are loaded asynchronously for the current project
                        // once the window and its editors are set. Control returns to the toolbar
                        // only after loading ends.
                        await ctl.LoadAvailablePhases(CurrentProjectID, 0, 0);
                        ctl = null;
                        break;
                    }
                case "LastWeek":
                    {
                        // The active day moves back seven days, so Wednesday the 10th becomes
                        // Wednesday the 3rd. The selection is then replaced by the week that
                        // contains the new active day, starting on that week's first day.
                        UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(DateAndTime.DateAdd(DateInterval.Day, -7d, UltraCalendarInfo1.ActiveDay.Date), true);
                        UltraCalendarInfo1.SelectedDateRanges.Clear();
                        // The selection is cleared first so that only the new week stays selected,
                        // with 6 as the span argument counted from the week's first day.
                        UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.GetDateForFirstDayOfWeek(UltraCalendarInfo1.ActiveDay.Date), 6);
                        break;
                    }

                case "NextWeek":
                    {
                        // This mirrors LastWeek, moving seven days forward and reselecting the
                        // week that holds the new active day.
                        UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(DateAndTime.DateAdd(DateInterval.Day, 7d, UltraCalendarInfo1.ActiveDay.Date), true);
                        UltraCalendarInfo1.SelectedDateRanges.Clear();
                        UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.GetDateForFirstDayOfWeek(UltraCalendarInfo1.ActiveDay.Date), 6);
                        break;
                    }

                case "btnDeleteAppt":
                    {
                        // The prompt shows how many appointments are selected, even when that
                        // number is zero. Building the delete is left to
                        // subs.BuildAppointmentDeleteText, and only after a Yes.
                        if (Interaction.MsgBox("Are you sure you want to delete the " + UltraCalendarInfo1.SelectedAppointments.Count.ToString() + " selected Appointments?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                        {
                            subs.BuildAppointmentDeleteText(UltraCalendarInfo1.SelectedAppointments);
                        }

                        break;
                    }
                case "btnPendingItem":
                    {
                        // A wait cursor is shown while the pending-item window is built and
                        // filled, and the default cursor comes back afterwards.
                        this.Cursor = Cursors.WaitCursor;
                        var ctl = new PendingImplementation(Conversions.ToInteger(TextComboBox2.Value), null);
                        subs.AddV7ToolWindow(ctl, "Add New Pending Item", null);
                        // The start and end dates both take the active day's short date, because
                        // the end date copies the start date's value.
                        ctl.txtStartDate.Value = UltraCalendarInfo1.ActiveDay.Date.ToShortDateString();
                        ctl.txtEndDate.Value = ctl.txtStartDate.Value;
                        // Without DefStart and DefEnd, the pending item defaults to 8:00 AM to
                        // 8:15 AM.
                        ctl.txtStartTime.Value = Interaction.IIf(string.IsNullOrEmpty(DefStart), "8:00 AM", DefStart);
                        ctl.txtEndTime.Value = Interaction.IIf(string.IsNullOrEmpty(DefEnd), "8:15 AM", DefEnd);
                        // When the window raises PendingProjectImplentationItemChanged,
                        // LoadOnePending runs. That is how a saved pending item reaches this
                        // calendar.
                        ctl.PendingProjectImplentationItemChanged += LoadOnePending;
                        this.Cursor = Cursors.Default;
                        ctl = null;
                        break;
                    }
            }

            // This second switch covers the view, export, page setup, printing, time-slot, owner
            // grouping, today and week-number keys.
            switch (toolName ?? "")
            {
                case "CalendarSingleDay":
                case "CalendarWorkWeek":
                case "CalendarWeek":
                case "CalendarMonth":
                case "Timeline":
                case "Map":
                    {
                        // These keys are cast to StateButtonTool. A tool with one of these keys
                        // that is another tool type would throw here.
                        HandleCalendarViewChange((StateButtonTool)e.Tool);
                        break;
                    }
                case "ExportCalendarData":
                    {
                        // The same export routine serves both export keys. False is passed here,
                        // and the iCalendar key passes true.
                        ExportCalendarData(false);
                        break;
                    }
                case "PageSetupDailyStyle":
                    {
                        // Each page-setup key opens the same dialog, differing only in the
                        // SchedulePrintStyle passed.
                        ShowPageSetupDialog(SchedulePrintStyle.Daily);
                        break;
                    }
                case "PageSetupWeeklyStyle":
                    {
                        ShowPageSetupDialog(SchedulePrintStyle.Weekly);
                        break;
                    }
                case "PageSetupMonthlyStyle":
                    {
                        ShowPageSetupDialog(SchedulePrintStyle.Monthly);
                        break;
                    }
                case "PageSetupYearlyStyle":
                    {
                        ShowPageSetupDialog(SchedulePrintStyle.Yearly);
                        break;
                    }
                case "PageSetupTriFoldStyle":
                    {
                        ShowPageSetupDialog(SchedulePrintStyle.TriFold);
                        break;
                    }
                case "PageSetupCalendarDetailsStyle":
                    {
                        ShowPageSetupDialog(SchedulePrintStyle.CalendarDetails);
                        break;
                    }
                case "PageSetupMemoStyle":
                    {
                        ShowPageSetupDialog(SchedulePrintStyle.Memo);
                        break;
                    }
                case "CalendarPrintPreview":
                    {
                        // The preview first resets the print document, then builds it from the
                        // display. The saved settings are looked up by the PrintStyle it has after
                        // that first initialization, and initialization runs again over the loaded
                        // settings.
                        UltraSchedulePrintDocument1.Reset(true);
                        this.InitializePrintDocumentWithDisplay();

                        // Load Saved Print Styles
                        Utilities.LoadSavedPrintStyleSettings(UltraSchedulePrintDocument1, UltraSchedulePrintDocument1.PrintStyle);
                        this.InitializePrintDocumentWithDisplay();
                        UltraPrintPreviewDialog1.ShowDialog(this);
                        break;
                    }
                case "CalendarPrint":
                    {
                        // This follows the preview path but without Reset, so earlier document
                        // settings stay until initialization and the saved settings overwrite
                        // them. It also ends in the preview dialog.
                        this.InitializePrintDocumentWithDisplay();

                        // Load Saved Print Styles
                        Utilities.LoadSavedPrintStyleSettings(UltraSchedulePrintDocument1, UltraSchedulePrintDocument1.PrintStyle);
                        this.InitializePrintDocumentWithDisplay();
                        UltraPrintPreviewDialog1.ShowDialog(this);
                        break;
                    }
                case "ActionTimeSlot60Minutes":
                    {
                        // Each time-slot key sets the day view's slot length to the interval in
                        // its name. The setting only affects UltraDayView1.
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.SixtyMinutes;
                        break;
                    }
                case "ActionTimeSlot30Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.ThirtyMinutes;
                        break;
                    }
                case "ActionTimeSlot20Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.TwentyMinutes;
                        break;
                    }
                case "ActionTimeSlot15Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.FifteenMinutes;
                        break;
                    }
                case "ActionTimeSlot12Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.TwelveMinutes;
                        break;
                    }
                case "ActionTimeSlot10Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.TenMinutes;
                        break;
                    }
                case "ActionTimeSlot6Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.SixMinutes;
                        break;
                    }
                case "ActionTimeSlot5Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.FiveMinutes;
                        break;
                    }
                case "ActionTimeSlot4Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.FourMinutes;
                        break;
                    }
                case "ActionTimeSlot3Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.ThreeMinutes;
                        break;
                    }
                case "ActionTimeSlot2Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.TwoMinutes;
                        break;
                    }
                case "ActionTimeSlot1Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = TimeSlotInterval.OneMinute;
                        break;
                    }
                case "ActionMergeOwnerData":
                    {
                        bool isChecked = Utilities.IsToolChecked(e.Tool);
                        // When checked, the day view groups dates within owners and the week and
                        // month views merge owners. When unchecked, dates are grouped by owner
                        // within each date and owners are shown separately. IIf returns object, so
                        // each enum goes through ToInteger and is cast back.
                        UltraDayView1.GroupingStyle = (DayViewGroupingStyle)Conversions.ToInteger(Interaction.IIf(isChecked, DayViewGroupingStyle.DateWithinOwner, DayViewGroupingStyle.OwnerWithinDate));
                        UltraWeekView1.OwnerDisplayStyle = (OwnerDisplayStyle)Conversions.ToInteger(Interaction.IIf(isChecked, OwnerDisplayStyle.Merged, OwnerDisplayStyle.Separate));
                        UltraMonthViewSingle2.OwnerDisplayStyle = (OwnerDisplayStyle)Conversions.ToInteger(Interaction.IIf(isChecked, OwnerDisplayStyle.Merged, OwnerDisplayStyle.Separate));
                        break;
                    }
                case "GoToToday":
                    {
                        // Clearing the ranges before selecting today leaves today as the only
                        // selected day.
                        UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(DateTime.Today, true);
                        UltraCalendarInfo1.SelectedDateRanges.Clear();
                        UltraCalendarInfo1.ActiveDay.Selected = true; // ensure it's selected
                        break;
                    }
                case "PageSetupDefinePrintStyles":
                    {
                        ShowDefinedPrintStylesDialog();
                        break;
                    }
                case "ExportCalendarDataToICalendar":
                    {
                        // True selects the iCalendar form of the export.
                        ExportCalendarData(true);
                        break;
                    }
                case "ViewShowWeekNumbers":
                    {
                        bool isChecked = Utilities.IsToolChecked(e.Tool);
                        // Week numbers in the multi-month view follow the tool's checked state,
                        // and no other view is changed.
                        UltraMonthViewMulti1.WeekNumbersVisible = isChecked;
                        break;
                    }
            }
        }
    }
}
