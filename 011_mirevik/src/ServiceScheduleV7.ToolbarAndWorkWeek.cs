/*
 * Runs the service schedule's main toolbar and keeps a work-week selection on the shared calendar
 * info. Dropdown opens fill their popup lists, mostly only the first time. Tool clicks switch the
 * calendar view, move between weeks, open new-item and pending-item windows, delete, print,
 * export, and change day-view time slots and owner grouping. Work-week selection is deferred:
 * DelayUpdateWorkWeekSelection pauses drawing of the day view and multi-month view and queues
 * UpdateWorkWeekSelection with BeginInvoke. That method resumes drawing and clears
 * delayedWorkWeekSelection, the shared handle that stops a second call being queued while one is
 * pending. Each view switch stores the chosen view in Functions.ServiceView and writes it to the
 * current user's Users row.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ServiceScheduleV7 : UserControl
    {
        /// <summary>
        /// Both accessors are marked Synchronized, so each get and set takes a lock on this control
        /// instance; the property only wraps _TBSGrid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TBSGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TBSGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TBSGrid = value;
            }
        }
        /// <summary>
        /// Same locked wrapper as TBSGrid, over the _PreventTBSGrid field.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PreventTBSGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PreventTBSGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PreventTBSGrid = value;
            }
        }
        /// <summary>
        /// Queues one deferred work-week reselection. The real work runs later on the UI thread in
        /// UpdateWorkWeekSelection, after the event that called this has finished.
        /// </summary>
        private void DelayUpdateWorkWeekSelection()
        {
            // Only the work-week view narrows the selection to work days; every other view keeps
            // whatever the user or the navigation code selected.
            if (!Utilities.IsToolChecked(tlbMain.Tools["CalendarWorkWeek"]))
                return;
            // don't trigger our event handlers if the user manually selected date ranges
            if (delayedWorkWeekSelection != null && !delayedWorkWeekSelection.IsCompleted)
                return;
            // These BeginUpdate calls are matched by the EndUpdate calls near the end of
            // UpdateWorkWeekSelection, so the two views stay frozen until the queued call has
            // rebuilt the selection.
            UltraDayView1.BeginUpdate();
            UltraMonthViewMulti1.BeginUpdate();

            try
            {
                // BeginInvoke posts the call to the message loop instead of running it now. Its
                // IAsyncResult is kept so the IsCompleted check above can see that a call is still
                // pending.
                delayedWorkWeekSelection = BeginInvoke(new MethodInvoker(this.UpdateWorkWeekSelection));
            }
            catch
            {
                //Ignore if form closed while loading
            }
        }

        /// <summary>
        /// Fills a popup's contents just before the toolbar shows it. The installer, salespeople,
        /// subcontractor and modify lists are loaded once and then reused. The vendor, ready and
        /// color popups are reloaded on every open.
        /// </summary>
        private void tlbMain_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            // A null key is turned into an empty string, which matches no case, so nothing is
            // loaded.
            switch (e.Tool.Key ?? "")
            {
                case "PopCrew":
                    {
                        // An empty list view means this is the first open; later opens keep the
                        // items already added.
                        if (lvwInstallers.Items.Count == 0)
                        {
                            // TextComboBox2's value is converted with Conversions.ToInteger and
                            // passed together with the list name that LoadDropDownValueList should
                            // read.
                            var InstallerList = subs.LoadDropDownValueList(Conversions.ToInteger(TextComboBox2.Value), "Service Technicians");
                            foreach (var InstallerItem in InstallerList.ValueListItems)
                            {
                                // Each list view item keeps the value-list entry's DataValue in
                                // Tag and shows its DisplayText as Value.
                                var UltraListViewItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                                UltraListViewItem.Tag = InstallerItem.DataValue;
                                UltraListViewItem.Value = InstallerItem.DisplayText;
                                lvwInstallers.Items.Add(UltraListViewItem);
                            }
                        }

                        break;
                    }

                case "popSales":
                    {
                        if (lvwSalespeople.Items.Count == 0)
                        {
                            // Built the same way as the installer list, but from the "Salespeople"
                            // list.
                            var SalesmanList = subs.LoadDropDownValueList(Conversions.ToInteger(TextComboBox2.Value), "Salespeople");
                            foreach (var SalesPerson in SalesmanList.ValueListItems)
                            {
                                var UltraListViewItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                                UltraListViewItem.Tag = SalesPerson.DataValue;
                                UltraListViewItem.Value = SalesPerson.DisplayText;
                                lvwSalespeople.Items.Add(UltraListViewItem);
                            }
                        }

                        break;
                    }

                case "popSubcontractors":
                    {
                        if (lvwSubs.Items.Count == 0)
                        {
                            // Subcontractors come from ddlists.LoadSubValueList, which takes no
                            // TextComboBox2 value.
                            var SubList = ddlists.LoadSubValueList();
                            foreach (var SubItem in SubList.ValueListItems)
                            {
                                var UltraListViewItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                                UltraListViewItem.Tag = SubItem.DataValue;
                                UltraListViewItem.Value = SubItem.DisplayText;
                                lvwSubs.Items.Add(UltraListViewItem);
                            }
                        }

                        break;
                    }

                case "popPO":
                    {
                        // Refilled on every open, with no empty check.
                        ddlists.LoadVendorDropDown(cboVendor);
                        break;
                    }

                case "popReadyStatus":
                    {
                        // LoadReady runs its query again on every open, so the ready grid shows
                        // current rows each time.
                        LoadReady();
                        break;
                    }
                // Opening this popup needs no loading step.
                case "popOptions":
                    {
                        break;
                    }

                case "popModify":
                    {
                        // Only cboUpdateType is checked. Both combos are filled together the first
                        // time, so cboUpdateDivision is never loaded on its own.
                        if (cboUpdateType.Items.Count == 0)
                        {
                            // LoadDropDownInfra takes its combo by ref. The combo is copied into a
                            // local, passed, and assigned back so any replacement made by the
                            // callee is kept.
                            var updateTypeCombo = cboUpdateType;
                            subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref updateTypeCombo, "Service Types");
                            cboUpdateType = updateTypeCombo;
                            var updateDivisionCombo = cboUpdateDivision;
                            subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref updateDivisionCombo, "Service Schedule Divisions");
                            cboUpdateDivision = updateDivisionCombo;
                        }

                        break;
                    }

                case "popColors":
                    {
                        // The color legend is rebuilt on every open.
                        LoadColorLegend();
                        break;
                    }
            }
        }


        /// <summary>
        /// Locked wrapper over _ReadyGrid. LoadReady points it at the grid inside ReadyCTL.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ReadyGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ReadyGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReadyGrid = value;
            }
        }
        /// <summary>
        /// Fills the ready-jobs grid. The GridTemplate host is created on the first call and reused
        /// after that. Each call queries the view again and binds a new table.
        /// </summary>
        public void LoadReady()
        {
            // On the first call the template is created, docked to fill pnlReady, and its grid is
            // stored in ReadyGrid. Later calls skip this block and reuse it.
            if (ReadyCTL == null)
            {
                ReadyCTL = new GridTemplate(null, "", DragRecordType.ReadyJob);
                ReadyCTL.Dock = DockStyle.Fill;
                pnlReady.Controls.Add(ReadyCTL);
                ReadyGrid = ReadyCTL.grid;
            }

            // In C# a null string concatenates as empty, so the query has no filter and reads
            // every InstallReadyView2 row ordered by jobnumber.
            string wherestring = null;
            var sqlConnection1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand();
            var da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            var dt = new DataTable("Ready V7");
            cmd.Connection = sqlConnection1;
            cmd.CommandText = @"Select * from InstallReadyView2 " + wherestring + " order by jobnumber";
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again when it
            // finishes.
            da.Fill(dt);
            // The new table replaces the grid's previous data source, so rows are not appended
            // across calls.
            ReadyGrid.DataSource = dt;
            ReadyCTL.GridName = "Ready V7";
        }
        /// <summary>
        /// Removing the appointment from the shared UltraCalendarInfo1 takes it out of every view
        /// bound to that calendar info.
        /// </summary>
        private void RemovePendingImplementationItem(Infragistics.Win.UltraWinSchedule.Appointment eItem)
        {
            UltraCalendarInfo1.Appointments.Remove(eItem);
        }

        /// <summary>
        /// Handles every main toolbar click in two passes: an if/else chain for print preview,
        /// reload, new item, week moves, delete and pending item, then a switch for views,
        /// printing, export, time slots and display options. The two passes use different keys, so
        /// each click is handled in one place only.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "Print Preview")
            {
                UltraSchedulePrintDocument1.DocumentName = em7User.CurrentUser.FullName + " - Calendar Print";
                UltraPrintPreviewDialog1.Show(Functions.ShowExplorer);
            }
            else if (e.Tool.Key == "btnReload")
            {
                // Does nothing until the calendar has an active day. The calendar is reloaded
                // before LoadTBS runs.
                if (UltraCalendarInfo1.ActiveDay != null)
                {
                    ReloadCalendar();
                    LoadTBS();
                }
            }
            else if (e.Tool.Key == "NewAppointment")
            {
                // The selection check reads the day view's calendar info whatever view is showing.
                // With no selected range it shows a message and creates nothing.
                if (UltraDayView1.CalendarInfo.SelectedDateRanges.Count == 0)
                {
                    Interaction.MsgBox("Please select a date to create a new item", MsgBoxStyle.OkOnly);
                    return;
                }

                DateTime dtSM = default, dtEM = default;
                // A pending transfer ticket is used once: it becomes CurrentTicketID and is reset
                // to 0, so later clicks fall back to CurrentTicketID.
                if (Functions.TransferTicketID > 0)
                {
                    CurrentTicketID = Functions.TransferTicketID;
                    Functions.TransferTicketID = 0;
                }

                // The window opens for the current ticket and TextComboBox2's value, with 0 and
                // this control as the other arguments. A positive CurrentPO is then copied onto
                // it.
                var newSchedule = new ServiceScheduleItem(CurrentTicketID, Conversions.ToInteger(TextComboBox2.Value), 0, this, null);
                if (CurrentPO > 0)
                {
                    newSchedule.CurrentPO = CurrentPO;
                }

                // The tool window is added first, and its date and time boxes are filled after it
                // is shown.
                subs.AddV7ToolWindow(newSchedule, "New Service Item for :" + CurrentTicketID.ToString(), null);

                // The checked view tool decides where the start and end come from. The work-week
                // view reads the day view's time-slot selection; the other views read the first
                // selected date range. If none of these tools is checked, both values stay
                // default(DateTime).
                if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"]).Checked == true)
                {
                    dtSM = UltraMonthViewMulti1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    // One second is added to the end before it is split into a date and a time, so
                    // an end of 9:59:59 AM shows as 10:00 AM.
                    dtEM = UltraMonthViewMulti1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWeek"]).Checked == true)
                {
                    dtSM = UltraWeekView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    dtEM = UltraWeekView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWorkWeek"]).Checked == true)
                {
                    dtSM = UltraDayView1.SelectedTimeSlotRange.StartDateTime;
                    dtEM = UltraDayView1.SelectedTimeSlotRange.EndDateTime.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked == true)
                {
                    dtSM = UltraDayView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    dtEM = UltraDayView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["Timeline"]).Checked == true)
                {
                    dtSM = UltraTimelineView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    dtEM = UltraTimelineView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }

                // axaeentrybox7 gets the end date and axaeentrybox8 the start date. AxAeEntrybox2
                // gets the start time and AxAeEntrybox4 the end time.
                newSchedule.axaeentrybox7.Value = dtEM.ToShortDateString();
                newSchedule.axaeentrybox8.Value = dtSM.ToShortDateString();
                newSchedule.AxAeEntrybox2.Text = dtSM.ToShortTimeString();
                newSchedule.AxAeEntrybox4.Text = dtEM.ToShortTimeString();
            }

            else if (e.Tool.Key == "LastWeek")
            {
                // Last Week
                UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(DateAndTime.DateAdd(DateInterval.Day, -7d, UltraCalendarInfo1.ActiveDay.Date), true);
                // The active day has just moved back seven days. The selection is then replaced by
                // a range that starts on that week's first day and runs six days further. The
                // active-day change also raises AfterActiveDayChanged, so in work-week mode the
                // queued reselection later trims this range to work days.
                UltraCalendarInfo1.SelectedDateRanges.Clear();
                UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.GetDateForFirstDayOfWeek(UltraCalendarInfo1.ActiveDay.Date), 6);
            }

            else if (e.Tool.Key == "NextWeek")
            {
                // Next Week
                UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(DateAndTime.DateAdd(DateInterval.Day, 7d, UltraCalendarInfo1.ActiveDay.Date), true);
                // Mirrors LastWeek, moving seven days forward and selecting the week that now
                // holds the active day.
                UltraCalendarInfo1.SelectedDateRanges.Clear();
                UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.GetDateForFirstDayOfWeek(UltraCalendarInfo1.ActiveDay.Date), 6);
            }

            else if (e.Tool.Key == "btnDeleteAppt")
            {
                // The prompt shows how many appointments are selected. Only a Yes answer passes
                // them to subs.BuildAppointmentDeleteText.
                if (Interaction.MsgBox("Are you sure ou want to delete the " + UltraCalendarInfo1.SelectedAppointments.Count.ToString() + " selected Appointments?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                {
                    subs.BuildAppointmentDeleteText(UltraCalendarInfo1.SelectedAppointments);
                }
            }

            else if (e.Tool.Key == "btnPendingItem")
            {
                // The wait cursor covers building and showing the pending-item window and is set
                // back to default at the end.
                Cursor = Cursors.WaitCursor;
                var PendingImplentationForm = new PendingImplementation(Conversions.ToInteger(TextComboBox2.Value), null);
                subs.AddV7ToolWindow(PendingImplentationForm, "Add New Pending Item", null);
                // The new pending item defaults to the active day, with a 15-minute slot from 8:00
                // AM to 8:15 AM.
                PendingImplentationForm.txtStartDate.Value = UltraCalendarInfo1.ActiveDay.Date.ToShortDateString();
                PendingImplentationForm.txtEndDate.Value = PendingImplentationForm.txtStartDate.Value;
                PendingImplentationForm.txtStartTime.Text = "8:00 AM";
                PendingImplentationForm.txtEndTime.Text = "8:15 AM";
                // LoadOnePending is subscribed to the form's change event, so a saved pending item
                // is handed back to this control.
                PendingImplentationForm.PendingProjectImplentationItemChanged += LoadOnePending;
                Cursor = Cursors.Default;
            }

            // Second dispatch. Keys already handled in the if/else chain above do not appear here.
            switch (e.Tool.Key ?? "")
            {
                case "CalendarSingleDay":
                    {
                        tabCalendarControls.Tabs["DayView"].Selected = true;
                        if (UltraCalendarInfo1.ActiveDay != null)
                        {
                            UltraCalendarInfo1.SelectedDateRanges.Clear();
                            UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.ActiveDay.Date);
                        }

                        // The selected tab's index is stored as the user's view and saved in
                        // Users.ServiceCalendarView.
                        Functions.ServiceView = (short)tabCalendarControls.SelectedTab.Index;
                        // Only the command text is set here; running it is left to
                        // subs.PerformUpdateQry.
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Update Users set ServiceCalendarView = " + Functions.ServiceView.ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString() + "";
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "CalendarWorkWeek":
                    {
                        tabCalendarControls.Tabs["DayView"].Selected = true;
                        // Queues the reselection to work days. DelayUpdateWorkWeekSelection
                        // returns early unless the CalendarWorkWeek tool is checked.
                        DelayUpdateWorkWeekSelection();
                        // Work week shares the DayView tab with the single-day view, so it saves
                        // the fixed value 5 instead of a tab index to keep the two apart.
                        Functions.ServiceView = 5;
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Update Users set ServiceCalendarView = 5 where userid = " + em7User.CurrentUser.UserID.ToString() + "";
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "CalendarWeek":
                    {
                        tabCalendarControls.Tabs["WeekView"].Selected = true;
                        Functions.ServiceView = (short)tabCalendarControls.SelectedTab.Index;
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Update Users set ServiceCalendarView = " + Functions.ServiceView.ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString() + "";
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "CalendarMonth":
                    {
                        tabCalendarControls.Tabs["MonthViewSingle"].Selected = true;
                        Functions.ServiceView = (short)tabCalendarControls.SelectedTab.Index;
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Update Users set ServiceCalendarView = " + Functions.ServiceView.ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString() + "";
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "Timeline":
                    {
                        // Timeline is chosen by tab position 3 and saved like the other views.
                        tabCalendarControls.Tabs[3].Selected = true;
                        Functions.ServiceView = (short)tabCalendarControls.SelectedTab.Index;
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Update Users set ServiceCalendarView = " + Functions.ServiceView.ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString() + "";
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "Map":
                    {
                        // The map tab, at position 4, is only shown. It is not saved as the user's
                        // view.
                        tabCalendarControls.Tabs[4].Selected = true;
                        break;
                    }

                case "ExportCalendarData":
                    {
                        // false is passed here; the iCalendar export below calls the same method
                        // with true.
                        ExportCalendarData(false);
                        break;
                    }

                case "PageSetupDailyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Daily);
                        break;
                    }

                case "PageSetupWeeklyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Weekly);
                        break;
                    }

                case "PageSetupMonthlyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Monthly);
                        break;
                    }

                case "PageSetupYearlyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Yearly);
                        break;
                    }

                case "PageSetupTriFoldStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.TriFold);
                        break;
                    }

                case "PageSetupCalendarDetailsStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.CalendarDetails);
                        break;
                    }

                case "PageSetupMemoStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Memo);
                        break;
                    }

                case "CalendarPrintPreview":
                    {
                        // The first InitializePrintDocumentWithDisplay call sets the print style
                        // that LoadSavedPrintStyleSettings uses to pick saved settings. The second
                        // call puts back the view-based style, layout and non-working-day choice
                        // in case the saved settings changed them.
                        UltraSchedulePrintDocument1.Reset(true);
                        InitializePrintDocumentWithDisplay();
                        Utilities.LoadSavedPrintStyleSettings(UltraSchedulePrintDocument1, UltraSchedulePrintDocument1.PrintStyle);
                        InitializePrintDocumentWithDisplay();
                        UltraPrintPreviewDialog1.ShowDialog(this);
                        break;
                    }

                case "CalendarPrint":
                    {
                        // Same three-step setup as the preview case, without Reset, and the dialog
                        // is shown without blocking.
                        InitializePrintDocumentWithDisplay();
                        Utilities.LoadSavedPrintStyleSettings(UltraSchedulePrintDocument1, UltraSchedulePrintDocument1.PrintStyle);
                        InitializePrintDocumentWithDisplay();
                        UltraPrintPreviewDialog1.Show(this);
                        break;
                    }

                case "ActionTimeSlot60Minutes":
                    {
                        // Each time-slot tool only sets the day view's slot length; the other
                        // views are unchanged.
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes60;
                        break;
                    }

                case "ActionTimeSlot30Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes30;
                        break;
                    }

                case "ActionTimeSlot20Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes20;
                        break;
                    }

                case "ActionTimeSlot15Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes15;
                        break;
                    }

                case "ActionTimeSlot12Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes12;
                        break;
                    }

                case "ActionTimeSlot10Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes10;
                        break;
                    }

                case "ActionTimeSlot6Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes6;
                        break;
                    }

                case "ActionTimeSlot5Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes5;
                        break;
                    }

                case "ActionTimeSlot4Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes4;
                        break;
                    }

                case "ActionTimeSlot3Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes3;
                        break;
                    }

                case "ActionTimeSlot2Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes2;
                        break;
                    }

                case "ActionTimeSlot1Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.Minutes1;
                        break;
                    }

                case "ActionMergeOwnerData":
                    {
                        bool stateChecked;
                        // When checked, the day view drops grouping and the week and single-month
                        // views merge owners. When unchecked, the day view groups dates within
                        // each owner and the other two show owners separately.
                        stateChecked = Utilities.IsToolChecked(e.Tool);
                        // IIf evaluates both branches and returns a boxed value. It is converted
                        // to an integer and cast back to the enum.
                        UltraDayView1.GroupingStyle = (Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle)Conversions.ToInteger(Interaction.IIf(stateChecked, Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.NoGrouping, Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.DateWithinOwner));
                        UltraWeekView1.OwnerDisplayStyle = (Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle)Conversions.ToInteger(Interaction.IIf(stateChecked, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Merged, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Separate));
                        UltraMonthViewSingle2.OwnerDisplayStyle = (Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle)Conversions.ToInteger(Interaction.IIf(stateChecked, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Merged, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Separate));
                        break;
                    }

                case "GoToToday":
                    {
                        // GetDay with true returns today's day object, creating it if needed. The
                        // selection is then cleared so only today is selected.
                        UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(DateAndTime.Today, true);
                        UltraCalendarInfo1.SelectedDateRanges.Clear();
                        UltraCalendarInfo1.ActiveDay.Selected = true;
                        break;
                    }

                case "PageSetupDefinePrintStyles":
                    {
                        ShowDefinedPrintStylesDialog();
                        break;
                    }

                case "ExportCalendarDataToICalendar":
                    {
                        ExportCalendarData(true);
                        break;
                    }

                case "ViewShowWeekNumbers":
                    {
                        // Week numbers on the multi-month view follow the tool's checked state.
                        UltraMonthViewMulti1.WeekNumbersVisible = Utilities.IsToolChecked(e.Tool);
                        break;
                    }
            }
        }

        /// <summary>
        /// Matches the print document to the visible tab. Tabs without a case, such as the timeline
        /// or map, leave the current print settings as they are.
        /// </summary>
        private void InitializePrintDocumentWithDisplay()
        {
            switch (tabCalendarControls.SelectedTab.Key ?? "")
            {
                case "DayView":
                    {
                        // DayView serves both the single-day and work-week views. Single day
                        // prints daily with every day included; work week prints a five-day weekly
                        // layout that skips non-working days.
                        if (!Utilities.IsToolChecked(tlbMain.Tools["CalendarWorkWeek"]))
                        {
                            UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Daily;
                            UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                        }
                        else
                        {
                            UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Weekly;
                            UltraSchedulePrintDocument1.WeeklyLayoutStyle = Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle.FiveDay;
                            UltraSchedulePrintDocument1.ExcludeNonWorkingDays = true;
                        }

                        break;
                    }

                case "WeekView":
                    {
                        UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Weekly;
                        // The week view prints all seven days and keeps non-working days.
                        UltraSchedulePrintDocument1.WeeklyLayoutStyle = Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle.SevenDay;
                        UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                        break;
                    }

                case "MonthViewSingle":
                    {
                        UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Monthly;
                        UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Any active-day change, whether from the user, week navigation or GoToToday, requests a
        /// work-week reselection. DelayUpdateWorkWeekSelection drops it outside work-week mode or
        /// while one is pending.
        /// </summary>
        private void ultraCalendarInfo1_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
        {
            DelayUpdateWorkWeekSelection();
        }
        /// <summary>
        /// Runs through BeginInvoke from DelayUpdateWorkWeekSelection. It selects the active day's
        /// week minus non-work days, then resumes the paused views and clears the pending handle.
        /// </summary>
        private void UpdateWorkWeekSelection()
        {
            // don't trigger our event handlers by selecting different date ranges
            UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.AfterSelectedDateRangeChange, false);
            // With both events off, the selection and active-day changes below cannot call
            // DelayUpdateWorkWeekSelection again and start a loop.
            UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.AfterActiveDayChanged, false);
            UltraCalendarInfo1.SelectedDateRanges.Clear();
            DateTime weekStart;
            DateTime activeDateActiveDayDate;
            activeDateActiveDayDate = UltraCalendarInfo1.ActiveDay.Date;
            // The week starts on the calendar's configured first day of week, not always on a
            // Sunday or Monday.
            weekStart = UltraCalendarInfo1.GetDateForFirstDayOfWeek(activeDateActiveDayDate);
            // The whole week is selected first and non-work days are cut out after. With a
            // Sunday-first week and weekends off, days 0 and 6 are removed and Monday to Friday
            // stay selected.
            UltraCalendarInfo1.SelectedDateRanges.Add(weekStart, weekStart.AddDays(6d));

            // remove any non-work days from this range
            int i = 0;
            // i runs from 0 to 6, covering all seven days from weekStart.
            for (; i <= 6; i++)
            {
                DateTime aDate = weekStart.AddDays(i);
                if (!UltraCalendarInfo1.DaysOfWeek[aDate.DayOfWeek].IsWorkDay)
                {
                    UltraCalendarInfo1.SelectedDateRanges.Remove(aDate);
                }
            }

            // make sure that we have an active day
            if (!UltraCalendarInfo1.ActiveDay.Selected)
            {
                // loop through work to days to find the first work day
                i = 0;
                // If the active day was a non-work day, removing it from the selection left it
                // unselected. The first work day of the week then becomes active. If no day in the
                // week is a work day, the active day stays as it was.
                for (; i <= 6; i++)
                {
                    DateTime aDate = weekStart.AddDays(i);
                    if (UltraCalendarInfo1.DaysOfWeek[aDate.DayOfWeek].IsWorkDay)
                    {
                        UltraCalendarInfo1.ActiveDay = UltraCalendarInfo1.GetDay(aDate, true);
                        break;
                    }
                }
            }

            // These EndUpdate calls close the BeginUpdate calls made in
            // DelayUpdateWorkWeekSelection, so both views redraw once with the final selection.
            UltraDayView1.EndUpdate();
            UltraMonthViewMulti1.EndUpdate();
            // The events come back on in the reverse order they were turned off.
            UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.AfterActiveDayChanged, true);
            UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.AfterSelectedDateRangeChange, true);
            // Clearing the handle lets the next active-day change queue a new reselection.
            delayedWorkWeekSelection = null;
        }
    }
}
