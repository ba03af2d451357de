/*
 * Runs the main form's quick-search combos, the toolbar buttons that open tool windows, helpers
 * that open record and report windows, spell-check setup and the shutdown path. The search combos
 * hold values made of parts joined by '@'. Pressing Enter opens the record named by one of those
 * parts, clears the selection and sets the qSearch toolbar back to the user's preference.
 * LoadAutoCorrections fills Functions.autoCorrections and a dictionary file, and Spell_SpellError
 * later reads that map. frmXPlorer_Closing and ExitTimer_Tick run much the same database,
 * temp-file and COM cleanup, and they share Functions.CloseME, Functions.CurrentUserLog,
 * Functions.olApp and the shuttingDown flag.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class Main : System.Windows.Forms.Form
    {

        /// <summary>
        /// Acts only when Enter is pressed and an item is selected, since SelectedIndex is -1 when
        /// nothing is chosen. The project key is the second '@' part of the value, so "12@345"
        /// opens "345". A value with no '@' makes the [1] index throw.
        /// </summary>
        private void cboOrderSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && cboOrderSearch.SelectedIndex > -1)
            {
                OpenProject(cboOrderSearch.Value.ToString().Split('@')[1]);
                cboOrderSearch.SelectedIndex = -1;
                // Runs after every search. The qSearch bar stays visible only when the user's
                // AlwaysShowQuickSearch setting is true.
                UltraToolbarsManager1.Toolbars["qSearch"].Visible = em7User.CurrentUser.AlwaysShowQuickSearch;
            }
        }

        /// <summary>
        /// Refills the combo through subs.LoadSearchItems with the "Opportunities" category each
        /// time it gains focus, instead of loading it once.
        /// </summary>
        private void cboOpportunitySearch_Enter(object sender, EventArgs e)
        {
            subs.LoadSearchItems(cboOpportunitySearch, "Opportunities");
        }

        private void cboOpportunitySearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && cboOpportunitySearch.SelectedIndex > -1)
            {
                // Opportunities use the first '@' part as the project key, unlike the order combo,
                // so "12@345" opens "12".
                OpenProject(cboOpportunitySearch.Value.ToString().Split('@')[0]);
                cboOpportunitySearch.SelectedIndex = -1;
                UltraToolbarsManager1.Toolbars["qSearch"].Visible = em7User.CurrentUser.AlwaysShowQuickSearch;
            }
        }
        private void cboServiceTicketSearch_Enter(object sender, EventArgs e)
        {
            // Same focus-time refill as the opportunity combo, but with the "Service Tickets"
            // category.
            subs.LoadSearchItems(cboServiceTicketSearch, "Service Tickets");
        }

        private void cboServiceTicketSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && cboServiceTicketSearch.SelectedIndex > -1)
            {
                // The first '@' part goes through Conversions.ToInteger, so a part that is not
                // numeric throws before any window opens.
                subs.OpenTicketSubWindow(Conversions.ToInteger(cboServiceTicketSearch.Value.ToString().Split('@')[0]), "");
                cboServiceTicketSearch.SelectedIndex = -1;
                UltraToolbarsManager1.Toolbars["qSearch"].Visible = em7User.CurrentUser.AlwaysShowQuickSearch;
            }
        }
        private void NewExplorer63_Resize(object sender, EventArgs e)
        {
            // Each combo gets 26% of the client width after a fixed margin. With a 1100-pixel
            // client area, the order and opportunity combos get Math.Round(1000*0.26)=260 and the
            // ticket combo gets Math.Round(970*0.26)=252.
            cboOrderSearch.Width = (int)Math.Round((this.ClientSize.Width - 100) * 0.26d);
            cboOpportunitySearch.Width = (int)Math.Round((this.ClientSize.Width - 100) * 0.26d);
            cboServiceTicketSearch.Width = (int)Math.Round((this.ClientSize.Width - 130) * 0.26d);
        }

        private void UltraButton16_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(StatusCTL, "Projects By Status");
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            // Goes through AddV7ToolWindow with a null third argument, not the FromMain variant
            // the other buttons use.
            subs.AddV7ToolWindow(cGroups, "Groups", null);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.SearchControl, "Search e-manage");
            // The collapse button is made visible after the search control has been handed to the
            // tool-window host.
            this.SearchControl.btnCollapse.Visible = true;
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.RecentCTL, "Recent Records");
        }

        private void UltraButton5_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.faveControl, "Favorites");
        }

        private void UltraButton6_Click(object sender, EventArgs e)
        {
            // A new open-leads control is built on each click, where the other buttons reuse a
            // control held in a field of this form.
            subs.AddV7ToolWindowFromMain(new CompaniesAndContacts.Leads.ctlOpenLeads(), "Open Leads");
        }

        private void UltraButton8_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(ActionItemsOpenView1, "Open Action Items");
        }

        private void UltraButton9_Click(object sender, EventArgs e)
        {
        }

        private void UltraButton10_Click(object sender, EventArgs e)
        {
        }

        private void UltraButton11_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(CustomerOrdersView1, "Customer Web Orders");
        }

        private void UltraButton12_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.cMessages, "Phone Messages");
        }


        private void UltraButton13_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.AlertsControl1, "Alerts and Completed / Rejected Action Items");
        }
        private void UltraButton18_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.Yellow, "e-manage Company and Phone Lookup");
        }

        private void UltraButton20_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.nToday, "e-manage Today Items");
        }

        private void UltraButton22_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.sQry, "e-manage Saved Queries and Custom Lists Window");
        }
        private void UltraButton7_Click(object sender, EventArgs e)
        {
            subs.AddV7ToolWindowFromMain(this.TemporaryDocsCTL, "Temporary Documents Viewing Window");
        }


        /// <summary>
        /// Opens a Follow-Up Results tool window. A positive recipient ID loads that recipient's
        /// stored result and locks the window. An ID of zero enables the reply checkbox. A negative
        /// ID leaves the window as it was created.
        /// </summary>
        public void OpenReplyWindow(int FollowUpRecipientID, int FollowUpID)
        {
            FollowUpResults tf = new FollowUpResults();
            // FollowUpID is stored in Tag before the window is added.
            tf.Tag = FollowUpID;
            subs.AddV7ToolWindow(tf, "Follow-Up Results", null);
            if (FollowUpRecipientID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cn.Open();
                // Appends the recipient ID to the LoadFResults procedure text. SingleRow means
                // only the first row matters.
                cmd.CommandText = "LoadFResults " + FollowUpRecipientID.ToString();
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    // Builds the group caption from the trimmed FullName, " - " and CompletedDate
                    // in short date format, giving "<name> - <date>".
                    tf.layoutGroupResults.Text = (dr["FullName"] + "").TrimEnd() + " - " + Strings.Format(dr["CompletedDate"], "Short Date");
                    tf.txtResults.Text = Conversions.ToString(dr["Results"]);
                    // A stored result is view-only: the text box is read-only and Save is
                    // disabled.
                    tf.txtResults.ReadOnly = true;
                    tf.btnSave.Enabled = false;
                }

                // When no row comes back the window stays editable. The method still returns here,
                // so for any positive ID chkReply is never enabled.
                dr.Close();
                cn.Close();
                return;
            }

            if (FollowUpRecipientID == 0)
            {
                tf.chkReply.Enabled = true;
            }

        }

        public void NewServiceAgreement()
        {
            // Passes 0 as the first argument with the current Functions.CompanyID.
            // NewServiceableItem and NewServiceTicket below do the same through their own subs
            // calls.
            subs.ServiceAgreement((0), Functions.CompanyID);
        }

        public void NewServiceableItem()
        {
            subs.ServiceableItem(0, Functions.CompanyID, 0, 0);
        }

        public void NewServiceTicket(int PrjID)
        {
            // PrjID is passed as the fourth argument, and the other IDs stay 0.
            subs.STicket((0), Functions.CompanyID, 0, PrjID);
        }

        public void PayCommissions()
        {
            // Reuses the generic date-range report window. The run button's Tag and Text are both
            // set to "Pay Commissions" after the window has been added to the host.
            ReportDateRange tf = new ReportDateRange();
            subs.AddV7ToolWindow(tf, "Pay Commissions", null);
            tf.btnRunReport.Tag = "Pay Commissions";
            tf.btnRunReport.Text = "Pay Commissions";
        }

        public void OpenDocSearch()
        {
            // The singleton check is keyed by the full type name. A new DocSearch window is
            // created and added only when subs.CheckIfSingletonWindow returns false.
            if (!subs.CheckIfSingletonWindow(typeof(DocSearch).ToString()))
            {
                DocSearch tf = new DocSearch();
                subs.AddNewMDIWindow(tf);
            }
        }

        public void OpenTempDocs()
        {
            // Same singleton pattern as OpenDocSearch, keyed by the TempDocs type name.
            if (!subs.CheckIfSingletonWindow(typeof(TempDocs).ToString()))
            {
                TempDocs tf = default;
                tf = new TempDocs();
                subs.AddNewMDIWindow(tf);
            }
        }

        public void ShowContactSync(Hashtable matches)
        {
            // The matches table goes straight into the sync control's constructor and is shown as
            // a tool window.
            ContactManualSync tf = new ContactManualSync(matches);
            subs.AddV7ToolWindow(tf, "Manual Contact Sync", null);
        }

        private void ListPendingOrders()
        {
            // The wait cursor is put back to default only when LoadOrders returns normally.
            this.Cursor = Cursors.WaitCursor;
            CustomerOrdersView1.LoadOrders();
            this.Cursor = Cursors.Default;

        }

        public void ListOpenActionItems()
        {
            this.Cursor = Cursors.WaitCursor;
            // IIf picks SalesPeople when ShowPrimarySalespersonOpenActionItems is set and General
            // otherwise. IIf returns object, so the result is converted to an integer and cast
            // back to the enum.
            ActionItemsOpenView1.LoadActionItems((ActionItemsOpenView.ActionItemFacilitator)Conversions.ToInteger(Interaction.IIf(em7User.CurrentUser.ShowPrimarySalespersonOpenActionItems, ActionItemsOpenView.ActionItemFacilitator.SalesPeople, ActionItemsOpenView.ActionItemFacilitator.General)));
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Rebuilds the user's autocorrect map and the spell checker's user dictionary. One
        /// connection and one command serve both queries, so the first reader must be closed before
        /// the second ExecuteReader runs on the same connection.
        /// </summary>
        public void LoadAutoCorrections()
        {
            // Clearing first means each call replaces the map rather than merging into it.
            Functions.autoCorrections.Clear();
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            // The current user's ID is appended to the LoadAutoCorrections procedure text. Column
            // 0 is the word and column 1 its replacement.
            SqlCommand cmd = new SqlCommand("LoadAutoCorrections " + mirevik.em7User.CurrentUser.UserID, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // Only the first replacement for a word is kept. Later rows with the same word are
                // skipped, so a duplicate never reaches Add.
                if (!Functions.autoCorrections.ContainsKey(dr[0]))
                {
                    Functions.autoCorrections.Add(dr[0], dr[1]);
                }
            }

            dr.Close();

            // The same command object is reused with new text. This query reads every
            // UserDictionary row and has no user filter.
            cmd.CommandText = "Select DictionaryItem from UserDictionary";
            dr = cmd.ExecuteReader(CommandBehavior.Default);
            try
            {
                // The file is deleted and recreated, so it holds only the current rows. A failure
                // here, such as a missing emanage\Documents folder, is swallowed, and the spell
                // checker is still pointed at the path.
                if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt"))
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt");
                var myFileStream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt", FileMode.OpenOrCreate, System.IO.FileAccess.Write, FileShare.Write);
                // Disposing the writer also closes the FileStream beneath it. One dictionary item
                // is written per line.
                using (var myStreamWriter = new StreamWriter(myFileStream))
                {
                    while (dr.Read())
                        myStreamWriter.WriteLine(dr[0]);
                }
            }
            catch
            {
            }
            // This sits outside the try, so the reader is closed even when writing the file
            // failed.
            dr.Close();
            Functions.Spell.UserDictionary = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt";
            cn.Close();

        }

        private void Spell_SpellError(object sender, Infragistics.Win.UltraWinSpellChecker.SpellErrorEventArgs e)
        {
            // A word with an entry in autoCorrections is replaced automatically with the stored
            // value. Words without an entry keep the checker's default action.
            if (Functions.autoCorrections.ContainsKey(e.SpellingError.CheckedWord))
            {
                e.Action = Infragistics.Win.UltraWinSpellChecker.SpellErrorAction.ReplaceWord;
                e.ReplaceWord = Conversions.ToString(Functions.autoCorrections[e.SpellingError.CheckedWord]);
            }
        }

        private void frmXPlorer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Either background worker still running cancels the close at once, before any prompt
            // or cleanup.
            if (TempDocsWorker.IsBusy | TempDocsWorker2.IsBusy)
            {
                subs.GenerateShowInfo2("e-manage Documents Uploading", "Cannot exit while there are documents uploading or updating.  Please wait until all files have been handled and try again.", false, "");
                e.Cancel = true;
                return;
            }

            // Functions.CloseME is set by ExitTimer_Tick. When it is false, the user is closing by
            // hand and gets the prompts. When it is true, the prompts are skipped and any pending
            // LogOff form is dismissed instead.
            if (!Functions.CloseME)
            {
                try
                {
                    // Any row in DocsDataTable counts as an unsaved open document, and answering
                    // No cancels the close. An error reading the table is ignored and the close
                    // goes ahead.
                    if (Functions.DocsDataTable.Rows.Count > 0)
                    {
                        if (Interaction.MsgBox("There appear to be open documents that have not been saved yet, are you sure you want to exit e-manage?" + '\r' + '\n' + '\r' + '\n' + "EXITING WILL DELETE THESE DOCUMENTS!", MsgBoxStyle.YesNo, "E-Manage Open Documents Detected") == MsgBoxResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }

                    }

                }
                catch
                {
                }

                // AskMe adds a general confirmation. Only Yes lets the close go on, and the empty
                // Yes branch just falls through.
                if (Functions.AskMe)
                {
                    if (Interaction.MsgBox("Are you sure you want to exit e-manage?", MsgBoxStyle.YesNo, "Confirm Exit") == MsgBoxResult.Yes)
                    {
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }

                }
            }
            else
            {
                if (!(Functions.LogOff == null))
                {
                    // The LogOff form is dismissed by clicking its UltraButton2, which runs that
                    // button's own handler. The reference is then dropped.
                    Functions.LogOff.UltraButton2.PerformClick();
                    Functions.LogOff = null;
                }

            }

            // Disconnect from the Update Server
            mirevik.Updates.UpdateSession.OnMainWindowClosing();

            try
            {
                // Blanks the Marketplace connection string in the executable's config file and
                // saves it. RefreshSection makes later reads use the saved value rather than the
                // cached one. A missing entry or a failed save jumps to the empty catch, which
                // also skips the template save and subs.DeleteFiles.
                System.Configuration.Configuration oConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                System.Configuration.ConnectionStringsSection connectionStrings = (System.Configuration.ConnectionStringsSection)oConfig.GetSection("connectionStrings");
                connectionStrings.ConnectionStrings["Marketplace"].ConnectionString = "";
                oConfig.Save();
                System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");

                // Joins the ChosenTemplates keys with commas. CompareTo("") > 0 holds for any
                // non-empty string, so a comma goes before every key except the first: keys A, B
                // and C give "A,B,C", and no keys give "".
                string strT = "";
                var templateEnumerator = Functions.ChosenTemplates.GetEnumerator();
                while (templateEnumerator.MoveNext())
                {
                    if (strT.CompareTo("") > 0)
                    {
                        strT += ",";
                    }

                    strT += templateEnumerator.Key;
                }

                // Writes the joined list into ChosenTemplates on the current user's Users row
                // through subs.PerformUpdateQry.
                SqlCommand cmdTemplates = new SqlCommand("Update Users set ChosenTemplates = @ChosenTemplates where UserID = " + mirevik.em7User.CurrentUser.UserID.ToString());
                cmdTemplates.Parameters.AddWithValue("@ChosenTemplates", strT);
                subs.PerformUpdateQry(cmdTemplates);
                subs.DeleteFiles();
            }
            catch
            {
            }

            // Lists every file in the folder watched by TempDocsWatcher. A missing folder makes
            // GetFiles throw here, because this call is not inside a try.
            string[] x = System.IO.Directory.GetFiles((TempDocsWatcher.Path), "*.*");

            // GetUpperBound(0) is -1 for an empty array. So this block, including the checkout
            // reset below, runs only when at least one file exists.
            if (x.GetUpperBound(0) >= 0)
            {
                // We've got some temp files to delete, check all of them
                int counter;
                System.IO.FileInfo f;
                bool InUse;
                int docid = 0;
                SqlCommand cTDC = new SqlCommand();
                bool bolT;
                int c = x.GetUpperBound(0);
                for (counter = 0; counter <= c; counter++)
                {
                    InUse = false;
                    bolT = false;
                    f = new System.IO.FileInfo((x[counter].ToString()));

                    // Opening the file for writing is the test. A file that opens is flagged InUse
                    // and then deleted. A file whose open throws, for example because another
                    // process has it locked, stays on disk.
                    try
                    {
                        var fStream = new System.IO.BinaryWriter(f.OpenWrite());
                        InUse = true;
                        fStream.Close();
                    }
                    catch (Exception ex)
                    {
                        InUse = false;
                    }

                    if (InUse)
                    {
                        try
                        {
                            // Delete errors are ignored, so one file that cannot be deleted does
                            // not stop the loop over the rest.
                            System.IO.File.Delete(x[counter]);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }

                // Clear Checkout status for temp documents
                cTDC.CommandText = "Update TemporaryDocuments set CheckedOut = 0, CheckedOutBy = '', CheckedOutDate = @CheckedOutDate, LastEditedBy = @FullName, LastEditedDate = getdate() where checkedOut = 1 and CheckedOutBy = @FullName";
                // CheckedOutDate is set to NULL through a DBNull parameter. Rows are matched on
                // the user's FullName, not the user ID.
                SqlParameter prmCheckedOutDate = new SqlParameter("@CheckedOutDate", System.DBNull.Value);
                cTDC.Parameters.Add(prmCheckedOutDate);
                cTDC.Parameters.AddWithValue("@FullName", mirevik.em7User.CurrentUser.FullName);

                subs.PerformUpdateQry(cTDC);

                Functions.TemporaryDocsEditing.Remove(docid);
                cTDC.Parameters.Clear();
            }


            // Delete PricingManagerQuote Checkouts
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmdPM = new SqlCommand("", cn);
            cn.Open();
            // Releases every pricing quote row checked out under this user's ID, using a
            // connection opened here.
            cmdPM.CommandText = "Update OFDAAutoQuotePricing set checkedoutby = null where checkedoutby = " + em7User.CurrentUser.UserID;
            cmdPM.ExecuteNonQuery();
            // An open log entry of type "Idle Time" gets a closing record with Closed set to now.
            // It is then set to null, so the other shutdown path finds nothing left to insert.
            if (Functions.CurrentUserLog != null && Functions.CurrentUserLog.RecordType == "Idle Time")
            {
                // Insert a closing record...
                cmdPM.CommandText = "InsertUserLog @UserID, @RecordID, @RecordType, @WindowName, @Opened, @Closed, @ActualCostHour, @MachineName";
                cmdPM.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                cmdPM.Parameters.AddWithValue("@RecordID", Functions.CurrentUserLog.RecordID);
                // Truncates RecordType to 128 characters: a 200-character value is sent as
                // characters 1 to 128. IIf evaluates both arms, but Mid on a shorter string
                // returns it whole, so short values pass unchanged. WindowName below is handled
                // the same way.
                cmdPM.Parameters.AddWithValue("@RecordType", Conversions.ToString(Interaction.IIf((Functions.CurrentUserLog.RecordType.Length > 128), Strings.Mid(Functions.CurrentUserLog.RecordType, 1, 128), Functions.CurrentUserLog.RecordType)));
                cmdPM.Parameters.AddWithValue("@WindowName", Conversions.ToString(Interaction.IIf((Functions.CurrentUserLog.WindowName.Length > 128), Strings.Mid(Functions.CurrentUserLog.WindowName, 1, 128), Functions.CurrentUserLog.WindowName)));
                cmdPM.Parameters.AddWithValue("@Opened", Conversions.ToString(Functions.CurrentUserLog.Opened));
                cmdPM.Parameters.AddWithValue("@Closed", Conversions.ToString(DateTime.Now));
                cmdPM.Parameters.AddWithValue("@ActualCostHour", mirevik.em7User.CurrentUser.ActualCostHour);
                cmdPM.Parameters.AddWithValue("@MachineName", Environment.MachineName.ToString());
                cmdPM.ExecuteNonQuery();
                Functions.CurrentUserLog = null;
            }
            cn.Close();

            this.shuttingDown = true;
            // Only users with one of the three Integrate flags set reach the COM teardown. The
            // non-short-circuit | reads all three flags.
            if (em7User.CurrentUser.IntegrateOutlookCalendar | em7User.CurrentUser.IntegrateOutlookContacts | em7User.CurrentUser.IntegrateOutlookEmail)
            {
                try
                {
                    if (Functions.olApp != null)
                    {
                        try
                        {
                            // The security manager's three warning switches are set back to false,
                            // and it is disconnected from Functions.olApp, before the application
                            // is quit or released. Each step has its own empty catch, so one
                            // failure does not block the next.
                            if (Functions.SecurityManager1 != null)
                            {
                                try
                                {
                                    Functions.SecurityManager1.DisableSMAPIWarnings = false;
                                    Functions.SecurityManager1.DisableOOMWarnings = false;
                                    Functions.SecurityManager1.DisableCDOWarnings = false;
                                    Functions.SecurityManager1.Disconnect(Functions.olApp);
                                }
                                catch
                                {
                                }
                            }

                            // Functions.CanQuit decides between calling Quit on the application
                            // and only releasing this process's COM reference to it.
                            if (Functions.CanQuit)
                            {
                                try
                                {
                                    Functions.olApp.Quit();
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    Marshal.ReleaseComObject(Functions.olApp);
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            // The field is set to null whether the quit or release above succeeded
                            // or failed.
                            Functions.olApp = null;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch
                {
                }
            }


            if (!ExitTimer.Enabled)
            {
                // LogOut runs only while ExitTimer is not enabled.
                em7User.LogOut();
            }

            // After the login form closes, the current process is killed, so any handlers that
            // would run later in the normal close sequence never run.
            Functions.frmLogin.Close();
            // Don't let this thing hang around!
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Timer-driven exit. It sets CloseME so frmXPlorer_Closing skips its prompts, then runs
        /// the same config, temp-file, checkout, idle-log and COM cleanup. The update-server
        /// disconnect comes last, and then frmDatabaseLogin is closed. Unlike the closing handler,
        /// it does not save ChosenTemplates, call LogOut or kill the process.
        /// </summary>
        private void ExitTimer_Tick(object sender, EventArgs e)
        {
            // Set before any cleanup, so a main-form close that happens after this point skips the
            // unsaved-document and exit prompts.
            Functions.CloseME = true;
            try
            {
                System.Configuration.Configuration oConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                System.Configuration.ConnectionStringsSection connectionStrings = (System.Configuration.ConnectionStringsSection)oConfig.GetSection("connectionStrings");
                connectionStrings.ConnectionStrings["Marketplace"].ConnectionString = "";
                oConfig.Save();
                System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");
                subs.DeleteFiles();
            }
            catch
            {
            }

            // Same write-open test as the closing handler: files that open are deleted, and files
            // whose open throws are kept.
            string[] x = System.IO.Directory.GetFiles((TempDocsWatcher.Path), "*.*");

            if (x.GetUpperBound(0) >= 0)
            {
                // We've got some temp files to delete, check all of them
                int counter;
                System.IO.FileInfo f;
                bool InUse;
                int docid = 0;
                SqlCommand cTDC = new SqlCommand();
                bool bolT;
                int c = x.GetUpperBound(0);
                for (counter = 0; counter <= c; counter++)
                {
                    InUse = false;
                    bolT = false;
                    f = new System.IO.FileInfo((x[counter].ToString()));

                    try
                    {
                        var fStream = new System.IO.BinaryWriter(f.OpenWrite());
                        InUse = true;
                        fStream.Close();
                    }
                    catch (Exception ex)
                    {
                        InUse = false;
                    }

                    if (InUse)
                    {
                        try
                        {
                            System.IO.File.Delete(x[counter]);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }

                // Clear Checkout status for temp documents
                cTDC.CommandText = "Update TemporaryDocuments set CheckedOut = 0, CheckedOutBy = '', CheckedOutDate = @CheckedOutDate, LastEditedBy = @FullName, LastEditedDate = getdate() where checkedOut = 1 and CheckedOutBy = @FullName";
                // Same checkout reset as the closing handler. It sets a NULL CheckedOutDate and
                // matches rows by the user's FullName.
                SqlParameter prmCheckedOutDate = new SqlParameter("@CheckedOutDate", System.DBNull.Value);
                cTDC.Parameters.Add(prmCheckedOutDate);
                cTDC.Parameters.AddWithValue("@FullName", mirevik.em7User.CurrentUser.FullName);

                subs.PerformUpdateQry(cTDC);

                Functions.TemporaryDocsEditing.Remove(docid);
                cTDC.Parameters.Clear();
            }

            // Delete PricingManagerQuote Checkouts
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmdPM = new SqlCommand("", cn);
            cn.Open();
            // Releases this user's pricing quote checkouts, as the closing handler does.
            cmdPM.CommandText = "Update OFDAAutoQuotePricing set checkedoutby = null where checkedoutby = " + em7User.CurrentUser.UserID;
            cmdPM.ExecuteNonQuery();
            if (Functions.CurrentUserLog != null && Functions.CurrentUserLog.RecordType == "Idle Time")
            {
                // Insert a closing record...
                cmdPM.CommandText = "InsertUserLog @UserID, @RecordID, @RecordType, @WindowName, @Opened, @Closed, @ActualCostHour, @MachineName";
                cmdPM.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                cmdPM.Parameters.AddWithValue("@RecordID", Functions.CurrentUserLog.RecordID);
                cmdPM.Parameters.AddWithValue("@RecordType", Conversions.ToString(Interaction.IIf((Functions.CurrentUserLog.RecordType.Length > 128), Strings.Mid(Functions.CurrentUserLog.RecordType, 1, 128), Functions.CurrentUserLog.RecordType)));
                cmdPM.Parameters.AddWithValue("@WindowName", Conversions.ToString(Interaction.IIf((Functions.CurrentUserLog.WindowName.Length > 128), Strings.Mid(Functions.CurrentUserLog.WindowName, 1, 128), Functions.CurrentUserLog.WindowName)));
                cmdPM.Parameters.AddWithValue("@Opened", Conversions.ToString(Functions.CurrentUserLog.Opened));
                cmdPM.Parameters.AddWithValue("@Closed", Conversions.ToString(DateTime.Now));
                cmdPM.Parameters.AddWithValue("@ActualCostHour", mirevik.em7User.CurrentUser.ActualCostHour);
                cmdPM.Parameters.AddWithValue("@MachineName", Environment.MachineName.ToString());

                cmdPM.ExecuteNonQuery();
                // Setting the log to null here means a later frmXPlorer_Closing finds no idle-time
                // entry and inserts no second closing record.
                Functions.CurrentUserLog = null;
            }
            cn.Close();

            // Set here as well, before the COM teardown, as in the closing handler.
            this.shuttingDown = true;
            if (em7User.CurrentUser.IntegrateOutlookCalendar | em7User.CurrentUser.IntegrateOutlookContacts | em7User.CurrentUser.IntegrateOutlookEmail)
            {
                try
                {
                    if (Functions.olApp != null)
                    {
                        try
                        {
                            if (Functions.SecurityManager1 != null)
                            {
                                try
                                {
                                    Functions.SecurityManager1.DisableSMAPIWarnings = false;
                                    Functions.SecurityManager1.DisableOOMWarnings = false;
                                    Functions.SecurityManager1.DisableCDOWarnings = false;
                                    Functions.SecurityManager1.Disconnect(Functions.olApp);
                                }
                                catch
                                {
                                }
                            }

                            if (Functions.CanQuit)
                            {
                                try
                                {
                                    Functions.olApp.Quit();
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    Marshal.ReleaseComObject(Functions.olApp);
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            Functions.olApp = null;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch
                {
                }
            }

            // Disconnect from the Update Server
            mirevik.Updates.UpdateSession.OnMainWindowClosing();

            My.MyProject.Forms.frmDatabaseLogin.Close();
        }

        private void InvokeDocumentProperties(Document doc)
        {
            object ddp = null;

            // DocumentProperties takes both arguments by ref. ddp starts as null, and anything the
            // control writes back into doc or ddp is not used after this method.
            DocumentProperties tf = new DocumentProperties(ref doc, ref ddp);
            subs.AddV7ToolWindow(tf, "Document Properties", null);
        }

        private void ftm_FileDownloadedHandler(object sender, EventArgs e)
        {
            // The cast is outside the try, so a sender that is not a File throws instead of
            // showing the message box.
            File fileData = (File)sender;
            try
            {
                string fileExt = Path.GetExtension(fileData.FileName);
                // GetFullPath keeps the trailing backslash, so the prefix test cannot match a
                // sibling folder whose name starts with "Documents".
                string documentsFolder = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\");
                string savedFilePath = Path.GetFullPath(Path.Combine(documentsFolder, fileData.FileName));
                // Rejects names that resolve outside the documents folder, such as "..\a.doc",
                // which becomes emanage\a.doc. It also rejects names that resolve to the folder
                // itself. Both cases land in the catch below.
                if (!savedFilePath.StartsWith(documentsFolder, StringComparison.OrdinalIgnoreCase) || savedFilePath.Length == documentsFolder.Length)
                {
                    throw new InvalidOperationException("The downloaded file name is not valid: " + fileData.FileName);
                }
                // The document is recorded through subs.AddDocument before it is opened. The
                // extension is passed with trailing spaces trimmed.
                subs.AddDocument(fileData.TableMapping, fileData.ColumnMappingID, savedFilePath, fileData.ColumnMapping, fileData.ColumnMappingID, fileData.SecurityLevel, fileExt?.TrimEnd());
                Process.Start(savedFilePath);
            }
            catch (Exception ex)
            {
                // Any failure, including a rejected file name, is reported only as the exception's
                // message.
                Interaction.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Fills a combo with the record windows open as MDI tabs. Only tabs whose form has a Tag
        /// and is one of the listed window types are added. The list is built fresh and then
        /// assigned, so earlier items on the box are replaced, not added to.
        /// </summary>
        public void LoadOpenWindows(UltraComboEditor box)
        {
            ValueList l = new ValueList();
            l.ValueListItems.Clear();

            // A null-valued item with empty text always comes first, ahead of the tab entries.
            l.ValueListItems.Add(null, "");
            foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTabGroup mdiTabGroup in this.UltraTabbedMdiManager1.TabGroups)
            {
                Infragistics.Win.UltraWinTabbedMdi.MdiTabsBaseCollection tabsBaseCollection = mdiTabGroup.Tabs;
                foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab currentMdiTab in tabsBaseCollection)
                {
                    if (currentMdiTab.Form != null && currentMdiTab.Form.Tag != null)
                    {
                        // Matches on the form's full type name with "emanage." removed. A type
                        // name carrying any other prefix matches no case and is skipped.
                        switch (Conversions.ToString(currentMdiTab.Form.GetType().ToString().Replace("emanage.", "")))
                        {
                            case "ProjectMainForm":
                                {
                                    // Each value has the form "EntityID@Kind@CorporateDivisionID".
                                    // A project tab with EntityID 42 in division 3 gives
                                    // "42@Project@3", and the form's caption is the display text.
                                    // The other cases follow the same shape with their own kind
                                    // word.
                                    l.ValueListItems.Add(((ProjectMainForm)currentMdiTab.Form).EntityID + "@Project@" + ((ProjectMainForm)currentMdiTab.Form).CorporateDivisionID, ((ProjectMainForm)currentMdiTab.Form).Text);
                                    break;
                                }

                            case "CompanyTools2":
                                {
                                    l.ValueListItems.Add(((CompanyTools2)currentMdiTab.Form).EntityID + "@Company@" + ((CompanyTools2)currentMdiTab.Form).CorporateDivisionID, ((CompanyTools2)currentMdiTab.Form).Text);
                                    break;
                                }

                            case "MainContactWindow":
                                {
                                    l.ValueListItems.Add(((MainContactWindow)currentMdiTab.Form).EntityID + "@Contact@" + ((MainContactWindow)currentMdiTab.Form).CorporateDivisionID, ((MainContactWindow)currentMdiTab.Form).Text);
                                    break;
                                }

                            case "MainServiceItemWindow":
                                {
                                    l.ValueListItems.Add(((MainServiceItemWindow)currentMdiTab.Form).EntityID + "@Serviceable Item@" + ((MainServiceItemWindow)currentMdiTab.Form).CorporateDivisionID, ((MainServiceItemWindow)currentMdiTab.Form).Text);
                                    break;
                                }

                            case "MainTicketWindow":
                                {
                                    l.ValueListItems.Add(((MainTicketWindow)currentMdiTab.Form).EntityID + "@Service Ticket@" + ((MainTicketWindow)currentMdiTab.Form).CorporateDivisionID, ((MainTicketWindow)currentMdiTab.Form).Text);
                                    break;
                                }

                            case "FormSAG":
                                {
                                    l.ValueListItems.Add(((FormSAG)currentMdiTab.Form).EntityID + "@Service Agreement@" + ((FormSAG)currentMdiTab.Form).CorporateDivisionID, ((FormSAG)currentMdiTab.Form).Text);
                                    break;
                                }

                            case "MainHDWindow":
                                {
                                    l.ValueListItems.Add(((MainHDWindow)currentMdiTab.Form).EntityID + "@Help Desk Incident@" + ((MainHDWindow)currentMdiTab.Form).CorporateDivisionID, ((MainHDWindow)currentMdiTab.Form).Text);
                                    break;
                                }
                        }
                    }
                }
            }

            box.ValueList = l;
        }


    }
}
