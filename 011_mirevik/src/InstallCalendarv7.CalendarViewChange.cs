/*
 * Part of a WinForms user control for an installation calendar. It fills filter lists and combos
 * for the selected corporate division (CDivID) and writes grid cell edits back to
 * ProjectOrderEntry. It also switches the calendar view from six toolbar state buttons and saves
 * the chosen view for the current user. It shows appointment tooltips and adds or refreshes
 * appointments for pending items and installations. The checked items of ListViewEx2, which
 * LoadDropDownListAsync fills with Installation Types, act as the type filter for both repository
 * loads, and all appointment changes go through UltraCalendarInfo1.
 */
using Microsoft.VisualBasic;
using System;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinChart;
using System.Collections;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using System.Linq;

namespace mirevik;

public partial class InstallCalendarv7 : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Load Installation Schedule Divisions, Installation Types, Project Managers, Installers, Salespeople and
    /// Project Order Status.
    /// </summary>
    private async System.Threading.Tasks.Task LoadDropDownListAsync()
    {
        // A CDivID of zero means no division is chosen: the user is warned and the method returns
        // before any control is touched, so every list keeps its earlier contents.
        if (CDivID == 0)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(
                "Please select a Corporate Division to load Drop Down Lists for.",
                "No Corporate Division Selection",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
        }

        // The data context lives until the method ends, which is after the awaited lookup
        // completes.
        using var db = new jalvoTec.EMDataContext();

        // These names serve as the request keys here and as the lookup keys below. A name that
        // differs between the two places yields no entry, and that control is then loaded empty.
        System.Collections.Generic.IEnumerable<string> requestedLists = new System.Collections.Generic.List<string>()
        {
            "Installation Schedule Divisions",
            "Installation Types",
            "Installers",
            "Project Managers",
            "Project Order Status",
            "Salespeople"
        };

        var dropDownValues = new jalvoTec.BusinessObjects.EMDropDownValues(db);
        // The result is looked up by list name with TryGetValue. Each entry carries its values in
        // Items.
        var requestedValues = await dropDownValues.GetActiveDropDownValuesCombinedAsync(requestedLists, CDivID);

        // When a list is missing, TryGetValue leaves the out variable null. The ?. and ?? [] below
        // then load an empty list instead of throwing.
        requestedValues.TryGetValue("Installation Schedule Divisions", out var listItems2);
        requestedValues.TryGetValue("Installation Types", out var listItems3);
        requestedValues.TryGetValue("Project Managers", out var listItems5);
        // The Installers list feeds two controls: the cboForeman checked combo and the
        // lvwInstallers list view.
        requestedValues.TryGetValue("Installers", out var listItems4);
        requestedValues.TryGetValue("Project Order Status", out var listItems6);
        requestedValues.TryGetValue("Salespeople", out var listItems7);

        LoadListView(ListViewEx1, listItems2?.Items ?? []);  // Installation Schedule Divisions
        LoadListView(ListViewEx2, listItems3?.Items ?? []);  // Installation Types
        LoadCheckedCombo(cboPM,   listItems5?.Items ?? []);  // Project Managers
        LoadCheckedCombo(cboForeman, listItems4?.Items ?? []);  // Installers
        LoadListView(lvwInstallers,   listItems4?.Items ?? []);  // Installers
        LoadListView(lvwSalespeople,  listItems7?.Items ?? []);  // Salespeople
        // These three calls pass the whole list object, not its Items, so a missing list reaches
        // LoadComboEditor as null.
        LoadComboEditor(cboUpdateDivision,listItems2); // Installation Schedule Divisions
        LoadComboEditor(cboUpdateType,    listItems3); // Installation Types
        LoadComboEditor(cboOrderStaus,    listItems6); // Project Order Status
    }

    /// <summary>
    /// Saves an edited grid cell at once. Each of five column keys maps to one UPDATE of the
    /// same-named ProjectOrderEntry column, matched by the row's ProjectOrderID cell. Any other
    /// column has no case and is not saved.
    /// </summary>
    private void TBSGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        // The local function only returns a new SqlCommand with no connection. The command text
        // and parameters are set here, and subs.PerformUpdateQry receives the command.
        SqlCommand localPerformUpdateQry() { SqlCommand argCommand = new SqlCommand(); return argCommand; }

        var withVar = localPerformUpdateQry();
        // A null column key becomes "" so it matches no case and nothing is written.
        switch (e.Cell.Column.Key ?? "")
        {
            case "InstallersPerDay":
                {
                    withVar.CommandText = "Update ProjectOrderEntry set InstallersPerDay = @Value where projectorderid = @ProjectOrderID";
                    // A cleared cell is sent as DBNull, so the column is set to SQL NULL.
                    withVar.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    withVar.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "InstallationDays":
                {
                    withVar.CommandText = "Update ProjectOrderEntry set InstallationDays = @Value where projectorderid = @ProjectOrderID";
                    withVar.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    withVar.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "Trucks":
                {
                    withVar.CommandText = "Update ProjectOrderEntry set Trucks = @Value where projectorderid = @ProjectOrderID";
                    withVar.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    withVar.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "OrderStatus":
                {
                    withVar.CommandText = "Update ProjectOrderEntry set OrderStatus = @Value where projectorderid = @ProjectOrderID";
                    // Convert.ToString of a null object returns an empty string, so clearing
                    // OrderStatus stores "" rather than NULL.
                    withVar.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                    withVar.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "OrderNote":
                {
                    withVar.CommandText = "Update ProjectOrderEntry set OrderNote = @Value where projectorderid = @ProjectOrderID";
                    // A null value concatenated with "" gives "", so a cleared OrderNote is also
                    // stored as an empty string.
                    withVar.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value + ""));
                    withVar.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(withVar);
                    break;
                }
        }
    }

    /// <summary>
    /// Makes the given tool the only checked one of the six view buttons, selects the matching tab
    /// in tabCalendarControls, and saves the view to Users.InstallCalendarView for the current
    /// user. The buttons are unchecked first and the chosen one checked afterwards.
    /// </summary>
    public void HandleCalendarViewChange(Infragistics.Win.UltraWinToolbars.StateButtonTool tool)
    {
        // BeginUpdate and EndUpdate bracket the button changes so the toolbar repaints once.
        tlbMain.Toolbars[0].ToolbarsManager.BeginUpdate();
        // The ToolClick handler stays detached while buttons and tabs change in code, and is
        // attached again at the end.
        tlbMain.ToolClick -= UltraToolbarsManager1_ToolClick;
        {
            // The cast assumes the tool with this key in the Standard toolbar is a
            // StateButtonTool. Each of the six blocks resets that button's display styles to
            // Default and unchecks it.
            var withVar = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Toolbars["Standard"].Tools["CalendarSingleDay"];
            withVar.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
            withVar.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
            withVar.Checked = false;
        }

        {
            var withVar = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Toolbars["Standard"].Tools["CalendarWorkWeek"];
            withVar.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
            withVar.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
            withVar.Checked = false;
        }

        {
            var withVar = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Toolbars["Standard"].Tools["CalendarWeek"];
            withVar.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
            withVar.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
            withVar.Checked = false;
        }

        {
            var withVar = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Toolbars["Standard"].Tools["CalendarMonth"];
            withVar.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
            withVar.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
            withVar.Checked = false;
        }

        {
            var withVar = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Toolbars["Standard"].Tools["Timeline"];
            withVar.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
            withVar.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
            withVar.Checked = false;
        }

        {
            var withVar = (Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Toolbars["Standard"].Tools["Map"];
            withVar.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
            withVar.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
            withVar.Checked = false;
        }

        // The chosen tool is checked last so it ends up as the only checked view button.
        tool.Checked = true;
        tool.CustomizedDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Default;
        tool.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Default;
        tlbMain.Toolbars[0].ToolbarsManager.EndUpdate();

        SqlCommand localPerformUpdateQry() { SqlCommand argCommand = new SqlCommand(); return argCommand; }

        // Each case selects a tab and then saves a view number. For most cases that number is the
        // selected tab's index, so reordering the tabs changes the stored values.
        switch (tool.Key ?? "")
        {
            case "CalendarSingleDay":
                {
                    tabCalendarControls.Tabs["DayView"].Selected = true;
                    // The selection is narrowed to the active day only when there is one.
                    // Otherwise the existing date selection stays.
                    if (UltraCalendarInfo1.ActiveDay is not null)
                    {
                        UltraCalendarInfo1.SelectedDateRanges.Clear();
                        UltraCalendarInfo1.SelectedDateRanges.Add(UltraCalendarInfo1.ActiveDay.Date);
                    }

                    // The stored view is the tab's position. For example, if DayView is the first
                    // tab, 0 is saved.
                    Functions.InstallView = Conversions.ToShort(tabCalendarControls.SelectedTab.Index);
                    var withVar = localPerformUpdateQry();
                    withVar.CommandText = "Update Users set InstallCalendarView = @InstallView where userid = @UserID";
                    withVar.Parameters.AddWithValue("@InstallView", Functions.InstallView);
                    withVar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "CalendarWorkWeek":
                {
                    tabCalendarControls.Tabs["DayView"].Selected = true;
                    // Work week shares the DayView tab, so its tab index cannot tell it apart from
                    // single day. A fixed 5 is used instead, both in Functions.InstallView and in
                    // the SQL text.
                    DelayUpdateWorkWeekSelection();
                    Functions.InstallView = 5;
                    var withVar = localPerformUpdateQry();
                    withVar.CommandText = "Update Users set InstallCalendarView = 5 where userid = @UserID";
                    withVar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "CalendarWeek":
                {
                    tabCalendarControls.Tabs["WeekView"].Selected = true;
                    Functions.InstallView = Conversions.ToShort(tabCalendarControls.SelectedTab.Index);
                    var withVar = localPerformUpdateQry();
                    withVar.CommandText = "Update Users set InstallCalendarView = @InstallView where userid = @UserID";
                    withVar.Parameters.AddWithValue("@InstallView", Functions.InstallView);
                    withVar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "CalendarMonth":
                {
                    tabCalendarControls.Tabs["MonthViewSingle"].Selected = true;
                    Functions.InstallView = Conversions.ToShort(tabCalendarControls.SelectedTab.Index);
                    var withVar = localPerformUpdateQry();
                    withVar.CommandText = "Update Users set InstallCalendarView = @InstallView where userid = @UserID";
                    withVar.Parameters.AddWithValue("@InstallView", Functions.InstallView);
                    withVar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "Timeline":
                {
                    // Timeline and Map select their tabs by position (3 and 4), not by key.
                    tabCalendarControls.Tabs[3].Selected = true;
                    Functions.InstallView = Conversions.ToShort(tabCalendarControls.SelectedTab.Index);
                    var withVar = localPerformUpdateQry();
                    withVar.CommandText = "Update Users set InstallCalendarView = @InstallView where userid = @UserID";
                    withVar.Parameters.AddWithValue("@InstallView", Functions.InstallView);
                    withVar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(withVar);
                    break;
                }

            case "Map":
                {
                    // Map does not assign Functions.InstallView, so the value saved is whatever
                    // the last view set.
                    tabCalendarControls.Tabs[4].Selected = true;
                    var withVar = localPerformUpdateQry();
                    withVar.CommandText = "Update Users set InstallCalendarView = @InstallView where userid = @UserID";
                    withVar.Parameters.AddWithValue("@InstallView", Functions.InstallView);
                    withVar.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    subs.PerformUpdateQry(withVar);
                    break;
                }
        }

        // The handler is attached again only after the view has been saved.
        tlbMain.ToolClick += UltraToolbarsManager1_ToolClick;
    }

    /// <summary>
    /// Only MonthViewSingle appointment elements trigger a tooltip. Subject and description are
    /// each trimmed and joined with no separator: "Install " and " Site A" become "InstallSite A".
    /// The balloon is shown at the cursor position.
    /// </summary>
    private void UltraWeekView1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
    {
        if (e.Element is Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)
        {
            var apptElement = (Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)e.Element;
            Infragistics.Win.UltraWinSchedule.Appointment appt = apptElement.Appointment;

            {
                subs.DisplayToolTip(UltraWeekView1, "", Strings.Trim(Strings.Trim(appt.Subject) + Strings.Trim(appt.Description)), new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y), Infragistics.Win.ToolTipImage.Info, null, 1.0d, 250, Infragistics.Win.ToolTipDisplayStyle.BalloonTip);
            }
        }
    }

    private void Button6_Click(object sender, EventArgs e)
    {
        ReloadCalendar();
    }

    /// <summary>
    /// Matches a corporate division by ID against the currently selected CDivID.
    /// </summary>
    private bool IsCurrentCorporateDivision(jalvoTec.BusinessObjects.EMCorporateDivision c) => c.ID == CDivID;

    /// <summary>
    /// Jumps to a single-day view of the clicked day. Unlike HandleCalendarViewChange, it reaches
    /// the button through tlbMain.Tools, does not uncheck the other view buttons, and saves no view
    /// for the user.
    /// </summary>
    private void CalendarView_MoreActivityIndicatorClicked(object sender, MoreActivityIndicatorClickedEventArgs e)
    {
        UltraCalendarInfo1.ActiveDay = e.Day;
        UltraCalendarInfo1.SelectedDateRanges.Clear();
        UltraCalendarInfo1.SelectedDateRanges.Add(e.Day);
        ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked = true;
        tabCalendarControls.Tabs["DayView"].Selected = true;
    }

    /// <summary>
    /// Adds the pending implementation item to the calendar when it passes the installation type filter.
    /// </summary>
    private async void AddPendingAppointment(int PendingSchedID)
    {
        // As an async void method, its callers cannot await it, so the appointment may appear
        // after the caller has moved on.
        jalvoTec.BusinessObjects.EMPendingImplementationItem pendingItem;
        // The context is disposed before the appointment is built, so only the returned item is
        // used afterwards.
        using (var db = new jalvoTec.EMDataContext())
        {
            var repository = new jalvoTec.Repositories.EMProjectInstallationRepository(db);
            // The checked installation types are passed as a filter. A null result means the item
            // was not returned, and nothing is added to the calendar.
            pendingItem = await repository.GetPendingItemForCalendarAsync(PendingSchedID, CheckedFilter(ListViewEx2));
        }

        if (pendingItem is not null)
            UltraCalendarInfo1.Appointments.Add(CreatePendingAppointment(pendingItem));
    }

    /// <summary>
    /// Reloads the installations of a project and updates or adds their appointments on the calendar.
    /// </summary>
    private async System.Threading.Tasks.Task<Appointment> ReloadInstallationAppointmentsAsync(int PID, int InstID, Appointment appt)
    {
        // The wait cursor covers the repository load and the appointment updates, and is reset
        // just before returning.
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        System.Collections.Generic.List<jalvoTec.BusinessObjects.EMProjectInstallationSchedule> installs;
        using (var db = new jalvoTec.EMDataContext())
        {
            var repository = new jalvoTec.Repositories.EMProjectInstallationRepository(db);
            // Both the installation ID and the project ID are passed, together with the same
            // installation type filter used for pending items.
            installs = await repository.GetInstallationsForCalendarReloadAsync(InstID, PID, CheckedFilter(ListViewEx2));
        }

        Appointment result = null;
        foreach (var install in installs)
        {
            // An appointment matches when its Tag is an InstallEvent whose InstID equals the
            // installation's ID. The passed appointment is tested first; only when it does not
            // match are all calendar appointments scanned.
            Appointment existing = appt?.Tag is InstallEvent apptEvent && apptEvent.InstID == install.ID
                ? appt
                : UltraCalendarInfo1.Appointments.Cast<Appointment>().FirstOrDefault(a => a.Tag is InstallEvent ev && ev.InstID == install.ID);

            if (existing is not null)
            {
                // result is overwritten on each pass, so with three installations it ends as the
                // appointment for the third.
                result = ApplyInstallation(existing, install);
            }
            else
            {
                result = CreateInstallAppointment(install);
                UltraCalendarInfo1.Appointments.Add(result);
            }
        }

        System.Windows.Forms.Cursor.Current = Cursors.Default;
        // When no installations come back, result stays null and the passed appointment is
        // returned unchanged, possibly null.
        return result ?? appt;
    }
}
