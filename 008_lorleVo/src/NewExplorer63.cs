/*
 * Runs the QuickBooks integration main window. On load it fills the corporate-division combo from
 * the logged-in user's divisions, and each change of division flows through one path: store the
 * division ID, rebuild which menus and connect/disconnect buttons show (ShowQBOTabs),
 * re-initialise QBOProxy when QuickBooks Online is active, then refresh the pending-count badges
 * in the accordion captions. Menu handlers either swap a new view into the single content
 * container or open a separate tool window through Subs.AddV7ToolWindow. A process-wide
 * first-chance exception hook writes each exception, with the last QuickBooks request and
 * response, to the QBOLogs table and prunes old rows; it is tagged with the division kept in the
 * static _corpDivId.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using Microsoft.CSharp.RuntimeBinder;
using QBPIntegration;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Runtime.ExceptionServices;
using DevExpress.XtraWaitForm;
using lorleVo.ImportFromQB;
using lorleVo.SendToQB;

namespace lorleVo
{
    public partial class NewExplorer63 : FluentDesignForm
    {
        public bool errorVisible;
        /// <summary>
        /// Mirrors the selected division's UseQbo flag; ShowQBOTabs sets it and copies it into
        /// QBOProxy.qboActive.
        /// </summary>
        public bool UseQBO = false;
        /// <summary>
        /// Re-entrancy guard for the first-chance handler: QBExceptionLogger can throw and catch
        /// its own exceptions, and each of those raises FirstChanceException again, which without
        /// this flag would log recursively.
        /// </summary>
        bool running = false;
        /// <summary>
        /// Counted in days. QBExceptionLogger passes it negated, so with 30 each insert is followed
        /// by deleting rows stamped more than 30 days before the server's current time.
        /// </summary>
        private static readonly int QBOLOGS_TTL = 30; // delete logs older than this
        

        /// <summary>
        /// Serves as both format provider and formatter (GetFormat returns itself), so the combo's
        /// custom format turns each item into text by calling Format. Every item is expected to be
        /// an EMCorporateDivision; the shown text is its Name.
        /// </summary>
        private class CorpDivComboboxFormatter : ICustomFormatter, IFormatProvider
        {
            public object GetFormat(Type type) => this;

            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                var div = arg as EMCorporateDivision;

                return div.Name;
            }
        }

        /// <summary>
        /// Refreshes the counts shown in the accordion captions for the division in corpDivID.
        /// Eight counts come from one SQL round trip of scalar subqueries; three more come from
        /// repositories. Any exception is swallowed, so captions keep whatever text they had
        /// before.
        /// </summary>
        private async Task LoadBadgesAsync()
        {
            try
            {
                const string qry = @"
                                    SELECT 
                                      (SELECT COUNT(*) FROM QBSendOrdersV7 WHERE corporateDivisionID = @corpDivID) AS OrdersCount,
                                      (SELECT COUNT(*) FROM ProjectDepositsViewV72 WHERE corporateDivisionID = @corpDivID) AS DepositsCount,
                                      (SELECT COUNT(ProjectPaymentID) FROM CustomerPaymentsCombined WHERE iscredit = 0 AND CorporateDivisionID = @corpDivID) AS PaymentsCount,
                                      (SELECT COUNT(*) FROM PendingQBInvoicesViewV7 WHERE QBInvoice = 1 AND corporateDivisionID = @corpDivID) AS ReceivablesCount,
                                      (SELECT COUNT(*) FROM POInvoices WHERE QBInvoice = 1 AND SendToAccounting = 0 AND CorpDivID = @corpDivID) AS PayablesCount,
                                      (SELECT COUNT(*) FROM QBTimeSheetView WHERE CorporateDivisionID = @corpDivID) AS TimesheetsCount,
                                      (SELECT COUNT(*) FROM QBSendJournalEntriesView WHERE corporateDivisionID = @corpDivID) AS JournalEntriesCount,
                                      (SELECT COUNT(*) FROM QBPendingCreditCardCharges WHERE corporateDivisionID = @corpDivID) AS CreditCardChargesCount
                                ";

                using (var con = new SqlConnection(Functions.ADONet))
                using (var cmd = new SqlCommand(qry, con))
                {
                    // corpDivID is the static division ID stored by
                    // corpDivBarEditItem_EditValueChanged before it calls this method.
                    cmd.Parameters.AddWithValue("@corpDivID", corpDivID);
                    await con.OpenAsync();

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        // A SELECT of scalar subqueries returns exactly one row, so this normally
                        // succeeds; it only guards the no-row case.
                        if (await reader.ReadAsync())
                        {
                            // COUNT returns an int in SQL Server, which is why GetInt32 is used
                            // for every column.
                            int orders = reader.GetInt32(reader.GetOrdinal("OrdersCount"));
                            int deposits = reader.GetInt32(reader.GetOrdinal("DepositsCount"));
                            int payments = reader.GetInt32(reader.GetOrdinal("PaymentsCount"));
                            int receivables = reader.GetInt32(reader.GetOrdinal("ReceivablesCount"));
                            int payables = reader.GetInt32(reader.GetOrdinal("PayablesCount"));
                            int timesheets = reader.GetInt32(reader.GetOrdinal("TimesheetsCount"));
                            int journalEntries = reader.GetInt32(reader.GetOrdinal("JournalEntriesCount"));
                            int creditCardCharges = reader.GetInt32(reader.GetOrdinal("CreditCardChargesCount"));

                            mnuProjectOrdersDX.Text = $"Project Orders ({orders})";
                            mnuDeposits.Text = $"Customer Deposits ({deposits})";
                            mnuPayments.Text = $"Customer Payments ({payments})";
                            mnuReceivables.Text = $"Customer Invoices ({receivables})";
                            mnuPayables.Text = $"Vendor Bills ({payables})";
                            mnuTimesheets.Text = $"Employee Timesheets ({timesheets})";
                            mnuJournalEntries.Text = $"Journal Entries ({journalEntries})";
                            mnuCreditCardCharges.Text = $"Credit Card Charges ({creditCardCharges})";
                        }
                    }
                }

                using (var dc = new EMDataContext(Functions.ADONet, Globals.LoggedInUser.ID))
                {
                    // Get Customer Credits Count
                    var creditCountTask = await new EMCustomerPaymentRepository(dc).GetCustomerCreditCount(corpDivID);
                    // Despite the name, the value has already been awaited and is a plain int.
                    int customerCreditsCount = creditCountTask;

                    mnuCredits.Text = $"Customer Credits ({customerCreditsCount})";

                    // Get Project Orders Count
                    var ordersCountTask = await new EMOrderRepository(dc).GetQBOrderCount();
                    int projectOrdersCount = ordersCountTask;

                    // Overwrites the Project Orders caption set from OrdersCount above; this count
                    // comes from GetQBOrderCount, which takes no division argument.
                    mnuProjectOrdersDX.Text = $"Project Orders ({projectOrdersCount})";

                    var salesCommissionPmtTask = await new EMCommissionPaymentRepository(dc).GetQBCommissionCountAsync(corpDivID);
                    int commPmtCount = salesCommissionPmtTask;

                    mnuCommissions.Text= $"Sales Commissions ({commPmtCount})";

                }
            }
            catch
            {
            }
        }

        public NewExplorer63()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo holds EMCorporateDivision objects rather than strings; the three formatters
        /// below make display, popup and edit modes all show the division name.
        /// </summary>
        private async void NewExplorer63_Load(object sender, EventArgs e)
        {
            var corDivEdit = corpDivBarEditItem.Edit as RepositoryItemComboBox;

            foreach (EMCorporateDivision div in Globals.LoggedInUser.CorporateDivisions)
                corDivEdit.Items.Add(div);

            corDivEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            corDivEdit.DisplayFormat.Format = new CorpDivComboboxFormatter();
            corDivEdit.PopupDisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            corDivEdit.PopupDisplayFormat.Format = new CorpDivComboboxFormatter();
            corDivEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            corDivEdit.EditFormat.Format = new CorpDivComboboxFormatter();

            // Subscribed before the default value is assigned below, so that assignment raises the
            // handler and loads tabs and badges for that division.
            corpDivBarEditItem.EditValueChanged += corpDivBarEditItem_EditValueChanged;

            // The user's default division wins; with no default and exactly one division that one
            // is picked; otherwise nothing is selected and ShowQBOTabs returns without changes.
            if (Globals.LoggedInUser.DefaultDivision != null)
                corpDivBarEditItem.EditValue = Globals.LoggedInUser.DefaultDivision;
            else if (corDivEdit.Items.Count == 1)
                corpDivBarEditItem.EditValue = corDivEdit.Items[0];


            // Runs again after any call the assignment above triggered through EditValueChanged.
            await ShowQBOTabs();

            // FirstChanceException is raised for every exception thrown in the app domain,
            // including ones caught and handled later, so all of them reach QBExceptionLogger. The
            // handler is added each time Load runs.
            AppDomain.CurrentDomain.FirstChanceException +=
                (object e2, FirstChanceExceptionEventArgs eventArgs) =>
                {
                    if (running)
                        return;

                    running = true;

                    QBExceptionLogger(eventArgs.Exception);

                    running = false;
                };
        }
        /// <summary>
        /// Writes one row to QBOLogs for the exception, then deletes expired rows on the same
        /// connection. Static so the app-domain handler can call it; it reads the division from the
        /// static _corpDivId. Any failure while logging is swallowed.
        /// </summary>
        public static void QBExceptionLogger(Exception ex)
        {
            // XmlSerializer probes for pre-generated XmlSerializers assemblies and routinely
            // raises a handled FileNotFoundException when they are absent; these are skipped to
            // keep the log free of that noise.
            if (ex is FileNotFoundException && ex.Message.Contains("XmlSerializers"))
                return;

            try
            {
                DateTime ts = DateTime.Now;
                int corpDiv = _corpDivId;
                int userId = Globals.LoggedInUser.ID;
                // Null globals are stored as empty strings rather than DB nulls.
                string generic = Globals.GenericError ?? "";
                string detailed = ex.ToString();
                string reqXml = Globals.LastQBRequest ?? "";
                string respXml = Globals.LastQBResponse ?? "";

                using (var conn = new SqlConnection(Functions.ADONet))
                {
                    const string insert =
                        @"INSERT INTO QBOLogs (TimeStamp, CorporateDivision, UserID, GenericError, DetailedError, LastRequest, LastResponse) 
                        VALUES (@TimeStamp, @CorpDiv, @UserID, @Generic, @Detailed, @Request, @Response)";

                    using (var cmd = new SqlCommand(insert, conn))
                    {
                        cmd.Parameters.AddWithValue("@TimeStamp", ts);
                        cmd.Parameters.AddWithValue("@CorpDiv", corpDiv);
                        cmd.Parameters.AddWithValue("@UserID", userId);
                        cmd.Parameters.AddWithValue("@Generic", generic);
                        cmd.Parameters.AddWithValue("@Detailed", detailed);
                        cmd.Parameters.AddWithValue("@Request", reqXml);
                        cmd.Parameters.AddWithValue("@Response", respXml);

                        // The connection opened here stays open for the cleanup command below.
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }

                    const string cleanup =
                        "DELETE FROM QBOLogs WHERE TimeStamp < DATEADD(day, @Days, GETDATE())";

                    using (var cmd2 = new SqlCommand(cleanup, conn))
                    {
                        cmd2.Parameters.AddWithValue("@Days", -QBOLOGS_TTL);
                        cmd2.ExecuteNonQuery();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Adjusts the UI to the selected division: which menus and buttons show, and whether the
        /// QuickBooks Online connect or disconnect button appears. It returns with nothing changed
        /// when no division is selected or its ID is not positive.
        /// </summary>
        public async Task ShowQBOTabs()
        {
            var div = corpDivBarEditItem.EditValue as EMCorporateDivision;

            if (div == null || !(div.ID > 0))
                return;

            // True when the division does not use QBO, so commissions and credit card charges are
            // visible only for non-QBO divisions.
            bool hide = !div.UseQbo;

            UseQBO = div.UseQbo;
            QBOProxy.qboActive = UseQBO;

            if (UseQBO)
            {
                // The progress panel stays visible while the QBO connection is being checked and
                // is hidden at the end of the method.
                Functions.CompanyUsesQuickbooks = true;
                progressConnectingToQBO.Visible = true;
            }
           
            mnuCommissions.Visible = hide;
            mnuCreditCardCharges.Visible = hide;
            // The Add Credit Card button is hidden here whatever the division.
            btnAddCreditCard.Visibility = BarItemVisibility.Never;

            // The two values are opposites. For a QBO division the wage, non-wage, employee, sales
            // tax item, currency and company-sync buttons are hidden, while Migrate and Join
            // Invoices are shown; for a non-QBO division it is the reverse.
            var buttonHide = UseQBO ? BarItemVisibility.Never : BarItemVisibility.Always;
            var buttonShow = UseQBO ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnImportWage.Visibility = buttonHide;
            btnImportNonWageTypes.Visibility = buttonHide;
            btnImportEmployees.Visibility = buttonHide;
            btnSalesTaxItems.Visibility = buttonHide;
            btnCurrencies.Visibility = buttonHide;
            btnCompanySync.Visibility = buttonHide;
            btnMigrateQBO.Visibility = buttonShow;
            btnJoinInvoices.Visibility = buttonShow;

            // Combined with buttonShow, Migrate ends up visible only when the division uses QBO
            // and the user ID is 1.
            if (Globals.LoggedInUser.ID != 1 && UseQBO)
                btnMigrateQBO.Visibility = BarItemVisibility.Never;

            if (UseQBO)
            {
                // This call passes Globals.ConnectionString, while the other InitializeInstance
                // calls in this file pass Functions.ADONet.
                await QBOProxy.InitializeInstance(Globals.ConnectionString, div.ID, Globals.LoggedInUser.ID);

                // Reads qboActive again after initialisation instead of trusting UseQBO; tokens
                // are validated only if it is still true.
                bool tokensValid = QBOProxy.qboActive;

                if (tokensValid)
                    tokensValid = await QBOProxy.TokensValid();

                if (tokensValid)
                {
                    await QBOProxy.SetQBOCompanyName();

                    // With no company name returned, the captions fall back to the generic text.
                    if (QBOProxy.QBOCompanyName != null)
                    {
                        btnQuickBooksLogin.Caption = QBOProxy.QBOCompanyName;
                        btnDisconnectFromQuickBooks.Caption = "Disconnect from QuickBooks (" +
                                                              QBOProxy.QBOCompanyName + ")";
                    }
                    else
                    {
                        btnQuickBooksLogin.Caption = "Connect to QuickBooks";
                        btnDisconnectFromQuickBooks.Caption = "Disconnect from QuickBooks";
                    }
                        
                    // Connected: only Disconnect is offered. Not connected: only Connect. Non-QBO
                    // divisions get neither.
                    btnQuickBooksLogin.Visibility = BarItemVisibility.Never;
                    btnDisconnectFromQuickBooks.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnQuickBooksLogin.Caption = "Connect to QuickBooks";
                    btnDisconnectFromQuickBooks.Caption = "Disconnect from QuickBooks";
                    btnQuickBooksLogin.Visibility = BarItemVisibility.Always;
                    btnDisconnectFromQuickBooks.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                btnQuickBooksLogin.Visibility = BarItemVisibility.Never;
                btnDisconnectFromQuickBooks.Visibility = BarItemVisibility.Never;
            }
        
            progressConnectingToQBO.Visible = false;
        }

        /// <summary>
        /// Disposes the login form kept in Functions.frmLogin once the main window has closed.
        /// </summary>
        private void NewExplorer63_FormClosed(object sender, FormClosedEventArgs e)
        {
            Functions.frmLogin.Dispose();
        }

        /// <summary>
        /// Closes any open QuickBooks connection held in Functions.qbC and clears the reference so
        /// later code does not reuse a closed connection.
        /// </summary>
        private void NewExplorer63_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Functions.qbC != null)
            {
                Functions.qbC.CloseConnection();
                Functions.qbC = null;
            }
            

        }

        /// <summary>
        /// Fires 15 seconds after the timer is enabled (designer interval 15000 ms), hides the
        /// login form and disables itself, so it acts once per start.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Functions.frmLogin.Hide();
            Functions.frmLogin.Visible = false;
            Timer1.Enabled = false;
        }


        /// <summary>
        /// Each menu handler builds a fresh view, clears the container and adds the view, so at
        /// most one view is hosted at a time. corpDivBarEditItem_EditValueChanged relies on this
        /// single child to push a new division into the current view. Send views also receive their
        /// menu element and the division combo.
        /// </summary>
        private void mnuProjectOrdersDX_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendProjectOrders(ref mnuProjectOrdersDX, corpDivBarEditItem) { Dock = DockStyle.Fill };

            
            fluentDesignFormContainer1.Controls.Clear();

            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuDeposits_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendDepoits(ref mnuDeposits, corpDivBarEditItem) { Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuReceivables_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendCustomerInvoices(ref mnuReceivables, corpDivBarEditItem)
                { Text = "Send Customer Invoices to QuickBooks", Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuPayments_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendCustomerPayments(ref mnuPayments, corpDivBarEditItem)
                { Dock = DockStyle.Fill };
            
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuCredits_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendCustomerCredits(ref mnuCredits, corpDivBarEditItem)
                { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuPayables_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendVendorBills(ref mnuPayables, corpDivBarEditItem)
                { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuTimesheets_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendEmployeeTimeSheets(ref mnuTimesheets, corpDivBarEditItem)
                { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuCommissions_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendCommissions(ref mnuCommissions, corpDivBarEditItem)
                { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuJournalEntries_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendJournalCosts(ref mnuJournalEntries, corpDivBarEditItem)
                { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void mnuCreditCardCharges_Click(object sender, EventArgs e)
        {
            var ctl = new ctlSendCreditCardTransactions(ref mnuCreditCardCharges, corpDivBarEditItem)
                { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void accImportClasses_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The chart of accounts view opens only when Subs.CheckIfSingletonWindow returns false for
        /// this type's name.
        /// </summary>
        private void btnImportCOA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Subs.CheckIfSingletonWindow((typeof(ChartOfAccounts)).ToString()))
            {
                var ctl = new ChartOfAccounts() { Dock = DockStyle.Fill };

                fluentDesignFormContainer1.Controls.Clear();
                fluentDesignFormContainer1.Controls.Add(ctl);
            }
        }

        /// <summary>
        /// Import and join tools of this kind open as separate tool windows with the given title
        /// instead of replacing the container's view.
        /// </summary>
        private void btnImportWage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportWageItems mdiChild = new ImportWageItems();
            Subs.AddV7ToolWindow(mdiChild, "Import Wage Items From QuickBooks");

        }

        private void btnImportNonWageTypes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new ImportNonWageItems();
            Subs.AddV7ToolWindow(mdiChild, "Import Non Wage Items From QuickBooks");

        }

        private void btnImportCustomersVendors_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ctlImportCustomersFromQB mdiChild = new ctlImportCustomersFromQB();
            Subs.AddV7ToolWindow(mdiChild, "Import Customers / Vendors from QuickBooks");
        }

        private void btnImportEmployees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ctlImportEmployeesFromQB mdiChild = new ctlImportEmployeesFromQB();
            Subs.AddV7ToolWindow(mdiChild, "Import Employees from QuickBooks");
        }

        private void btnSalesTaxItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new ImportTaxRef();
            Subs.AddV7ToolWindow(mdiChild, "Import Sales Tax Items");
        }

        private void btnSalesTaxCodes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new ImportTaxCodes();
            
            Subs.AddV7ToolWindow(mdiChild, "Import Tax Codes");
        }

        private void btnCurrencies_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new ImportCurrencies();

            Subs.AddV7ToolWindow(mdiChild, "Import Active Currencies From QuickBooks");
        }

        /// <summary>
        /// The classes view receives the division combo so it can read the selected division.
        /// </summary>
        private void btnImportClasses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ctlImportQBClasses ctl = new ctlImportQBClasses(corpDivBarEditItem) { Dock = DockStyle.Fill };

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void btnSendVendorsToQB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendVendorsToQB form = new SendVendorsToQB {Dock = DockStyle.Fill};

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(form);
        }

        private void btnSendEmployees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = new ctlSendEmployees(corpDivBarEditItem) { Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void btnJoinQBVendors_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = new ctlJoinVendors() { Text = "Join EM Vendors to QB Vendors", Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void btnJoinCompanies_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = new ctlJoinCustomers() { Text = "Join EM Cust to QB Cust", Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        private void btnJoinEmployees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ctlJoinEMtoQBEmployees mdiChild = new ctlJoinEMtoQBEmployees();
            Subs.AddV7ToolWindow(mdiChild, "Join e-manage Employees to QB Employees");
        }

        private void btnJoinInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new ctlJoinInvoices();
            Subs.AddV7ToolWindow(mdiChild, "Join e-manage Invoices to QB Invoices");
        }

        private void btnCompanySync_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = new QBCompanySync() { Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        /// <summary>
        /// Clears the accordion selection because the log view is not one of its items.
        /// </summary>
        private void btnErrorLogs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            accordionControl1.SelectedElement = null;
            var ctl = new ctlQboLogs(corpDivBarEditItem) { Dock = DockStyle.Fill };
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(ctl);
        }

        /// <summary>
        /// Stores the check state on the current user, then persists it as 1 or 0 in the Users row
        /// for Functions.UserID through Subs.PerformUpdateQry.
        /// </summary>
        private void btnAccountFirst_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            em7User.CurrentUser.AccountDisplay = ((BarCheckItem)sender).Checked;

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Update Users set AccountDisplay = @AccountDisplay where userid = @UserID";
            cmd.Parameters.AddWithValue("@AccountDisplay", em7User.CurrentUser.AccountDisplay ? 1 : 0);
            cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
            Subs.PerformUpdateQry(cmd);
        }

        /// <summary>
        /// Saved in the registry as "1"/"0" so it survives restarts, and mirrored in
        /// Functions.TypeAccount for the running session.
        /// </summary>
        private void btnAllowTyping_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Subs.SaveRegistryString("emanage", "Startup", "AllowTyping", ((BarCheckItem)sender).Checked ? "1" : "0");
            Functions.TypeAccount = ((BarCheckItem)sender).Checked;
        }

        private void btnConfigureFiles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new QuickBooksIntegration();

            Subs.AddV7ToolWindow(frm, "Configure QuickBooks Data Files");
            Subs.UserControlBackgroundChanger(frm);
        }

        private void btnBreakConnection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Subs.CloseQBConn();
        }

        /// <summary>
        /// Pushes the new division into the hosted view, then reloads everything that depends on
        /// the division. The order matters: corpDivID must be stored before LoadBadgesAsync, the
        /// proxy calls and the exception logger read it.
        /// </summary>
        private async void corpDivBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (fluentDesignFormContainer1.Controls.Count == 1)
            {
                // dynamic, because views expose the division differently; members missing on the
                // view raise binder exceptions caught below.
                dynamic frm = fluentDesignFormContainer1.Controls[0];

                try
                {
                    // First attempt: views that have cboCorp with a ValueList get SelectedItem set
                    // to the entry whose data value is the division ID. A non-division EditValue
                    // makes .ID throw, which also lands in the catch.
                    frm.SelectedItem = frm.cboCorp.ValueList.FindByDataValue((corpDivBarEditItem.EditValue as EMCorporateDivision)
                    .ID);
                }
                catch
                {
                    try
                    {
                        // Fallback for views whose cboCorp takes the division object directly; if
                        // this fails too the view is left as it is.
                        frm.cboCorp.EditValue = corpDivBarEditItem.EditValue;
                    }
                    catch
                    {
                    }
                }
            }

            if (!(corpDivBarEditItem.EditValue is EMCorporateDivision))
                return;

            corpDivID = (corpDivBarEditItem.EditValue as EMCorporateDivision).ID;

            await ShowQBOTabs();

            // qboActive was just set by ShowQBOTabs for the new division; the QB path is fetched
            // only in QBO mode.
            if (QBOProxy.qboActive)
            {
                await QBOProxy.InitializeInstance(Functions.ADONet, corpDivID, Globals.LoggedInUser.ID);
                await Subs.GetQBPath(corpDivID);
            }
        
            await LoadBadgesAsync();

        }

        /// <summary>
        /// Static so the static QBExceptionLogger can tag log rows with the division; it is shared
        /// by every instance of this form.
        /// </summary>
        private static int _corpDivId;
        
        private int corpDivID
        {
            get { return _corpDivId; }
            set { _corpDivId = value; }
        }

        /// <summary>
        /// Initialises the proxy for the current division, asks it for the authorisation URL and
        /// shows the OAuth view in the container, passing the container, login button and division
        /// ID so that view can work with them.
        /// </summary>
        private async void btnQuickBooksLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await QBOProxy.InitializeInstance(Functions.ADONet, corpDivID, Globals.LoggedInUser.ID);

            var ctl = new OAuth(await QBOProxy.GetAuthUrlAsync(), fluentDesignFormContainer1, btnQuickBooksLogin, corpDivID) {Dock = DockStyle.Fill};
            var frm = ctl;

            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void btnMigrateQBO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new MigrateQB();
            Subs.AddV7ToolWindow(mdiChild, "Migrate QB Desktop to QB Online");
        }

        private void btnAddCreditCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mdiChild = new ctlAddCreditCard(this.corpDivID);
            Subs.AddV7ToolWindow(mdiChild, "Add New Credit Card");
        }

        /// <summary>
        /// Runs the work through AsyncButtonHelper with the text "Processing...". After
        /// disconnecting, the proxy is re-initialised for the same division and the menus are
        /// refreshed on the form held in Functions.ShowExplorer, not directly on this instance.
        /// </summary>
        private void btnDisconnectFromQuickBooks_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AsyncButtonHelper.RunAsync(btnDisconnectFromQuickBooks, async () =>
            {
                await QBOProxy.DisconnectInstanceAsync();
                await QBOProxy.InitializeInstance(
                    Functions.ADONet,
                    corpDivID,
                    Globals.LoggedInUser.ID
                );
                await Functions.ShowExplorer.ShowQBOTabs();

            }, "Processing...");
        }
    }
}
