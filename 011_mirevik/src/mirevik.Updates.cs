/*
 * Event handlers and nested types for the main form. The warehouse editor buttons set or clear
 * Companies.InvWarehouseID for every entry in the shared Functions.RecordArray, and copy the new
 * value into any grid row stored there. The lead salesperson combo rewrites SalesLeads in the same
 * way, and a pair of methods detaches and reattaches its handler. A desktop alert link dispatcher
 * routes clicks by link type, link text or window key to toolbar popups, singleton MDI windows, a
 * quick contact tool window or a pinned document upload. The error indicator opens one report
 * window per queued error and then empties the queue.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class Main : System.Windows.Forms.Form
    {
        private void cboPrefWarehouse_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // A null button key becomes an empty string, so it matches no case. A case whose guard
            // fails, such as when nothing is selected, does nothing.
            switch (e.Button.Key ?? "")
            {
                case @"Set" when Functions.RecordArray.Count > 0 && this.cboPrefWarehouse.SelectedIndex > -1:
                    if (Interaction.MsgBox(@"Are you sure you would like to change the Preferred Warehouse for all " + Functions.RecordArray.Count + @" selected record(s)", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                    {
                        // One connection and one command are reused for every record. CommandText
                        // is reset and the parameters cleared on each pass, so every update
                        // carries only its own pair of values.
                        var records = Functions.RecordArray.GetEnumerator();

                        Cursor.Current = Cursors.WaitCursor;
                        var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand(@"", conn);
                        conn.Open();
                        while (records.MoveNext())
                        {
                            cmd.CommandText = @"Update Companies Set InvWarehouseID = @InvWarehouseID where companyid = @CompanyID";
                            cmd.Parameters.Clear();
                            // A null combo value is sent as DBNull.Value so the column is written
                            // as SQL NULL.
                            cmd.Parameters.AddWithValue(@"@InvWarehouseID", this.cboPrefWarehouse.Value ?? DBNull.Value);
                            // RecordArray keys are the company id prefixed with "Comp". For
                            // example, key "Comp42" becomes "42" for @CompanyID.
                            cmd.Parameters.AddWithValue(@"@CompanyID", records.Key.ToString().Replace(@"Comp", @""));
                            cmd.ExecuteNonQuery();

                            // The exact-type check means only values that are UltraGridRow itself
                            // are refreshed. Other values get the database update only.
                            if (records.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                            {
                                var Urow = (Infragistics.Win.UltraWinGrid.UltraGridRow)records.Value;
                                if (Urow.Cells.Exists(@"InvWarehouseID"))
                                {
                                    Urow.Cells[@"InvWarehouseID"].Value = this.cboPrefWarehouse.Value;
                                    // Update commits the edited cell to the row's data source, so
                                    // the grid shows the new warehouse without a reload.
                                    Urow.Update();
                                }
                            }
                        }
                        Cursor.Current = Cursors.Default;
                        conn.Close();
                    }

                    break;
                // Clearing uses the same guard as Set, so a warehouse must still be selected in
                // the combo even though its value is not used.
                case @"Clear" when Functions.RecordArray.Count > 0 && this.cboPrefWarehouse.SelectedIndex > -1:
                    if (Interaction.MsgBox(@"Are you sure you would like to clear the Preferred Warehouse for all " + Functions.RecordArray.Count + @" selected record(s)", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                    {
                        var records = Functions.RecordArray.GetEnumerator();

                        Cursor.Current = Cursors.WaitCursor;
                        var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand(@"", conn);
                        conn.Open();
                        while (records.MoveNext())
                        {
                            // NULL is written directly in the SQL, so only @CompanyID is bound.
                            cmd.CommandText = @"Update Companies Set InvWarehouseID = Null where companyid = @CompanyID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue(@"@CompanyID", records.Key.ToString().Replace(@"Comp", @""));
                            cmd.ExecuteNonQuery();

                            if (records.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                            {
                                var Urow = (Infragistics.Win.UltraWinGrid.UltraGridRow)records.Value;
                                if (Urow.Cells.Exists(@"InvWarehouseID"))
                                {
                                    Urow.Cells[@"InvWarehouseID"].Value = DBNull.Value;
                                    Urow.Update();
                                }
                            }
                        }
                        Cursor.Current = Cursors.Default;
                        conn.Close();
                    }

                    break;
            }
        }

        private void UltraDesktopAlert1_DesktopAlertLinkClicked(object sender, Infragistics.Win.Misc.DesktopAlertLinkClickedEventArgs e)
        {
            // A footer text link opens the pricing object's URL. Every other branch is chosen by
            // the first case-sensitive substring match in the order below. For example, text
            // containing both "Lead" and "Order" opens Leads, and "Actions to Perform" matches
            // "Perform" before "Open Action" is tested.
            if (e.LinkType == Infragistics.Win.Misc.DesktopAlertLinkType.FooterText)
            {
                var pricingObj = (objAutoMFGPricing)e.WindowInfo.Data;
                subs.CreateALink(@"http", pricingObj.prURL, pricingObj.prUniqueID);
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Alert"))
            {
                var popButton = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars[@"Tools"].Tools[@"btnAlerts"];
                popButton.DropDown();
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Message"))
            {
                var popButton = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars[@"Tools"].Tools[@"btnMess"];
                popButton.DropDown();
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Lead"))
            {
                // The leads window is added only when CheckIfSingletonWindow reports no window of
                // that type, so repeated clicks don't open copies.
                if (!subs.CheckIfSingletonWindow(typeof(mirevik.CompaniesAndContacts.Leads.ctlOpenLeads).ToString()))
                {
                    var leads = new mirevik.CompaniesAndContacts.Leads.ctlOpenLeads();
                    leads.AccessibleDescription = @"Leads";
                    subs.AddNewMDIWindow(leads);
                }
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Perform"))
            {
                if (!subs.CheckIfSingletonWindow(typeof(mirevik.Action_Items.ActionsToPerformGrid).ToString()))
                {
                    var actionsGrid = new mirevik.Action_Items.ActionsToPerformGrid();
                    actionsGrid.Text = @"Actions to Perform";
                    subs.AddNewMDIWindow(actionsGrid);
                }
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"alert(s)"))
            {
                var popButton = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars[@"Tools"].Tools[@"btnAlerts"];
                popButton.DropDown();
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"to add a quick contact"))
            {
                // The alert data is colon-separated as field record id, history type id and window
                // instance id. For example, "15:7:3" gives fieldRecordID 15, HistoryTypeID 7 and
                // windowInstanceID 3. With fewer than three parts nothing happens.
                var ids = e.WindowInfo.Data.ToString().Split(':');
                if (ids.Count() > 2)
                {
                    {
                        int fieldRecordID = Conversions.ToInteger(ids[0]);
                        int windowInstanceID = Conversions.ToInteger(ids[2]);
                        int HistoryTypeID = Conversions.ToInteger(ids[1]);
                        // The project sub-window for the history type is opened before the quick
                        // contact tool window is added.
                        subs.OpenProjectSubWindow(HistoryTypeID);
                        var qc = new QuickContact(fieldRecordID, HistoryTypeID, HistoryType.Project, windowInstanceID);
                        subs.AddV7ToolWindow(qc, @"Add Quick Contact");
                    }
                }
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Follow"))
            {
                var popButton = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars[@"Tools"].Tools[@"btnFollowUps"];
                popButton.DropDown();
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Open Action"))
            {
                var popButton = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars[@"Tools"].Tools[@"btnOA"];
                popButton.DropDown();
            }
            else if (e.LinkClickedArgs.LinkText.Contains(@"Order"))
            {
                var popButton = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars[@"Tools"].Tools[@"btnCO"];
                popButton.DropDown();
            }
            else if (e.WindowInfo.Key.Contains(@"btnUpload"))
            {
                // An upload alert acts only while pinned. Success unpins and closes it, and
                // failure leaves it open.
                if (e.WindowInfo.Pinned == true)
                {
                    var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand(@"", conn);
                    var docRow = (System.Data.DataRow)e.WindowInfo.Data;
                    try
                    {
                        // The file is opened with FileShare.None, so the open throws and the catch
                        // below runs if the file is still in use elsewhere. The whole file is read
                        // into memory, with its length cast to int.
                        var file = new System.IO.FileStream(docRow[@"Path"].ToString(), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
                        var reader = new System.IO.BinaryReader(file);
                        var bytes = reader.ReadBytes((int)file.Length);
                        reader.Close();
                        file.Close();
                        var doc = new Document();
                        // The stored file name is the text after the last backslash. Mid is
                        // 1-based, so LastIndexOf plus 2 is the first character after it. For
                        // example, "C:\a\doc.pdf" has its last backslash at index 4, and Mid from
                        // 6 gives "doc.pdf". With no backslash, the result is the whole path.
                        var P = new File(bytes, Strings.Mid(docRow[@"Path"].ToString(), docRow[@"Path"].ToString().LastIndexOf(@"\") + 2), docRow[@"FriendlyName"].ToString());
                        P.Type = docRow[@"DocumentType"].ToString();
                        // The flag is true only when the Public column compares equal to 1, and
                        // false for any other value. CustomerViewable on the next line works the
                        // same way.
                        P.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(docRow[@"Public"], 1, false)) == true, true, false));
                        P.IsCustomerViewable = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(docRow[@"CustomerViewable"], 1, false)) == true, true, false));
                        P.UserID = Functions.UserID;
                        P.KeywordsDescription = @"";
                        P.CreatedBy = em7User.CurrentUser.FullName;
                        P.CreatedDate = DateTime.Now;
                        P.SecurityLevel = docRow[@"SecurityLevel"].ToString();
                        P.TableMapping = docRow[@"TableMapping"].ToString();
                        P.ColumnMapping = docRow[@"ColumnMapping"].ToString();
                        P.ColumnMappingID = Conversions.ToInteger(docRow[@"ColumnMappingID"]);
                        conn.Open();
                        // MyCompanyDocuments rows get the bytes written straight into their
                        // Document column. Every other table goes through FileTransferManager, and
                        // the row's CurrentDocument flag is then set to 0.
                        if (P.TableMapping == @"MyCompanyDocuments")
                        {
                            cmd.CommandText = @"Update MyCompanyDocuments set Document = @Document where MyCompanyDocumentID = " + P.ColumnMappingID;
                            var parm = new System.Data.SqlClient.SqlParameter(@"@Document", System.Data.SqlDbType.Binary);
                            parm.Value = bytes;
                            cmd.Parameters.Add(parm);
                            cmd.ExecuteNonQuery();
                            conn.Close();
                            e.WindowInfo.Pinned = false;
                            e.CloseWindow = true;
                            // Delete followed by AcceptChanges removes the row from its table
                            // outright, so it is not left in the Deleted state.
                            docRow.Delete();
                            docRow.Table.AcceptChanges();
                        }
                        else
                        {
                            FileTransferManager.UploadFile(P);
                            cmd.CommandText = @"Update " + docRow[@"TableMapping"] + @" set CurrentDocument = 0 where " + docRow[@"IDColumnMapping"] + @" = @RecordID";
                            // Column 0 of the row is used as the record id matched against the
                            // IDColumnMapping column.
                            cmd.Parameters.AddWithValue(@"@RecordID", docRow[0]);
                            cmd.ExecuteNonQuery();
                            conn.Close();
                            e.WindowInfo.Pinned = false;
                            e.CloseWindow = true;
                            docRow.Delete();
                            docRow.Table.AcceptChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                        // The failure can happen before Open or after Close in the try block, so
                        // the connection is reopened only if it is not already open.
                        if (conn.State != System.Data.ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        // On failure the record's CurrentDocument flag is set back to 1.
                        cmd.CommandText = @"Update " + docRow[@"TableMapping"] + @" set CurrentDocument = 1 where " + docRow[@"IDColumnMapping"] + @" = @RecordID";
                        // Clearing is needed because the try block may already have added
                        // @Document or @RecordID to this command.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue(@"@RecordID", docRow[0]);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        // Keeping CloseWindow false leaves the pinned alert on screen, so the
                        // upload can be tried again.
                        e.CloseWindow = false;
                    }
                }
            }
            else if (e.WindowInfo.Key.Contains(@"NoProjectContacts"))
            {
            }
        }

        private void spinningError_Click(object sender, EventArgs e)
        {
            if (Functions.ErrorTable != null)
            {
                if (Functions.ErrorTable.Rows.Count > 0)
                {
                    mirevik.EMSupport.SubmitErrorToMarketplace W;
                    // Column 0 of each queued row holds a DetailedException, and each one gets its
                    // own reporting tool window.
                    foreach (System.Data.DataRow row in Functions.ErrorTable.Rows)
                    {
                        W = new mirevik.EMSupport.SubmitErrorToMarketplace((mirevik.EMSupport.SubmitErrorToMarketplace.DetailedException)row[0], @"Error");
                        subs.AddDXToolWindow(W, @"e-manage|ONE Error Reporting");
                    }

                    // Emptying the table after opening the windows keeps the same errors from
                    // being reported again on the next click.
                    Functions.ErrorTable.Rows.Clear();
                }
            }
            // The indicator is hidden even when the table is null or empty.
            ErrorVisible = false;
        }

        internal void OnContactSynced(int percent)
        {
            // The handler unsubscribes itself once progress reaches 100, so later sync events no
            // longer reach this form.
            if (percent == 100)
            {
                ContactBridge.ContactUpdate -= OnContactSynced;
            }
        }

        /// <summary>
        /// Detaches the selection handler so the confirmation and update below do not run until
        /// addLeadSalesHandler reattaches it.
        /// </summary>
        public void RemoveLeadSalesHandler()
        {
            this.cboLeadSalesperson.SelectionChanged -= cboLeadSalesperson_SelectionChanged;
        }

        public void addLeadSalesHandler()
        {
            this.cboLeadSalesperson.SelectionChanged += cboLeadSalesperson_SelectionChanged;
        }

        private void cboLeadSalesperson_SelectionChanged(object sender, EventArgs e)
        {
            // The prompt appears only when an item is selected and the combo shows text.
            if (this.cboLeadSalesperson.SelectedIndex > -1 & this.cboLeadSalesperson.TextLength > 0)
            {
                if (MessageBox.Show(@"Are you sure you want to change the salesperson for the selected lead(s)?", @"Confirm Transfer", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    {
                        var m = new System.Data.SqlClient.SqlCommand();
                        var records = Functions.RecordArray.GetEnumerator();
                        while (records.MoveNext())
                        {
                            // Every value in RecordArray is cast to a grid row, and its
                            // SalesLeadID cell gives the lead to update.
                            Infragistics.Win.UltraWinGrid.UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)records.Value;
                            // Single quotes in the salesperson name are doubled to form the SQL
                            // literal. For example, O'Neil becomes 'O''Neil'.
                            m.CommandText = @"Update SalesLeads set Salesperson = '" + this.cboLeadSalesperson.Text.Replace(@"'", @"''") + @"' where SalesLeadID = " + row.Cells[@"SalesLeadID"].Value;
                            subs.PerformUpdateQry(m);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Names eight alert panels. UpdateAlertTabHandler takes one of them along with a flag for
        /// applying the notify icon and a title.
        /// </summary>
        public enum AlertTab
        {
            Alerts,
            PendingOrders,
            OpenActionItems,
            ActionsToPerform,
            Leads,
            Users,
            FollowUps,
            Messages
        }
        private delegate void BuildNotifyTextHandler();
        public delegate void CONote();
        private delegate void CheckNewLeadsHandler();
        public delegate void ChangeCaption(Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popButton, string NewCaption);
        public delegate void ChangeVisibility(Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popButton, bool vis);
        private delegate void InvokeDocumentPropertiesHandler(Document doc);
        private delegate void ListInvitationsDeclinedHanlder();
        private delegate void ListPasswordRequestHandler();
        private delegate void LoadEventAlertHandler();
        public delegate void MainRecordWindowClosedHandler(string DisplayText);
        public delegate void MainRecordWindowOpenedHandler(int RecordID, string rType, string displayText, int cDivID);
        public delegate void NotifyOfExceptionHandler(Exception ex);
        private delegate void ShowAlertNotificationHandler();
        public delegate void TempDocAutoUploadedHandler();
        public delegate void TempDocLockRemovedHandler(string IDs);
        private delegate void UpdateAlertTabHandler(AlertTab alertTab, bool applyNotifyIcon, string title);
        private delegate void UpdateTodayFollowUpsTitleHandler(string title);
        public delegate void aNote();
        public delegate void aiNote();
        public delegate void fNote();
        public delegate void lNote();
        public delegate void mNote();
        public delegate void oaNote();
    }
}
