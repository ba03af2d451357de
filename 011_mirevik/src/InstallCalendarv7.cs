/*
 * Hosts the installation calendar: it loads installation and pending-item appointments for a date
 * window and chosen filters, and keeps its day, week, month and work-week views in step.
 * ReloadCalendar reads the checked filter lists and passes them to Startme, which queries the
 * repositories and adds the appointments to UltraCalendarInfo1. The toolbar handlers switch views,
 * toggle print options and start print or page-setup dialogs. When the work-week tool is checked,
 * changes to the active day or selection are deferred through DelayUpdateWorkWeekSelection, which
 * reselects the whole work week in one pass. StreamHelper and ExportCalendarData save or load the
 * calendar to files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace mirevik
{
	public partial class InstallCalendarv7 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each assignment moves the AfterCellUpdate handler from the old grid to the new one, so
		/// only the grid currently assigned raises TBSGrid_AfterCellUpdate. The Synchronized
		/// attribute makes both accessors lock on this instance.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TBSGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TBSGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_TBSGrid != null) {
					_TBSGrid.AfterCellUpdate -= TBSGrid_AfterCellUpdate;
				}
				_TBSGrid = value;
				if (_TBSGrid != null) {
					_TBSGrid.AfterCellUpdate += TBSGrid_AfterCellUpdate;
				}
			}
		}

		/// <summary>
		/// Setting the suffix stores the text and (re)starts Timer1 with an 8000 ms interval; what
		/// happens when it fires is left to its Tick handler.
		/// </summary>
		public string TitleSuffix
		{
			get { return windTitle; }
			set
			{
				windTitle = value;
				Timer1.Interval = 8000;
				Timer1.Start();
			}
		}

		/// <summary>
		/// Like TBSGrid, reassigning detaches all three edit handlers from the previous grid before
		/// wiring them to the new one, so a replaced grid stops driving this control.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SelDatesGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _SelDatesGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_SelDatesGrid != null) {
					_SelDatesGrid.AfterCellUpdate -= SelDatesGrid_AfterCellUpdate;
					_SelDatesGrid.AfterEnterEditMode -= SelDatesGrid_AfterEnterEditMode;
					_SelDatesGrid.AfterExitEditMode -= SelDatesGrid_AfterExitEditMode;
				}
				_SelDatesGrid = value;
				if (_SelDatesGrid != null) {
					_SelDatesGrid.AfterCellUpdate += SelDatesGrid_AfterCellUpdate;
					_SelDatesGrid.AfterEnterEditMode += SelDatesGrid_AfterEnterEditMode;
					_SelDatesGrid.AfterExitEditMode += SelDatesGrid_AfterExitEditMode;
				}
			}
		}

		private void tlbMain_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			switch (e.Tool.Key)
			{
				// The subcontractor list is filled only the first time, while it is still empty.
				// Each item's Tag holds the value list's DataValue, which ReloadCalendar later
				// converts to an int subcontractor ID.
				case "popSubcontractors":
					if (lvwSubs.Items.Count == 0)
					{
						var lst = ddlists.LoadSubValueList();
						foreach (Infragistics.Win.ValueListItem i in lst.ValueListItems)
						{
							Infragistics.Win.UltraWinListView.UltraListViewItem item = new Infragistics.Win.UltraWinListView.UltraListViewItem();
							item.Tag = i.DataValue;
							item.Value = i.DisplayText;
							lvwSubs.Items.Add(item);
						}
					}
					break;

				case "popPO":
					// Unlike the subcontractor list, the vendor drop-down is reloaded every time
					// the PO popup opens.
					ddlists.LoadVendorDropDown(cboVendor);
					break;
			}
		}

		private async void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "CalendarWorkWeek":
					(tlbMain.Tools["popWorkWeekHiding"] as Infragistics.Win.UltraWinToolbars.PopupControlContainerTool).Close();
					break;

				case "CalendarChooseMonths":
					(tlbMain.Tools["popCalendars"] as Infragistics.Win.UltraWinToolbars.PopupControlContainerTool).Close();
					break;

				case "popInstallersSalesman":
					// The context is disposed once the awaited delete finishes, so nothing else in
					// this handler uses it.
					using (EMDataContext context = new EMDataContext())
					{
						EMProjectInstallationRepository repo = new EMProjectInstallationRepository(context);
						await repo.DeleteInvalidCalendarItemsAsync();
					}
					break;

				case "TalkWithCalendars":
					// This message only informs the user; Sync still runs right after it in either
					// case.
					if (em7User.CurrentUser.TalkActive) MessageBox.Show("Calendar integration is already in progress", "Talk with calendars");

					Sync();
					MessageBox.Show("Calendar talk complete", "Talk with calendars");
					break;

				case "ShowHideDates":
					// Each ShowHide case stops SelDateTimer, hides the other four panel tools and
					// PrintTypes, then reloads, so only the clicked tool stays visible.
					SelDateTimer.Stop();
					tlbMain.Tools["ShowHideCalendar1"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar2"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar3"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar4"].SharedProps.Visible = false;
					tlbMain.Tools["PrintTypes"].SharedProps.Visible = false;
					ReloadCalendar();
					break;

				case "ShowHideCalendar1":
					SelDateTimer.Stop();

					tlbMain.Tools["ShowHideDates"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar2"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar3"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar4"].SharedProps.Visible = false;
					tlbMain.Tools["PrintTypes"].SharedProps.Visible = false;
					ReloadCalendar();
					break;
				case "ShowHideCalendar2":
					SelDateTimer.Stop();
					tlbMain.Tools["ShowHideDates"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar1"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar3"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar4"].SharedProps.Visible = false;
					tlbMain.Tools["PrintTypes"].SharedProps.Visible = false;
					ReloadCalendar();
					break;
				case "ShowHideCalendar3":
					SelDateTimer.Stop();
					tlbMain.Tools["ShowHideDates"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar1"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar2"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar4"].SharedProps.Visible = false;
					tlbMain.Tools["PrintTypes"].SharedProps.Visible = false;
					ReloadCalendar();
					break;
				case "ShowHideCalendar4":
					SelDateTimer.Stop();
					tlbMain.Tools["ShowHideDates"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar1"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar2"].SharedProps.Visible = false;
					tlbMain.Tools["ShowHideCalendar3"].SharedProps.Visible = false;
					tlbMain.Tools["PrintTypes"].SharedProps.Visible = false;
					ReloadCalendar();
					break;
				case "ProjectName":
					// Each print-option case flips one boolean in Settings.PrintOptions; a second
					// click restores the previous value.
					Settings.PrintOptions["PrintProjectName"] = !Settings.PrintOptions["PrintProjectName"];
					break;
				case "PunchList":
					Settings.PrintOptions["PrintPunchList"] = !Settings.PrintOptions["PrintPunchList"];
					break;
				case "OrderName":
					Settings.PrintOptions["PrintOrderName"] = !Settings.PrintOptions["PrintOrderName"];
					break;
				case "ProductList":
					Settings.PrintOptions["PrintScopeOfWork"] = !Settings.PrintOptions["PrintScopeOfWork"];
					break;
				case "Installers":
					Settings.PrintOptions["PrintInstallers"] = !Settings.PrintOptions["PrintInstallers"];
					break;
				case "Map":
					Settings.PrintOptions["PrintMap"] = !Settings.PrintOptions["PrintMap"];
					break;
				case "CalendarEditPrintStyle":
					// This cast needs the selected tab page's first control to be an
					// UltraCalendarView, and it edits only the first print style in that view's
					// collection.
					ShowPageSetupDialog(((Infragistics.Win.UltraWinSchedule.UltraCalendarView)tabCalendarControls.SelectedTab.TabPage.Controls[0]).PrintStylesCollection[0]);
					break;
				case "CalendarEditPrintStyles":
					ShowDefinedPrintStylesDialog();
					break;

				case "CalendarPrint":
					InitializePrintDocumentWithDisplay();
					UltraSchedulePrintDocument1.Print();
					break;
				case "CalendarPrintPreview":
					InitializePrintDocumentWithDisplay();
					UltraPrintPreviewDialog1.ShowDialog(this);
					return;

				case "CalendarDay":
					tabCalendarControls.Tabs["DayView"].Selected = true;
					break;
				case "CalendarWeek":
					tabCalendarControls.Tabs["WeekView"].Selected = true;
					break;
				case "CalendarMonth":
					tabCalendarControls.Tabs["MonthViewSingle"].Selected = true;
					break;
				case "CalendarSingleDay":
					UltraCalendarInfo1.SelectedDateRanges.Clear();
					// Hiding and reshowing UltraDayView1 happens after the selection is reduced to
					// the active day and the DayView tab is chosen.
					UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.ActiveDay);
					tabCalendarControls.Tabs["DayView"].Selected = true;
					UltraDayView1.Visible = false;
					UltraDayView1.Visible = true;
					break;
				case "SortAppointments":
					ReloadCalendar();
					break;
				case "CalendarIncludeWeekends":
					// When checked this means include weekends, meaning not excluding anything
					UltraCalendarInfo1.DaysOfWeek[Infragistics.Win.UltraWinSchedule.DayOfWeekEnum.Saturday].IsNonWorkDay = !Utilities.IsToolChecked(e.Tool);
					// Both weekend days follow the same tool state: checked gives IsNonWorkDay =
					// false for Saturday and Sunday, unchecked marks both as non-work days.
					UltraCalendarInfo1.DaysOfWeek[Infragistics.Win.UltraWinSchedule.DayOfWeekEnum.Sunday].IsNonWorkDay = !Utilities.IsToolChecked(e.Tool);
					break;

				case "Timeline":
					HandleCalendarViewChange((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool);
					break;
			}
		}

		#region Print and Page Setup
		/// <summary>
		/// Maps the selected tab to a print style on UltraSchedulePrintDocument1. Any other tab key
		/// leaves the document's previous settings in place.
		/// </summary>
		private void InitializePrintDocumentWithDisplay()
		{
			switch (this.tabCalendarControls.SelectedTab.Key)
			{
				case "DayView":
					// In DayView, a checked work-week tool prints a horizontal week with
					// non-working days left out; otherwise a single day is printed with all days
					// kept.
					if (!Utilities.IsToolChecked(this.tlbMain.Tools["CalendarWorkWeek"]))
					{
						UltraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Day;
						UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
					}
					else
					{
						UltraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Week;
						UltraSchedulePrintDocument1.WeeklyLayoutStyle = WeeklyLayoutStyle.Horizontal;
						UltraSchedulePrintDocument1.ExcludeNonWorkingDays = true;
					}
					break;
				case "WeekView":
					UltraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Week;
					UltraSchedulePrintDocument1.WeeklyLayoutStyle = WeeklyLayoutStyle.Vertical;
					UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
					break;
				case "MonthViewSingle":
					UltraSchedulePrintDocument1.PrintStyle = SchedulePrintStyle.Month;
					UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
					break;
			}
		}
		#endregion

		private void ultraCalendarInfo1_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
		{
			DelayUpdateWorkWeekSelection();
		}

		/// <summary>
		/// Defers the work-week reselection until the current event has finished. It does nothing
		/// unless the work-week tool is checked, and it skips the call while an earlier BeginInvoke
		/// has not yet completed, so a burst of day or selection changes gives one update.
		/// BeginUpdate on both views is matched by EndUpdate in UpdateWorkWeekSelection.
		/// </summary>
		private void DelayUpdateWorkWeekSelection()
		{
			if (!Utilities.IsToolChecked(this.tlbMain.Tools["CalendarWorkWeek"])) return;
			if (delayedWorkWeekSelection != null && delayedWorkWeekSelection.IsCompleted == false) return;

			UltraDayView1.BeginUpdate();
			UltraMonthViewMulti1.BeginUpdate();
			try
			{
				// BeginInvoke queues UpdateWorkWeekSelection on the UI thread's message loop; any
				// exception from queuing it is ignored.
				delayedWorkWeekSelection = this.BeginInvoke(new MethodInvoker(UpdateWorkWeekSelection));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Turns off the two events that call DelayUpdateWorkWeekSelection, so the selection
		/// changes made here do not schedule another update, and turns them back on at the end.
		/// </summary>
		private void UpdateWorkWeekSelection()
		{
			this.UltraCalendarInfo1.EventManager.SetEnabled(CalendarInfoEventIds.AfterActiveDayChanged, false);
			this.UltraCalendarInfo1.EventManager.SetEnabled(CalendarInfoEventIds.BeforeSelectedDateRangeChange, false);
			this.UltraCalendarInfo1.SelectedDateRanges.Clear();
			DateTime d = this.UltraCalendarInfo1.ActiveDay.Date;
			DateTime weekStart = this.UltraCalendarInfo1.GetDateForFirstDayOfWeek(d);
			// Selects the whole seven-day week, then removes each non-work day. For a week whose
			// Saturday and Sunday are non-work days, the selection ends as the five days Monday to
			// Friday.
			this.UltraCalendarInfo1.SelectedDateRanges.Add(weekStart, weekStart.AddDays(6));

			for (int i = 0; i <= 6; i++)
			{
				DateTime dayInWeek = weekStart.AddDays(i);
				if (!this.UltraCalendarInfo1.DaysOfWeek[dayInWeek.DayOfWeek].IsWorkDay)
				{
					this.UltraCalendarInfo1.SelectedDateRanges.Remove(dayInWeek);
				}
			}

			// When the active day is a non-work day it is no longer selected. Each work day in
			// turn is made active, so the last work day of the week wins, e.g. Friday in a
			// Monday-to-Friday week.
			if (!this.UltraCalendarInfo1.ActiveDay.Selected)
			{
				for (int i = 0; i <= 6; i++)
				{
					DateTime dayInWeek = weekStart.AddDays(i);
					if (this.UltraCalendarInfo1.DaysOfWeek[dayInWeek.DayOfWeek].IsWorkDay)
					{
						this.UltraCalendarInfo1.ActiveDay = this.UltraCalendarInfo1.GetDay(dayInWeek, true);
					}
				}
			}

			UltraDayView1.EndUpdate();
			UltraMonthViewMulti1.EndUpdate();

			this.UltraCalendarInfo1.EventManager.SetEnabled(CalendarInfoEventIds.BeforeSelectedDateRangeChange, true);
			this.UltraCalendarInfo1.EventManager.SetEnabled(CalendarInfoEventIds.AfterActiveDayChanged, true);

			// Clearing the handle lets the next DelayUpdateWorkWeekSelection queue a new update.
			delayedWorkWeekSelection = null;
		}

		private void ultraCalendarInfo1_BeforeSelectedDateRangeChange(object sender, Infragistics.Win.UltraWinSchedule.BeforeSelectedDateRangeChangeEventArgs e)
		{
			DelayUpdateWorkWeekSelection();
		}

		private void ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle printStyle)
		{
			// Create and display an UltraPageSetup dialog to allow editing
			// the requested print style.
			//
			UltraSchedulePrintDocument1.PrintStyle = printStyle;
			// The page setup dialog works on the document with this print style already assigned,
			// so the Print or Preview that may follow uses the same style.
			UltraPageSetup pageSetupDialog = new UltraPageSetup(this.UltraSchedulePrintDocument1, printStyle);

			// Use member variables to keep track of when the preview or 
			// print dialogs are requested, as this page setup dialog may
			// be reused and this UltraCalendarView may request the values
			// again after the page setup dialog closes.
			//
			wasPreviewRequested = false;
			wasPrintDialogRequested = false;

			// Hookup events.
			//
			pageSetupDialog.PrintDialogRequested += OnPrintDialogRequested;
			pageSetupDialog.PrintPreviewRequested += OnPrintPreviewRequested;
			pageSetupDialog.ShowDialog(this);

			// Clean up events.
			//
			pageSetupDialog.PrintDialogRequested -= OnPrintDialogRequested;
			pageSetupDialog.PrintPreviewRequested -= OnPrintPreviewRequested;
			pageSetupDialog.Dispose();

			// If either print dialog was requested, show the appropriate
			// dialog. Or, if only the page setup dialog was used,
			// respect the currently-assigned print options associated 
			// with this view.
			//
			if (wasPreviewRequested)
			{
				UltraPrintPreviewDialog1.ShowDialog(this);
			}
			else if (wasPrintDialogRequested)
			{
				PrintDialog1.Document = UltraSchedulePrintDocument1;
				if (PrintDialog1.ShowDialog(this) == DialogResult.OK)
				{
					UltraSchedulePrintDocument1.Print();
				}
			}
		}

		private void OnPrintDialogRequested(object sender, System.EventArgs e)
		{
			wasPrintDialogRequested = true;
		}

		private void OnPrintPreviewRequested(object sender, System.EventArgs e)
		{
			wasPreviewRequested = true;
		}

		private void treListWorkDays_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek dayOfWeek in UltraCalendarInfo1.DaysOfWeek)
			{
				// Each node's Tag holds the DayOfWeekEnum stored in InstallCalendarv7_Load; only
				// the matching day changes, and its IsWorkDay follows the node's check state
				// before the work week is reselected.
				if (dayOfWeek.DayOfTheWeek == (Infragistics.Win.UltraWinSchedule.DayOfWeekEnum)e.TreeNode.Tag)
				{
					dayOfWeek.IsWorkDay = (e.TreeNode.CheckedState == CheckState.Checked);
					DelayUpdateWorkWeekSelection();
				}
			}
		}

		private void ShowDefinedPrintStylesDialog()
		{
			// Show the prompt for defining print styles, and call
			// ShowPageSetDialog if a print style has been picked.
			//
			DefinePrintStylesDialog printDialog = new DefinePrintStylesDialog(this.UltraSchedulePrintDocument1);
			printDialog.ShowDialog(this);
			// Both results are read before Dispose, so the dialog is no longer needed once the
			// optional page setup starts.
			bool editRequested = printDialog.WasEditRequested;
			SchedulePrintStyle printStyle = printDialog.SelectedPrintStyle;
			printDialog.Dispose();
			if (editRequested)
			{
				this.ShowPageSetupDialog(printStyle);
			}
		}

		/// <summary>
		/// Saves or loads the calendar info and the calendar look through one file stream, one
		/// after the other. On load the order must be the same as on save: info first, then look. A
		/// load from a missing file returns without a message.
		/// </summary>
		private void StreamHelper(bool load, string fileName)
		{
			// If we are loading but the file does not exist don't do anything
			if (load && System.IO.File.Exists(fileName) == false)
			{
				return;
			}

			// If we are loading, open the file for reading, otherwise create it
			System.IO.Stream iStream;
			if (load == true)
			{
				iStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			}
			else
			{
				// FileMode.Create overwrites an existing file, so a save replaces its whole
				// content.
				iStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
			}

			string message = null;

			try
			{
				// Save/load both calendar info and calendar look
				if (load)
				{
					this.UltraCalendarInfo1.Load(iStream, Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.All);
					// The look is read into Functions.ShowExplorer.UltraCalendarLook1, not into an
					// object of this control.
					Functions.ShowExplorer.UltraCalendarLook1.Load(iStream, Infragistics.Win.UltraWinSchedule.CalendarLookCategories.All);
				}
				else
				{
					this.UltraCalendarInfo1.Save(iStream, Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.All);
					Functions.ShowExplorer.UltraCalendarLook1.Save(iStream, Infragistics.Win.UltraWinSchedule.CalendarLookCategories.All);
				}
			}
			catch (Exception ex)
			{
				// Only the message is kept; it is shown after the stream is flushed and closed in
				// finally.
				message = ex.Message;
			}
			finally
			{
				iStream.Flush();
				iStream.Close();
			}

			if (message != null)
			{
				string messageText = string.Format("An error occurred while {0} '{1}'.\r\n{2}", load ? "loading" : "saving", fileName, message);
				string caption = load ? "Import" : "Export";
				MessageBox.Show(this, messageText, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void ExportCalendarData(bool iCalendar)
		{
			if (iCalendar)
			{
				if (sfdICalendarInfo.ShowDialog(this) == DialogResult.OK)
				{
					// The chosen file name gets ".ics" appended as is; for example "week" is
					// written as "week.ics".
					System.IO.Stream stream = new System.IO.FileStream(sfdICalendarInfo.FileName + ".ics", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);

					try
					{
						Infragistics.Win.UltraWinSchedule.UltraCalendarInfo.ExportICalendar((Infragistics.Win.UltraWinSchedule.Appointment[])UltraCalendarInfo1.Appointments.All, stream);
					}
					finally
					{
						stream.Close();
					}
				}
			}
			else if (sfdCalendar.ShowDialog(this) == DialogResult.OK)
			{
				// The non-iCalendar export goes through StreamHelper in save mode, writing both
				// calendar info and look.
				StreamHelper(false, sfdCalendar.FileName);
			}
		}

		public InstallCalendarv7(int CorpDivision)
		{
			this.InitializeComponent();

			// CDivID is set only for a positive division; zero or a negative value leaves its
			// current value.
			if (CorpDivision > 0)
			{
				this.CDivID = CorpDivision;
			}

			LoadCorporateDivisions();

			UltraDayView1.AutoAppointmentCreate = false;
			UltraWeekView1.AutoAppointmentDialog = false;
			UltraMonthViewSingle2.AutoAppointmentDialog = false;

			// The constructor has already turned AutoAppointmentCreate off, so this rights check
			// never turns it back on.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Schedule Project Installation") == false) UltraDayView1.AutoAppointmentCreate = false;

			SelectedAppointmentsCTL = new GridTemplate(null, "", DragRecordType.Project);
			SelectedAppointmentsCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(SelectedAppointmentsCTL);
			SelectedAppointmentsGrid = SelectedAppointmentsCTL.grid;
			UltraMonthViewSingle2.AutoAppointmentDialog = true;

			SelDatesCTL = new GridTemplate(null, "", DragRecordType.None);
			SelDatesCTL.Dock = DockStyle.Fill;
			tpSelDates.Controls.Add(SelDatesCTL);
			SelDatesGrid = SelDatesCTL.grid;

			// The month view's visible weeks come from a stored setting, with "4" when none is
			// stored.
			UltraMonthViewSingle2.VisibleWeeks = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Startup", "MonthVViewVisiableWeeks", "4"));
			// Each stored print flag becomes a check state: 0 gives Unchecked, 1 gives Checked.
			chkPrintContacts.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintContacts);
			chkPrintInstallers.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintInstallers);
			chkPrintMap.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintMap);
			chkPrintOrderName.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintOrderName);
			chkPrintProjectName.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintProjectName);
			chkPunchList.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.printPunchList);
			chkPrintScope.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintScopeOfWork);
			chkPrintSubcontractors.CheckState = (CheckState)Convert.ToInt32(em7User.CurrentUser.PrintSubcontractors);

			EMCorporateDivision div = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == this.CDivID).FirstOrDefault();

			// A missing division or a null default falls back to 8:00 AM to 8:15 AM; both are kept
			// as short time strings.
			DefStart = Convert.ToDateTime(div?.DefaultInstallStart ?? "8:00 AM").ToShortTimeString();
			DefEnd = Convert.ToDateTime(div?.DefaultInstallEnd ?? "8:15 AM").ToShortTimeString();

			// ToolClick is detached while the startup tool and tab are set below and attached
			// again at the end, so those changes are made without UltraToolbarsManager1_ToolClick
			// running.
			tlbMain.ToolClick -= UltraToolbarsManager1_ToolClick;
			pnlTBS.Height = (int)Math.Round(this.ClientSize.Height * 0.25);

			Infragistics.Win.UltraWinToolbars.StateButtonTool stb = null;
			// Functions.InstallView chooses the startup tool: 0 single day, 1 week, 2 month, 3
			// timeline, 5 work week on the DayView tab. Any other value falls to the month branch
			// and tab 2.
			switch (Functions.InstallView)
			{
				case 0:
					stb = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"];
					break;
				case 5:
					stb = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWorkWeek"];
					stb.Checked = true;
					tabCalendarControls.Tabs["DayView"].Selected = true;
					break;
				case 1:
					stb = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWeek"];
					tabCalendarControls.Tabs["DayView"].Selected = true;
					break;
				case 2:
					stb = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"];
					break;
				case 3:
					stb = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["Timeline"];
					break;
			}

			if (stb != null)
			{
				stb.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
				stb.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
				stb.Checked = true;
				// For values other than 5 the number is also used as the tab index, so InstallView
				// 1 first selects "DayView" by key and then tab 1 by index.
				if (Functions.InstallView != 5) tabCalendarControls.Tabs[(int)Functions.InstallView].Selected = true;
			}
			else
			{
				stb = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"];
				stb.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
				stb.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
				stb.Checked = true;
				tabCalendarControls.Tabs[2].Selected = true;
			}

			tlbMain.ToolClick += UltraToolbarsManager1_ToolClick;
			// Clicking a day's more-activity indicator makes that day active and the only selected
			// range, checks the single-day tool and opens DayView.
			UltraMonthViewSingle2.MoreActivityIndicatorClicked += (object sender, Infragistics.Win.UltraWinSchedule.MoreActivityIndicatorClickedEventArgs e) =>
			{
				UltraCalendarInfo1.ActiveDay = e.Day;
				UltraCalendarInfo1.SelectedDateRanges.Clear();
				UltraCalendarInfo1.SelectedDateRanges.Add(e.Day);
				((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked = true;
				tabCalendarControls.Tabs["DayView"].Selected = true;
			};
		}

		/// <summary>
		/// Loads appointments for the given window and filters and adds them to UltraCalendarInfo1.
		/// As async void, it returns to its caller at the first await, and nothing can await it or
		/// catch its exceptions.
		/// </summary>
		public async void Startme(List<string> divisions, List<string> types, DateTime StartDate, DateTime EndDate,
			List<string> installers, List<string> salespeople, List<int> subcontractorIds, List<string> projectManagers, List<string> foremen)
		{
			Cursor.Current = Cursors.WaitCursor;

			List<EMProjectInstallationSchedule> installations;
			List<EMPendingImplementationItem> pendingItems;

			using (EMDataContext context = new EMDataContext())
			{
				var installRepo = new EMProjectInstallationRepository(context);
				// Invalid calendar items are deleted before the queries, so they are not read
				// back.
				await installRepo.DeleteInvalidCalendarItemsAsync();

				// Installations are queried over a wider window than requested: 14 days earlier
				// and one month later. Pending items use the exact StartDate to EndDate range.
				installations = await installRepo.GetInstallationsForCalendarAsync(StartDate.AddDays(-14), EndDate.AddMonths(1), CDivID, divisions, types, installers, salespeople, subcontractorIds, projectManagers, foremen);
				pendingItems = await installRepo.GetPendingItemsForCalendarAsync(StartDate, EndDate, CDivID, types);
			}

			// Create appointments on UI thread
			Infragistics.Win.UltraWinSchedule.Appointment[] appointments = installations.Select(CreateInstallAppointment).Concat(pendingItems.Select(CreatePendingAppointment)).ToArray();
			// One AddRange call adds all appointments; an empty result adds nothing, and the list
			// stays as ReloadCalendar cleared it.
			if (appointments.Length > 0) UltraCalendarInfo1.Appointments.AddRange(appointments);
			Cursor.Current = Cursors.Default;
		}

		private void InstallCalendarv7_Load(object sender, EventArgs e)
		{
			// The work-week startup view (5) needs its selection built once here, because the
			// constructor only checks the tool.
			if (Functions.InstallView == 5)
			{
				DelayUpdateWorkWeekSelection();
			}

			// The PO and ready-status tools stay visible only for CustomizationType 2.
			if (em7User.CurrentUser.CustomizationType != 2)
			{
				tlbMain.Tools["popPO"].SharedProps.Visible = false;
				tlbMain.Tools["PopReadyStatus"].SharedProps.Visible = false;
			}

			// The TBS grid, the work-day tree and the first-day list are built only while
			// TBSControl is null, so a second Load does not add duplicate nodes or items.
			if (TBSControl == null)
			{
				TBSControl = new GridTemplate(null, "", DragRecordType.Project);
				TBSControl.Dock = DockStyle.Fill;
				TBSGrid = TBSControl.grid;
				tpTBS.Controls.Add(TBSControl);

				foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek day in Functions.ShowExplorer.UltraCalendarInfo1.DaysOfWeek)
				{
					// Nodes are keyed by the day name and read from Functions.ShowExplorer's
					// calendar info; the Tag carries the enum that treListWorkDays_AfterCheck
					// matches on.
					UltraTreeNode node = treListWorkDays.Nodes.Add(day.DayOfTheWeek.ToString(), day.LongDescriptionResolved);
					node.Tag = day.DayOfTheWeek;
					node.CheckedState = day.IsWorkDay ? CheckState.Checked : CheckState.Unchecked;
				}

				foreach (object firstDay in Enum.GetValues(typeof(Infragistics.Win.UltraWinSchedule.FirstDayOfWeek)))
				{
					cboFirstDayOfWeek.Items.Add(firstDay);
				}
			}

			// The stored TBSSize setting replaces the constructor's 25% height; without it the
			// panel gets 20% of ShowExplorer's client height.
			pnlTBS.Height = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Startup", "TBSSize", (Functions.ShowExplorer.ClientSize.Height * 0.2).ToString()));
			UltraSplitter1.Resize += UltraSplitter1_Resize;
		}

		/// <summary>
		/// Brings the calendar in line with the installation schedules: the appointments are read
		/// again, with the user's calendar integration marked as running meanwhile.
		/// </summary>
		public void Sync()
		{
			em7User.CurrentUser.TalkActive = true;
			try
			{
				// ReloadCalendar starts Startme, which returns at its first await, so TalkActive
				// is reset before the appointments arrive.
				ReloadCalendar();
			}
			finally
			{
				em7User.CurrentUser.TalkActive = false;
			}
		}

		/// <summary>
		/// Clears every appointment first, then reloads only when at least one item in ListViewEx2
		/// is checked; with none checked the calendar is left empty.
		/// </summary>
		public void ReloadCalendar()
		{
			UltraCalendarInfo1.Appointments.Clear();

			if (ListViewEx2.CheckedItems.Count > 0)
			{
				List<string> types = CheckedFilter(ListViewEx2);
				List<string> installers = CheckedFilter(lvwInstallers);
				List<string> salespeople = CheckedFilter(lvwSalespeople);
				List<string> pms = CheckedFilter(cboPM);
				List<string> foremen = CheckedFilter(cboForeman);
				List<string> divisions = CheckedFilter(ListViewEx1);

				// Subcontractor IDs come from the Tag set in tlbMain_BeforeToolDropdown; an empty
				// list is passed to Startme as null.
				List<int> subIDs = lvwSubs.CheckedItems.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Select(x => Convert.ToInt32(x.Tag)).ToList();

				// The window title suffix is AccessibleDescription unless it is "Installation
				// Calendar"; then it lists the checked types, or else the parent form gets the
				// plain title.
				if (this.AccessibleDescription != "Installation Calendar")
				{
					TitleSuffix = this.AccessibleDescription;
				}
				else if (types != null)
				{
					TitleSuffix = "Installation - " + string.Join(", ", types);
				}
				else if (this.ParentForm != null)
				{
					this.ParentForm.Text = "Installation Calendar";
				}

				// The window is built around the active day D: D-30 to D+100 when types is not
				// null, D-10 to D+100 otherwise. With types set, Startme then queries
				// installations from D-44 to one month after D+100.
				DateTime StartDate = this.UltraCalendarInfo1.ActiveDay.Date;
				Startme(divisions, types,
					StartDate.AddDays(types == null ? -10 : -30),
					StartDate.AddDays(100), installers, salespeople, subIDs.Count > 0 ? subIDs : null, pms, foremen);
			}
		}
	}
}
