/*
 * Polls for finished manufacturer pricing requests and purchase-order status changes for the
 * current user, shows desktop alerts for them, and maps keyboard shortcuts on the main form. Both
 * polling cycles follow one pattern: a timer tick or background worker does the database and
 * service work, and a completion handler reports results, stamps them as notified and restarts the
 * timer only after the batch is done. The order-status cycle needs the tick to fill
 * dtOrderStatusCheck before the worker reads it. Alerts carry an objAutoMFGPricing whose URL,
 * unique ID and project ID the alert-button handler later uses to open a link or a project window.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using System.ServiceModel.Configuration;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;

namespace mirevik
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the pricing worker finishes: reads this user's returned but not yet notified
        /// pricing requests, raises one alert per row for the listed manufacturers, stamps those
        /// rows as notified and restarts tmrGalteZa.
        /// </summary>
        private void bwGalteZa_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            // Only rows with a ReturnedDate and no UserNotificationDate are read, so a request is
            // alerted once: the update after the loop stamps the date, and later runs no longer
            // select it.
            cmd.CommandText = "Select AutoQuotePricingID, IsError, ErrorString, Manufacturer, ManufacturerUniqueID, ProjectID, QuoteID, ManufacturerURL, CurrentStatus from OFDAAutoQuotePricing where userid = " + em7User.CurrentUser.UserID.ToString() + " and ReturnedDate is not null and UserNotificationDate is null";
            cn.Open();
            SqlDataReader rs;
            rs = cmd.ExecuteReader();
            string notifiedIds = "";
            while (rs.Read())
            {
                // ManufacturerURL and Manufacturer are concatenated with an empty string, so a
                // database null becomes "" under VB concatenation rules; the other three columns
                // are converted directly.
                objAutoMFGPricing mfgPricingObj = new objAutoMFGPricing(Conversions.ToString(rs["CurrentStatus"]), Conversions.ToString(Operators.ConcatenateObject(rs["ManufacturerURL"], "")), Conversions.ToInteger(rs["ProjectID"]), Conversions.ToString(Operators.ConcatenateObject(rs["Manufacturer"], "")), Conversions.ToString(rs["ManufacturerUniqueID"]));
                // The switch matches the boxed column value against string constants, so a
                // database null or any unlisted manufacturer falls to default.
                switch (rs["Manufacturer"])
                {
                    case "Herman Miller":
                    case "Nemschoff":
                        {
                            var vendorName = Conversions.ToString(rs["Manufacturer"]);
                            // IsError must compare equal to 1 under VB object comparison to give
                            // the failed alert; any other value gives the completed one.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rs["IsError"], 1, false)))
                            {
                                // Both branches share the same body text; only the title word
                                // changes between FAILED and Completed, with the quote number
                                // appended.
                                subs.GenerateShowInfo4(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(vendorName, " Order Manager Pricing FAILED for Quote "), rs["QuoteID"])), Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n\r\nYou can open project # ", rs["ProjectID"]), " and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items")), false, "MFG Pricing Request", mfgPricingObj);
                            }
                            else
                            {
                                subs.GenerateShowInfo4(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(vendorName, " Order Manager Pricing Completed for Quote "), rs["QuoteID"])), Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n\r\nYou can open project # ", rs["ProjectID"]), " and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items")), false, "MFG Pricing Request", mfgPricingObj);
                            }

                            break;
                        }

                    case "Zalvovex":
                        {
                            // The body starts with two line breaks, like the first case's text,
                            // and is shared by the failed and completed alerts below.
                            var message = "\r\n\r\n" + string.Format("You can click here or open project # {0} and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed Items", rs["ProjectID"]);

                            
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rs["IsError"], 1, false)))
                            {
                                subs.GenerateShowInfo4(string.Format("Lynx Pricing FAILED for Quote {0}", rs["QuoteID"]), message, false, "MFG Pricing Request", mfgPricingObj);
                            }
                            else
                            {
                                string title = string.Format("Lynx Pricing Completed for Quote {0}", rs["QuoteID"]);


                                // A folder named after the project ID under the surcharge path
                                // signals surcharges to handle; for project 1234 the path checked
                                // is SURCHARGESFOLDERPATH\1234, and if it exists a second title
                                // line is added. Only completed quotes are checked.
                                if (Directory.Exists(Path.Combine(Project.Modules.BOM.ZalvovexSurchargeHandler.SURCHARGESFOLDERPATH, rs["ProjectID"].ToString())))
                                    title += Environment.NewLine + "The quote returned additional surcharges from Zalvovex that need to be handled";
                                subs.GenerateShowInfo4(title, message, false, "MFG Pricing Request", mfgPricingObj);
                }


                            break;
                        }

                    // continue skips the id append below, so rows for other manufacturers keep a
                    // null UserNotificationDate and are read again on every later run.
                    default:
                        continue;
                }
                
                // Ids build up as a comma list; rows with ids 12 and 15 give "12,15,".
                notifiedIds = Conversions.ToString(notifiedIds + Operators.ConcatenateObject(rs[0], ",")?.ToString());
            }

            // The reader is closed before cmd is reused for the update, since by default the
            // connection allows one open reader at a time.
            rs.Close();
            // A non-empty list means at least one alert was shown; with none, no update runs.
            if (Operators.CompareString(notifiedIds, "", false) > 0)
            {
                // Trimming the trailing comma turns "12,15," into "12,15" for the IN clause.
                notifiedIds = notifiedIds.TrimEnd(',');
                cmd.CommandText = "Update OFDAAutoQuotePricing SET UserNotificationDate = getdate() where AutoQuotePricingID in (" + notifiedIds + ")";
                cmd.ExecuteNonQuery();
            }

            cn.Close();
            // The timer restarts only after the rows are stamped, so the next poll cannot alert
            // the same rows again.
            tmrGalteZa.Start();
        }

        /// <summary>
        /// Claims unclaimed OrderStatusCheck rows for this user, loads the claimed rows into
        /// dtOrderStatusCheck and hands them to the worker. The IsBusy check skips a tick while a
        /// previous batch is still running.
        /// </summary>
        private void tmrOrderStatusCheck_Tick(object sender, EventArgs e)
        {
            if (!bwCheckOrderStatus.IsBusy)
            {
                // The claim runs before the read, so rows this user claimed in an earlier tick and
                // still holds are loaded again along with new ones.
                subs.PerformUpdateQry("Update OrderStatusCheck set checkedoutby = " + em7User.CurrentUser.UserID.ToString() + " where checkedoutby is null");
                dtOrderStatusCheck = subs.CreateDataTable("Select * from OrderStatusCheck where checkedoutby = " + em7User.CurrentUser.UserID.ToString());
                if (dtOrderStatusCheck.Rows.Count > 0)
                {
                    // The timer is stopped while the worker runs and restarted in
                    // bwCheckOrderStatus_RunWorkerCompleted; with no claimed rows it keeps ticking
                    // and the worker does not start.
                    tmrOrderStatusCheck.Stop();
                    bwCheckOrderStatus.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread: for each claimed row it asks the vendor status service and,
        /// for three OFDA types, the order-manager service, writing the results into
        /// ProjectPurchaseOrders by POID. One connection and one SqlCommand serve every write, so
        /// command type and parameters are reset after each use.
        /// </summary>
        private void bwCheckOrderStatus_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            mirevik.OM45Orders.Service20160406Client OFDA_Service20160406;
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            // Declared outside the loop and reset per row before each order-manager call.
            string ofdaStat = null;
            cn.Open();
            foreach (DataRow row in dtOrderStatusCheck.Rows)
            {
                // The vendor match is case-insensitive because the name is upper-cased before
                // Contains.
                if (row["Vendor"].ToString().ToUpper().Contains("HAWOR"))
                {
                    string lynxStat = null;
                    try
                    {
                        // The status lookup uses LynxID, while the error-message lookup below uses
                        // ManufacturerUniqueID; credentials and dealer number come from the same
                        // row.
                        lynxStat = ZalvovexLynxService.CheckStatus(Conversions.ToString(row["LynxID"]), "ORDER", row["LynxUserID"] as string, row["LynxPassword"] as string, row["ZalvovexDealerNumber"].ToString());
                    }
                    catch { }
                    // lynxStat stays null if CheckStatus threw, and the stored status is then left
                    // as it is. Any status other than a new Error is written by the else branch.
                    if (lynxStat == "Error" && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(row["OFDAStatus"], lynxStat, false)))
                    {
                        if (lynxStat == "Error") // order in Error state
                        {
                            // A newly changed Error resets the order so it can be sent again:
                            // SentOFDA goes to 0, the sent and issued dates are cleared, and
                            // UserNotificationDate is set to NULL so the order counts as not yet
                            // notified.
                            cmd.CommandText = "UPDATE ProjectPurchaseOrders SET OFDAStatus = 'Error', UserNotificationDate = NULL, LastStatusCheck = GETDATE(), SentOFDA = 0, SentOFDADate = NULL, IssuedToVendorOn = NULL WHERE POID = " + row["POID"]?.ToString();
                            cmd.ExecuteNonQuery();
                            // Error messages are fetched only after the status row has been
                            // updated.
                            LYNX_DOCUMENT.Message[] messages = ZalvovexLynxService.RetrieveErrorMessages(Conversions.ToString(row["ManufacturerUniqueID"]), "ORDER", row["LynxUserID"] as string, row["LynxPassword"] as string, row["ZalvovexDealerNumber"].ToString());

                            // update ProjectPurchaseOrders table with lynx error message(s)
                            if (messages.Count() > 0)
                            {
                                // Header of a fixed-width text table with columns padded to 11, 18
                                // and 28 characters; each kept message adds one line under it.
                                string itemErrorText = "Line #".PadRight(11) + "Type".PadRight(18) + "Responsibility".PadRight(28) + "Description\r\n";
                                // Switched to stored-procedure mode for the per-line and per-order
                                // error writes; text mode is restored after them.
                                cmd.CommandType = CommandType.StoredProcedure;
                                foreach (var message in messages)
                                {
                                    // Messages without a PO line number are left out of both the
                                    // table text and the per-line procedures.
                                    if (!string.IsNullOrWhiteSpace(message.PoLineNumber))
                                    {
                                        var clinetLineItemId = message.ClinetLineItemId;
                                        // Responsibility "H" means Zalvovex must act. Any other
                                        // value is shown as dealer action.
                                        string responsibility = message.Responsibility == "H" ? "Zalvovex Action Required" : "Dealer Action Required";
                                        string error = responsibility.PadRight(28) + message.MessageDescr;
                                        // Example: client line "3", type "E", description "Bad
                                        // finish" gives "3" padded to 11, "Error" padded to 18,
                                        // the responsibility text padded to 28, then "Bad finish".
                                        // Any type other than "D" is labeled Error in the text.
                                        itemErrorText += "\r\n" + clinetLineItemId.PadRight(11) + (message.MessageType == "D" ? "Disclaimer" : "Error").PadRight(18) + error;
                                        if (message.MessageType == "D")
                                        {
                                            cmd.CommandText = "UpdatePOItemMFGDisclaimer";
                                            cmd.Parameters.Add(new SqlParameter("@DisclaimerText", SqlDbType.VarChar)
                                            {
                                                Value = error
                                            });
                                        }
                                        else if (message.MessageType == "E")
                                        {
                                            cmd.CommandText = "UpdatePOItemMFGError";
                                            cmd.Parameters.Add(new SqlParameter("@ErrText", SqlDbType.VarChar)
                                            {
                                                Value = error
                                            });
                                        }
                                        else
                                        {
                                            // Other message types are still listed in the table
                                            // text but skip the per-line procedure; continue comes
                                            // before any parameter is added, so nothing is left on
                                            // cmd.
                                            continue;
                                        }

                                        cmd.Parameters.Add(new SqlParameter("@POID", SqlDbType.Int)
                                        {
                                            Value = row["POID"]
                                        });
                                        // PoLineNumber is a string given to a SmallInt parameter,
                                        // so it is converted when the command runs.
                                        cmd.Parameters.Add(new SqlParameter("@LineItem", SqlDbType.SmallInt)
                                        {
                                            Value = message.PoLineNumber
                                        });
                                        cmd.ExecuteNonQuery();
                                        // Clearing after each call keeps the next message from
                                        // inheriting @POID, @LineItem or the text parameter.
                                        cmd.Parameters.Clear();
                                    }
                                }
                                // After the loop the whole table text is stored on the order
                                // through UpdateOFDAPOError.
                                cmd.CommandText = "UpdateOFDAPOError";
                                cmd.Parameters.Add(new SqlParameter("@POID", SqlDbType.Int)
                                {
                                    Value = row["POID"]
                                });
                                cmd.Parameters.Add(new SqlParameter("@ErrText", SqlDbType.VarChar)
                                {
                                    Value = itemErrorText
                                });
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                                itemErrorText = "";
                            }
                            // Restores text mode for the plain SQL updates that later rows run on
                            // the shared command; in procedure mode those statements would be sent
                            // as procedure names.
                            cmd.CommandType = CommandType.Text;
                        }
                    }
                    else if (lynxStat != null)
                    {
                        // Also reached when Error is already the stored status: then only
                        // OFDAStatus and LastStatusCheck are refreshed, without resetting the sent
                        // flags or fetching messages again. The status goes in as a parameter
                        // while POID is concatenated.
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set OFDAStatus = @OFDAStatus, LastStatusCheck = getdate() where POID = ", row["POID"]));
                        cmd.Parameters.Add(new SqlParameter("@OFDAStatus", SqlDbType.VarChar)
                        {
                            Value = lynxStat ?? ""
                        });
                        cmd.ExecuteNonQuery();
                        // Cleared so @OFDAStatus does not stay on cmd for the next row.
                        cmd.Parameters.Clear();
                    }
                }

                // The OFDAType is right-trimmed and null becomes "". A Zalvovex row handled above
                // still reaches this switch, but only these three types poll the OM45 service.
                switch (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row["OFDAType"], ""))).ToString() ?? "")
                {
                    case "Herman Miller":
                    case "Nemschoff":
                    case "Geiger":
                        {
                            // A new client is made per row because the credentials come from each
                            // row's OM45Username and OM45Password.
                            OFDA_Service20160406 = new mirevik.OM45Orders.Service20160406Client();
                            OFDA_Service20160406.ClientCredentials.UserName.UserName = Conversions.ToString(row["OM45Username"]);
                            OFDA_Service20160406.ClientCredentials.UserName.Password = Conversions.ToString(row["OM45Password"]);
                            // Reset so a status from an earlier row is not written for this one if
                            // the call below throws.
                            ofdaStat = null;
                            try
                            {
                                ofdaStat = OFDA_Service20160406.GetPurchaseOrderProcessingStatus(Conversions.ToString(row["HMIOMUniqueKey"]));
                            }
                            catch (Exception ex)
                            {
                                // A failed call is only written to the console; ofdaStat stays
                                // null and no update runs for the row.
                                Console.WriteLine(ex.Message.ToString());
                            }

                            // CompareString treats null as an empty string, so this holds only for
                            // a non-empty status.
                            if (Operators.CompareString(ofdaStat, "", false) > 0)
                            {
                                // Single quotes are doubled for the SQL literal, so a status of
                                // Can't Ship is written as 'Can''t Ship'.
                                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set OFDAStatus = '" + ofdaStat.Replace("'", "''") + "', LastStatusCheck = getdate() where POID = ", row["POID"]));
                                cmd.ExecuteNonQuery();
                            }

                            break;
                        }
                }
            }

            cn.Close();
        }

        /// <summary>
        /// Releases this user's checkouts, alerts the user about failed order submissions read from
        /// an error view, stamps each alerted order as notified and then restarts the status timer.
        /// </summary>
        private void bwCheckOrderStatus_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This clears CheckedOutBy on ProjectPurchaseOrders for the current user, while the
            // tick claims rows through OrderStatusCheck.checkedoutby.
            subs.PerformUpdateQry("Update ProjectPurchaseOrders set CheckedOutBy = Null where CheckedOutBy = " + em7User.CurrentUser.UserID.ToString());
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            // The error view is chosen by the user's HasZalvovex flag, and only orders this user
            // submitted are read.
            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from ", Interaction.IIf(em7User.CurrentUser.HasZalvovex, "ZalvovexOrderErrors", "ZALVEBEXOrderErrors")), " where OFDASubmittedBy = "), em7User.CurrentUser.UserID));
            SqlDataReader rs;
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                // Every alert here is built with vendor "Zalvovex" and LynxURL/LynxID, whichever
                // view was read.
                objAutoMFGPricing vgg = new objAutoMFGPricing("Error", Conversions.ToString(rs["LynxURL"]), Conversions.ToInteger(rs["ProjectID"]), "Zalvovex", Conversions.ToString(rs["LynxID"]));
                // The PO number goes into the title and the project name and ID into the body,
                // which uses <br/> breaks rather than the CRLF breaks of the pricing alerts.
                subs.GenerateShowInfo4(Conversions.ToString(Operators.ConcatenateObject("Order Submission Failed for ", rs["PONumber"])), Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("<br/>Project Information:<br/>\r\n", rs["ProjName"]), "<br/><br/>You can open project # "), rs["ProjectID"]), " and view the Purchase Orders to correct the items after viewing the errors on lynx.<br/><br/>The purchase order has been automatically added back to the queue to send back to Lynx in the Zalvovex Order Services window.")), false, "Order Submission Failed", vgg);
                // Each POID is stamped right after its alert through its own update query.
                subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set UserNotificationDate = getdate() where POID = ", rs["POID"])));
            }

            rs.Close();
            cn.Close();
            // The status timer resumes only here, after the batch has been reported.
            tmrOrderStatusCheck.Start();
        }

        /// <summary>
        /// Handles buttons on desktop alerts. Both handled keys cast the alert's Data to
        /// objAutoMFGPricing, so an alert showing these buttons needs one attached; other keys, or
        /// a null key mapped to "", do nothing.
        /// </summary>
        private void UltraDesktopAlert1_AlertButtonClicked(object sender, Infragistics.Win.Misc.AlertButtonClickedEventArgs e)
        {
            switch (e.Button.Key ?? "")
            {
                case "btnWebSite":
                    {
                        objAutoMFGPricing mfg;
                        mfg = (objAutoMFGPricing)e.WindowInfo.Data;
                        // Opens the stored manufacturer URL, with the unique ID passed as the
                        // third argument to CreateALink.
                        subs.CreateALink("http", mfg.prURL, mfg.prUniqueID);
                        break;
                    }

                case "btnBOM":
                    {
                        {
                            objAutoMFGPricing mfg;
                            mfg = (objAutoMFGPricing)e.WindowInfo.Data;
                            // The tooltip picks the window: a tooltip containing ORDER in any case
                            // opens the project's purchase orders, anything else opens a new BOM.
                            if (e.Button.ToolTipText.ToUpper().Contains("ORDER"))
                            {
                                subs.OpenProjectSubWindow(mfg.prProjID, "ViewPO");
                            }
                            else
                            {
                                subs.OpenProjectSubWindow(mfg.prProjID, "NewBOM");
                            }

                            break;
                        }
                    }
                default:
                    {
                        break;
                    }
                    
            }
        }

        /// <summary>
        /// Maps key combinations on the main form to tool windows, search pages and toggles.
        /// Modifier checks only require the listed keys, so extra modifiers still match;
        /// Ctrl+Alt+Shift+Home, for example, also opens the survey import. Keys without a case,
        /// such as F10, are ignored.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Home:
                    {
                        if (e.Alt && e.Control)
                        {
                            var frmCustom = new ctlImportSurveys();
                            subs.AddV7ToolWindow(frmCustom, "Import Surveys");
                        }

                        break;
                    }

                case Keys.End:
                    {
                        // Besides Ctrl+Alt, this window needs the connection string to contain the
                        // given catalog name.
                        if (e.Alt && e.Control && Functions.ADONet.Contains("Initial Catalog=Marketplace"))
                        {
                            var frmCustom = new Forms.DecryptProfiles();
                            subs.AddV7ToolWindow(frmCustom, "Decrypt Profiles");
                        }

                        break;
                    }

                case Keys.PageUp:
                    {
                        if (e.Alt && e.Control)
                        {
                            var frmCustom = new ctlCopyQBAccountsToAnotherDivision();
                            subs.AddV7ToolWindow(frmCustom, "Copy Accounts");
                        }

                        break;
                    }

                case Keys.Escape:
                    {
                        // Escape cancels all queued and current speech on synth, whatever
                        // modifiers are held.
                        synth.SpeakAsyncCancelAll();
                        break;
                    }
                case Keys.A:
                    {
                        if (e.Control && e.Shift)
                        {
                            var ctlCustom = new mirevik.Forms.ctlFixWIPCOGEntries();
                            // Unlike the other windows here, this one opens as an MDI child
                            // instead of a tool window.
                            subs.AddNewMDIWindow(ctlCustom);
                        }

                        break;
                    }
                case Keys.F:
                    {
                        if (e.Shift && e.Control)
                        {
                            var frmCustom = new Forms.ctlFixSpacing();
                            subs.AddV7ToolWindow(frmCustom, "Fix HTML Spacing");
                        }

                        break;
                    }

                case Keys.G:
                    {
                        if (e.Control && e.Shift)
                        {
                            var frmCustom = new Forms.ctlNewUserEntry();
                            subs.AddV7ToolWindow(frmCustom, "Congrats!");
                        }

                        break;
                    }

                case Keys.L:
                    {
                        if (e.Shift && e.Control)
                        {
                            var frmCustom = new ctlUpdateFontSizeHTML();
                            subs.AddV7ToolWindow(frmCustom, "Update Font Size");
                        }

                        break;
                    }
                case Keys.M:
                    {
                        if (e.Shift && e.Control)
                        {
                            // NewMainForm is kept as one instance: it is recreated only when
                            // missing or disposed, then shown and brought forward.
                            if (Functions.NewMainForm is null || Functions.NewMainForm.IsDisposed)
                                Functions.NewMainForm = new MainForm();

                            Functions.NewMainForm.Show();
                            Functions.NewMainForm.BringToFront();
                            Functions.NewMainForm.Focus();
                        }

                        break;
                    }

                case Keys.Q:
                    {
                        if (e.Alt && e.Control)
                            UltraToolbarsManager1.RefreshMerge();
                        break;
                    }

                case Keys.R:
                    {
                        // Alt+Shift+R rebuilds the search hosts: the old search tool gets
                        // dcSearchEM if it has no control, and each search control is recreated
                        // only when missing, not in its container, or on another form, so repeated
                        // presses do not stack duplicates.
                        if (e.Alt && e.Shift)
                        {
                            if (UltraToolbarsManager1.Tools["btnOldSrch"].Control is null)
                            {
                                UltraToolbarsManager1.Tools["btnOldSrch"].Control = dcSearchEM;
                            }

                            if (SearchControl is null || !dcSearchEM.Controls.Contains(SearchControl) || !ReferenceEquals(SearchControl.FindForm(), this))
                            {
                                SearchControl = new mirevik.Searchmirevik();
                                SearchControl.Dock = DockStyle.Fill;
                                dcSearchEM.Controls.Add(SearchControl);
                                // The breakout button is brought to front after the fill-docked
                                // control is added so it stays visible above it.
                                btnSearchEMBreakout.BringToFront();
                                subs.ReccursiveColorChangeRemade(SearchControl);
                            }

                            if (QSearch is null || !Panel3.Controls.Contains(QSearch) || !ReferenceEquals(QSearch.FindForm(), this))
                            {
                                QSearch = new ctlQuickSearch();
                                QSearch.Dock = DockStyle.Fill;
                                // Panel3 takes the quick search control's size before the control
                                // is added.
                                Panel3.Size = QSearch.Size;
                                Panel3.Controls.Add(QSearch);
                            }
                        }
                        else if (e.Alt && !e.Shift && em7User.CurrentUser.IsAdminstrator)
                        {
                            // Alt+R without Shift toggles RestoreMode for administrators only and
                            // confirms the new state in a message box; the second test always
                            // holds when reached, so each press flips the flag.
                            if (em7User.CurrentUser.RestoreMode)
                            {
                                em7User.CurrentUser.RestoreMode = false;
                                Interaction.MsgBox("Restore Mode OFF", MsgBoxStyle.OkOnly);
                            }
                            else if (!em7User.CurrentUser.RestoreMode)
                            {
                                em7User.CurrentUser.RestoreMode = true;
                                Interaction.MsgBox("Restore Mode ON", MsgBoxStyle.OkOnly);
                            }
                        }

                        break;
                    }

                case Keys.U:
                    {
                        if (e.Control && e.Shift)
                        {
                            // Only two fixed accounts may open the layout upload window: one
                            // matched by user ID and full name, the other by ID, name and a
                            // connection string naming a specific catalog.
                            if ((em7User.CurrentUser.UserID == 4 && em7User.CurrentUser.FullName == "Jordan Blake") || (em7User.CurrentUser.UserID == 1 && em7User.CurrentUser.FullName == "Administrator Account" && Functions.ADONet.ToLower().Contains("catalog=mirevik-systemcenter")))
                            {
                                var frmCustom = new uploadDefaultGridLayouts();
                                subs.AddV7ToolWindow(frmCustom, "Upload Default Grid Layouts");
                            }
                        }

                        break;
                    }
                case Keys.F1:
                    {
                        // Shift+F1 forces an alert check with false, Ctrl+F1 shows the quick
                        // search toolbar and focuses its order box, and F1 alone opens the help
                        // page.
                        if (e.Shift)
                        {
                            ForceCheckForAlerts(false);
                        }
                        else if (e.Control)
                        {
                            UltraToolbarsManager1.Toolbars["qSearch"].Visible = true;
                            cboOrderSearch.Focus();
                        }
                        else
                        {
                            subs.CreateALink("http", "https://helpguide.example/wiki/spaces/HelpGuide/overview", "hlp");
                        }
                        break;
                    }
                case Keys.F2:
                    {
                        if (e.Shift)
                        {
                            // Shift+F2 opens a quick note window built with 0, 0 and false and
                            // puts the cursor in its note box.
                            var frmCustom = new ctlQuickNoteEntry(0, 0, false);
                            subs.AddV7ToolWindow(frmCustom, "New Quick Note / Task Entry Window");
                            frmCustom.txtNote.Focus();
                        }
                        else
                        {
                            // F2 through F9, F11 and F12 without Shift open the search popup on a
                            // page: Company for F2 and F9, Contact for F3, Project for F4, F5, F6,
                            // F11 and F12, Serviceable Item for F7 and Service Agreement for F8.
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);
                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Company");
                        }

                        break;
                    }
                case Keys.F3:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);
                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Contact");
                        }

                        break;
                    }
                case Keys.F4:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Project");
                        }
                        else
                        {
                            // Shift+F4 opens the reverse phone lookup with focus in its phone box,
                            // and Shift+F5 below opens the compose-email view; other Shift+F-key
                            // presses do nothing.
                            var frmCustom = new ReversePhone();
                            subs.AddV7ToolWindow(frmCustom, "Reverse Phone # Lookup");
                            frmCustom.txtPhone.Focus();
                        }
                        break;
                    }

                case Keys.F5:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Project");
                        }
                        else
                            Email.ComposeEmail.ComposeEmailView.Open();

                        break;
                    }

                case Keys.F6:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Project");
                        }

                        break;
                    }

                case Keys.F7:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Serviceable Item");
                        }

                        break;
                    }

                case Keys.F8:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Service Agreement");
                        }

                        break;
                    }

                case Keys.F9:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Company");
                        }

                        break;
                    }

                case Keys.F11:
                case Keys.F12:
                    {
                        if (!e.Shift)
                        {
                            var tool = (UltraToolbarsManager1.Toolbars["otherTools"].Tools["btnSrch"] as PopupControlContainerTool);

                            tool.DropDown();
                            (tool.Control as Search.Search).SwitchToPage("Project");
                        }

                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }
    }

    // End of Class Main
} // End of Namespace
