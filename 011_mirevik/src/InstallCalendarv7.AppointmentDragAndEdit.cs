/*
 * Writes user changes to appointments on the installation calendar views back to SQL Server, and
 * converts files dropped on the day view into new appointments. Drag-drop, move and resize
 * handlers rewrite start and end values for each affected appointment, choosing the table by the
 * runtime type of its Tag: InstallEvent or PendingImplementationItem. In-place editing is always
 * cancelled, and month-view deletion needs the goAheadDelete flag, so changes go through tool
 * windows opened on double-click. Button handlers recolor or retype the selected install events,
 * both in the database and on screen, and list or combo changes reload or reconfigure the
 * calendar.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class InstallCalendarv7 : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Persists new times after appointments are dropped in the week view. A single SqlCommand
        /// is reused, with its text replaced before each statement. Appointments whose Tag is null
        /// or of any other type are skipped without a database write. Unlike the resize and move
        /// handlers below, EndDate here is stored without the extra second.
        /// </summary>
        private void UltraWeekView1_AppointmentsDragDrop(object sender, Infragistics.Win.UltraWinSchedule.AppointmentsDragDropEventArgs e)
        {
            var Comm = new System.Data.SqlClient.SqlCommand();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in e.Appointments)
            {
                // GetType() == typeof(...) matches the exact type only, so an object of a class
                // derived from InstallEvent would fall through both branches.
                if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(InstallEvent))
                {
                    // Dates are embedded as text produced by Conversions.ToString, which follows
                    // the current culture. The AuditDate columns get only the short date part, so
                    // an appointment starting on 3 March at 08:00 stores that date with no time.
                    Comm.CommandText = "Update ProjectInstallationSchedule set StartDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.StartDateTime) + "', EndDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.EndDateTime) + "', AuditDateStart = '" + MyApp.StartDateTime.ToShortDateString() + "', AuditDateEnd = '" + MyApp.EndDateTime.ToShortDateString() + "' where projectinstallationid = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                    subs.PerformUpdateQry(Comm);
                    // Every installer row for the same ProjectInstallationID gets the same span,
                    // with the end moved forward one second; an End of 16:59:59 is stored as
                    // 17:00:00.
                    Comm.CommandText = "Update ProjectInstallationInstallers set StartTime = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.StartDateTime) + "', EndTime = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.End.AddSeconds(1d)) + "' where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                    subs.PerformUpdateQry(Comm);
                }
                else if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(PendingImplementationItem))
                {
                    // Pending items keep date and time in separate columns. StartTime receives
                    // only the short time text of the start, for example "8:00 AM" under an en-US
                    // culture.
                    Comm.CommandText = "Update PendingProjectImplementationItem set StartDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.StartDateTime) + "', EndDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.EndDateTime) + "', StartTime = '" + MyApp.StartDateTime.ToShortTimeString() + "', EndTime = '" + MyApp.EndDateTime.ToShortDateString() + "' where PendingProjectImplementationItemID = " + ((PendingImplementationItem)MyApp.Tag).PendingImplementationItemID.ToString();
                    subs.PerformUpdateQry(Comm);
                }
            }
        }

        /// <summary>
        /// Suppresses the control's own confirmation prompt. A deletion goes through only when
        /// goAheadDelete is already true; every other delete attempt is cancelled.
        /// </summary>
        private void UltraMonthViewSingle2_BeforeActivitiesDeleted(object sender, Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            if (goAheadDelete)
            {
                // Resetting the flag makes the permission one-shot. The next deletion is cancelled
                // again unless goAheadDelete is set anew before it.
                goAheadDelete = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// In-place editing in the month view is always cancelled, so appointment text changes only
        /// through the windows opened in the double-click handler.
        /// </summary>
        private void UltraMonthViewSingle2_BeforeAppointmentEdit(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The week view blocks in-place editing in the same way.
        /// </summary>
        private void UltraWeekView1_BeforeAppointmentEdit(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Opens an editor for every selected appointment, not just the one clicked. A locked
        /// appointment opens only for users holding the "Manage Users" right. Other locked
        /// appointments show a message instead.
        /// </summary>
        private void UltraMonthViewSingle2_DoubleClick(object sender, EventArgs e)
        {
            if (UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in UltraCalendarInfo1.SelectedAppointments)
                {
                    // Administrators bypass the lock. The else-if below repeats the negation, so
                    // it runs exactly when this test fails.
                    if (!MyApp.Locked || jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                    {
                        if (MyApp.Tag.GetType() == typeof(InstallEvent))
                        {
                            var temp = (InstallEvent)MyApp.Tag;
                            // TextComboBox2.Value is converted to an integer and passed first. The
                            // same value is sent as CorporateDivisionID in the legend lookups
                            // further down.
                            var tempCtl = new ctlNewInstallItem(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextComboBox2.Value), temp.InstID, temp.PID, MyApp, this, temp.OriginalInstallationID);
                            subs.AddDXToolWindow(tempCtl, "Installation Item for Project: " + temp.PID.ToString(), null);
                            // Requested values copy onto the control only when positive, so a zero
                            // leaves the control's own InstallersPerDay and InstallationDays
                            // unchanged.
                            if (temp.RequestedInstallersPerDay > 0)
                                tempCtl.InstallersPerDay = temp.RequestedInstallersPerDay;
                            if (temp.RequestedInstallationDays > 0)
                                tempCtl.InstallationDays = temp.RequestedInstallationDays;
                            // Trucks is copied only when RequestedTrucks converts to True under VB
                            // conversion rules; for a numeric value that means any non-zero value.
                            if (Conversions.ToBoolean(temp.RequestedTrucks))
                                tempCtl.Trucks = temp.RequestedTrucks;
                        }
                        else if (MyApp.Tag.GetType() == typeof(PendingImplementationItem))
                        {
                            // The wait cursor covers construction of the pending-implementation
                            // form, and Default is restored once it is shown and wired.
                            Cursor = Cursors.WaitCursor;
                            var tempFrm = new PendingImplementation(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(TextComboBox2.Value), MyApp);
                            subs.AddDXToolWindow(tempFrm, "Edit Pending Implementation Item", null);
                            tempFrm.PendingImplenetationID = ((PendingImplementationItem)MyApp.Tag).PendingImplementationItemID;
                            // When the form reports a deleted pending item,
                            // RemoveDeletedPendingItem drops the matching appointment from the
                            // calendar.
                            tempFrm.PendingProjectImplentationItemDeleted += RemoveDeletedPendingItem;
                            Cursor = Cursors.Default;
                        }
                    }
                    else if (MyApp.Locked && !jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                        Microsoft.VisualBasic.Interaction.MsgBox("The Implementation Item for : " + MyApp.DataKey + " is locked from moving and deleted by anyone but user that is not an administrator because payroll records have already been created for it", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                }
            }
        }

        /// <summary>
        /// Removes the appointment from the shared calendar info collection, which takes it off
        /// every view bound to that collection. No database call is made here.
        /// </summary>
        public void RemoveDeletedPendingItem(Infragistics.Win.UltraWinSchedule.Appointment evItem)
        {
            UltraCalendarInfo1.Appointments.Remove(evItem);
        }

        /// <summary>
        /// Persists a resize in the day view. Both EndDate and the installers EndTime take the end
        /// plus one second, so a block ending 11:59:59 is stored as ending 12:00:00.
        /// </summary>
        private void UltraDayView1_AfterAppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
        {
            var Comm = new System.Data.SqlClient.SqlCommand();
            if (e.Appointment.Tag is not null && e.Appointment.Tag.GetType() == typeof(InstallEvent))
            {
                Comm.CommandText = "Update ProjectInstallationSchedule set StartDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Appointment.StartDateTime) + "', EndDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Appointment.EndDateTime.AddSeconds(1d)) + "', AuditDateStart = '" + e.Appointment.StartDateTime.ToShortDateString() + "', AuditDateEnd = '" + e.Appointment.EndDateTime.ToShortDateString() + "' where projectinstallationid = " + ((InstallEvent)e.Appointment.Tag).InstID.ToString();
                subs.PerformUpdateQry(Comm);
                Comm.CommandText = "Update ProjectInstallationInstallers set StartTime = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Appointment.StartDateTime) + "', EndTime = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Appointment.End.AddSeconds(1d)) + "' where ProjectInstallationID = " + ((InstallEvent)e.Appointment.Tag).InstID.ToString();
                subs.PerformUpdateQry(Comm);
            }
            else if (e.Appointment.Tag is not null && e.Appointment.Tag.GetType() == typeof(PendingImplementationItem))
            {
                // For pending items, both EndDate and the endTime column are shifted by the same
                // extra second before formatting.
                Comm.CommandText = "Update PendingProjectImplementationItem set StartDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Appointment.StartDateTime) + "', EndDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Appointment.EndDateTime.AddSeconds(1d)) + "', StartTime = '" + e.Appointment.StartDateTime.ToShortTimeString() + "', endTime = '" + e.Appointment.EndDateTime.AddSeconds(1d).ToShortTimeString() + "' where PendingProjectImplementationItemID = " + ((PendingImplementationItem)e.Appointment.Tag).PendingImplementationItemID.ToString();
                subs.PerformUpdateQry(Comm);
            }
        }

        /// <summary>
        /// Applies the same per-appointment updates as the resize handler to every appointment in a
        /// moved group, one statement at a time.
        /// </summary>
        private void UltraDayView1_AfterAppointmentsMoved(object sender, Infragistics.Win.UltraWinSchedule.AfterAppointmentsMovedEventArgs e)
        {
            var Comm = new System.Data.SqlClient.SqlCommand();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in e.Appointments)
            {
                if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(InstallEvent))
                {
                    Comm.CommandText = "Update ProjectInstallationSchedule set StartDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.StartDateTime) + "', EndDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.EndDateTime.AddSeconds(1d)) + "', AuditDateStart = '" + MyApp.StartDateTime.ToShortDateString() + "', AuditDateEnd = '" + MyApp.EndDateTime.ToShortDateString() + "' where projectinstallationid = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                    subs.PerformUpdateQry(Comm);
                    Comm.CommandText = "Update ProjectInstallationInstallers set StartTime = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.StartDateTime) + "', EndTime = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.End.AddSeconds(1d)) + "' where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                    subs.PerformUpdateQry(Comm);
                }
                else if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(PendingImplementationItem))
                {
                    Comm.CommandText = "Update PendingProjectImplementationItem set StartDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.StartDateTime) + "', EndDate = '" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(MyApp.EndDateTime.AddSeconds(1d)) + "', StartTime = '" + MyApp.StartDateTime.ToShortTimeString() + "', EndTime = '" + MyApp.EndDateTime.AddSeconds(1d).ToShortTimeString() + "' where PendingProjectImplementationItemID = " + ((PendingImplementationItem)MyApp.Tag).PendingImplementationItemID.ToString();
                    subs.PerformUpdateQry(Comm);
                }
            }
        }

        /// <summary>
        /// Async void handler: everything after the first await continues on the UI thread, and
        /// exceptions are not returned to the caller. Only drops whose first file has an .emn
        /// extension are handled.
        /// </summary>
        private async void UltraDayView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Reads the FileDrop list. Only the first path is used, and any further dropped files
            // are ignored.
            string[] data = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
            string fPath = data[0];
            if (System.IO.Path.GetExtension(fPath).ToLower() == ".emn")
            {
                // The text after the last backslash is converted to an integer and used as the
                // AptID of the salesperson calendar row.
                int SelID = Conversions.ToInteger(Strings.Right(fPath, fPath.Length - (fPath.LastIndexOf(@"\") + 1)));
                // The AptID is concatenated into the query text, which runs on the shared
                // Functions.myConn connection.
                var sqlCmd = new System.Data.SqlClient.SqlCommand("SELECT Description, StartDateTime FROM SalespersonCalendar where AptID =  " + SelID, Functions.myConn);
                System.Data.SqlClient.SqlDataReader rs = sqlCmd.ExecuteReader();
                // Advances the reader until the current row's description is not DBNull, so
                // leading rows with a null description are passed over.
                do { await rs.ReadAsync(); }
                while (DBNull.Value.Equals(rs["description"]));
                // The conflict test runs on a freshly created, still empty appointment, before any
                // of its times are filled in. When it reports a conflict, nothing is added or
                // deleted.
                Infragistics.Win.UltraWinSchedule.Appointment Appt = new Infragistics.Win.UltraWinSchedule.Appointment();
                if (!Functions.TestAppoitmentConflict(Appt, (Infragistics.Win.UltraWinSchedule.UltraDayView)sender, UltraCalendarInfo1))
                {
                    ((System.Windows.Forms.Control)sender).Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // BeginUpdate suspends calendar refreshes while the appointment is built. The
                    // finally block always calls EndUpdate and restores the cursor, even if
                    // parsing throws.
                    UltraCalendarInfo1.BeginUpdate();
                    try
                    {
                        Appt.Subject = subs.GetProject((rs["description"] as string));
                        Appt.StartDateTime = DateTime.Parse(rs["StartDateTime"].ToString());
                        Appt.EndDateTime = DateTime.Parse(rs["StartDateTime"].ToString());
                        // The end is the start plus the DefaultInstallDays app setting; a start of
                        // 5 May at 08:00 with a setting of 3 gives 8 May at 08:00.
                        Appt.EndDateTime = Appt.EndDateTime.AddDays(Conversions.ToInteger(System.Configuration.ConfigurationManager.AppSettings.Get("DefaultInstallDays")));
                        Appt.Description = rs["Description"].ToString();

                        // New appointments start locked, which the double-click handler enforces
                        // for users without the "Manage Users" right.
                        Appt.Locked = true;
                        // PID is the number before the first hyphen in the description; a
                        // description beginning "1234-" gives PID 1234.
                        InstallEvent NewEv = new InstallEvent(0, 0, null, 0, 0);
                        NewEv.PID = Conversions.ToInteger(Strings.Left((rs["description"] as string), (rs["description"] as string).IndexOf("-")).TrimStart());
                        if ((rs["description"] as string).IndexOf("ORIGINAL INSTALLATION") > -1)
                        {
                            // "INSTALLATIONID" has 14 characters, so adding 15 skips the word and
                            // one following character. For "(INSTALLATIONID: 567-A)", the text up
                            // to ")" trims to "567-A", and 567 becomes OriginalInstallationID.
                            int InstIDStart = (rs["description"] as string).IndexOf("INSTALLATIONID") + 15;
                            string MyInstID = (rs["description"] as string).Substring(InstIDStart, (rs["description"] as string).IndexOf(")") - InstIDStart).TrimStart();
                            NewEv.OriginalInstallationID = Conversions.ToInteger(Strings.Left(MyInstID, MyInstID.IndexOf("-")));
                            if (NewEv.OriginalInstallationID > 0)
                            {
                                // For a follow-up to an earlier installation, the subject is taken
                                // from that installation's project, and a fixed light blue
                                // background marks it. Otherwise the NoPayrollCalendarColor
                                // setting supplies the color as an HTML color string.
                                Appt.Subject = subs.GetProject(subs.PerformScalarQry("Select ProjectID from ProjectInstallationSchedule where ProjectInstallationID = " + NewEv.OriginalInstallationID));
                                Appt.Appearance.BackColor = System.Drawing.Color.FromArgb(204, 215, 242);
                            }
                            else
                                Appt.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(System.Configuration.ConfigurationManager.AppSettings.Get("NoPayrollCalendarColor"));
                        }
                        else
                            Appt.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(System.Configuration.ConfigurationManager.AppSettings.Get("NoPayrollCalendarColor"));
                        // The selection is cleared first so that, after the add, only the new
                        // appointment is selected.
                        UltraCalendarInfo1.SelectedAppointments.Clear();
                        Appt.Tag = NewEv;
                        UltraCalendarInfo1.Appointments.Add(Appt);
                        // The source salesperson row is deleted after the appointment enters the
                        // calendar and before SaveAppointmentInDatabase runs; the same command
                        // object is reused for the delete.
                        sqlCmd.CommandText = "DELETE From SalespersonCalendar where AptID = " + SelID;
                        subs.PerformUpdateQry(sqlCmd);
                        UltraCalendarInfo1.SelectedAppointments.Add(Appt);
                        UltraCalendarInfo1.SaveAppointmentInDatabase(Appt);
                    }
                    finally
                    {
                        UltraCalendarInfo1.EndUpdate();
                        ((System.Windows.Forms.Control)sender).Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Any drag entering the day view is offered the Copy effect, whatever its data. The drop
        /// handler filters afterwards by file extension.
        /// </summary>
        private void UltraDayView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }

        /// <summary>
        /// The month view likewise accepts every drag as a copy.
        /// </summary>
        private void UltraMonthViewSingle2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }


        /// <summary>
        /// Opens a dedicated connection from Functions.ADONet, and binds the color name as a
        /// parameter. Only InstallEvent appointments are written to the database, but every
        /// selected appointment is recolored on screen.
        /// </summary>
        private void btnUpdateBackColor_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection MyConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Comm = new System.Data.SqlClient.SqlCommand("", MyConn);
            MyConn.Open();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in UltraCalendarInfo1.SelectedAppointments)
            {
                if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(InstallEvent))
                {
                    Comm.CommandText = "Update ProjectInstallationSchedule set BackColor = @BackColor where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@BackColor", cboUpdateBackColor.Text);
                    Comm.ExecuteNonQuery();
                }
                // Color.FromName resolves known color names such as "Red". The database stores the
                // raw combo text.
                MyApp.Appearance.BackColor = System.Drawing.Color.FromName(cboUpdateBackColor.Text);
            }
            MyConn.Close();
        }

        /// <summary>
        /// Unlike the back-color handler, both the database write and the on-screen recolor happen
        /// only for InstallEvent appointments.
        /// </summary>
        private void btnUpdateForeColor_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection MyConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Comm = new System.Data.SqlClient.SqlCommand("", MyConn);
            MyConn.Open();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in UltraCalendarInfo1.SelectedAppointments)
            {
                if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(InstallEvent))
                {
                    Comm.CommandText = "Update ProjectInstallationSchedule set ForeColor = @ForeColor where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                    Comm.Parameters.Clear();
                    Comm.Parameters.AddWithValue("@ForeColor", cboUpdateForeColor.Text);
                    Comm.ExecuteNonQuery();
                    MyApp.Appearance.ForeColor = System.Drawing.Color.FromName(cboUpdateForeColor.Text);
                }
            }
            MyConn.Close();
        }

        /// <summary>
        /// Sets the implementation type of each selected install event. The colors come from the
        /// legend row for that type and the current corporate division. Nothing is done when no
        /// type is selected.
        /// </summary>
        private void btnUpdateType_Click(object sender, EventArgs e)
        {
            if (cboUpdateType.SelectedIndex == -1)
                Microsoft.VisualBasic.Interaction.MsgBox("You must choose an Implementation Type to update selected items", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            else
            {
                System.Data.SqlClient.SqlConnection MyConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var Comm = new System.Data.SqlClient.SqlCommand("", MyConn);
                MyConn.Open();
                System.Data.SqlClient.SqlDataReader rs;
                string foreColor;
                string backColor;
                // Reader and update share one connection, so the reader must be closed before
                // ExecuteNonQuery runs on the same connection.
                foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(InstallEvent))
                    {
                        Comm.CommandText = "Select BackColor, ForeColor from projectimplementationlegend where ImplementationType = @ImplementationType and CorporateDivisionID = @CorporateDivisionID";
                        Comm.Parameters.Clear();
                        Comm.Parameters.AddWithValue("@ImplementationType", cboUpdateType.Text);
                        // A null combo value is sent as DBNull, since AddWithValue cannot take a
                        // plain null.
                        Comm.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox2.Value ?? DBNull.Value);
                        rs = Comm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (rs.Read())
                        {
                            // RTrim strips trailing padding from the stored text, so "Red   "
                            // becomes "Red" and Color.FromName can resolve it. A null ForeColor
                            // defaults to "Black".
                            backColor = Strings.RTrim(Conversions.ToString(rs["BackColor"]));
                            if (!(rs["ForeColor"] is System.DBNull))
                                foreColor = Strings.RTrim(Conversions.ToString(rs["ForeColor"]));
                            else
                                foreColor = "Black";
                        }
                        else
                        {
                            // With no legend row, both colors are empty, which selects the update
                            // below that changes only the type.
                            backColor = "";
                            foreColor = "";
                        }
                        rs.Close();
                        // Colors are written only when both are non-empty. The parameters are
                        // added every time, whichever statement text is chosen.
                        if (!string.IsNullOrEmpty(backColor) && !string.IsNullOrEmpty(foreColor))
                            Comm.CommandText = "Update ProjectInstallationSchedule set InstallationType = @InstallationType, BackColor = @BackColor, ForeColor = @ForeColor where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                        else
                            Comm.CommandText = "Update ProjectInstallationSchedule set InstallationType = @InstallationType where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                        Comm.Parameters.Clear();
                        Comm.Parameters.AddWithValue("@InstallationType", cboUpdateType.Text);
                        Comm.Parameters.AddWithValue("@BackColor", backColor);
                        Comm.Parameters.AddWithValue("@ForeColor", foreColor);
                        Comm.ExecuteNonQuery();
                        // The appearance is set from the looked-up names even when they are empty.
                        MyApp.Appearance.BackColor = System.Drawing.Color.FromName(backColor);
                        MyApp.Appearance.ForeColor = System.Drawing.Color.FromName(foreColor);
                        backColor = "";
                        foreColor = "";
                    }
                }
                MyConn.Close();
            }
        }

        /// <summary>
        /// Same flow as the type update, but keyed on Division. Validation uses TextLength rather
        /// than SelectedIndex, so typed text that is not in the list is still accepted.
        /// </summary>
        private void btnUpdateDiv_Click(object sender, EventArgs e)
        {
            if (cboUpdateDivision.TextLength == 0)
                Microsoft.VisualBasic.Interaction.MsgBox("You must choose a division to update selected items", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            else
            {
                System.Data.SqlClient.SqlConnection MyConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var Comm = new System.Data.SqlClient.SqlCommand("", MyConn);
                MyConn.Open();
                System.Data.SqlClient.SqlDataReader rs;
                string foreColor;
                string backColor;
                foreach (Infragistics.Win.UltraWinSchedule.Appointment MyApp in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (MyApp.Tag is not null && MyApp.Tag.GetType() == typeof(InstallEvent))
                    {
                        Comm.CommandText = "Select BackColor, ForeColor from projectimplementationlegend where Division = @Division and CorporateDivisionID = @CorporateDivisionID";
                        Comm.Parameters.Clear();
                        Comm.Parameters.AddWithValue("@Division", cboUpdateDivision.Text);
                        Comm.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox2.Value ?? DBNull.Value);
                        rs = Comm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (rs.Read())
                        {
                            backColor = Strings.RTrim(Conversions.ToString(rs["BackColor"]));
                            if (!(rs["ForeColor"] is System.DBNull))
                                foreColor = Strings.RTrim(Conversions.ToString(rs["ForeColor"]));
                            else
                                foreColor = "Black";
                        }
                        else
                        {
                            backColor = "";
                            foreColor = "";
                        }
                        rs.Close();
                        // Division is always written. BackColor and ForeColor are written only
                        // when the legend lookup found a row.
                        if (!string.IsNullOrEmpty(backColor) && !string.IsNullOrEmpty(foreColor))
                            Comm.CommandText = "Update ProjectInstallationSchedule set Division = @Division, BackColor = @BackColor, ForeColor = @ForeColor where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                        else
                            Comm.CommandText = "Update ProjectInstallationSchedule set Division = @Division where ProjectInstallationID = " + ((InstallEvent)MyApp.Tag).InstID.ToString();
                        Comm.Parameters.Clear();
                        Comm.Parameters.AddWithValue("@Division", cboUpdateDivision.Text);
                        Comm.Parameters.AddWithValue("@BackColor", backColor);
                        Comm.Parameters.AddWithValue("@ForeColor", foreColor);
                        Comm.ExecuteNonQuery();
                        MyApp.Appearance.BackColor = System.Drawing.Color.FromName(backColor);
                        MyApp.Appearance.ForeColor = System.Drawing.Color.FromName(foreColor);
                        backColor = "";
                        foreColor = "";
                    }
                }
                MyConn.Close();
            }
        }

        /// <summary>
        /// Any check change in the salespeople list rebuilds the calendar through ReloadCalendar.
        /// </summary>
        private void lvwSalespeople_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            ReloadCalendar();
        }

        /// <summary>
        /// Installer filter changes reload the calendar in the same way.
        /// </summary>
        private void lvwInstallers_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            ReloadCalendar();
        }

        /// <summary>
        /// Changes to the subs list reload the calendar too.
        /// </summary>
        private void lvwSubs_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            ReloadCalendar();
        }

        private void cboFirstDayOfWeek_ValueChanged(object sender, EventArgs e)
        {
            // Writes to the UltraCalendarInfo1 of Functions.ShowExplorer, not this control's own
            // UltraCalendarInfo1. The combo value must be castable to FirstDayOfWeek.
            Functions.ShowExplorer.UltraCalendarInfo1.FirstDayOfWeek = (Infragistics.Win.UltraWinSchedule.FirstDayOfWeek)cboFirstDayOfWeek.Value;
        }

        private void cboFirstWeekOfYear_ValueChanged(object sender, EventArgs e)
        {
            // The combo value is cast straight to CalendarWeekRule, so it must hold a value of
            // that enum. As above, it is applied to the ShowExplorer calendar.
            Functions.ShowExplorer.UltraCalendarInfo1.WeekRule = (System.Globalization.CalendarWeekRule)cboFirstWeekOfYear.Value;

        }
    }
}
