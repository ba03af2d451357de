/*
 * Keeps the schedule's side lists and the calendar's stored times in step with what the user does.
 * LoadSLists reloads the division and service-type check lists and carries their ticks across the
 * reload. LoadTBS fills the two to-be-scheduled grids: the service grid is filtered by CDivID and,
 * for customization type 2, by the types ticked in ListViewEx2, so its result depends on the ticks
 * LoadSLists leaves behind. The resize, drag-drop and move handlers of the week and day views
 * write each changed appointment's times back to the table chosen by its Tag's type. The edit
 * handlers cancel in-place edits, and a double-click sends service events to the
 * ServiceScheduleItem editor instead. All handlers act on the appointments held in
 * UltraCalendarInfo1.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik;

public partial class ServiceScheduleV7 : UserControl
{
    /// <summary>
    /// Works in four steps that must keep this order: read the ticked texts of both lists, reload
    /// both lists, re-tick the items whose text was found, then record the division in cDivOld. The
    /// guard tests CDivID, while the reload is keyed by TextComboBox2.Value.
    /// </summary>
    public void LoadSLists()
    {
        // With no division chosen nothing is reloaded. The current items, their ticks and cDivOld
        // stay as they were.
        if (CDivID <= 0)
        {
            return;
        }
        // These stay null when nothing is ticked, so the restore steps below are skipped.
        string checkedDivisions = null;
        string checkedTypes = null;
        // An empty list has nothing ticked, so on the first load both captured strings stay null
        // and no ticks are restored.
        if (ListViewEx1.Items.Count > 0)
        {
            UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator = ListViewEx1.CheckedItems.GetEnumerator();
            try
            {
                while (ultraListViewItemEnumerator.MoveNext())
                {
                    UltraListViewItem checkedItem = ultraListViewItemEnumerator.Current;
                    // Each text is appended with a trailing space. In C#, null plus a string gives
                    // that string, so ticking North and then South builds "North South ".
                    checkedDivisions += checkedItem.Text + " ";
                }
            }
            finally
            {
                // The enumerator is disposed only when it implements IDisposable, and every
                // explicit enumerator loop here closes the same way.
                if (ultraListViewItemEnumerator is global::System.IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }
        }
        if (ListViewEx2.Items.Count > 0)
        {
            UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator2 = ListViewEx2.CheckedItems.GetEnumerator();
            try
            {
                while (ultraListViewItemEnumerator2.MoveNext())
                {
                    UltraListViewItem checkedItem2 = ultraListViewItemEnumerator2.Current;
                    checkedTypes += checkedItem2.Text + " ";
                }
            }
            finally
            {
                if (ultraListViewItemEnumerator2 is global::System.IDisposable disposable2)
                {
                    disposable2.Dispose();
                }
            }
        }
        // Reloading replaces the items and clears their ticks. That is why the ticked texts are
        // captured first and re-applied afterwards.
        subs.NewLoadDropDownCorpLVICorp(ListViewEx1, "Service Schedule Divisions", blankRow: false, Conversions.ToInteger(TextComboBox2.Value));
        // Both lists are reloaded for the same company value and with no blank row, so every
        // reloaded item is a real entry that can be re-ticked.
        subs.NewLoadDropDownCorpLVICorp(ListViewEx2, "Service Types", blankRow: false, Conversions.ToInteger(TextComboBox2.Value));
        // IsNullOrEmpty covers the null left when nothing was ticked or the list was empty.
        if (!string.IsNullOrEmpty(checkedDivisions))
        {
            UltraListViewItemsCollection.UltraListViewItemEnumerator ultraListViewItemEnumerator3 = ListViewEx1.Items.GetEnumerator();
            try
            {
                while (ultraListViewItemEnumerator3.MoveNext())
                {
                    UltraListViewItem ultraListViewItem = ultraListViewItemEnumerator3.Current;
                    // Matching is a substring test against the space-joined old texts. An item is
                    // re-ticked if its text appears anywhere in a previously ticked text, not only
                    // on an exact match.
                    if (checkedDivisions.Contains(ultraListViewItem.Text))
                    {
                        ultraListViewItem.CheckState = CheckState.Checked;
                    }
                }
            }
            finally
            {
                if (ultraListViewItemEnumerator3 is global::System.IDisposable disposable3)
                {
                    disposable3.Dispose();
                }
            }
        }
        if (!string.IsNullOrEmpty(checkedTypes))
        {
            UltraListViewItemsCollection.UltraListViewItemEnumerator ultraListViewItemEnumerator4 = ListViewEx2.Items.GetEnumerator();
            try
            {
                while (ultraListViewItemEnumerator4.MoveNext())
                {
                    UltraListViewItem ultraListViewItem2 = ultraListViewItemEnumerator4.Current;
                    // Types are re-ticked by the same substring test as divisions. If "Repair
                    // Parts" was ticked before, a type named "Repair" is ticked again too, because
                    // "Repair Parts " contains "Repair".
                    if (checkedTypes.Contains(ultraListViewItem2.Text))
                    {
                        ultraListViewItem2.CheckState = CheckState.Checked;
                    }
                }
            }
            finally
            {
                if (ultraListViewItemEnumerator4 is global::System.IDisposable disposable4)
                {
                    disposable4.Dispose();
                }
            }
        }
        // This is updated only after a completed reload, never on the early return.
        cDivOld = CDivID;
    }

    private void Init()
    {
        // A fresh list is created on every call, dropping any ids gathered before.
        MultiDaySaveIDs = new ArrayList();
    }

    /// <summary>
    /// Handles a resize in the week view. The Tag's type picks the table, and an appointment with
    /// any other Tag, or none, leaves the database unchanged. Locked is not tested here, so
    /// whatever the view lets through is saved.
    /// </summary>
    private void UltraWeekView1_AppointmentResized(object sender, AppointmentResizedEventArgs e)
    {
        SqlCommand sqlCommand = new SqlCommand();
        // The type test is exact. A Tag whose class derives from ServiceEvent matches neither
        // branch and is not saved.
        if (e.Appointment.Tag != null && (object)e.Appointment.Tag.GetType() == typeof(ServiceEvent))
        {
            // Dates go into the SQL as text, so their string form must be one the database can
            // parse. The audit columns get only the date part.
            sqlCommand.CommandText = "Update ServiceSchedule set StartDate = '" + e.Appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + e.Appointment.EndDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', AuditDateStart = '" + e.Appointment.StartDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "', AuditDateEnd = '" + e.Appointment.EndDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' where ServiceScheduleid = " + ((ServiceEvent)e.Appointment.Tag).ServiceScheduleID;
            // The same command object is reused. Each update runs as its own query, schedule row
            // first, then technician rows.
            subs.PerformUpdateQry(sqlCommand);
            // The technician end time is always End plus one second, in every view, whatever the
            // schedule row gets.
            sqlCommand.CommandText = "Update ServiceScheduleTechnicians set StartTime = '" + e.Appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndTime = '" + e.Appointment.End.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where ServiceScheduleid = " + ((ServiceEvent)e.Appointment.Tag).ServiceScheduleID;
            // Every technician row of this schedule item gets the same start and end, replacing
            // any times it had of its own. For an appointment ending at 16:00:00, EndTime is
            // written as ...T16:00:01.
            subs.PerformUpdateQry(sqlCommand);
        }
        else if (e.Appointment.Tag != null && (object)e.Appointment.Tag.GetType() == typeof(PreventativeMaintenanceEvent))
        {
            // Maintenance rows get only their start and end. No audit dates or technician rows are
            // written for them.
            sqlCommand.CommandText = "Update PreventativeMaintenanceSchedule set StartDate = '" + e.Appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + e.Appointment.EndDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where PreventativeScheduleID = " + ((PreventativeMaintenanceEvent)e.Appointment.Tag).PreventativeMaintenanceScheduleID;
            subs.PerformUpdateQry(sqlCommand);
        }
    }

    /// <summary>
    /// Handles a drop of one or more appointments in the week view. Each is written with the same
    /// statements as the week-view resize, so the schedule row keeps EndDateTime unchanged.
    /// </summary>
    private void UltraWeekView1_AppointmentsDragDrop(object sender, AppointmentsDragDropEventArgs e)
    {
        SqlCommand sqlCommand = new SqlCommand();
        // Every appointment in a multi-select drag is saved. Tags of any other type are left
        // unsaved.
        foreach (Appointment appointment in e.Appointments)
        {
            if (appointment.Tag != null && (object)appointment.Tag.GetType() == typeof(ServiceEvent))
            {
                sqlCommand.CommandText = "Update ServiceSchedule set StartDate = '" + appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + appointment.EndDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', AuditDateStart = '" + appointment.StartDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "', AuditDateEnd = '" + appointment.EndDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' where ServiceScheduleid = " + ((ServiceEvent)appointment.Tag).ServiceScheduleID;
                subs.PerformUpdateQry(sqlCommand);
                sqlCommand.CommandText = "Update ServiceScheduleTechnicians set StartTime = '" + appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndTime = '" + appointment.End.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where ServiceScheduleID = " + ((ServiceEvent)appointment.Tag).ServiceScheduleID;
                subs.PerformUpdateQry(sqlCommand);
            }
            else if (appointment.Tag != null && (object)appointment.Tag.GetType() == typeof(PreventativeMaintenanceEvent))
            {
                sqlCommand.CommandText = "Update PreventativeMaintenanceSchedule set StartDate = '" + appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + appointment.EndDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where PreventativeScheduleID = " + ((PreventativeMaintenanceEvent)appointment.Tag).PreventativeMaintenanceScheduleID;
                subs.PerformUpdateQry(sqlCommand);
            }
        }
    }

    private void UltraMonthViewSingle2_BeforeAppointmentEdit(object sender, BeforeAppointmentEditEventArgs e)
    {
        // In-place editing is always cancelled, so changes come only through drag, resize or the
        // editor opened on double-click.
        e.Cancel = true;
    }

    /// <summary>
    /// Week-view edits are cancelled in the same way as month-view edits.
    /// </summary>
    private void UltraWeekView1_BeforeAppointmentEdit(object sender, BeforeAppointmentEditEventArgs e)
    {
        e.Cancel = true;
    }

    /// <summary>
    /// Opens one editor for each unlocked selected service event. With nothing selected it returns
    /// at once.
    /// </summary>
    private void UltraMonthViewSingle2_DoubleClick(object sender, EventArgs e)
    {
        if (UltraCalendarInfo1.SelectedAppointments.Count <= 0)
        {
            return;
        }
        AppointmentEnumerator appointmentEnumerator = UltraCalendarInfo1.SelectedAppointments.GetEnumerator();
        try
        {
            while (appointmentEnumerator.MoveNext())
            {
                Appointment current = appointmentEnumerator.Current;
                // Only service events open an editor. Preventive maintenance entries are skipped
                // here.
                if ((object)current.Tag.GetType() != typeof(ServiceEvent))
                {
                    continue;
                }
                // Each unlocked selected service event opens its own tool window.
                if (!current.Locked)
                {
                    ServiceEvent serviceEvent = (ServiceEvent)current.Tag;
                    // The event carries a ServiceScheduleID, and the editor loads its dates and
                    // technicians from the database whenever that ID is above zero. The
                    // appointment passed here supplies the times only when the ID is zero or less.
                    ServiceScheduleItem control = new ServiceScheduleItem(serviceEvent.STID, CDivID, serviceEvent.ServiceScheduleID, this, current);
                    subs.AddV7ToolWindow(control, "Schedule Service Item for :" + serviceEvent.STID, null);
                    continue;
                }
                // A locked item shows this message only to users without the "Manage Users" right.
                // For users with that right, a locked item does nothing.
                if (current.Locked && !Globals.LoggedInUser.CheckRight("Manage Users"))
                {
                    _ = Interaction.MsgBox("The Service Item for : " + Conversions.ToString(current.DataKey) + " is locked from moving and deleted by anyone but user that is not an administrator because payroll records have already been created for it");
                }
            }
        }
        finally
        {
            if (appointmentEnumerator is global::System.IDisposable disposable)
            {
                disposable.Dispose();
            }
        }
    }

    /// <summary>
    /// Remove acts on the UltraCalendarInfo1 collection that the views display, so the entry leaves
    /// every view.
    /// </summary>
    public void RemoveDeletedPendingItem(Appointment evItem)
    {
        // This removes the entry from the calendar only. No database row is touched here.
        UltraCalendarInfo1.Appointments.Remove(evItem);
    }

    /// <summary>
    /// Handles a resize in the day view. This event is raised after the change, so StartDateTime
    /// and EndDateTime already hold the new times.
    /// </summary>
    private void UltraDayView1_AfterAppointmentResized(object sender, AppointmentEventArgs e)
    {
        SqlCommand sqlCommand = new SqlCommand();
        if (e.Appointment.Tag != null && (object)e.Appointment.Tag.GetType() == typeof(ServiceEvent))
        {
            // Day view saves the schedule end one second later than EndDateTime, while the week
            // view handlers save EndDateTime as is. Keep the two views in step when changing
            // either.
            sqlCommand.CommandText = "Update ServiceSchedule set StartDate = '" + e.Appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + e.Appointment.EndDateTime.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', AuditDateStart = '" + e.Appointment.StartDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "', AuditDateEnd = '" + e.Appointment.EndDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' where ServiceScheduleid = " + ((ServiceEvent)e.Appointment.Tag).ServiceScheduleID;
            subs.PerformUpdateQry(sqlCommand);
            // With the added second, a day-view end of 16:00:00 is stored as 16:00:01 on both the
            // schedule row and its technician rows.
            sqlCommand.CommandText = "Update ServiceScheduleTechnicians set StartTime = '" + e.Appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndTime = '" + e.Appointment.End.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where ServiceScheduleID = " + ((ServiceEvent)e.Appointment.Tag).ServiceScheduleID;
            subs.PerformUpdateQry(sqlCommand);
        }
        else if (e.Appointment.Tag != null && (object)e.Appointment.Tag.GetType() == typeof(PreventativeMaintenanceEvent))
        {
            // In the day view, maintenance rows also get the extra second on their end, which the
            // week view does not add.
            sqlCommand.CommandText = "Update PreventativeMaintenanceSchedule set StartDate = '" + e.Appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + e.Appointment.EndDateTime.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where PreventativeScheduleID = " + ((PreventativeMaintenanceEvent)e.Appointment.Tag).PreventativeMaintenanceScheduleID;
            subs.PerformUpdateQry(sqlCommand);
        }
    }

    /// <summary>
    /// Handles a move of one or more appointments in the day view. Each is saved exactly as in the
    /// day-view resize, with one second added to both stored ends.
    /// </summary>
    private void UltraDayView1_AfterAppointmentsMoved(object sender, AfterAppointmentsMovedEventArgs e)
    {
        SqlCommand sqlCommand = new SqlCommand();
        foreach (Appointment appointment in e.Appointments)
        {
            if (appointment.Tag != null && (object)appointment.Tag.GetType() == typeof(ServiceEvent))
            {
                sqlCommand.CommandText = "Update ServiceSchedule set StartDate = '" + appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + appointment.EndDateTime.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', AuditDateStart = '" + appointment.StartDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "', AuditDateEnd = '" + appointment.EndDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' where ServiceScheduleid = " + ((ServiceEvent)appointment.Tag).ServiceScheduleID;
                subs.PerformUpdateQry(sqlCommand);
                sqlCommand.CommandText = "Update ServiceScheduleTechnicians set StartTime = '" + appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndTime = '" + appointment.End.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where ServiceScheduleID = " + ((ServiceEvent)appointment.Tag).ServiceScheduleID;
                subs.PerformUpdateQry(sqlCommand);
            }
            else if (appointment.Tag != null && (object)appointment.Tag.GetType() == typeof(PreventativeMaintenanceEvent))
            {
                sqlCommand.CommandText = "Update PreventativeMaintenanceSchedule set StartDate = '" + appointment.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', EndDate = '" + appointment.EndDateTime.AddSeconds(1.0).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' where PreventativeScheduleID = " + ((PreventativeMaintenanceEvent)appointment.Tag).PreventativeMaintenanceScheduleID;
                subs.PerformUpdateQry(sqlCommand);
            }
        }
    }

    /// <summary>
    /// Builds the two grid controls on the first call and then only replaces their data. The
    /// service grid reads TBSServiceView for the current division, and the maintenance grid reads
    /// TBSPreventativeMaintenanceView.
    /// </summary>
    public void LoadTBS()
    {
        // The grid controls are built once and reused, so later calls only refresh their data.
        if (TBSControl is null)
        {
            TBSControl = new GridTemplate(null, "", DragRecordType.ServiceTicket);
            TBSControl.Dock = DockStyle.Fill;
            UltraTabPageControl5.Controls.Add(TBSControl);
            TBSGrid = TBSControl.grid;
        }
        if (PreventTBSControl is null)
        {
            PreventTBSControl = new GridTemplate(null, "", DragRecordType.PreventativeMaintenance);
            PreventTBSControl.Dock = DockStyle.Fill;
            UltraTabPageControl6.Controls.Add(PreventTBSControl);
            PreventTBSGrid = PreventTBSControl.grid;
        }
        SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
        SqlCommand selectCommand = new SqlCommand();
        DataTable dataTable = new DataTable("TBS");
        selectCommand.Connection = sqlConnection;
        // The adapter wraps the command, and the command's text is set below before Fill runs.
        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
        // CDivID is always appended, so this clause is never empty.
        string whereClause = " Where CorporateDivisionID = " + CDivID;
        string scheduleTypeList = "";
        // Only customization type 2 narrows the service list by the types ticked in ListViewEx2.
        // Every other customization type sees all rows for the division.
        if (em7User.CurrentUser.CustomizationType == 2)
        {
            UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator = ListViewEx2.CheckedItems.GetEnumerator();
            try
            {
                while (ultraListViewItemEnumerator.MoveNext())
                {
                    UltraListViewItem checkedItem = ultraListViewItemEnumerator.Current;
                    // Single quotes are doubled so each text stays one SQL string literal.
                    scheduleTypeList = scheduleTypeList + "'" + Strings.Replace(checkedItem.Text, "'", "''") + "',";
                }
            }
            finally
            {
                if (ultraListViewItemEnumerator is global::System.IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }
        }
        // A non-empty list compares greater than "", so the trim runs only when at least one type
        // was ticked.
        if (Operators.CompareString(scheduleTypeList, "", TextCompare: false) > 0)
        {
            // Drops the trailing comma, e.g. "'A','B'," becomes "'A','B'".
            scheduleTypeList = scheduleTypeList.TrimEnd(',');
        }
        if (em7User.CurrentUser.CustomizationType != 2)
        {
            selectCommand.CommandText = "Select * from TBSServiceView " + whereClause + " Order by ServiceTicketID";
        }
        else
        {
            // whereClause is never empty, so the outer IIf always takes the "and" form. For
            // division 7 with types A and B ticked, the text is "Select * from TBSServiceView
            // Where CorporateDivisionID = 7 and ServiceScheduleType in ('A','B')  Order by
            // ServiceTicketID". With nothing ticked, the type filter is left out and all types
            // show.
            selectCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from TBSServiceView " + whereClause, Interaction.IIf(Operators.CompareString(whereClause, "", TextCompare: false) > 0, Interaction.IIf(Operators.CompareString(scheduleTypeList, "", TextCompare: false) > 0, " and ServiceScheduleType in (" + scheduleTypeList + ") ", ""), Interaction.IIf(Operators.CompareString(scheduleTypeList, "", TextCompare: false) > 0, " ServiceScheduleType in (" + scheduleTypeList + ")", ""))), " Order by ServiceTicketID"));
        }
        // Fill opens and closes the connection itself when it is closed.
        sqlDataAdapter.Fill(dataTable);
        // Assigning a new table replaces the grid's earlier rows on every call.
        TBSGrid.DataSource = dataTable;
        TBSControl.GridName = "ST TBS Version 7";
        // The preventive list is read from its view without the division filter used above.
        PreventTBSGrid.DataSource = subs.CreateDataTable("Select * from TBSPreventativeMaintenanceView");
        PreventTBSControl.GridName = "Preventative TBS V7";
        // RecordType is set again on every call to the same value the control was built with.
        PreventTBSControl.RecordType = DragRecordType.PreventativeMaintenance;
    }
}
