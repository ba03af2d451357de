/*
 * Applies the logged-in user's rights, saved registry preferences and account settings to the main
 * form's toolbar manager at startup. StartupRights runs between BeginUpdate and EndUpdate and
 * mostly sets each tool's Visible or Enabled from Globals.LoggedInUser.CheckRight. It also copies
 * some rights into static flags on Functions and into alert fields on this form, where other code
 * reads them later. Midway it opens one SQL connection and purges the user's old "Recently
 * Deleted" BOM copies. It then writes the user's grid toolbar layout and the rights profile's
 * toolbar layout to files under the roaming application data folder, and loads the profile layout
 * into Functions.ShowExplorer's toolbar manager. It ends by adding menu buttons that the designer
 * layout may lack, each in its own try block so that one failure does not stop the rest.
 */
#pragma warning disable CS7022
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.IO;

using mirevik.Updates;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Services.Graph;
using DateTime = System.DateTime;
using System.Data.SqlClient;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class Main : Form
    {
        public void StartupRights()
        {
            // Pairs with EndUpdate as the method's last statement, so the many Visible and Enabled
            // changes below are batched into one refresh of the toolbars.
            UltraToolbarsManager1.BeginUpdate();
            // Sets the log-off button either way, so it always ends up matching the right rather
            // than keeping whatever the designer set.
            if (Globals.LoggedInUser.CheckRight("Manage Users"))
            {
                UltraToolbarsManager1.Tools["btnLogoffUsers"].SharedProps.Visible = true;
            }
            else
            {
                UltraToolbarsManager1.Tools["btnLogoffUsers"].SharedProps.Visible = false;
            }

            // The timer is only switched on here and never switched off, so a user without this
            // right keeps the timer's designer default.
            if (Globals.LoggedInUser.CheckRight("This User Automatically Imports Teletrac Data"))
            {
                TeletracTimer.Enabled = true;
            }

            // Registry setting under the "mirevik" application key; "1" turns the ask-on-exit
            // option on, and any other value, including the default "0" when the key is missing,
            // turns it off.
            string setting = Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "Startup", "AskMe", "0");
            // The last argument is false, so this is a binary, case-sensitive comparison: only the
            // exact string "1" counts, and " 1" or "1 " does not.
            if (Operators.CompareString(setting, "1", false) == 0)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["mnuAskExit"]).Checked = true;
                // Stored as a static on Functions, so the choice outlives this method and stays in
                // step with the menu check state set just above.
                Functions.AskMe = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["mnuAskExit"]).Checked = false;
                Functions.AskMe = false;
            }

            // Uses the same right as APartRight below, so the button's visibility and that flag
            // always agree.
            UltraToolbarsManager1.Tools["btnConfigureAutoParts"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("User Can Configure Auto-Parts In BOM Window");

            string typeAccountSetting = Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "Startup", "TypeAccount", "1");
            // These static flags on Functions mirror rights so that code elsewhere can test them
            // without calling CheckRight again. Note that ShouldNotLock comes from the
            // installation-scheduling right, not from a locking right.
            Functions.CanEditBOM = Globals.LoggedInUser.CheckRight("Create And Price Bills Of Materials");
            Functions.ShouldNotLock = Globals.LoggedInUser.CheckRight("Schedule Project Installation");
            Functions.APartRight = Globals.LoggedInUser.CheckRight("User Can Configure Auto-Parts In BOM Window");

            // Same exact-"1" rule as AskMe; a missing key falls back to "0", which leaves "always
            // assign" unchecked. Only the menu check state is set here, and no Functions flag is
            // stored.
            string setting2 = Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "Startup", "AssignHD", "0");
            if (Operators.CompareString(setting2, "1", false) == 0)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["mnuAlwaysAssign"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["mnuAlwaysAssign"]).Checked = false;
            }

            // Plain assignments like this overwrite the designer value in both directions, so a
            // tool is hidden for users without the right and shown for users with it.
            UltraToolbarsManager1.Tools["mnuInvoiceSearch"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Search Invoices and Payments");
            UltraToolbarsManager1.Tools["btnProfileToolbar"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Create / Modify Default Toolbar Layouts And Assign To User Rights Profiles For Entire Organization");

            UltraToolbarsManager1.Tools["mnuBatchInvoice"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");
            // Guarded with Exists so that the line is skipped when the tool is not in the
            // collection. When it is present, it copies the batch-invoice item's visibility just
            // computed, so the two items share one right.
            if (UltraToolbarsManager1.Tools.Exists("mnuDiscretionary"))
                UltraToolbarsManager1.Tools["mnuDiscretionary"].SharedProps.Visible = UltraToolbarsManager1.Tools["mnuBatchInvoice"].SharedProps.Visible;


            // The administrator flag is only ever raised here; a user without "Manage Users" keeps
            // whatever value CurrentUser already holds.
            if (Globals.LoggedInUser.CheckRight("Manage Users"))
            {
                em7User.CurrentUser.IsAdminstrator = true;
            }

            // These two items are disabled rather than hidden, so users without the stored
            // automation ID or password still see them greyed out.
            UltraToolbarsManager1.Tools["mnuProcessSpaceaverAcks"].SharedProps.Enabled = em7User.CurrentUser.hasTellevanAutomationID;
            UltraToolbarsManager1.Tools["mnuProcessAcks"].SharedProps.Enabled = em7User.CurrentUser.hasZalvovexPassword;

            // Always hidden, whatever the user's rights or settings.
            UltraToolbarsManager1.Tools["mnuHermanMillerOrderServices"].SharedProps.Visible = false;
            // A chained assignment: both tools get the same HasZalvovex value,
            // mnuZalvovexWebServices through the inner assignment's result.
            UltraToolbarsManager1.Tools["mnuZalvovexWebServices"].SharedProps.Visible = UltraToolbarsManager1.Tools["btnUploadDocumentToLynx"].SharedProps.Visible = em7User.CurrentUser.HasZalvovex;
            // Shown when any corporate division has all three QUATEREL values filled in; a division
            // with an empty dealer number, username or password does not count, and an empty
            // division list hides the button.
            UltraToolbarsManager1.Tools["btnQUATERELWebServices"].SharedProps.Visible = Globals.LoggedInUser.CorporateDivisions.Any(cd => !String.IsNullOrEmpty(cd.QUATERELDealerNumber) && !String.IsNullOrEmpty(cd.QUATERELUsername) && !String.IsNullOrEmpty(cd.QUATERELPassword));
            // Same rule as the QUATEREL button: at least one division must have account number,
            // username and password all non-empty.
            UltraToolbarsManager1.Tools["mnuGlobalFGWebServices"].SharedProps.Visible = Globals.LoggedInUser.CorporateDivisions.Any(cd => !String.IsNullOrEmpty(cd.GlobalFGAccountNum) && !String.IsNullOrEmpty(cd.GlobalFGUsername) && !String.IsNullOrEmpty(cd.GlobalFGPassword));
            // Visible only when the matching CurrentUser flag is true.
            UltraToolbarsManager1.Tools["mnuTeknionOrderServices"].SharedProps.Visible = em7User.CurrentUser.HasTeknion;
            UltraToolbarsManager1.Tools["mnuHMIOM45"].SharedProps.Visible = em7User.CurrentUser.HasZALVEBEX;
            // Driven by whether a password is stored, not by a right: a null or empty password
            // hides the item.
            UltraToolbarsManager1.Tools["mnuIxrelinEDI"].SharedProps.Visible = !String.IsNullOrEmpty(Globals.LoggedInUser.IxrelinPass);
            UltraToolbarsManager1.Tools["mnuHNIPOs"].SharedProps.Visible = !String.IsNullOrEmpty(Globals.LoggedInUser.CALBENEXPass);

            // Both HR items share one right and are disabled, not hidden, without it.
            UltraToolbarsManager1.Tools["mnuConfigurePerPiece"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package");
            UltraToolbarsManager1.Tools["mnuEmpAnalysis"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package");

            UltraToolbarsManager1.Tools["mnuLaborProductTypes"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Manage Parts");

            UltraToolbarsManager1.Tools["btnOpenAdmin"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Access Administrator Application");
            UltraToolbarsManager1.Tools["mnuSafetyTraining"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Configure Safety Training");
            UltraToolbarsManager1.Tools["btnCreateLayouts"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Configure Crystal Report Replacements");

            // Exists guards both report items, so a layout lacking either one skips just that
            // line.
            if (UltraToolbarsManager1.Tools.Exists("mnuAddRemoveReports"))
                UltraToolbarsManager1.Tools["mnuAddRemoveReports"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Configure Crystal Report Replacements");
            if (UltraToolbarsManager1.Tools.Exists("mnuConvertReports"))
                UltraToolbarsManager1.Tools["mnuConvertReports"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Configure Crystal Report Replacements");

            // Visibility follows the contract right; CheckRight is called fresh for each tool
            // throughout, even where a right repeats.
            UltraToolbarsManager1.Tools["btnCGD"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Configure Group Discount / Buying Group Contracts");

            UltraToolbarsManager1.Tools["btnRetentionReview"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("User Can Set / Modify the Retention Date of Documents");

            UltraToolbarsManager1.Tools["mnuCommissionPayablesReport"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Commission Values are visible in grids");

            // Customization type 1 leaves mnuSSCProjections as the designer set it. Every other
            // value, including 0, hides it.
            switch (em7User.CurrentUser.CustomizationType)
            {
                case 1:
                    //Projections
                    break;
                default:
                    UltraToolbarsManager1.Tools["mnuSSCProjections"].SharedProps.Visible = false;
                    break;
            }

            // The calendar menu item copies the enabled state of tbiImplement, so both follow the
            // one right. An Enabled value feeds a Visible value here.
            UltraToolbarsManager1.Tools["tbiImplement"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can View Implementation Calendar");
            UltraToolbarsManager1.Tools["mnuInstallCalendar"].SharedProps.Visible = UltraToolbarsManager1.Tools["tbiImplement"].SharedProps.Enabled;
            UltraToolbarsManager1.Tools["btnServiceAgreement"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Manage Service Agreements");
            // Type 2 leaves the summary aging item untouched. Any other type sets it from the
            // aging right, which the detailed item at the next step uses for every type.
            switch (em7User.CurrentUser.CustomizationType)
            {
                case 2:
                    break;
                default:
                    UltraToolbarsManager1.Tools["mnuClientAgingReceivables"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Manage Client Agings Via 30/60/90 Aging Screens");
                    break;
            }
            UltraToolbarsManager1.Tools["mnuClientAgingReceivablesDetailed"].SharedProps.Visible = (Globals.LoggedInUser.CheckRight("Can Manage Client Agings Via 30/60/90 Aging Screens"));
            // The toolbar button mirrors the detailed menu item, so it must be set after that
            // item.
            UltraToolbarsManager1.Tools["btnCAgingDetailed"].SharedProps.Visible = UltraToolbarsManager1.Tools["mnuClientAgingReceivablesDetailed"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["mnuLeadsReport"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Analyze Leads and Sales");
            // Any exception from this one tool is swallowed, so startup continues past it.
            try
            {
                UltraToolbarsManager1.Tools["mnuSalesLeadPerformance"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Analyze Leads and Sales");
            }
            catch (Exception)
            {

            }
            UltraToolbarsManager1.Tools["mnuApproveSalesLeads"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Approve Sales Leads");
            // Only customization type 2 keeps these two items at their designer state; all other
            // types hide both.
            switch (em7User.CurrentUser.CustomizationType)
            {
                case 2:
                    break;

                default:
                    UltraToolbarsManager1.Tools["mnuTelviriaNotInvoiced"].SharedProps.Visible = false;
                    UltraToolbarsManager1.Tools["mnuTelviriaPartsNotUsed"].SharedProps.Visible = false;
                    break;
            }
            // Always enabled, with no right check.
            UltraToolbarsManager1.Tools["menuItem54"].SharedProps.Enabled = true;
            UltraToolbarsManager1.Tools["menuItem75"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels");
            UltraToolbarsManager1.Tools["menuItem79"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Figure Commissions");
            UltraToolbarsManager1.Tools["menuItem77"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("View Final Profit and Loss");
            UltraToolbarsManager1.Tools["menuItem74"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");
            UltraToolbarsManager1.Tools["menuItem55"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Schedule Project Installation");
            // menuItem55 and menuItem22 both follow the installation-scheduling right that also
            // sets Functions.ShouldNotLock.
            UltraToolbarsManager1.Tools["menuItem22"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Schedule Project Installation");
            UltraToolbarsManager1.Tools["menuItem112"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Cancel Projects");
            UltraToolbarsManager1.Tools["menuItem73"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Create Purchase Orders");
            UltraToolbarsManager1.Tools["menuItem81"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Create Purchase Orders");
            UltraToolbarsManager1.Tools["menuItem78"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Complete Projects");
            // Another right kept as a static on Functions for other code to read.
            Functions.NonPublicListItems = Globals.LoggedInUser.CheckRight("Use Non-Public List Items");
            UltraToolbarsManager1.Tools["mnuOutlookSync"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Synchronize Contacts with Outlook");
            UltraToolbarsManager1.Tools["mnuManageAssets"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Assets");
            // The toolbar item's Enabled copies the menu item's Visible, so it has to come after
            // that assignment.
            UltraToolbarsManager1.Tools["tbiManageAssets"].SharedProps.Enabled = UltraToolbarsManager1.Tools["mnuManageAssets"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["mnuManageEmployees"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package");
            UltraToolbarsManager1.Tools["mnuImportEmployees"].SharedProps.Visible = UltraToolbarsManager1.Tools["mnuManageEmployees"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["mnuBadges"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package");
            // Form fields read by other members of Main; they are set from the right each time and
            // not only raised.
            alertedPassReq = Globals.LoggedInUser.CheckRight("Alerted to Password Requests");
            alertedNewLeads = Globals.LoggedInUser.CheckRight("Alerted to New Leads");
            UltraToolbarsManager1.Tools["mnuLogSickDays"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Log Sick Days and PTO in Human Resources Package");
            UltraToolbarsManager1.Tools["mnuViewRawData"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Log Sick Days and PTO in Human Resources Package");
            UltraToolbarsManager1.Tools["btnProcessInstallerTime"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Process Time Sheets From Calendars");
            UltraToolbarsManager1.Tools["mnuProcessServiceTime"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Process Time Sheets From Calendars");
            UltraToolbarsManager1.Tools["mnuPayCommissions"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Figure Commissions");
            UltraToolbarsManager1.Tools["mnuPOSearch"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Purchase Order Search");
            UltraToolbarsManager1.Tools["mnuVendorProjectionReport"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels");
            UltraToolbarsManager1.Tools["mnuMyTotals"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Run My Totals");
            UltraToolbarsManager1.Tools["mnuMyCompanyStatistics"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Run My Statistics");
            UltraToolbarsManager1.Tools["mnuImportParts"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Import Parts");
            UltraToolbarsManager1.Tools["mnuImportContacts"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Import Contacts");
            UltraToolbarsManager1.Tools["mnuConfigureServices"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Configure Billable Services");
            UltraToolbarsManager1.Tools["mnuManageWarranty"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Service Agreements");
            UltraToolbarsManager1.Tools["mnuConfigureMaintenance"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Manage Service Agreements");
            UltraToolbarsManager1.Tools["mnuProcessTimeBilling"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Process Time & Materials from Time/Billing Services onto Invoices");
            UltraToolbarsManager1.Tools["mnuCampaigns"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Configure and Analyze Marketing Campaigns");
            // The campaigns button and the market menu both copy mnuCampaigns' visibility, so one
            // right drives all three.
            UltraToolbarsManager1.Tools["btnCampaigns"].SharedProps.Enabled = UltraToolbarsManager1.Tools["mnuCampaigns"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["mnuMarket"].SharedProps.Visible = UltraToolbarsManager1.Tools["mnuCampaigns"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["mnuBacklogReport"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Book Orders (Assign Job#, Book Date, Booking Credit, Invoice Date)");
            UltraToolbarsManager1.Tools["mnuPayrollReport"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("Can Run Payroll, Overtime and Absence Reports");
            // Absence and overtime reports copy the payroll report's visibility, so all three
            // share one right.
            UltraToolbarsManager1.Tools["mnuAbsenceReport"].SharedProps.Visible = UltraToolbarsManager1.Tools["mnuPayrollReport"].SharedProps.Visible;
            UltraToolbarsManager1.Tools["mnuOvertimeReport"].SharedProps.Visible = UltraToolbarsManager1.Tools["mnuPayrollReport"].SharedProps.Visible;
            
            // Without the right, btnCO is hidden but alertedCustomerOrders is not cleared; it
            // keeps its prior value unless type 2 below raises it.
            if (Globals.LoggedInUser.CheckRight("Receives Alert When Customer Orders Parts"))
            {
                alertedCustomerOrders = true;
            }
            else
            {
                ((ToolBase)UltraToolbarsManager1.Tools["btnCO"]).SharedProps.Visible = false;
            }

            if (Globals.LoggedInUser.CheckRight("Hide Open Leads Panel"))
            {
                ((ToolBase)UltraToolbarsManager1.Tools["btnOpenLeads"]).SharedProps.Visible = false;
            }
            else
            {
                ((ToolBase)UltraToolbarsManager1.Tools["btnOpenLeads"]).SharedProps.Visible = false;
                alertedOpenLeads = true;

            }

            // Runs when any one of the three integration flags is set.
            if (em7User.CurrentUser.IntegrateOutlookCalendar || em7User.CurrentUser.IntegrateOutlookContacts || em7User.CurrentUser.IntegrateOutlookEmail)
            {
                subs.OpenOutlookConnection();
                GraphService.SetDefaultParentWindow(this.Handle);
                // The first continuation runs only if listing the addresses completed normally, so
                // reading task.Result there does not throw. When the list is empty, it starts
                // adding an account against this window's handle. The returned task is not
                // awaited, so StartupRights goes on at once.
                GraphService.ListAddressesAsync(this.Handle).ContinueWith(task =>
                {
                    if (!task.Result.Any())
                        GraphService.AddAccountAsync(Handle);
                }, TaskContinuationOptions.OnlyOnRanToCompletion).ContinueWith(task =>
                {
                }, TaskContinuationOptions.OnlyOnFaulted);
            }

            // Customization type 2 shows btnCo and turns customer-order alerts on even for users
            // who lack the alert right checked above.
            if (em7User.CurrentUser.CustomizationType == 2)
            {
                ((ToolBase)UltraToolbarsManager1.Tools["btnCo"]).SharedProps.Visible = true;
                alertedCustomerOrders = true;
            }
            subs.CheckQuickBooks();
            // The wait cursor covers the database and file work below and is reset to the default
            // after the favourites control is attached.
            Cursor.Current = Cursors.WaitCursor;

            // One connection and one command are reused for all three statements below. The
            // command's text and parameters are swapped between uses, and Parameters.Clear stops
            // an earlier @UserID from being sent twice.
            var sqlCn = new SqlConnection(Functions.ADONet);
            var sqlCmd = new SqlCommand("", sqlCn);

            sqlCn.Open();

            // Compares the name of the database the connection string opened with an exact
            // literal. Every other name hides the button, but only when the tool exists.
            if (sqlCn.Database == "Marketplace")
            {
                UltraToolbarsManager1.Tools["btnViewSupportIncidents"].SharedProps.Visible = true;
            }
            else if (UltraToolbarsManager1.Tools.Exists("btnViewSupportIncidents"))
            {
                UltraToolbarsManager1.Tools["btnViewSupportIncidents"].SharedProps.Visible = false;
            }

            // A failed purge only shows a message, and startup continues to the layout queries on
            // the same connection.
            try
            {
                sqlCmd.CommandText = "Delete from UserCopyPasteBOM where userID = @UserID and CopyCategory like 'Recently Deleted%' and createdate < @CutoffDate";
                sqlCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                // The cutoff is today's midnight minus one calendar month. AddMonths clamps to the
                // shorter month's last day, so from the 31st of a month the cutoff falls on the
                // last day of the month before.
                sqlCmd.Parameters.AddWithValue("@CutoffDate", DateTime.Today.AddMonths(-1));
                sqlCmd.ExecuteNonQuery();
            } catch
            {
                MessageBox.Show("There was a problem clearing previously deleted BOM Items. Please reach out to support with this information to have it manually cleared.");
            }

            sqlCmd.Parameters.Clear();
            sqlCmd.CommandText = "Select GridToolBarLayout from users where userid = @UserID";
            sqlCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            // Each reader must be closed before the command runs again, because an ADO.NET
            // connection allows one open reader unless multiple active result sets are enabled.
            var sqlDr = sqlCmd.ExecuteReader();
            if (sqlDr.Read())
            {
                // With a null layout no file is written and HasGridToolbarLayout is left as it
                // was, so a grdTbar.xml from an earlier run stays on disk.
                if (sqlDr[0] != DBNull.Value)
                {
                    // Deleting first, then opening with OpenOrCreate, means the new bytes never
                    // sit on top of a longer old file.
                    if(System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\grdTbar.xml")) 
                    {
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\grdTbar.xml");
                    }
                    FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\grdTbar.xml", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                    BinaryWriter bw = new BinaryWriter(fs);

                    // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so
                    // the file holds exactly the stored blob.
                    bw.Write((byte[])sqlDr[0]);
                    bw.Close();
                    fs.Close();
                    // Set only after the file is fully written and closed, so other code that sees
                    // the flag can read the file.
                    Functions.HasGridToolbarLayout = true;


                }
            }
            sqlDr.Close();


            
            sqlCmd.Parameters.Clear();
            // isnull turns a missing IsXML into 0. For example, a profile with a layout and a null
            // IsXML gets the extension "dat" and is loaded as binary.
            sqlCmd.CommandText = "Select ToolBarLayout, isnull(IsXML,0) as IsXML from RightsProfiles where RightsProfileID = @RightsProfileID";
            sqlCmd.Parameters.AddWithValue("@RightsProfileID", em7User.CurrentUser.RightsProfileID);
            sqlDr = sqlCmd.ExecuteReader();

            if (sqlDr.Read())
            {
                // Profiles with no stored layout skip both the file write and the load, so the
                // explorer's toolbars stay as they were.
                if (!(sqlDr["ToolBarLayout"] is DBNull))
                {
                    // FileMode.Create truncates any existing file. The extension is "xml" only
                    // when IsXML equals 1, and "dat" otherwise.
                    FileStream fs = new FileStream(Conversions.ToString(Operators.ConcatenateObject((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\tBar."), Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlDr["IsXML"], 1, false)), "xml", "dat"))), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    BinaryWriter bw = new BinaryWriter(fs);

                    bw.Write((byte[])sqlDr["ToolBarLayout"]);
                    bw.Close();
                    fs.Close();

                    // Reopens the same path just written, with the same IsXML test, so the name
                    // matches the file from the write step.
                    FileStream fs2 = new FileStream(Conversions.ToString(Operators.ConcatenateObject((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\tBar."), Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlDr["IsXML"], 1, false)), "xml", "dat"))), FileMode.Open);
                    fs2.Seek(0L, SeekOrigin.Begin);

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlDr["IsXML"], 1, false)))
                    {
                        // The layout is loaded into Functions.ShowExplorer's toolbar manager, not
                        // into UltraToolbarsManager1. The choice between the XML and binary loader
                        // follows the same IsXML test that chose the extension.
                        Functions.ShowExplorer.UltraToolbarsManager1.LoadFromXml(fs2);
                    }
                    else
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.LoadFromBinary(fs2);
                    }
                    fs2.Close();
                }
            }

            // The second reader is closed before the connection, and the connection is not used
            // again in this method.
            sqlDr.Close();
            sqlCn.Close();

            // A new AddToFavorites control is created on every call and hosted by the AddToFaves
            // tool, replacing any control it held before.
            aFaves = new AddToFavorites();

            
            ((ToolBase)UltraToolbarsManager1.Tools["AddToFaves"]).Control = aFaves;
            Cursor.Current = Cursors.Default;

            try
            {
                // The cast throws if "Main Menu" or its help item is missing or of another type,
                // and the empty catch then skips the whole block, including the update-menu
                // changes below.
                PopupMenuTool fileToolsTool = (PopupMenuTool)((UltraToolbarBase)UltraToolbarsManager1.Toolbars["Main Menu"]).Tools["mnuMainHelp"];
                // The Exists check keeps a second call from adding a duplicate key. The tool is
                // first registered with the manager, then placed on the help menu by key.
                if (!(UltraToolbarsManager1.Tools.Exists("btnHelpRequest")))
                {
                    ButtonTool appRightsButton = new ButtonTool("btnHelpRequest")
                    {
                        SharedProps =
                        {
                            Caption = "Send a Help Request"
                        }
                    };
                    UltraToolbarsManager1.Tools.Add(appRightsButton);
                    fileToolsTool.Tools.AddTool("btnHelpRequest");
                }

                // When this flag is set, the two live-update items are hidden wherever they exist,
                // and SetUpUpdateNavItem is called instead.
                if (AppInstall.IsVelopack)
                {
                    foreach(var menuName in new[] { "mnuInstallLiveUpdate", "mnuRestartLiveUpdate" })
                    {
                        if (UltraToolbarsManager1.Tools.Exists(menuName))
                            UltraToolbarsManager1.Tools[menuName].SharedProps.Visible = false;
                    }

                    SetUpUpdateNavItem();
                }
            }
            catch
            {
            }

            try
            {
                PopupMenuTool fileToolsTool = (PopupMenuTool)((UltraToolbarBase)UltraToolbarsManager1.Toolbars["Main Menu"]).Tools["mnuMainFile"];
                // These may or may not exist, depending on DB upgrade status. Do these controls
                // here instead of in the .Designer.cs to avoid runtime errors at startup.
                if (!(UltraToolbarsManager1.Tools.Exists("btnApplicationRights")))
                {
                    ButtonTool appRightsButton = new ButtonTool("btnApplicationRights")
                    {
                        SharedProps =
                        {
                            Caption = "Create / Manage Custom Application Rights"
                        }
                    };
                    UltraToolbarsManager1.Tools.Add(appRightsButton);
                    fileToolsTool.Tools.AddTool("btnApplicationRights");
                }
                // Only disables; holders of the right keep the button's current Enabled state,
                // which this method does not set.
                if (!Globals.LoggedInUser.CheckRight("Manage Users"))
                {
                    UltraToolbarsManager1.Tools["btnApplicationRights"].SharedProps.Enabled = false;
                }
            }
            catch
            {
            }
            
            try
            {
                PopupMenuTool fileToolsTool = (PopupMenuTool)((UltraToolbarBase)UltraToolbarsManager1.Toolbars["Main Menu"]).Tools["mnuMainFile"];
                // Same add-once pattern as the rights button, on the same File menu, gated by its
                // own right.
                if (!(UltraToolbarsManager1.Tools.Exists("btnDropDownLists")))
                {
                    ButtonTool appRightsButton = new ButtonTool("btnDropDownLists")
                    {
                        SharedProps =
                        {
                            Caption = "Create Custom Drop Down Lists"
                        }
                    };
                    UltraToolbarsManager1.Tools.Add(appRightsButton);
                    fileToolsTool.Tools.AddTool("btnDropDownLists");
                }
                // A missing right disables the button rather than hiding it, so it stays visible
                // but greyed out.
                if (!Globals.LoggedInUser.CheckRight("Manage Drop Down Lists"))
                {
                    UltraToolbarsManager1.Tools["btnDropDownLists"].SharedProps.Enabled = false;
                }
            }
            catch
            {
            }

            try
            {
                // Both Tools menu buttons are added with no right check, and a failure on the
                // first skips the second too, since they share one try block.
                PopupMenuTool fileToolsTool = (PopupMenuTool)((UltraToolbarBase)UltraToolbarsManager1.Toolbars["Main Menu"]).Tools["mnuMainTools"];
                if (!(UltraToolbarsManager1.Tools.Exists("btnConfigureAutoCorrect")))
                {
                    ButtonTool appRightsButton = new ButtonTool("btnConfigureAutoCorrect")
                    {
                        SharedProps =
                        {
                            Caption = "Configure Auto-Correct"
                        }
                    };
                    UltraToolbarsManager1.Tools.Add(appRightsButton);
                    fileToolsTool.Tools.AddTool("btnConfigureAutoCorrect");
                }
                if (!(UltraToolbarsManager1.Tools.Exists("btnConfigureDictionary")))
                {
                    ButtonTool appRightsButton = new ButtonTool("btnConfigureDictionary")
                    {
                        SharedProps =
                        {
                            Caption = "Configure Custom Dictionary"
                        }
                    };
                    UltraToolbarsManager1.Tools.Add(appRightsButton);
                    fileToolsTool.Tools.AddTool("btnConfigureDictionary");
                }
            }
            catch
            {
            }

            try
            {
                PopupMenuTool fileToolsTool = (PopupMenuTool)((UltraToolbarBase)UltraToolbarsManager1.Toolbars["Main Menu"]).Tools["mnuMainTools"];
                // Added for every user, with no right check, only when the key is not yet
                // registered.
                if (!(UltraToolbarsManager1.Tools.Exists("btnUserSettings")))
                {
                    ButtonTool appRightsButton = new ButtonTool("btnUserSettings")
                    {
                        SharedProps =
                        {
                            Caption = "Configure User Settings"
                        }
                    };
                    UltraToolbarsManager1.Tools.Add(appRightsButton);
                    fileToolsTool.Tools.AddTool("btnUserSettings");
                }
            }
            catch
            {
            }
            // Unlike the File menu buttons, which are disabled for users without the right, this
            // button is not created at all without "Manage Parts". It is never disabled either
            // once a earlier call has added it.
            if (Globals.LoggedInUser.CheckRight("Manage Parts"))
            {
                try
                {
                    PopupMenuTool fileToolsTool = (PopupMenuTool)((UltraToolbarBase)UltraToolbarsManager1.Toolbars["Main Menu"]).Tools["mnuMainTools"];
                    // These may or may not exist, depending on DB upgrade status. Do these controls
                    // here instead of in the .Designer.cs to avoid runtime errors at startup.
                    if (!(UltraToolbarsManager1.Tools.Exists("btnConfigureSalesTaxRanges")))
                    {
                        ButtonTool appRightsButton = new ButtonTool("btnConfigureSalesTaxRanges")
                        {
                            SharedProps =
                            {
                                Caption = "Configure Sales Tax Ranges"
                            }
                        };
                        UltraToolbarsManager1.Tools.Add(appRightsButton);
                        fileToolsTool.Tools.AddTool("btnConfigureSalesTaxRanges");
                    }
                }
                catch
                {
                }
            }
            // Closes the batch opened by BeginUpdate, so all the toolbar changes above appear at
            // once.
            UltraToolbarsManager1.EndUpdate();
        }

    }

}
