/*
 * Tracks documents in a temporary-documents folder and keeps their contents in the
 * TemporaryDocuments table, and lists the open record windows. The record-window methods walk the
 * tabbed MDI manager and turn each tagged record window into a combo-box entry or a tuple. The
 * three watcher handlers and the two workers share the UploadQ table and two name-keyed
 * collections. UploadQueue holds rows still waiting for their first insert, and
 * Functions.TemporaryDocsEditing holds rows already stored and being edited. Each row carries two
 * per-file timers and a set of flag columns, which the handlers set and the workers and completion
 * handlers clear. The watcher handlers disable UploadTimer, and both completion handlers enable it
 * again.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace mirevik
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the combo box's value list from every tab in every tab group, adding one entry
        /// for each record window whose form has a Tag.
        /// </summary>
        public void LoadOpenWindows(Infragistics.Win.UltraWinToolbars.ComboBoxTool box)
        {
            var vl = new Infragistics.Win.ValueList();
            vl.ValueListItems.Clear();
            // The first item has a null data value and empty text, so the box can show no
            // selection.
            vl.ValueListItems.Add(null, "");
            foreach (var tabGroup in UltraTabbedMdiManager1.TabGroups)
            {
                foreach (var tab in tabGroup.Tabs)
                {
                    // Tabs whose form is missing or has no Tag are skipped, so untagged windows
                    // never appear in the list.
                    if (tab.Form != null && tab.Form.Tag != null)
                    {
                        // Matches on the type's full name with the namespace prefix removed, so
                        // "mirevik.FormSAG" becomes "FormSAG". Only these exact types match.
                        // Subclasses and any other form type fall through and are not listed.
                        switch (tab.Form.GetType().ToString().Replace("mirevik.", "") ?? "")
                        {
                            case "ProjectMainForm":
                                {
                                    // The data value packs three parts separated by "@". For
                                    // example, EntityID 42 in division 3 gives "42@Project@3", and
                                    // the display text is the window's caption.
                                    vl.ValueListItems.Add(((ProjectMainForm)tab.Form).EntityID + "@Project@" + ((ProjectMainForm)tab.Form).CorporateDivisionID, ((ProjectMainForm)tab.Form).Text);
                                    break;
                                }

                            case "CompanyTools2":
                                {
                                    vl.ValueListItems.Add(((CompanyTools2)tab.Form).EntityID + "@Company@" + ((CompanyTools2)tab.Form).CorporateDivisionID, ((CompanyTools2)tab.Form).Text);
                                    break;
                                }

                            case "MainContactWindow":
                                {
                                    vl.ValueListItems.Add(((MainContactWindow)tab.Form).EntityID + "@Contact@" + ((MainContactWindow)tab.Form).CorporateDivisionID, ((MainContactWindow)tab.Form).Text);
                                    break;
                                }

                            case "MainServiceItemWindow":
                                {
                                    vl.ValueListItems.Add(((MainServiceItemWindow)tab.Form).EntityID + "@Serviceable Item@" + ((MainServiceItemWindow)tab.Form).CorporateDivisionID, ((MainServiceItemWindow)tab.Form).Text);
                                    break;
                                }

                            case "MainTicketWindow":
                                {
                                    vl.ValueListItems.Add(((MainTicketWindow)tab.Form).EntityID + "@Service Ticket@" + ((MainTicketWindow)tab.Form).CorporateDivisionID, ((MainTicketWindow)tab.Form).Text);
                                    break;
                                }

                            case "FormSAG":
                                {
                                    vl.ValueListItems.Add(((FormSAG)tab.Form).EntityID + "@Service Agreement@" + ((FormSAG)tab.Form).CorporateDivisionID, ((FormSAG)tab.Form).Text);
                                    break;
                                }

                            case "MainHDWindow":
                                {
                                    vl.ValueListItems.Add(((MainHDWindow)tab.Form).EntityID + "@Help Desk Incident@" + ((MainHDWindow)tab.Form).CorporateDivisionID, ((MainHDWindow)tab.Form).Text);
                                    break;
                                }
                        }
                    }
                }
            }

            // Assigning the new list replaces whatever list the box held before.
            box.ValueList = vl;
        }


        // Purpose: Return a list of all open record windows (Project, Company, Contact, etc.)
        // Returns: (RecordID As Integer, Type As String, Text As String, DivID As Integer, IsActive As Boolean)
        public List<(int RecordID, string Type, string Text, int DivID, bool IsActive)> GetOpenRecordWindows()
        {
            // Uses type patterns rather than type names, so a subclass of one of these forms also
            // matches its case. The type strings are the same ones LoadOpenWindows puts between
            // the "@" signs.
            var result = new List<(int RecordID, string Type, string Text, int DivID, bool IsActive)>();
            foreach (var tabGroup in UltraTabbedMdiManager1.TabGroups)
            {
                foreach (var tab in tabGroup.Tabs)
                {
                    // Uses the same null-form and null-Tag filter as LoadOpenWindows, so both
                    // methods agree on which windows count.
                    if (tab.Form == null || tab.Form.Tag == null)
                        continue;
                    var f = tab.Form;
                    switch (f)
                    {
                        case ProjectMainForm pf:
                            {
                                // IsActive compares by reference with ActiveMdiChild, so it is
                                // true only for the entry of the form that currently has focus in
                                // the MDI parent.
                                result.Add((pf.EntityID, "Project", pf.Text, pf.CorporateDivisionID, pf == ActiveMdiChild));
                                break;
                            }

                        case CompanyTools2 cf:
                            {
                                result.Add((cf.EntityID, "Company", cf.Text, cf.CorporateDivisionID, cf == ActiveMdiChild));
                                break;
                            }

                        case MainContactWindow ctf:
                            {
                                result.Add((ctf.EntityID, "Contact", ctf.Text, ctf.CorporateDivisionID, ctf == ActiveMdiChild));
                                break;
                            }

                        case MainServiceItemWindow si:
                            {
                                result.Add((si.EntityID, "Serviceable Item", si.Text, si.CorporateDivisionID, si == ActiveMdiChild));
                                break;
                            }

                        case MainTicketWindow mt:
                            {
                                result.Add((mt.EntityID, "Service Ticket", mt.Text, mt.CorporateDivisionID, mt == ActiveMdiChild));
                                break;
                            }

                        case FormSAG sa:
                            {
                                result.Add((sa.EntityID, "Service Agreement", sa.Text, sa.CorporateDivisionID, sa == ActiveMdiChild));
                                break;
                            }

                        case MainHDWindow hd:
                            {
                                result.Add((hd.EntityID, "Help Desk Incident", hd.Text, hd.CorporateDivisionID, hd == ActiveMdiChild));
                                break;
                            }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Handles a new file in the watched folder. It either refreshes the row already tracked
        /// for that name or creates a row with its two timers and starts the upload timer.
        /// </summary>
        public void TempDocsWatcher_Created(object sender, System.IO.FileSystemEventArgs e)
        {
            // Logs the name and the numeric WatcherChangeTypes value.
            Console.WriteLine(e.Name + "  -  " + ((int)e.ChangeType).ToString());
            // Names containing "~" or starting with "_" are ignored. The non-short-circuit &
            // operator evaluates all three tests every time.
            if (!Functions.TemporaryDocsEditing.ContainsValue(e.Name) & !e.Name.Contains("~") & !e.Name.StartsWith("_"))
            {
                // Pauses UploadTimer while a file event is handled. The worker completion handlers
                // enable it again.
                UploadTimer.Enabled = false;
                // A name still in UploadQueue has not been inserted yet, so only its activity time
                // is refreshed.
                if (UploadQueue.ContainsKey(e.Name))
                {
                    DataRow uploadRow = (DataRow)UploadQueue[e.Name];
                    if (uploadRow is object)
                    {
                        var t = (System.Windows.Forms.Timer)uploadRow[3];
                        // Column 9 holds the time of the file's last watcher or worker activity.
                        uploadRow[9] = DateTime.Now;
                        var ft = new FileInfo(e.FullPath);
                        Console.WriteLine(e.Name + "  -  New Size: " + ft.Length.ToString() + "  -  Old Size: " + uploadRow["LastSize"]);
                    }
                }
                else
                {
                    DataRow existingRow = null;
                    var alreadyExists = false;
                    // Looks for a row that has left UploadQueue but is still kept in UploadQ,
                    // matching on the file name in column 1.
                    foreach (DataRow uploadRow in UploadQ.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[1], e.Name, false)))
                        {
                            alreadyExists = true;
                            uploadRow[9] = DateTime.Now;
                            existingRow = uploadRow;
                            break;
                        }
                    }

                    if (!alreadyExists)
                    {
                        var fi = new FileInfo(e.FullPath);
                        // The file may already be gone when the event is handled. In that case no
                        // row is created.
                        if (fi.Exists)
                        {
                            var drNew = UploadQ.NewRow();
                            // Column 0 holds the database id. It stays 0 until
                            // TempDocsWorker_DoWork stores the id returned by the insert.
                            drNew[0] = 0;
                            drNew[1] = fi.Name;
                            drNew[2] = fi;
                            var stab = new System.Windows.Forms.Timer();
                            // The upload delay depends on size in MB. A 3 MB file gives 3145728 /
                            // 1024 / 1024 = 3 > 2, so 22000 ms. A 500 KB file gets 8000 ms.
                            if (fi.Length / 1024d / 1024d > 2d)
                                stab.Interval = 22000;
                            else
                                stab.Interval = 8000;
                            stab.Tag = fi.Name;
                            // Upload_Tick fires once this timer's delay has passed.
                            stab.Tick += Upload_Tick;
                            drNew[3] = stab;
                            drNew[4] = DBNull.Value;
                            drNew[5] = false;
                            // The second timer, stored in column 6 and wired to Update_Tick, is
                            // not started here. TempDocsWatcher_Changed starts it later for edits
                            // after the first insert.
                            var tab = new System.Windows.Forms.Timer();
                            tab.Tag = fi.Name;
                            tab.Interval = 8000;
                            tab.Tick += Update_Tick;
                            drNew[6] = tab;
                            drNew[7] = false;
                            drNew[8] = false;
                            drNew[9] = DateTime.Now;
                            // Column 10 set to true marks the row as needing its first insert.
                            // Column 12 false means no insert has happened yet.
                            drNew[10] = true; // Upload
                            drNew[12] = false;
                            drNew["LastSize"] = fi.Length;
                            // The same DataRow instance goes into both UploadQueue and UploadQ, so
                            // edits through either reach one row.
                            UploadQueue.Add(e.Name, drNew);
                            UploadQ.Rows.Add(drNew);
                            // Only the upload timer starts. TempDocsWorker_DoWork skips a row
                            // while this timer is still enabled.
                            stab.Start();
                        }
                    }
                    else if (existingRow is object)
                    {
                        // A file created again under a tracked name is taken out of the editing
                        // collection.
                        if (Functions.TemporaryDocsEditing.ContainsKey((object)existingRow[1]))
                        {
                            Functions.TemporaryDocsEditing.Remove((object)existingRow[1]);
                        }

                        // Column 5 is false until the insert succeeds. Only rows not yet inserted
                        // go back into UploadQueue.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(existingRow[5], false, false)))
                        {
                            UploadQueue.Add(existingRow[1], existingRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a rename the same way TempDocsWatcher_Created handles a creation, but keyed by
        /// the new name in e.Name.
        /// </summary>
        private void TempDocsWatcher_Renamed(object sender, System.IO.RenamedEventArgs e)
        {
            Console.WriteLine(e.Name + "  -  " + ((int)e.ChangeType).ToString());
            // Unlike the Created handler, only names that start with "~" are skipped here, not
            // names that merely contain it.
            if (!Functions.TemporaryDocsEditing.ContainsValue(e.Name) & !e.Name.StartsWith("~") & !e.Name.StartsWith("_"))
            {
                UploadTimer.Enabled = false;
                if (UploadQueue.ContainsKey(e.Name))
                {
                    // A queued name only gets its activity time refreshed.
                    var uploadRow = (DataRow)UploadQueue[e.Name];
                    if (uploadRow is object)
                    {
                        uploadRow[9] = DateTime.Now;
                        var ft = new FileInfo(e.FullPath);
                        Console.WriteLine(e.Name + "  -  New Size: " + ft.Length.ToString() + "  -  Old Size: " + uploadRow["LastSize"]);
                    }
                }
                else
                {
                    DataRow uploadRow = null;
                    var alreadyExists = false;
                    // Finds a row kept in UploadQ under the new name that has already left
                    // UploadQueue.
                    foreach (DataRow row in UploadQ.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row[1], e.Name, false)))
                        {
                            alreadyExists = true;
                            row[9] = DateTime.Now;
                            uploadRow = row;
                            break;
                        }
                    }

                    if (!alreadyExists)
                    {
                        var fi = new FileInfo(e.FullPath);
                        if (fi.Exists)
                        {
                            // Logs the size before building a row laid out exactly as in
                            // TempDocsWatcher_Created.
                            Console.WriteLine(fi.Name + "  -  New Size: " + fi.Length.ToString());
                            var drNew = UploadQ.NewRow();
                            drNew[0] = 0;
                            drNew[1] = fi.Name;
                            drNew[2] = fi;
                            var stab = new System.Windows.Forms.Timer();
                            if (fi.Length / 1024d / 1024d > 2d)
                                stab.Interval = 22000;
                            else
                                stab.Interval = 8000;

                            stab.Tag = fi.Name;
                            stab.Tick += Upload_Tick;
                            drNew[3] = stab;
                            drNew[4] = DBNull.Value;
                            drNew[5] = false;
                            var tab = new System.Windows.Forms.Timer();
                            tab.Tag = fi.Name;
                            tab.Interval = 8000;
                            tab.Tick += Update_Tick;
                            drNew[6] = tab;
                            drNew[7] = false;
                            drNew[8] = false;
                            drNew[9] = DateTime.Now;
                            drNew[10] = true; // Upload
                            drNew[12] = false;
                            drNew["LastSize"] = fi.Length;
                            UploadQueue.Add(e.Name, drNew);
                            UploadQ.Rows.Add(drNew);
                            stab.Start();
                        }
                    }
                    else if (uploadRow is object)
                    {
                        // The row moves out of the editing collection.
                        if (Functions.TemporaryDocsEditing.ContainsKey(uploadRow[1]))
                        {
                            Functions.TemporaryDocsEditing.Remove(uploadRow[1]);
                        }

                        // A row that was never inserted rejoins UploadQueue. Its upload timer
                        // restarts if it had stopped, so the worker waits the full delay again.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[5], false, false)))
                        {
                            UploadQueue.Add(uploadRow[1], uploadRow);
                            if (!((System.Windows.Forms.Timer)uploadRow[3]).Enabled)
                            {
                                ((System.Windows.Forms.Timer)uploadRow[3]).Start();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles content changes. It refreshes queued rows, moves matching rows into the editing
        /// collection, and schedules re-uploads of files already stored through the update timer in
        /// column 6.
        /// </summary>
        public void TempDocsWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            // Skips names ending in ".tmp" or ".TMP" and any name containing "~".
            if (!e.Name.EndsWith(".tmp") && !e.Name.EndsWith(".TMP") && !e.Name.Contains("~"))
            {
                DataRow uploadRow = null;
                // The file is still waiting for its first insert. Only its activity time and last
                // size are refreshed, and UploadTimer stays paused.
                if (UploadQueue.ContainsKey(e.Name))
                {
                    UploadTimer.Enabled = false;
                    uploadRow = (DataRow)UploadQueue[e.Name];
                    uploadRow.BeginEdit();
                    uploadRow[9] = DateTime.Now;
                    // Reads the FileInfo from the column named "FileInfo". It is the same object
                    // stored positionally in column 2 when the row is created.
                    var fi = (FileInfo)uploadRow["FileInfo"];
                    uploadRow["LastSize"] = fi.Length;
                    uploadRow.EndEdit();
                    // AcceptChanges commits the row edits so the table holds no pending changes.
                    UploadQ.AcceptChanges();
                }
                else
                {

                    var alreadyExists = false;
                    foreach (DataRow row in UploadQ.Rows)
                    {
                        // uploadRow is reassigned on every pass. If no name matches, it ends up as
                        // the last row in UploadQ, or stays null when the table is empty.
                        uploadRow = row;
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[1], e.Name, false)))
                        {
                            alreadyExists = true;
                            uploadRow.BeginEdit();
                            uploadRow[9] = DateTime.Now;
                            uploadRow.EndEdit();
                            // A matched row is registered for editing under its name, unless that
                            // key is already present.
                            if (!Functions.TemporaryDocsEditing.Contains(uploadRow[1]))
                            {
                                Functions.TemporaryDocsEditing.Add(uploadRow[1], uploadRow);
                                UploadQ.AcceptChanges();
                            }

                            break;
                        }
                    }

                    // When no row in UploadQ matched, the editing collection is checked. When one
                    // did match, the matched row's update timer is started.
                    if (!alreadyExists)
                    {
                        // The file has no UploadQ row but is registered for editing. Its row is
                        // taken from the editing collection.
                        if (Functions.TemporaryDocsEditing.ContainsKey(e.Name))
                        {
                            UploadTimer.Enabled = false;
                            uploadRow = (DataRow)Functions.TemporaryDocsEditing[e.Name];
                            var fi = new FileInfo(e.FullPath);
                            if (fi.Exists)
                            {
                                uploadRow.BeginEdit();
                                uploadRow[9] = DateTime.Now;
                                // Logs the old and new sizes before LastSize is overwritten.
                                Console.WriteLine(fi.Name + "  -  New Size: " + fi.Length.ToString() + "  -  Old Size: " + uploadRow["LastSize"]);
                                uploadRow["LastSize"] = fi.Length;
                                uploadRow.EndEdit();
                            }

                            // A re-upload is scheduled only when column 0 holds a database id
                            // above 0 and column 12 shows that the first insert happened.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(uploadRow[0], 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[12], true, false)))
                            {
                                // An update timer that is already running is stopped and
                                // restarted. Each further change pushes the tick back by the full
                                // interval, so a burst of saves leads to one update.
                                if (((System.Windows.Forms.Timer)uploadRow[6]).Enabled)
                                {
                                    ((System.Windows.Forms.Timer)uploadRow[6]).Stop();
                                    // Uses the 2 MB threshold again, here with 20000 ms for large
                                    // files instead of 22000.
                                    if (fi.Exists && fi.Length / 1024d / 1024d > 2d)
                                        ((System.Windows.Forms.Timer)uploadRow[6]).Interval = 20000;
                                    else
                                        ((System.Windows.Forms.Timer)uploadRow[6]).Interval = 8000;
                                    ((System.Windows.Forms.Timer)uploadRow[6]).Start();
                                }
                                else
                                {
                                    // Besides existing, the file must have a non-empty extension
                                    // to get the longer 20000 ms interval.
                                    if (fi.Exists && Operators.CompareString(fi.Extension, "", false) > 0 && fi.Length / 1024d / 1024d > 2d)
                                        ((System.Windows.Forms.Timer)uploadRow[6]).Interval = 20000;
                                    else
                                        ((System.Windows.Forms.Timer)uploadRow[6]).Interval = 8000;
                                    uploadRow.BeginEdit();
                                    // Column 8 asks TempDocsWorker2_RunWorkerCompleted to report
                                    // the update. Column 13 tells TempDocsWorker2_DoWork to send
                                    // the new contents.
                                    uploadRow[8] = true;
                                    uploadRow[13] = true;
                                    if (fi.Exists)
                                        uploadRow["LastSize"] = fi.Length;
                                    uploadRow.EndEdit();
                                    UploadQ.AcceptChanges();
                                    ((System.Windows.Forms.Timer)uploadRow[6]).Start();
                                }
                            }
                        }
                    }
                    else
                    {
                        ((System.Windows.Forms.Timer)uploadRow[6]).Start();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts each pending file into TemporaryDocuments and then checks it out to the current
        /// user. It runs on a background thread and touches rows only through Invoke.
        /// </summary>
        private void TempDocsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // One command and connection serve every row. The connection is opened and closed
            // around each insert.
            var cmd = new SqlCommand("", new SqlConnection(Functions.ADONet));
            // CommandTimeout is in seconds, so this lets the insert and check-out statements run
            // for a very long time.
            cmd.CommandTimeout = 9000000;
            // The rows are listed, and below written, on the window's thread, where the file
            // handlers add and edit them while this worker runs.
            foreach (DataRow uploadRow in (DataRow[])Invoke(new Func<DataRow[]>(() => UploadQ.Select())))
            {
                // A row is inserted only when its upload timer has stopped, it still needs an
                // insert (column 10), and it has not been inserted yet (column 12).
                if (!((System.Windows.Forms.Timer)uploadRow[3]).Enabled && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[10], true, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[12], false, false)))
                {
                    var fi = (FileInfo)uploadRow[2];
                    // Files without an extension, or with one that is only whitespace after Trim,
                    // are never uploaded.
                    if (fi.Exists && Operators.CompareString(fi.Extension.Trim(), "", false) > 0)
                    {
                        FileStream fs = null;
                        try
                        {
                            // FileShare.ReadWrite lets the file be read while another program
                            // still has it open for writing.
                            fs = new FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                        }
                        catch
                        {
                            // If the file cannot be opened, the upload timer restarts on the
                            // window's thread and the row is retried after its delay.
                            BeginInvoke(new Action(() => ((System.Windows.Forms.Timer)uploadRow[3]).Start()));
                            continue;
                        }

                        var br = new BinaryReader(fs);
                        // The whole file is read into memory. The length is cast to int to pass to
                        // ReadBytes.
                        var fb = br.ReadBytes((int)fs.Length);
                        br.Close();
                        fs.Close();
                        // An empty file is left as it is. The row keeps its flags, so a later run
                        // of this worker tries it again.
                        if (fb.Length > 0)
                        {
                            // "Select @@Identity" returns the id of the inserted row, which
                            // ExecuteScalar reads.
                            cmd.CommandText = "Insert TemporaryDocuments(FriendlyName, OriginalPathName, FileSize, UserID, FileExtension, FileContents) VALUES(@FriendlyName, @OriginalPathName, @FileSize, @UserID, @FileExtension, @FileContents); Select @@Identity";
                            var pm = new SqlParameter("@FriendlyName", SqlDbType.NVarChar);
                            // The friendly name removes every occurrence of the extension from the
                            // name, for example "report.docx" becomes "report".
                            pm.Value = fi.Name.Replace(fi.Extension, "");
                            cmd.Parameters.Add(pm);
                            pm = new SqlParameter("@OriginalPathName", SqlDbType.NVarChar);
                            pm.Value = fi.Name;
                            cmd.Parameters.Add(pm);
                            pm = new SqlParameter("@FileSize", SqlDbType.Int);
                            // The file size is sent in kilobytes, the byte count divided by 1024.
                            pm.Value = fb.Length / 1024d;
                            cmd.Parameters.Add(pm);
                            pm = new SqlParameter("@UserID", SqlDbType.Int);
                            pm.Value = em7User.CurrentUser.UserID;
                            cmd.Parameters.Add(pm);
                            pm = new SqlParameter("@FileExtension", SqlDbType.NVarChar);
                            pm.Value = fi.Extension;
                            cmd.Parameters.Add(pm);
                            pm = new SqlParameter("@FileContents", SqlDbType.Image);
                            pm.Value = fb;
                            cmd.Parameters.Add(pm);
                            cmd.Connection.Open();
                            var newID = Conversions.ToInteger(cmd.ExecuteScalar());
                            Console.WriteLine(newID + " - Create");
                            // Marks the row inserted on the window's thread. It records the id,
                            // clears the need-insert flag and sets column 7 for the completion
                            // message.
                            Invoke(new Action(() =>
                            {
                                uploadRow.BeginEdit();
                                uploadRow[5] = true;
                                uploadRow[9] = DateTime.Now;
                                uploadRow[10] = false;
                                uploadRow[0] = newID;
                                uploadRow[7] = true; // Upload Succeeded!
                                uploadRow[12] = true;
                                uploadRow.EndEdit();
                                // Registers the row under its name so later Changed events
                                // schedule updates by id instead of a new insert.
                                if (!Functions.TemporaryDocsEditing.ContainsKey(fi.Name))
                                {
                                    Functions.TemporaryDocsEditing.Add(fi.Name, uploadRow);
                                }
                            }));
                            cmd.Parameters.Clear();
                            // Checks the new document out to the current user's full name. The id
                            // is appended directly into the statement text.
                            cmd.CommandText = "Update TemporaryDocuments set CheckedOut = 1, CheckedOutBy = @CheckedOutBy, CheckedOutDate = getdate() where TempDocumentID = " + newID;
                            pm = new SqlParameter("@CheckedOutBy", SqlDbType.NVarChar);
                            pm.Value = em7User.CurrentUser.FullName;
                            cmd.Parameters.Add(pm);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            // Clearing the parameters and closing the connection leave the shared
                            // command ready for the next row.
                            cmd.Connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends new contents for each row that TempDocsWatcher_Changed flagged in column 13,
        /// overwriting the stored document with that id.
        /// </summary>
        private void TempDocsWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // As in TempDocsWorker_DoWork, the rows are listed and written on the window's thread.
            foreach (DataRow uploadRow in (DataRow[])Invoke(new Func<DataRow[]>(() => UploadQ.Select())))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(uploadRow[13], true, false)))
                {
                    var fi = (FileInfo)uploadRow[2];
                    // Rows whose file no longer exists are skipped and keep their flag.
                    if (fi.Exists)
                    {
                        var newID = Conversions.ToInteger(uploadRow[0]);
                        var fs = new FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                        var br = new BinaryReader(fs);
                        var fb = br.ReadBytes((int)fs.Length);
                        br.Close();
                        fs.Close();
                        // An empty read, for example while the editor is still saving, restarts
                        // the update timer so the update is tried again later.
                        if (fb.Length == 0)
                        {
                            BeginInvoke(new Action(() => ((System.Windows.Forms.Timer)uploadRow[6]).Start()));
                        }
                        else
                        {
                            var cmd = new SqlCommand();
                            cmd.CommandTimeout = 9000000;
                            // Updates the existing row by the id kept in column 0. The size is
                            // again in kilobytes.
                            cmd.CommandText = "Update TemporaryDocuments set FileContents = @FileContents, FileSize = @FileSize where TempDocumentID = " + newID;
                            var pm = new SqlParameter("@FileContents", SqlDbType.Image);
                            pm.Value = fb;
                            cmd.Parameters.Add(pm);
                            pm = new SqlParameter("@FileSize", SqlDbType.Int);
                            pm.Value = fb.Length / 1024d;
                            cmd.Parameters.Add(pm);
                            // The update runs through subs.PerformUpdateQry, with the command
                            // built here without a connection.
                            subs.PerformUpdateQry(cmd);
                            cmd.Parameters.Clear();
                            Console.WriteLine(fi.Name);
                            // Clears the pending-update flag in column 13, and column 11, on the
                            // window's thread.
                            Invoke(new Action(() =>
                            {
                                uploadRow.BeginEdit();
                                uploadRow[9] = DateTime.Now;
                                uploadRow[11] = false;
                                uploadRow[13] = false;
                                uploadRow.EndEdit();
                            }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after TempDocsWorker2_DoWork. It lists the files flagged for an update report and
        /// then lets UploadTimer run again.
        /// </summary>
        private void TempDocsWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var message = "";
            short succUploadNum = 0;
            foreach (DataRow currFile in UploadQ.Rows)
            {
                // Column 8 was set by TempDocsWatcher_Changed. It is cleared here so each file is
                // reported once.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(currFile[8], true, false)))
                {
                    // Each name has its extension removed and is followed by an HTML line break.
                    message += ((FileInfo)currFile[2]).Name.Replace(((FileInfo)currFile[2]).Extension, "") + "<br/>";
                    currFile.BeginEdit();
                    currFile[8] = false;
                    currFile.EndEdit();
                    succUploadNum += 1;
                }
            }

            if (message.Length > 0)
            {
                // The message is shown only when at least one file was flagged, and the
                // TempDocumentAutoUploaded event is raised after it.
                subs.GenerateShowInfo2("e-manage Automated Document Update", "The changes to your file(s): " + message + " have been succesfully uploaded to the Temporary Documents Section");
                TempDocumentAutoUploaded?.Invoke();
            }

            // UploadTimer is enabled again whether or not anything was reported.
            if (!UploadTimer.Enabled)
            {
                UploadTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs after TempDocsWorker_DoWork. It drops inserted files from UploadQueue, shows one
        /// summary and lets UploadTimer run again.
        /// </summary>
        private void TempDocsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var message = "<span style='font-weight:bold;'><br/>";
            FileInfo file;
            short succUploadNum = 0;
            foreach (DataRow currFile in UploadQ.Rows)
            {
                // Column 7 is set by the worker only after a successful insert.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(currFile[7], true, false)))
                {
                    file = (FileInfo)currFile[2];
                    // Once the row is out of UploadQueue, later watcher events for the name take
                    // the paths that treat it as already stored.
                    if (UploadQueue.Contains(file.Name))
                    {
                        UploadQueue.Remove(file.Name);
                    }

                    // Only names with an extension go into the message and have their column 7
                    // flag reset. The count still includes every flagged row.
                    if (Operators.CompareString(((FileInfo)currFile[2]).Extension, "", false) > 0)
                    {
                        message += file.Name.Replace(((FileInfo)currFile[2]).Extension, "") + "<br/>";
                        currFile.BeginEdit();
                        currFile[7] = false;
                        currFile.EndEdit();
                    }

                    succUploadNum += 1;
                }
            }

            message += "</span>";
            // succUploadNum picks the verb: 1 gives "has", 2 or more give "have".
            if (succUploadNum > 0)
            {
                subs.GenerateShowInfo2("e-manage Automated Upload", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Your file(s): " + message, Interaction.IIf(succUploadNum == 1, " has", " have")), " been succesfully uploaded to the Temporary Documents Section")));
                TempDocumentAutoUploaded?.Invoke();
            }

            if (!UploadTimer.Enabled)
            {
                UploadTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Checks every file in the watched folder and collects the database ids of stored
        /// documents that can be opened for writing. It then checks all of them back in with one
        /// update.
        /// </summary>
        private void DeleteFilesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Lists every file in the folder the watcher is watching.
            var files = Directory.GetFiles(TempDocsWatcher.Path, "*.*");
            // UBound of an empty array is -1, so the body runs only when at least one file exists.
            if (Information.UBound(files) >= 0)
            {
                int iX;
                FileInfo currFile;
                var canOpen = default(bool);
                var d = new SqlCommand();
                BinaryWriter bw;
                DataRow exRow;
                int loopTo = Information.UBound(files);
                for (iX = 0; iX <= loopTo; iX++)
                {
                    exRow = null;
                    currFile = new FileInfo(files[iX].ToString());
                    // The editing collection is checked before UploadQueue, so a name in both
                    // resolves to its editing row.
                    if (Functions.TemporaryDocsEditing.ContainsKey(currFile.Name))
                    {
                        exRow = (DataRow)Functions.TemporaryDocsEditing[currFile.Name];
                    }
                    else if (UploadQueue.ContainsKey(currFile.Name))
                    {
                        exRow = (DataRow)UploadQueue[currFile.Name];
                    }

                    if (exRow is object)
                    {
                        try
                        {
                            // Opening the file for writing and closing it at once tests whether
                            // another program still holds it. canOpen records the result.
                            bw = new BinaryWriter(currFile.OpenWrite());
                            canOpen = true;
                            bw.Close();
                        }
                        catch (Exception)
                        {
                            canOpen = false;
                        }

                        // Only rows with a database id above 0 whose file could be opened are
                        // checked in. They are removed from both collections.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(exRow[0], 0, false)) && canOpen)
                        {
                            if (UploadQueue.Contains(exRow[1]))
                            {
                                UploadQueue.Remove(exRow[1]);
                            }

                            if (Functions.TemporaryDocsEditing.Contains(exRow[1]))
                            {
                                Functions.TemporaryDocsEditing.Remove(exRow[1]);
                            }

                            // Appends the id and a comma to the ids field, for example "" then
                            // "12," then "12,15,".
                            ids = Conversions.ToString(ids + Operators.ConcatenateObject(exRow[0], ",")?.ToString());
                        }
                    }
                }

                // The check-in runs only if at least one id was collected.
                if (Operators.CompareString(ids, "", false) > 0)
                {
                    // Removes the trailing comma, so "12,15," becomes "12,15" for the IN list.
                    ids = ids.TrimEnd(',');
                    // Check-in clears the checkout fields, sets CheckedOutDate to NULL and records
                    // the current user as the last editor.
                    d.CommandText = "Update TemporaryDocuments set CheckedOut = 0, CheckedOutBy = '', CheckedOutDate = @CheckedOutDate, LastEditedBy = @LastEditedBy, LastEditedDate = getdate() where TempDocumentID in (" + ids + ")";
                    var pm = new SqlParameter("@CheckedOutDate", DBNull.Value);
                    d.Parameters.Add(pm);
                    pm = new SqlParameter("@LastEditedBy", SqlDbType.NVarChar);
                    pm.Value = em7User.CurrentUser.FullName;
                    d.Parameters.Add(pm);
                    subs.PerformUpdateQry(d);
                    d.Parameters.Clear();
                }
            }
        }
    }
}
