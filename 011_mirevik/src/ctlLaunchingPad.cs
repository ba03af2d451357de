/*
 * Turns clicks on a tile launch pad into actions. Each tile carries a string key, and the click
 * handler switches on that key to open a window, run a report form, start an external program or
 * link, or download stored reports. Most cases build a control and hand it to subs.AddV7ToolWindow
 * or subs.AddNewMDIWindow. Some first check a right of the logged-in user or whether a singleton
 * window exists. Tile keys and case labels must match exactly: if a key is renamed on one side
 * only, that tile does nothing when clicked.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinLiveTileView;
using Microsoft.VisualBasic;
using MailItem = Microsoft.Office.Interop.Outlook.MailItem;
using OlItemType = Microsoft.Office.Interop.Outlook.OlItemType;

namespace mirevik
{
    partial class ctlLaunchingPad
    {
        public ctlLaunchingPad()
        {
            // InitializeComponent builds the tiles and groups and attaches the TileClick handler,
            // so no tile responds to a click until it has run.
            InitializeComponent();
        }

        private void UltraLiveTileView1_TileClick(object sender, TileClickEventArgs e)
        {
            // A null key becomes an empty string, which matches no case, so clicking such a tile
            // does nothing. The match is ordinal and case-sensitive against the keys set in
            // InitializeComponent.
            switch (e.Tile.Key ?? "")
            {
                case "New Company / Vendor":
                    {
                        subs.OpenCompanySubWindow();
                        break;
                    }

                case "Prospecting":
                    {
                        var phoneLookup = new PhoneLookup();
                        // The lookup window is sized to 85% of the explorer's client height,
                        // rounded to an int; for example, a client height of 1000 gives 850. The
                        // height is set before the control is handed to the tool window.
                        phoneLookup.Height = (int)Math.Round(Functions.ShowExplorer.ClientSize.Height * 0.85d);
                        subs.AddV7ToolWindow(phoneLookup, "e-manage Company and Phone Lookup");
                        break;
                    }

                case "User Settings":
                    {
                        var userOptions = new ctlUserOptions();
                        subs.AddV7ToolWindow(userOptions, "User Settings");
                        break;
                    }

                case "New Service Ticket":
                    {
                        Functions.ShowExplorer.NewServiceTicket(0);
                        break;
                    }

                case "Barcode Scanning Window":
                    {
                        var ctlBarcodeScanner = new ctlBarcodeScanner();
                        subs.AddV7ToolWindow(ctlBarcodeScanner, "Barcode Scanner");
                        break;
                    }

                case "Time Clock":
                    {
                        // The window type's full name is the key for the singleton check, so a new
                        // EmployeeTimeClock is created only when that check returns false.
                        if (subs.CheckIfSingletonWindow(typeof(EmployeeTimeClock).ToString()) == false)
                        {
                            var window = new EmployeeTimeClock();
                            subs.AddNewMDIWindow(window);
                        }

                        break;
                    }

                case "Help":
                    {
                        subs.CreateALink("http", "https://skydrive.live.com/view.aspx?resid=RESOURCE_ID_PLACEHOLDER&app=OneNote&wdo=2&authkey=AUTH_KEY_PLACEHOLDER");
                        break;
                    }

                case "Events Calendar":
                    {
                        ContactMenu.EventSchedule(0, 0, 0);
                        break;
                    }

                case "Implementation Calendar":
                    {
                        NewMenuStuff.OpenInstallationCalendar();
                        break;
                    }

                case "New e-mail":
                    {
                        // A new Outlook mail item is created through Functions.olApp and wrapped
                        // in a MailItemSend editor. The recipient box is focused only after the
                        // editor is added to a window, because WinForms cannot focus a control
                        // that is not yet shown.
                        var OlMailItem = (MailItem)Functions.olApp.CreateItem(OlItemType.olMailItem);
                        var m = new MailItemSend(OlMailItem);
                        subs.AddV7ToolWindow(m, "Compose New e-mail");
                        m.radTo.Focus();
                        break;
                    }

                case "Current Backlog":
                    {
                        // This and the Current Opportunities case build the same kind of window
                        // and differ only in the two leading strings and the
                        // AccessibleDescription.
                        var todayClassic = new TodayClassic("tpSimpleBacklog", "Current Backlog (Simple)", 0, null, 0, null, null, DragRecordType.Company);
                        todayClassic.AccessibleDescription = "Current Backlog (Simple)";
                        subs.AddNewMDIWindow(todayClassic);
                        break;
                    }

                case "Open the e-manage Administrator":
                    {
                        // The program is expected in the application's startup folder. If it is
                        // not there, Process.Start throws a Win32Exception.
                        System.Diagnostics.Process.Start(Application.StartupPath + @"\emanage Administrator.exe");
                        break;
                    }

                case "Join a GotoMeeting":
                    {
                        subs.CreateALink("http", @"http://gotomeet.me/emanagesupport");
                        break;
                    }

                case "Download Custom Reports":
                    {
                        // Each row of CustomReports is written as a file under the Reports folder
                        // next to the executable. The file name comes from ReportName and the
                        // bytes from Report.
                        var emConnection = new SqlConnection(Functions.ADONet);
                        var cmdReturnID = new SqlCommand("", emConnection);
                        emConnection.Open();
                        cmdReturnID.CommandText = "Select * from CustomReports";
                        SqlDataReader row = cmdReturnID.ExecuteReader();
                        // GetFullPath keeps the trailing backslash, so the prefix test below
                        // matches only paths inside this folder. It does not match a sibling
                        // folder whose name merely begins with "Reports".
                        string reportsFolder = Path.GetFullPath(Application.StartupPath + @"\Reports\");
                        while (row.Read())
                        {
                            // Example, with the folder at C:\App\Reports\: a ReportName of
                            // "..\x.rpt" resolves to C:\App\x.rpt, which fails the prefix test and
                            // is skipped. An empty name resolves to the folder itself, is caught
                            // by the equal-length test and is also skipped.
                            string reportPath = Path.GetFullPath(reportsFolder + row["ReportName"]);
                            if (!reportPath.StartsWith(reportsFolder, StringComparison.OrdinalIgnoreCase) || reportPath.Length == reportsFolder.Length)
                            {
                                continue;
                            }

                            // FileMode.Create overwrites any existing file with the same name, and
                            // FileShare.None blocks other readers while the bytes are written.
                            var fs = new FileStream(reportPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                            var writer = new BinaryWriter(fs);
                            writer.Write((byte[])row["Report"]);
                            writer.Close();
                            fs.Close();
                        }

                        row.Close();
                        emConnection.Close();
                        // The completion message is shown after the loop ends, however many rows
                        // were written or skipped.
                        Interaction.MsgBox("Download of Custom Report(s) Completed Successfully");
                        break;
                    }

                case "Mail Merge":
                    {
                        ContactMenu.WriteALetter();
                        break;
                    }

                case "Sales":
                    {
                        var window = new ProjectSalesCriteria();
                        subs.AddV7ToolWindow(window, "Create New Sales Query");
                        break;
                    }

                case "Reverse Phone # Lookup":
                    {
                        var reversePhone = new ReversePhone();
                        subs.AddV7ToolWindow(reversePhone, "Reverse Phone # Lookup");
                        reversePhone.txtPhone.Focus();
                        break;
                    }

                case "Send a SMS Text Message":
                    {
                        var oType = new SMSTypeChooser();
                        subs.AddV7ToolWindow(oType, "Send SMS Text Message");
                        break;
                    }

                case "Orders":
                    {
                        var oLookup = new ctlOrderAnalysisCriteria();
                        subs.AddV7ToolWindow(oLookup, "Create New Order Based Analyzer Query");
                        break;
                    }

                case "Contacts":
                    {
                        var oLookup = new ctlContactAnalysisCriteria();
                        subs.AddV7ToolWindow(oLookup, "Create New Contact Based Analyzer Query");
                        break;
                    }

                case "Company Locations":
                    {
                        var oLookup = new CompanyCriteria();
                        subs.AddV7ToolWindow(oLookup, "Create New Company Location Based Analyzer Query");
                        break;
                    }

                case "Action Items":
                    {
                        var oLookup = new ctlAIAnalysis();
                        subs.AddV7ToolWindow(oLookup, "Create New Action Item Based Analyzer Query");
                        break;
                    }

                case "Booking":
                    {
                        // Booking, Sales (Booking Credit) and Commissions share this date-range
                        // form. The Tag on its run button ("Booking", "Invoicing", "Commission")
                        // is what tells them apart, along with the window title.
                        var z = new ReportDateRange();
                        z.btnRunReport.Tag = "Booking";
                        subs.AddV7ToolWindow(z, "Booking Report");
                        break;
                    }

                case "Configure e-mail Signature(s)":
                    {
                        var o1 = new frmEmailSignature();
                        subs.AddV7ToolWindow(o1, "Manage e-mail Signatures");
                        break;
                    }

                case "Aging / Invoicing":
                    {
                        var oLookup = new ctlPrintInvoicingReport();
                        subs.AddV7ToolWindow(oLookup, "Invoice Report Options");
                        break;
                    }

                case "Manage Employees":
                    {
                        // Without the right, the break leaves the switch at once, so the singleton
                        // check and window creation never run.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package") == false)
                        {
                            Interaction.MsgBox("You do not have the right to manage employees. Please see your administrator if you feel you should have this right.");
                            break;
                        }

                        if (subs.CheckIfSingletonWindow(typeof(EmployeeManager).ToString()) == false)
                        {
                            var window = new EmployeeManager();
                            window.AccessibleDescription = "Manage Employees";
                            // Unlike the other windows here, this one is added through
                            // AddNewMDIWindowDevExpress.
                            subs.AddNewMDIWindowDevExpress(window);
                        }

                        break;
                    }

                case "QuickBooks Integration":
                    {
                        // The right name is compared as a literal, so it must stay identical to
                        // the name held in the rights store. The refusal message below quotes the
                        // same text.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003") == true)
                        {
                            // The sign-in token goes to the integration program as an encrypted
                            // command-line argument. The program is looked up in the application's
                            // startup folder.
                            System.Diagnostics.Process.Start(Application.StartupPath + @"\lorleVo.exe", Functions.strKey.Encrypt(Functions.frmLogin.JWT));
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have permission to use the QuickBooks Integration Application. Please see your administrator and ask them to give you the right 'Can Perform Bookkeeping Fucntions With Quick Books 2003'");
                        }

                        break;
                    }

                case "Time Sheet Search":
                    {
                        // Only users with this right reach the singleton check. Everyone else gets
                        // the refusal message and no window.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Enter Time on the Time Clock for All Users") == true)
                        {
                            if (subs.CheckIfSingletonWindow(typeof(TimeSheetSearch).ToString()) == false)
                            {
                                var window = new TimeSheetSearch();
                                subs.AddNewMDIWindow(window);
                            }
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to analyze time sheets. Please see your system administrator.", MsgBoxStyle.OkOnly, "Insufficient Rights");
                        }

                        break;
                    }

                case "Current Opportunities":
                    {
                        var todayClassic = new TodayClassic("tpOppsSimple", "Current Opportunities (Simple)", 0, null, 0, null, null, DragRecordType.Company);
                        todayClassic.AccessibleDescription = "Current Opportunities (Simple)";
                        subs.AddNewMDIWindow(todayClassic);
                        break;
                    }

                case "Backlog Report":
                    {
                        // The current user's ID is passed as a string. Vendor Projections uses the
                        // same constructor with only the report name changed.
                        var z = new NewReport("Backlog", Functions.UserID.ToString(), "", "", null, null);
                        z.AccessibleDescription = "Backlog Report";
                        subs.AddNewMDIWindow(z);
                        break;
                    }

                case "Sales (Booking Credit)":
                    {
                        var z = new ReportDateRange();
                        z.btnRunReport.Tag = "Invoicing";
                        subs.AddV7ToolWindow(z, "Invoicing Report");
                        break;
                    }

                case "Commissions":
                    {
                        var z = new ReportDateRange();
                        z.btnRunReport.Tag = "Commission";
                        subs.AddV7ToolWindow(z, "Commission Report");
                        break;
                    }

                case "Vendor Projections":
                    {
                        var z = new NewReport("VendorProjections", Functions.UserID.ToString(), "", "", null, null);
                        z.AccessibleDescription = "Vendor Projections Report";
                        subs.AddNewMDIWindow(z);
                        break;
                    }
            }
        }
    }
}
