/*
 * Watches files and documents through per-item WinForms timers and, once an item has stopped
 * changing, flags its data row and starts a background worker to process it. A periodic timer runs
 * a delete worker only while neither temp-document worker is busy, and that worker's completion
 * raises an event with the collected ids. The Check methods set toolbar captions, enabled and
 * visible states and combo values from a record's state. They detach ToolValueChanged while
 * filling combos. Alerts run a stored procedure on a background worker and then reload the user's
 * counts table.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class Main : Form
    {
        /// <summary>
        /// Each queued file has its own timer whose Tag is the key into UploadQueue. The row's
        /// column 9 timestamp and its "LastSize" column drive a settle check: the file is handed on
        /// only after 12 quiet seconds and no growth since the last tick.
        /// </summary>
        public void Upload_Tick(Object sender, EventArgs e)
        {
            var timer = (System.Windows.Forms.Timer)sender;
            // The timer is stopped first because the DoEvents loops below pump messages, and a
            // running timer could otherwise raise this handler again while it is still working on
            // the same row. If the row lookup yields null, the timer simply stays stopped.
            timer.Stop();
            DataRow row;
            row = (DataRow)UploadQueue[timer.Tag];
            if (row is not null)
            {
                // looking for motion in the current version of file
                if (!(DateAndTime.DateDiff(DateInterval.Second, Conversions.ToDate(row[9]), DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 12L))
                {
                    // Too soon to judge: with a timestamp 10 seconds old, 10 > 12 is false and the
                    // timer restarts. At 13 seconds the size check below runs.
                    timer.Start();
                }
                else
                {
                    // Column 2 of the row holds the FileInfo for the watched file.
                    var thisFile = (FileInfo)row[2];
                    // Has file size increased since our last watch?
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(thisFile.Length, row["LastSize"], false)))
                    {
                        Console.WriteLine(thisFile.Name + "  -  " + thisFile.Length.ToString());
                        row.BeginEdit();
                        // Storing the new length makes the next tick compare against this size, so
                        // the file has to stop growing for a whole interval before it counts as
                        // finished.
                        row["LastSize"] = thisFile.Length;
                        row.EndEdit();
                        timer.Start();
                    }
                    // File hasn't grown, lets assume its done
                    else
                    {
                        // Waits for any running TempDocsWorker pass to end, pumping messages so
                        // the UI stays responsive meanwhile.
                        while (TempDocsWorker.IsBusy)
                            Application.DoEvents();
                        bool UploadFile = false;
                        {
                            if (row is not null)
                            {
                                // The row is uploaded only when column 0 equals 0 and column 12 is
                                // false. Columns 10 and 7 are set to true either way, which marks
                                // the row as handled whether or not an upload follows.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row[0], 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row[12], false, false)))
                                    UploadFile = true;
                                row.BeginEdit();
                                row[10] = true;
                                row[7] = true;
                                row.EndEdit();
                            }
                            // AcceptChanges marks the pending row edits in UploadQ as unchanged.
                            UploadQ.AcceptChanges();
                        }

                        if (UploadFile)
                        {
                            Application.DoEvents();
                            while (TempDocsWorker.IsBusy)
                                Application.DoEvents();
                            if (!TempDocsWorker.IsBusy)
                            {
                                // The timer is not restarted after the worker starts, so the watch
                                // on this row ends here.
                                TempDocsWorker.RunWorkerAsync();
                            }
                            else
                            {
                                // On this path the two flags are reset and the timer restarted, so
                                // the row is tried again on a later tick.
                                row.BeginEdit();
                                row[10] = false;
                                row[7] = false;
                                row.EndEdit();
                                timer.Start();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like Upload_Tick, but for rows in Functions.TemporaryDocsEditing, with a shorter
        /// 4-second quiet period on column 9 and no size check. It hands work to TempDocsWorker2.
        /// </summary>
        public void Update_Tick(Object sender, EventArgs e)
        {
            var timer = (System.Windows.Forms.Timer)sender;
            timer.Stop();
            DataRow row = (DataRow)Functions.TemporaryDocsEditing[timer.Tag];
            // Unlike Upload_Tick, a null row falls through to the else branch, so TempDocsWorker2
            // is still started for it.
            if (row is not null && !(DateAndTime.DateDiff(DateInterval.Second, Conversions.ToDate(row[9]), DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 4L))
            {
                timer.Start();
            }
            else
            {
                // Both workers must be idle before RunWorkerAsync, because calling it on a busy
                // BackgroundWorker throws InvalidOperationException.
                while (TempDocsWorker.IsBusy)
                    Application.DoEvents();
                while (TempDocsWorker2.IsBusy)
                    Application.DoEvents();
                if (row is not null)
                {
                    row.BeginEdit();
                    // Columns 11, 8 and 13 are flagged true before the worker starts. The timer is
                    // left stopped, so this row is not checked again by this timer.
                    row[11] = true;
                    row[8] = true;
                    row[13] = true;
                    row.EndEdit();
                }
                TempDocsWorker2.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The delete pass runs only when no temp-document worker is busy. The IsBusy check on
        /// DeleteFilesWorker itself prevents the InvalidOperationException a second RunWorkerAsync
        /// would raise.
        /// </summary>
        private void UploadTimer_Tick(object sender, EventArgs e)
        {
            if (!TempDocsWorker.IsBusy && !TempDocsWorker2.IsBusy)
            {
                if (!DeleteFilesWorker.IsBusy)
                {
                    DeleteFilesWorker.RunWorkerAsync();
                }
            }
        }

        private void DeleteFilesWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Any non-empty string compares greater than "", so the event fires only when ids
            // holds something.
            if (Operators.CompareString(ids, "", false) > 0)
            {
                // The ids are copied into a local before the event is raised, and the field is
                // cleared afterwards so the same ids are not reported twice.
                var removedIds = ids;
                TempDocumentLockRemoved?.Invoke(removedIds);
                ids = "";
            }
        }

        public void CheckSTSecurity(int CDivID, DateTime CompletedDate, string Status)
        {
            // A default DateTime (DateTime.MinValue) means the ticket has no completion date, so
            // the menu item offers to complete it.
            if (CompletedDate == default)
            {
                UltraToolbarsManager1.Tools["MenuItem215"].SharedProps.Caption = "Complete This Ticket";
            }
            else
            {
                UltraToolbarsManager1.Tools["MenuItem215"].SharedProps.Caption = "Un-Complete This Ticket";
            }

            // The handler is detached while the status list and value are replaced, so filling the
            // combo is not handled as a user changing the status. It is re-attached at the end.
            UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["STStatus"]).ValueList = subs.LoadDropDownValueList(CDivID, "Service Ticket Status");
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["STStatus"]).Value = Status;
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
        }

        public void CheckCompanySecurity(int CorporateDivisionID, short OnCreditHold, string Status)
        {
            // Enabled only when the logged-in user holds the "Delete Companies" right.
            UltraToolbarsManager1.Tools["MenuItem25"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Delete Companies");
            // Only 0 and 1 are handled. Any other value leaves the credit-hold caption as it was.
            switch (OnCreditHold)
            {
                case 0:
                    {
                        UltraToolbarsManager1.Tools["MenuItem45"].SharedProps.Caption = "Place on Credit Hold";
                        break;
                    }
                case 1:
                    {
                        UltraToolbarsManager1.Tools["MenuItem45"].SharedProps.Caption = "Release from Credit Hold";
                        break;
                    }
            }

            UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboCompanyStatus"]).ValueList = subs.LoadDropDownValueList(CorporateDivisionID, "Company Statuses");
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboCompanyStatus"]).Value = Status;
            UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
        }

        public void CheckContactSecurity()
        {
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cm = new SqlCommand();
            SqlDataReader dr = null;
            cm.Connection = cn;
            // The connection is opened before the try block, so an open failure reaches the caller
            // instead of being swallowed below.
            cn.Open();
            try
            {
                // A positive SalesLeadNumber selects the procedure variant that also takes the
                // lead, and later enables the lead hold caption. The command text calls the
                // procedure by name without EXEC, which T-SQL allows as the first statement of a
                // batch.
                if (Functions.SalesLeadNumber > 0)
                {
                    cm.CommandText = "CheckContactEmailV7wLead @ContactID, @SalesLeadNumber";
                    cm.Parameters.AddWithValue("@ContactID", Functions.ContactID);
                    cm.Parameters.AddWithValue("@SalesLeadNumber", Functions.SalesLeadNumber);
                }
                else
                {
                    cm.CommandText = "CheckContactEmailV7 @ContactID";
                    cm.Parameters.AddWithValue("@ContactID", Functions.ContactID);
                }

                dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                // If no row comes back, every toolbar item keeps its previous state.
                if (dr.Read())
                {
                    if (dr["WorkEmail"] != DBNull.Value)
                    {
                        // RTrim strips trailing spaces, so an address made only of spaces hides
                        // the button just as DBNull or "" does.
                        if (Operators.CompareString(Strings.RTrim(Conversions.ToString(dr["WorkEmail"])), "", false) > 0)
                        {
                            UltraToolbarsManager1.Tools["btnemailworkContact"].SharedProps.Visible = true;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["btnemailworkContact"].SharedProps.Visible = false;
                        }
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnemailworkContact"].SharedProps.Visible = false;
                    }

                    // Concatenating with "" turns DBNull into an empty string, so one comparison
                    // covers both null and blank values here.
                    if (Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Other"], ""))), "", false) > 0)
                    {
                        UltraToolbarsManager1.Tools["btnemailOtherContact"].SharedProps.Visible = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnemailOtherContact"].SharedProps.Visible = false;
                    }

                    // If this conversion throws, for example on DBNull, the catch below swallows
                    // it and the items after this point are left unchanged.
                    int CorporateDivisionID = Conversions.ToInteger(dr["CorporateDivisionID"]);
                    if (Functions.SalesLeadNumber > 0)
                    {
                        // Any LeadOnHold value above 0 means the lead is on hold, so the caption
                        // offers to view the hold instead of placing one.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["LeadOnHold"], 0, false)))
                            UltraToolbarsManager1.Tools["MenuItem27"].SharedProps.Caption = "View Lead's Hold Information";
                        else
                            UltraToolbarsManager1.Tools["MenuItem27"].SharedProps.Caption = "Place Lead(s) on Hold";
                    }

                    UltraToolbarsManager1.Tools["MenuItem208"].SharedProps.Enabled = true;

                    UltraToolbarsManager1.ToolValueChanged -= new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
                    ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatusContact"]).ValueList = subs.LoadDropDownValueList(CorporateDivisionID, "Contact Statuses");
                    ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatusContact"]).Value = Operators.ConcatenateObject(dr["Status"], "");
                    UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
                }
                dr.Close();
            }
            catch
            {
                // just suppress this error since we're just checking some tools
            }
            finally
            {
                // Closes the reader only when an exception skipped the Close in the try block. The
                // connection is closed on every path once it has been opened.
                if (dr != null && !dr.IsClosed)
                    dr.Close();

                cn.Close();
            }
        }

        public void CheckProjectSecurity(int CorpDivID, string Prob, object DecisionD, DateTime? TouchDT, string TouchTp, string Status, short Cancelled, short HotJob, short Completed, short onHold)
        {
            // Each combo is loaded through a local passed by ref and then written back to the
            // field, so the field ends up holding whatever editor the loader leaves in the
            // reference.
            Infragistics.Win.UltraWinEditors.UltraComboEditor argroCombo = cboProjectStatus;
            subs.LoadDropDownInfra(CorpDivID, ref argroCombo, "Project Statuses");
            cboProjectStatus = argroCombo;
            if (!string.IsNullOrEmpty(Status))
            {
                cboProjectStatus.Value = Strings.RTrim(Status);
            }
            else
            {
                // A null or empty status clears the selection instead of keeping a value from a
                // previously shown project.
                cboProjectStatus.SelectedIndex = -1;
            }

            Infragistics.Win.UltraWinEditors.UltraComboEditor argroCombo1 = cboProbability;
            subs.LoadDropDownInfra(CorpDivID, ref argroCombo1, "Project Probabilities");
            cboProbability = argroCombo1;
            if (!string.IsNullOrEmpty(Prob))
            {
                cboProbability.Value = Strings.RTrim(Prob);
            }
            else
            {
                cboProbability.SelectedIndex = -1;
            }

            Infragistics.Win.UltraWinEditors.UltraComboEditor argroCombo2 = cboProjectTouchType;
            subs.LoadDropDownInfra(CorpDivID, ref argroCombo2, "Project Touch Types");
            cboProjectTouchType = argroCombo2;
            // CompareString treats null as "", so a null or empty touch type both clear the
            // selection. Values are RTrimmed before matching list items.
            if (Operators.CompareString(TouchTp, "", false) > 0)
            {
                cboProjectTouchType.Value = Strings.RTrim(TouchTp);
            }
            else
            {
                cboProjectTouchType.SelectedIndex = -1;
            }

            if (DecisionD is not null)
            {
                dtProjDecision.Value = Conversions.ToDate(DecisionD);
            }
            else
            {
                dtProjDecision.Value = null;
            }

            // Both null and DateTime.MinValue count as "no touch date" and clear the editor.
            if (TouchDT != default(DateTime) && TouchDT is not null)
            {
                dtTouchDate.Value = TouchDT;
            }
            else
            {
                dtTouchDate.Value = null;
            }

            // For Completed, Cancelled and HotJob, only 0 and 1 change a caption. Other values
            // leave it untouched.
            switch (Completed)
            {
                case 1:
                    {
                        UltraToolbarsManager1.Tools["menuItem78"].SharedProps.Caption = "Undo Complete Project";
                        break;
                    }
                case 0:
                    {
                        UltraToolbarsManager1.Tools["menuItem78"].SharedProps.Caption = "Complete This Project";
                        break;
                    }
            }

            switch (Cancelled)
            {
                case 1:
                    {
                        UltraToolbarsManager1.Tools["menuItem112"].SharedProps.Caption = "Undo Cancel Project";
                        break;
                    }
                case 0:
                    {
                        UltraToolbarsManager1.Tools["menuItem112"].SharedProps.Caption = "Cancel This Project";
                        break;
                    }
            }

            switch (HotJob)
            {
                case 1:
                    {
                        UltraToolbarsManager1.Tools["mnuHotJob"].SharedProps.Caption = "Un-Mark as Punch List / Hot Job";
                        break;
                    }

                case 0:
                    {
                        UltraToolbarsManager1.Tools["mnuHotJob"].SharedProps.Caption = "Mark as Punch List / Hot Job";
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs the same check as the alerts timer right away. The timer handler does not read its
        /// sender or args, so passing nulls is harmless.
        /// </summary>
        internal void ForceCheckForAlerts(bool suspendNotification)
        {
            if (!BackgroundWorker1.IsBusy)
            {
                AlertsTimer_Tick(null, null);
            }
        }

        internal void AlertsTimer_Tick(object sender, EventArgs e)
        {
            if (!BackgroundWorker1.IsBusy)
            {
                BackgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. An exception here ends the work and reaches
        /// RunWorkerCompleted through e.Error.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cm = new SqlCommand("", cn);
            // CommandTimeout is in seconds, so this allows the procedure an extremely long run.
            cm.CommandTimeout = 1350000;
            cn.Open();
            cm.CommandText = "GetAllCountsForUser2 @UserID, @SessionID, @FullName";
            cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            cm.Parameters.AddWithValue("@SessionID", em7User.CurrentUser.SessionID);
            // A null FullName is sent as DBNull.Value, because a parameter whose value is null is
            // treated as not supplied.
            cm.Parameters.AddWithValue("@FullName", (object)em7User.CurrentUser.FullName ?? DBNull.Value);
            cm.ExecuteNonQuery();
            cn.Close();
            // The old table is emptied and dropped before the reload, so between these steps
            // UserCountDatatable is briefly null.
            if (UserCountDatatable is not null)
            {
                UserCountDatatable.Clear();
                UserCountDatatable = null;
            }
            // Reloads the counts from MainWindowCounts for the current user, after the procedure
            // above has run for that user and session.
            UserCountDatatable = subs.CreateDataTableThreaded(@"Select * from MainWindowCounts where userid = " + em7User.CurrentUser.UserID.ToString());
        }
    }
}
