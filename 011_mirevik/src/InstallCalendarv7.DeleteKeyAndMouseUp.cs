/*
 * Handles keyboard and right-click input on the installation calendar views, acting on whatever
 * appointments are selected in UltraCalendarInfo1. The key handler deletes, duplicates or prints
 * the records behind appointments whose Tag holds an InstallEvent (and, for deletes, also a
 * PendingImplementationItem). It writes straight to the database with SQL text built in place,
 * then refreshes the calendar. The three MouseUp handlers share one pattern: collect the project
 * IDs of the selected install appointments, load those project rows into SelectedAppointmentsGrid,
 * pass the rows to subs.AddToRecordArray and pop up the project context menu. When nothing is
 * selected they show the pending menu instead.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using jalvoTec;

namespace mirevik
{
    public partial class InstallCalendarv7 : System.Windows.Forms.UserControl
    {
        void UltraMonthViewSingle2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Infragistics.Win.UltraWinSchedule.Appointment app = null;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Delete:
                    {
                        // With nothing selected no prompt appears and goAheadDelete keeps whatever
                        // value it had before.
                        if (UltraCalendarInfo1.SelectedAppointments.Count > 0)
                        {
                            // The answer is stored in goAheadDelete: true before any deletion
                            // starts, false when the user declines, in which case nothing is
                            // touched.
                            if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to delete the selected items?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                goAheadDelete = true;
                                // One command object is reused for every delete; only CommandText
                                // changes between executions.
                                var cmd = new System.Data.SqlClient.SqlCommand();
                                foreach (Infragistics.Win.UltraWinSchedule.Appointment tempLoopVar_app in UltraCalendarInfo1.SelectedAppointments)
                                {
                                    app = tempLoopVar_app;
                                    // Locked appointments can be deleted only by users holding the
                                    // Manage Users right; for anyone else the appointment is
                                    // deselected and skipped, so no rows are deleted for it.
                                    if(app.Locked && !jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                                    {
                                        app.Selected = false;
                                        continue;
                                    }
                                    // An appointment with no Tag has no database rows to delete
                                    // here, but it stays selected and is still taken off the
                                    // calendar by the removal loop below.
                                    if (app.Tag is null)
                                        continue;
                                    if (app.Tag.GetType() == typeof(InstallEvent))
                                    {
                                        // For an install, the ImplementationParts rows of the
                                        // installation are removed first, then its
                                        // ProjectInstallationschedule row, both keyed by InstID.
                                        cmd.CommandText = "delete from ImplementationParts where ProjectInstallationID = " + ((InstallEvent)app.Tag).InstID.ToString();
                                        subs.PerformUpdateQry(cmd);
                                        cmd.CommandText = "delete from ProjectInstallationschedule where ProjectInstallationID = " + ((InstallEvent)app.Tag).InstID.ToString();
                                        subs.PerformUpdateQry(cmd);
                                    }
                                    else if (app.Tag.GetType() == typeof(PendingImplementationItem))
                                    {
                                        // A pending item is deleted by its own ID; a Tag of any
                                        // other type gets no database change but is still removed
                                        // from the calendar.
                                        cmd.CommandText = "delete from PendingProjectImplementationItem where PendingProjectImplementationItemID = " + ((PendingImplementationItem)app.Tag).PendingImplementationItemID.ToString();
                                        subs.PerformUpdateQry(cmd);
                                    }
                                }
                                // Calendar removal runs as a second pass, after all database
                                // deletes, over the appointments that are still selected.
                                foreach (Infragistics.Win.UltraWinSchedule.Appointment tempLoopVar_app in UltraCalendarInfo1.SelectedAppointments)
                                {
                                    app = tempLoopVar_app;
                                    UltraCalendarInfo1.Appointments.Remove(app);
                                }
                                // LoadTBS runs once after the whole batch rather than once per
                                // appointment.
                                LoadTBS();
                            }
                            else
                                goAheadDelete = false;
                        }
                        break;
                    }

                case System.Windows.Forms.Keys.Insert:
                    {
                        // Duplication needs the Schedule Project Installation right; without it
                        // the key is ignored and nothing is reloaded.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
                        {
                            // A single connection stays open across the whole loop so every
                            // statement for every copied appointment shares it.
                            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
                            cmd.Connection = conn;
                            conn.Open();
                            foreach (Infragistics.Win.UltraWinSchedule.Appointment tempLoopVar_app in UltraCalendarInfo1.SelectedAppointments)
                            {
                                app = tempLoopVar_app;
                                // Only install appointments are copied; pending items and untagged
                                // appointments are skipped.
                                if (!(app.Tag is InstallEvent))
                                    continue;
                                // DuplicateImplementationV7 is run with the source InstID and its
                                // scalar result is taken as the new installation's ID; a result of
                                // 0 skips the installer copying below.
                                cmd.CommandText = "DuplicateImplementationV7 " + ((InstallEvent)app.Tag).InstID.ToString();
                                int NewProjInstall = Conversions.ToInteger(cmd.ExecuteScalar());
                                // The source installation's purchase order links are copied onto
                                // the new installation ID.
                                cmd.CommandText = "Insert ProjectImplementationPO(ProjectInstallationID, POID) Select " + NewProjInstall + ", POID from ProjectImplementationPO where ProjectInstallationID = " + ((InstallEvent)app.Tag).InstID.ToString();
                                cmd.ExecuteNonQuery();
                                if (NewProjInstall != 0)
                                {
                                    // Installers are copied from the source installation to the
                                    // new one before their times are shifted.
                                    cmd.CommandText = "DuplicateImplementationInstallers2 " + ((InstallEvent)app.Tag).InstID.ToString() + "," + NewProjInstall.ToString();
                                    cmd.ExecuteNonQuery();
                                    DateTime dtStart = app.Start;
                                    DateTime dtEnd = app.End;

                                    // The copy lands one calendar day later at the same times; for
                                    // example an appointment from 08:00 to 16:00 on a Monday
                                    // becomes Tuesday 08:00 to 16:00:01, since one second is added
                                    // to the end time below.
                                    dtStart = dtStart.AddDays(1);
                                    dtEnd = dtEnd.AddDays(1);

                                    // Every installer row of the new installation receives the
                                    // same start and end time.
                                    cmd.CommandText = "Update ProjectInstallationInstallers set StartTime = @StartTime, EndTime = @EndTime where ProjectInstallationID = " + NewProjInstall;
                                    cmd.Parameters.AddWithValue("@StartTime", dtStart);
                                    cmd.Parameters.AddWithValue("@EndTime", dtEnd.AddSeconds(1));
                                    cmd.ExecuteNonQuery();
                                    // Parameters are cleared because the same command is reused
                                    // for the next appointment, where adding @StartTime and
                                    // @EndTime again would put two parameters of the same name on
                                    // it.
                                    cmd.Parameters.Clear();
                                    // Outsourced installers are copied last, with the command now
                                    // holding no parameters.
                                    cmd.CommandText = "DuplicateImplementationOutsourcedInstallers " + ((InstallEvent)app.Tag).InstID.ToString() + "," + NewProjInstall;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // The connection is closed only after the loop; ReloadCalendar then
                            // redraws the views so the new copies appear.
                            conn.Close();
                            ReloadCalendar();
                        }

                        break;
                    }

                case System.Windows.Forms.Keys.P:
                    {
                        // Each selected install opens its own report window, so three selected
                        // installs give three windows.
                        foreach (Infragistics.Win.UltraWinSchedule.Appointment tempLoopVar_app in UltraCalendarInfo1.SelectedAppointments)
                        {
                            app = tempLoopVar_app;
                            // CrystalReportRetired is checked on every pass, but when it returns
                            // true the loop breaks on the first pass and nothing is printed.
                            if (subs.CrystalReportRetired())
                                break;
                            if (!(app.Tag is InstallEvent))
                                continue;
                            // The report is run for the current user ID and the installation's
                            // InstID; the window's AccessibleDescription carries the project ID.
                            var frmReport = new frmReport();
                            frmReport.Initialize();
                            frmReport.RunReport2("Presiteform", Functions.UserID.ToString(), null, ((InstallEvent)app.Tag).InstID.ToString());
                            frmReport.AccessibleDescription = "Pre-Site Form Project " + ((InstallEvent)app.Tag).PID.ToString();
                            subs.AddNewMDIWindow(frmReport);
                        }

                        break;
                    }

                case System.Windows.Forms.Keys.J:
                    {
                        // Here the retired check happens once, before the loop, with the same
                        // effect: when true no report is printed.
                        if (!subs.CrystalReportRetired())
                        {
                            foreach (Infragistics.Win.UltraWinSchedule.Appointment tempLoopVar_app in UltraCalendarInfo1.SelectedAppointments)
                            {
                                app = tempLoopVar_app;
                                // The report goes by project ID, so two selected installs of the
                                // same project print that project's job history twice.
                                if (app.Tag is InstallEvent)
                                    subs.PrintProjectReport(((InstallEvent)app.Tag).PID, "JobHistory");
                            }
                        }

                        break;
                    }

                case System.Windows.Forms.Keys.I:
                    {
                        // Three connections are used because reader keeps conn busy while inserts
                        // run on conn2 and counts plus reader2 run on conn3; an ADO.NET connection
                        // serves only one open data reader at a time unless multiple active result
                        // sets are enabled.
                        var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand("", conn);
                        var conn2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd2 = new System.Data.SqlClient.SqlCommand("", conn2);
                        System.Data.SqlClient.SqlDataReader reader, reader2;
                        var conn3 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd3 = new System.Data.SqlClient.SqlCommand("", conn3);
                        conn.Open();
                        conn2.Open();
                        conn3.Open();
                        System.Data.SqlClient.SqlParameter parameter;
                        // Appointments without an InstallEvent Tag are skipped; all three
                        // connections stay open until the loop ends.
                        foreach (Infragistics.Win.UltraWinSchedule.Appointment tempLoopVar_app in UltraCalendarInfo1.SelectedAppointments)
                        {
                            app = tempLoopVar_app;
                            if (app.Tag != null && app.Tag.GetType() == typeof(InstallEvent))
                            {
                                // Stamps the project as having had its install report printed,
                                // using the server's current time.
                                cmd.CommandText = "Update Projects Set InstallReportPrintedOn = getdate() where projectid = " + ((InstallEvent)app.Tag).PID.ToString();
                                cmd.ExecuteNonQuery();

                                // The eight print options are saved as each check box's CheckState
                                // cast to int: 0 unchecked, 1 checked, 2 indeterminate.
                                cmd.CommandText = "Update ProjectInstallationSchedule set " + " PrintInstallers = " + (int)chkPrintInstallers.CheckState + ", PrintContacts = " + (int)chkPrintContacts.CheckState + ", PrintSubcontractors = " + (int)chkPrintSubcontractors.CheckState + ", PrintScopeOfWork = " + (int)chkPrintScope.CheckState + ", PrintPunchList = " + (int)chkPunchList.CheckState + ", PrintMap = " + (int)chkPrintMap.CheckState + ", PrintProjectName = " + (int)chkPrintProjectName.CheckState + ", PrintOrderName = " + (int)chkPrintOrderName.CheckState + " where ProjectInstallationID = " + ((InstallEvent)app.Tag).InstID.ToString();
                                cmd.ExecuteNonQuery();
                                // Work order items are rebuilt only for the Western customization;
                                // GetHashCode on an int-backed enum returns its underlying value,
                                // so this compares the user's type with that enum value.
                                if (em7User.CurrentUser.CustomizationType == Functions.eCustomizationType.Western.GetHashCode())
                                {
                                    // always delete first now
                                    cmd.Parameters.Clear();
                                    // cmd may still carry parameters from the previous
                                    // appointment, hence the clear; @Phase is the installation's
                                    // InstallationType and stays on cmd for the count, delete and
                                    // WOAssParts queries.
                                    cmd.Parameters.AddWithValue("@Phase", ((InstallEvent)app.Tag).InstallationType);
                                    cmd.CommandText = "Select Count(PartAssemblyID) from HasAssemblyItemsView where ProjectID = " + ((InstallEvent)app.Tag).PID.ToString() + " and phase = @Phase";
                                    // Existing AssemblyWorkOrderItems for the installation are
                                    // deleted and rebuilt only when the project has assembly items
                                    // in this phase; with a count of 0 any existing rows are left
                                    // as they are.
                                    if (Conversions.ToInteger(cmd.ExecuteScalar()) > 0)
                                    {
                                        cmd.CommandText = "Delete from AssemblyWorkOrderItems where projectinstallationid = " + ((InstallEvent)app.Tag).InstID.ToString();
                                        cmd.ExecuteNonQuery();
                                        cmd.CommandText = "Select * from WOAssParts where ProjectID = " + ((InstallEvent)app.Tag).PID.ToString() + " and phase = @Phase";
                                        // reader yields one row per assembly and stays open across
                                        // the inserts below, which is why those run on cmd2 over
                                        // conn2.
                                        reader = cmd.ExecuteReader();
                                        while (reader.Read())
                                        {
                                            // Each assembly first gets a header row whose
                                            // AssemblyID is its PartAssemblyID and whose
                                            // AssemblyParentID is null.
                                            cmd2.CommandText = "Insert AssemblyWorkOrderItems (PhaseName, ProjectID, Qty, PartNumber, Description, Unit, Verified, AssemblyID, AssemblyParentID, ProjectInstallationID, UserID) VALUES(@PhaseName, @ProjectID, @Qty, @PartNumber, @Description, @Unit, @Verified, @AssemblyID, @AssemblyParentID, @ProjectInstallationID, @UserID)";
                                            parameter = new System.Data.SqlClient.SqlParameter("@PhaseName", ((InstallEvent)app.Tag).InstallationType);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@ProjectID", ((InstallEvent)app.Tag).PID);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Qty", reader["Qty"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@PartNumber", reader["PartNumber"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Description", reader["Description"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Unit", reader["UnitOfMeasure"]);
                                            cmd2.Parameters.Add(parameter);
                                            // The header's Verified flag is 0 when any item under
                                            // this assembly, in the project's undeleted, unrevised
                                            // purchase orders for the phase, is still unverified,
                                            // and 1 otherwise.
                                            cmd3.Parameters.Clear();
                                            cmd3.Parameters.AddWithValue("@Phase", ((InstallEvent)app.Tag).InstallationType);
                                            cmd3.Parameters.AddWithValue("@AssemblyParentID", reader["PartAssemblyID"]);
                                            cmd3.CommandText = "select Count(Verified) from ProjectPurchaseOrderItems where verified = 0 and POID in (select poid from projectpurchaseorders where ProjectID =" + ((InstallEvent)app.Tag).PID.ToString() + " and phase = @Phase and deleted = 0 and revisedPO is null) and AssemblyParentID = @AssemblyParentID";
                                            // The (object) cast makes the value overload of the
                                            // SqlParameter constructor bind; a constant zero
                                            // converts implicitly to the SqlDbType enum and would
                                            // otherwise select the type overload.
                                            if (Conversions.ToShort(cmd3.ExecuteScalar()) > 0)
                                                parameter = new System.Data.SqlClient.SqlParameter("@Verified", (object)(short)0);
                                            else
                                                parameter = new System.Data.SqlClient.SqlParameter("@Verified", (short)1);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@AssemblyID", reader["PartAssemblyID"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@AssemblyParentID", System.DBNull.Value);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@ProjectInstallationID", ((InstallEvent)app.Tag).InstID);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
                                            cmd2.Parameters.Add(parameter);
                                            cmd2.ExecuteNonQuery();
                                            // Clearing after each insert lets the same parameter
                                            // names be added again for the next row.
                                            cmd2.Parameters.Clear();
                                            // Next comes one child row per purchase order item of
                                            // this assembly, reusing the @Phase and
                                            // @AssemblyParentID already on cmd3.
                                            cmd3.CommandText = "Select * from ProjectPurchaseOrderItems where POID in (select poid from projectpurchaseorders where ProjectID =" + ((InstallEvent)app.Tag).PID.ToString() + " and phase = @Phase and deleted = 0 and revisedPO is null) and AssemblyParentID = @AssemblyParentID";
                                            // conn3 is free here because ExecuteScalar above has
                                            // finished; reader2 must be closed before the next
                                            // assembly's count query runs on the same connection.
                                            reader2 = cmd3.ExecuteReader();
                                            while (reader2.Read())
                                            {
                                                parameter = new System.Data.SqlClient.SqlParameter("@PhaseName", ((InstallEvent)app.Tag).InstallationType);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@ProjectID", ((InstallEvent)app.Tag).PID);
                                                cmd2.Parameters.Add(parameter);
                                                // Child quantity is per single assembly: Qty divided
                                                // by AssemblyQty through the Visual Basic division
                                                // operator, so 12 items with an AssemblyQty of 4
                                                // store 3.
                                                parameter = new System.Data.SqlClient.SqlParameter("@Qty", Operators.DivideObject(reader2["Qty"], reader2["AssemblyQty"]));
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@PartNumber", reader2["PartNumber"]);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@Description", reader2["Description"]);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@Unit", reader2["Unit"]);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@Verified", reader2["Verified"]);
                                                cmd2.Parameters.Add(parameter);
                                                // Child rows reverse the header's pattern:
                                                // AssemblyID is null and AssemblyParentID is the
                                                // parent assembly's PartAssemblyID, taken from the
                                                // outer reader.
                                                parameter = new System.Data.SqlClient.SqlParameter("@AssemblyID", System.DBNull.Value);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@AssemblyParentID", reader["PartAssemblyID"]);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@ProjectInstallationID", ((InstallEvent)app.Tag).InstID);
                                                cmd2.Parameters.Add(parameter);
                                                parameter = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
                                                cmd2.Parameters.Add(parameter);
                                                cmd2.ExecuteNonQuery();
                                                cmd2.Parameters.Clear();
                                            }
                                            reader2.Close();
                                        }
                                        // After all assemblies are written, purchase order items
                                        // that belong to no assembly are added with both IDs null
                                        // and their full Qty.
                                        reader.Close();
                                        // cmd3 still holds @AssemblyParentID from the loop, so its
                                        // parameters are rebuilt with @Phase only.
                                        cmd3.Parameters.Clear();
                                        cmd3.Parameters.AddWithValue("@Phase", ((InstallEvent)app.Tag).InstallationType);
                                        cmd3.CommandText = "Select * from ProjectPurchaseOrderItems where POID in (select poid from projectpurchaseorders where ProjectID =" + ((InstallEvent)app.Tag).PID.ToString() + " and phase = @Phase and deleted = 0 and revisedPO is null) and AssemblyParentID is null";
                                        reader2 = cmd3.ExecuteReader();
                                        while (reader2.Read())
                                        {
                                            parameter = new System.Data.SqlClient.SqlParameter("@PhaseName", ((InstallEvent)app.Tag).InstallationType);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@ProjectID", ((InstallEvent)app.Tag).PID);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Qty", reader2["Qty"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@PartNumber", reader2["PartNumber"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Description", reader2["Description"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Unit", reader2["Unit"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@Verified", reader2["Verified"]);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@AssemblyID", System.DBNull.Value);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@AssemblyParentID", System.DBNull.Value);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@ProjectInstallationID", ((InstallEvent)app.Tag).InstID);
                                            cmd2.Parameters.Add(parameter);
                                            parameter = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
                                            cmd2.Parameters.Add(parameter);
                                            cmd2.ExecuteNonQuery();
                                            cmd2.Parameters.Clear();
                                        }
                                        reader2.Close();
                                    }

                                    // The WorkOrder report opens for every install appointment
                                    // whether or not items were rebuilt; the else branch opens the
                                    // same report for other customizations.
                                    subs.OpenReport("WorkOrder", em7User.CurrentUser.UserID.ToString(), ((InstallEvent)app.Tag).InstID.ToString(), ((InstallEvent)app.Tag).PID.ToString(), string.Format("Work Order Project {0}", ((InstallEvent)app.Tag).PID), "Work Order for Project " + ((InstallEvent)app.Tag).PID.ToString());
                                }                          
                                else
                                    subs.OpenReport("WorkOrder", em7User.CurrentUser.UserID.ToString(), ((InstallEvent)app.Tag).InstID.ToString(), ((InstallEvent)app.Tag).PID.ToString(), string.Format("Work Order Project {0}", ((InstallEvent)app.Tag).PID), "Work Order for Project " + ((InstallEvent)app.Tag).PID.ToString());
                            }
                        }

                        // Connections are closed only after every selected appointment has been
                        // processed.
                        conn.Close();
                        conn2.Close();
                        conn3.Close();
                        break;
                    }
            }
        }

        /// <summary>
        /// A right-click with appointments selected loads the projects of the install appointments
        /// into SelectedAppointmentsGrid, registers those rows through subs.AddToRecordArray and
        /// shows ProjectContextMenu. A right-click with nothing selected shows the PendingContext
        /// menu instead; other buttons do nothing.
        /// </summary>
        void UltraDayView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {
                Functions.PublicDragType = DragRecordType.Project;
                // Starts null; concatenating null with a string gives just the string, so the
                // first project ID needs no special case.
                string Projects = null;
                System.Data.DataTable dt;
                foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (appt.Tag != null && appt.Tag.GetType() == typeof(InstallEvent))
                    {
                        // For example, selected installs for projects 12, 12 and 40 build
                        // "12,12,40,", trimmed to "12,12,40"; the IN list still returns each
                        // project row once.
                        Projects = Projects + ((InstallEvent)appt.Tag).PID.ToString() + ",";
                    }
                }
                // If only pending or untagged appointments are selected, Projects stays null and
                // no menu appears at all.
                if (Projects != null && Projects.Length > 0)
                {
                    Projects = Projects.TrimEnd(',');
                    dt = subs.CreateDataTable("Select * from ProjectNodeBuilderView where ProjectID in (" + Projects + ")");
                    dt.TableName = "InstallProjects";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Install Context";
                    // Every loaded row is selected so all the listed projects become part of the
                    // record set the context menu acts on.
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((Infragistics.Win.UltraWinGrid.UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    // The menu is shown only when the record array ends up non-empty; this handler
                    // places it at the mouse coordinates from the event.
                    if (Functions.RecordArray.Count > 0)
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", new System.Drawing.Point(e.X, e.Y));
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count == 0)
                tlbMain.ShowPopup("PendingContext", UltraDayView1);
        }

        /// <summary>
        /// Same flow as the day view handler, except that the project menu is anchored to
        /// UltraMonthViewSingle2 rather than to the mouse position.
        /// </summary>
        void UltraMonthViewSingle2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {
                Functions.PublicDragType = DragRecordType.Project;
                string Projects = null;
                System.Data.DataTable dt;
                foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (appt.Tag != null && appt.Tag.GetType() == typeof(InstallEvent))
                    {
                        Projects = Projects + ((InstallEvent)appt.Tag).PID.ToString() + ",";
                    }
                }
                if (Projects != null && Projects.Length > 0)
                {
                    Projects = Projects.TrimEnd(',');
                    dt = subs.CreateDataTable("Select * from ProjectNodeBuilderView where ProjectID in (" + Projects + ")");
                    dt.TableName = "InstallProjects";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Install Context";
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((Infragistics.Win.UltraWinGrid.UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraMonthViewSingle2);
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count == 0)
                tlbMain.ShowPopup("PendingContext", UltraMonthViewSingle2);
        }

        /// <summary>
        /// Same flow again for the week view, with both the project menu and the pending menu
        /// anchored to UltraWeekView1.
        /// </summary>
        void UltraWeekView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {
                Functions.PublicDragType = DragRecordType.Project;
                string Projects = null;
                System.Data.DataTable dt;
                foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (appt.Tag != null && appt.Tag.GetType() == typeof(InstallEvent))
                    {
                        Projects = Projects + ((InstallEvent)appt.Tag).PID.ToString() + ",";
                    }
                }
                if (Projects != null && Projects.Length > 0)
                {
                    Projects = Projects.TrimEnd(',');
                    dt = subs.CreateDataTable("Select * from ProjectNodeBuilderView where ProjectID in (" + Projects + ")");
                    dt.TableName = "InstallProjects";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Install Context";
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((Infragistics.Win.UltraWinGrid.UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraWeekView1);
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count == 0)
                tlbMain.ShowPopup("PendingContext", UltraWeekView1);
        }
    }
}
