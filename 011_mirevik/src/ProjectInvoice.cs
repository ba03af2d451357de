/*
 * Fills a customer invoice editor either from a saved invoice or for a new invoice on a project
 * order. Each constructor stores the IDs and the user's corporate division and attaches
 * ProjectInvoice_Load to Load. LoadExisting and LoadNewInvoice read the order and invoice totals
 * over ADO.NET, call InitializeQuickBooks to fill the account, class and tax lookups, then load
 * line items. Saved GL account rows come from LoadAccounts; when there are none, ApplyBreakout
 * builds them. The shared running flag is raised while the code itself sets control values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using mirevik.CustomizableLayoutControl;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;

namespace mirevik
{
    public partial class ProjectInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set to true around blocks where the load methods assign control values, and back to
        /// false afterwards; it is a plain field shared by every method here, not a thread lock.
        /// </summary>
        bool running = false;
        /// <summary>
        /// Set from the current corporate division's default class in LoadExisting, only when the
        /// accounting panel is visible; it stays 0 otherwise.
        /// </summary>
        public int DefClass = 0;
        public string DefClassText = "";
        /// <summary>
        /// Copied from currentCorpDiv.UseQbo in InitializeQuickBooks, and only when the accounting
        /// integration is on.
        /// </summary>
        bool useQBO = false;
        List<LayoutControlItem> reqListMain = new List<LayoutControlItem>();
        /// <summary>
        /// Rebuilt by RemovedColumns, which clears it first and adds the class layout item only
        /// when accounting classes exist.
        /// </summary>
        List<LayoutControlItem> reqListQB = new List<LayoutControlItem>();
        /// <summary>
        /// True only from the invoice-ID constructor; LoadNewInvoice checks it before locking the
        /// amount fields for custom items.
        /// </summary>
        bool existingInvoice = false;
        /// <summary>
        /// Both lists start empty and are replaced in InitializeQuickBooks; while allClasses is
        /// still empty, RemovedColumns hides every class control.
        /// </summary>
        List<EMAccount> allAccounts = new List<EMAccount>();
        List<EMAccountingClasses> allClasses = new List<EMAccountingClasses>();

        /// <summary>
        /// When this list is non-empty for a new invoice, LoadNewInvoice sets the invoice amount to
        /// the sum of the items' TotalPrice and makes the amount, tax and percent fields read-only.
        /// </summary>
        public List<EMCustomInvoiceItem> CustomInvoiceItems = new List<EMCustomInvoiceItem>();

        /// <summary>Constructor of ProjectInvoice form</summary>
        /// <param name="ProjectID">ProjectMain.PrimaryKey</param>
        /// <param name="PendingInvoiceID">ProjectOrders.ProjectOrderID</param>
        /// <param name="corpId">Current Corporate Division ID</param>
        /// <param name="prjMainForm">The project window.</param>
        public ProjectInvoice(int ProjectID, int PendingInvoiceID, int corpId, ProjectMainForm prjMainForm)
        {
             // Controls are created here, so this call has to come before any of them are touched
             // below.
             InitializeComponent();
             existingInvoice = false;
             // With no project window, MainProjWindow is left as it is, and LoadNewInvoice then
             // skips the tax-rate comparison.
             if(prjMainForm != null)
             {
                 this.MainProjWindow = prjMainForm;
             }
            _ProjectID = ProjectID;
            CorpDivID = corpId;
            _PendingInvoiceID = PendingInvoiceID;
            // FirstOrDefault yields null when corpId is not one of the logged-in user's divisions,
            // and the load code reads currentCorpDiv members directly, so corpId must match one of
            // them.
            currentCorpDiv = Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == corpId).FirstOrDefault();
            // Loading is deferred to the Load event, so all data reads happen after construction.
            Load += ProjectInvoice_Load;
            layoutControlInvoiceMain.EnableEmanageCustomization();
            layoutControQBPanel.EnableEmanageCustomization();
        }

        /// <summary>An existing customer invoice.</summary>
        /// <param name="invoiceID">ProjectPayments.PrimaryKeyID</param>
        /// <param name="corpId">Current Corporate Division ID</param>
        /// <param name="prjMainForm">The project window.</param>
        public ProjectInvoice(int invoiceID, int corpId, ProjectMainForm prjMainForm = null)
        {
            InitializeComponent();
            // Marks the form as a saved invoice; only the invoice ID is known here.
            existingInvoice = true;
            if (prjMainForm != null)
            {
                this.MainProjWindow = prjMainForm;
            }
            // The project and order IDs are not passed in; LoadExisting reads them from the
            // invoice row.
            _InvoiceID = invoiceID;
            CorpDivID = corpId;
            currentCorpDiv = Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == corpId).FirstOrDefault();
            Load += ProjectInvoice_Load;
            layoutControlInvoiceMain.EnableEmanageCustomization();
            layoutControQBPanel.EnableEmanageCustomization();
        }

        /// <summary>Loads a form from an existing customer invoice.</summary>
        /// <param name="context">The data context.</param>
        private async Task LoadExisting(EMDataContext context)
        {
            EMAccountRepository accountRepo = new EMAccountRepository(context);
            EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);

            // Becomes true only when the saved invoice had a deposit applied, and gates the later
            // lookup of the deposit account.
            bool CheckDepositAccount = false;
            dolApplyBreakout = false;
            string holdSalesTaxItem = "";

            // One connection serves every query in this method, so each reader is closed before
            // the next ExecuteReader, because a connection allows only one open reader at a time
            // by default.
            SqlConnection dCon = new SqlConnection(Functions.ADONet);
            SqlCommand dCom = new SqlCommand("Select * From ProjectInvoicesViewV7 WHERE ProjectPaymentID = @InvoiceID", dCon);
            dCom.Parameters.Add("@InvoiceID", SqlDbType.Int).Value = _InvoiceID;
            dCon.Open();
            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);
            running = true;
            if (dr.Read())
            {
                // These overwrite the IDs from the saved invoice row; the order ID then drives the
                // WIP, order-totals and line-item queries that follow.
                _ProjectID = Convert.ToInt32(dr["ProjectID"]);
                _PendingInvoiceID = Convert.ToInt32(dr["ProjectOrderID"]);
                // The "as decimal?" cast turns DBNull into null, and GetValueOrDefault turns that
                // into 0.
                _deposits = (dr["AppliedDeposit"] as decimal?).GetValueOrDefault();
                WIPAmount = (dr["WIP"] as decimal?).GetValueOrDefault();
                // Kept as the fallback tax item that is restored after the accounting setup.
                QBTaxItem = dr["QBTaxItem"]?.ToString();

                txtInvoiceName.Text = dr["Name"]?.ToString()?.TrimEnd();
                txtInvoiceNumber.Text = dr["InvoiceNumber"]?.ToString()?.TrimEnd();
                // A DBNull customer PO becomes null instead of an empty string; other values are
                // trimmed on both ends.
                txtCustomerPO.Text = dr["CustomerPO"] == DBNull.Value ? null : dr["CustomerPO"]?.ToString()?.Trim();
                dtInvoiceDate.EditValue = dr["InvoiceDate"];
                txtUnbilledCost.Value = (dr["UnbilledCost"] as decimal?).GetValueOrDefault();
                txtInvoiceAmount.Value = (dr["InvoiceAmount"] as decimal?).GetValueOrDefault();
                txtInvoiceTax.Value = (dr["Tax"] as decimal?).GetValueOrDefault();
                dtDueDate.EditValue = dr["DueBy"];
                cboBillingType.EditValue = dr["PaymentType"]?.ToString()?.TrimEnd();
                txtSpecialInstructions.Text = dr["SpecialText"]?.ToString()?.TrimEnd();
                txtDeposits.Value = _deposits;
                // Held back because InitializeQuickBooks sets the tax combo to QBTaxItem, which
                // would replace the invoice's saved choice.
                holdSalesTaxItem = dr["QBSalesTaxItem"]?.ToString();

                bool depositApplied = dr["DepositApplied"] == DBNull.Value ? false : Convert.ToBoolean(dr["DepositApplied"]);
                running = true;
                // A positive WIP balance enables and checks the WIP option; zero leaves the
                // checkbox as it is.
                if(WIPAmount > 0m)
                {
                    chkApplyWIP.Enabled = true;
                    chkApplyWIP.Checked = true;
                }
                // A null sent flag counts as not sent, while null show-in-accounting and
                // show-part-number flags count as checked.
                chkSentToQB.Checked = dr["SentToAccounting"] == DBNull.Value ? false : Convert.ToBoolean(dr["SentToAccounting"]);
                chkShowInQB.Checked = dr["QBInvoice"] == DBNull.Value ? true : Convert.ToBoolean(dr["QBInvoice"]);
                chkApplyDeposit.Checked = depositApplied;
                chkShowPartNumOnInvoice.Checked = dr["ShowPartNumber"] == DBNull.Value ? true : Convert.ToBoolean(dr["ShowPartNumber"]);
                // Cleared before UpdateBalance so the balance recalculation runs with the guard
                // down.
                running = false;
                if (depositApplied)
                {
                    CheckDepositAccount = true;
                    UpdateBalance();
                }
            }
            dr.Close();

            //Check for WIP
            dCom.CommandText = "Select Count(ProjectOrderID) from VendorQBPayableAccounts where ProjectOrderID = @PendingInvoiceID and AccountType = 'OtherCurrentAsset'";
            // The @InvoiceID parameter stays on the command; a second one is added for the
            // order-based queries that follow.
            dCom.Parameters.Add("@PendingInvoiceID", SqlDbType.Int).Value = _PendingInvoiceID;
            Int16 wipCount = Convert.ToInt16(dCom.ExecuteScalar());
            if (wipCount > 0)
            {
                chkApplyWIP.Enabled = true;
            }

            running = true;
            // holdClass is 0 when the division has no default class; InitializeQuickBooks
            // preselects a class only when it is above 0.
            holdClass = currentCorpDiv.DefaultClass.GetValueOrDefault();

           if (CheckDepositAccount)
            {
                // The subquery finds the order of this invoice, so the deposit account is the one
                // recorded for that order; only the first row read is used.
                dCom.CommandText = "Select AccountID from Deposits where ProjectOrderID = (select ProjectOrderID from projectpayments where ProjectPaymentID = @InvoiceID)";
                dr = dCom.ExecuteReader();
                if (dr.Read())
                {
                    DepositAccountID = Convert.ToInt32(dr[0]);
                }
                dr.Close();
            }

            running = false;

            //order information load
            dCom.CommandText = "Select * From ProjectPendingInvoiceViewV7 WHERE ProjectOrderID = @PendingInvoiceID";
            dr = dCom.ExecuteReader(CommandBehavior.SingleRow);

            if (dr.Read())
            {
                // Replaces the invoice name read above with the order's name.
                txtInvoiceName.Text = dr["Name"]?.ToString()?.TrimEnd();
                _TotalSale = Math.Round((dr["TotalSale"] as decimal?).GetValueOrDefault(), 2);
                _InvoiceTotal = Math.Round((dr["TotalInvoiced"] as decimal?).GetValueOrDefault(), 2);
                _TotalInvoicedTax = Math.Round((dr["TotalInvoicedTax"] as decimal?).GetValueOrDefault(), 2);
                // Remaining order balance net of invoiced tax, for example 1000 sale minus 400
                // invoiced minus 30 invoiced tax gives 570.
                _Total = Math.Round(_TotalSale - _InvoiceTotal - _TotalInvoicedTax, 2);
                _TotalTax = Math.Round((dr["TotalTax"] as decimal?).GetValueOrDefault(), 2);
            }

            dr.Close();

            //quickbooks setup
            await InitializeQuickBooks();
            // The saved sales tax item is restored after the setup, which selects the order's tax
            // item. If the saved item is empty or not in the list, the order's tax item is used
            // as a fallback.
            if (!string.IsNullOrEmpty(holdSalesTaxItem)) cboSalesTaxItem.EditValue = holdSalesTaxItem;
            if (cboSalesTaxItem.SelectedIndex == -1 && !string.IsNullOrEmpty(QBTaxItem)) cboSalesTaxItem.EditValue = QBTaxItem;

            running = true;
            //Use Invoice By LineItem Check
            EMCustomerInvoiceRepository invoiceRepo = new EMCustomerInvoiceRepository(context);
            // A result of -1 leaves the line-item checkbox editable. Any other value locks and
            // disables it, and it is checked only for 1; for example, 0 gives a locked, unchecked
            // box.
            int InvoiceTypeForOrder = await invoiceRepo.GetInvoiceTypeForOrder(_PendingInvoiceID);
            chkUseInvoiceByLineItem.ReadOnly = InvoiceTypeForOrder == -1 ? false : true;
            chkUseInvoiceByLineItem.Enabled = !chkUseInvoiceByLineItem.ReadOnly;
            chkUseInvoiceByLineItem.Checked = InvoiceTypeForOrder == 1 ? true : false;
            running = false;

            running = true;
            // The percent handlers are detached so that setting both percentages here does not
            // start their recalculation; they are attached again after the values are set.
            txtPercentOfBalance.EditValueChanged -= txtPercentOfBalance_EditValueChanged;
            txtPercentOfOrder.EditValueChanged -= txtPercentOfOrder_EditValueChanged;
            // Percent of the whole order, for example 250 invoiced on a 1000 sale gives 25; a zero
            // sale gives 0.
            txtPercentOfOrder.Value = _TotalSale != 0 ? (txtInvoiceAmount.Value / _TotalSale) * 100 : 0;
            // Sum of the order's other invoices, excluding this one.
            _SumOfOtherInvoices = await invRepo.GetInvoiceAmountExceptSpecified(_PendingInvoiceID, _InvoiceID);

            // For example, a 1000 sale with 600 on other invoices leaves 400, so a 250 invoice
            // shows 62.5 percent of balance.
            var RemainingInvoicedAmount = _TotalSale - _SumOfOtherInvoices;
            // Uses the remaining amount when earlier invoices exist and a balance is left.
            // Otherwise it uses the whole sale, capped at 100 in both cases. With a zero sale and
            // no invoices, the field keeps its value.
            if (_InvoiceTotal > 0 && _Total > 0)
            {
                decimal percBal = Math.Round((txtInvoiceAmount.Value / RemainingInvoicedAmount) * 100, 2);
                txtPercentOfBalance.Value = percBal > 100 ? 100 : percBal;
            }
            else if (_TotalSale > 0)
            {
                decimal percBal = Math.Round((txtInvoiceAmount.Value / _TotalSale) * 100, 2);
                txtPercentOfBalance.Value = percBal > 100 ? 100 : percBal;
            }
            txtPercentOfBalance.EditValueChanged += txtPercentOfBalance_EditValueChanged;
            txtPercentOfOrder.ValueChanged += txtPercentOfOrder_EditValueChanged;
            running = false;

            //Load line items
            await LoadInvoiceLineItemsAsync(context);

            //Load accounts
            if (pnlQBInfo.Visible)
            {
                // Total to post is tax plus amount minus the amount already applied to accounts,
                // for example 50 + 250 - 0 = 300; LoadAccounts then sets the applied amount from
                // the saved rows.
                glTotalAmount.Value = txtInvoiceTax.Value + txtInvoiceAmount.Value - glAppliedAmount.Value;
                txtAmountToPost.Value = glTotalAmount.Value;

                // The sent checkbox can be changed only when the integration is on.
                chkSentToQB.Enabled = Functions.UseQuickBooks;
                await LoadAccounts();

                DefClass = currentCorpDiv.DefaultClass.GetValueOrDefault();
                DefClassText = currentCorpDiv.DefaultClassText;

                // No saved GL rows means no breakout was stored, so one is built from the invoice
                // details.
                if (viewGLAccounts.RowCount == 0)
                {
                    dolApplyBreakout = true;
                    await ApplyBreakout();
                }

                UpdateBalance();
            }

            dCon.Close();
        }

        /// <summary>Loads a new customer invoice</summary>
        /// <param name="context">The data context.</param>
        private async Task LoadNewInvoice(EMDataContext context)
        {
            // P20-000925 - Updating the tax rate for new invoice
            if (!em7User.CurrentUser.UseGST && MainProjWindow != null && !MainProjWindow.TaxExempt)
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                decimal? invTaxRateTemp = await invRepo.GetOrderLineItemTaxRateForProject(_PendingInvoiceID);

                // _SumOfOtherInvoices is set only inside this branch for new invoices.
                _SumOfOtherInvoices = await invRepo.GetInvoiceAmountExceptSpecified(_PendingInvoiceID, _InvoiceID);

                // P20-000925 - Updating the tax rate for new invoice
                if (invTaxRateTemp.HasValue)
                {
                    decimal invTaxRate = Convert.ToDecimal(invTaxRateTemp);
                    // Rates are compared as percentages: 0.0825 becomes 8.25, and a value above 1
                    // is taken as already a percentage. The saved rate is rounded to 3 places and
                    // the window's rate is not, so 0.08 against 8 gives 8.000 and 8, which are
                    // equal and raise no prompt.
                    invTaxRate = Math.Round(invTaxRate > 1 ? invTaxRate : invTaxRate * 100, 3);
                    var currTaxRate = MainProjWindow.TaxRate > 1 ? MainProjWindow.TaxRate : MainProjWindow.TaxRate * 100;

                    if (invTaxRate != currTaxRate)
                    {
                        var confirm = XtraMessageBox.Show(
                        $"Would you like to replace the new invoice's tax rate ({invTaxRate}%) with the current tax rate ({currTaxRate}%)?",
                        "Update Invoice Tax Rate", MessageBoxButtons.YesNo);

                        if (confirm == DialogResult.Yes)
                        {
                            // Stored back as a fraction, 8.25 / 100 = 0.0825, on the order's line
                            // items before the order totals are read below.
                            await invRepo.UpdateTaxRateOnProjectOrderItems(_PendingInvoiceID, currTaxRate / 100);
                        }
                    }
                }
            }

            bool CheckDepositAccount = false;
            dolApplyBreakout = false;
            // The registry default is "1", so part numbers are shown unless a different value is
            // stored.
            if (subs.GetRegistryString("mirevik", "Startup", "PartsOnInvoice", "1") == "1")
            {
                running = true;
                chkShowPartNumOnInvoice.Checked = true;
                running = false;
            }

            // The invoice number is cleared unless the job number doubles as the invoice number.
            if (!Functions.JobAsInvoice)
            {
                txtInvoiceNumber.Text = "";
            }

            cboBillingType.EditValue = "Final";

            SqlConnection dCon = new SqlConnection(Functions.ADONet);
            SqlCommand dCom = new SqlCommand("Select * From ProjectPendingInvoiceViewV7 WHERE ProjectOrderID = @PendingInvoiceID", dCon);
            dCom.Parameters.Add("@PendingInvoiceID", SqlDbType.Int).Value = _PendingInvoiceID;
            dCon.Open();
            SqlDataReader dr = dCom.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                txtInvoiceName.Text = dr["Name"]?.ToString()?.TrimEnd();
                // _TotalSale keeps full precision, while _OrderSale holds a copy rounded to 2
                // places.
                _TotalSale = (dr["TotalSale"] as decimal?).GetValueOrDefault();
                _OrderSale = Math.Round(_TotalSale, 2);
                _InvoiceTotal = (dr["TotalInvoiced"] as decimal?).GetValueOrDefault(); 
                _TotalInvoicedTax = (dr["TotalInvoicedTax"] as decimal?).GetValueOrDefault();
                txtUnbilledCost.Value = (decimal)dr["UnbilledCost"];
                _TotalTax = Math.Round((dr["TotalTax"] as decimal?).GetValueOrDefault(), 2);
                // For new invoices the invoiced tax is added back: a 1000 sale with 400 invoiced
                // and 30 tax gives 630.
                _Total = _TotalSale - _InvoiceTotal + _TotalInvoicedTax;
                // New invoices read the available deposit, while saved ones read the deposit
                // applied.
                _deposits = (dr["AvailableDeposit"] as decimal?).GetValueOrDefault();
                QBTaxItem = dr["QBTaxItem"]?.ToString();
                WIPAmount = (dr["WIP"] as decimal?).GetValueOrDefault();
                // The WIP handler is detached as well as raising running, so checking the box here
                // does not run chkApplyWIP_CheckedChanged.
                this.chkApplyWIP.CheckedChanged -= new System.EventHandler(this.chkApplyWIP_CheckedChanged);
                running = true;
                if (WIPAmount > 0m)
                {
                    chkApplyWIP.Enabled = true;
                    chkApplyWIP.Checked = true;
                }
                running = false;
                this.chkApplyWIP.CheckedChanged += new System.EventHandler(this.chkApplyWIP_CheckedChanged);

                // Any available deposit leads to the deposit-account lookup by order ID below.
                if (_deposits > 0)
                    CheckDepositAccount = true;

                txtDeposits.Value = _deposits;
            }
            dr.Close();

            // Set before InitializeQuickBooks, which uses it to preselect the class.
            holdClass = currentCorpDiv.DefaultClass.GetValueOrDefault();
            if (CheckDepositAccount)
            {
                dCom.CommandText = "Select AccountID from Deposits where ProjectOrderID = @PendingInvoiceID";
                dr = dCom.ExecuteReader();
                if (dr.Read())
                {
                    DepositAccountID = Convert.ToInt32(dr[0]);
                }
                dr.Close();
            }
            // Closed before the accounting setup, which opens its own connection.
            dCon.Close();

            //quickbooks setup
            await InitializeQuickBooks();

            running = true;
            //Use Invoice By LineItem Check
            EMCustomerInvoiceRepository invoiceRepo = new EMCustomerInvoiceRepository(context);
            int InvoiceTypeForOrder = await invoiceRepo.GetInvoiceTypeForOrder(_PendingInvoiceID);
            chkUseInvoiceByLineItem.ReadOnly = InvoiceTypeForOrder == -1 ? false : true;
            chkUseInvoiceByLineItem.Enabled = !chkUseInvoiceByLineItem.ReadOnly;
            chkUseInvoiceByLineItem.Checked = InvoiceTypeForOrder == 1 ? true : false;
            running = false;

            //Load Line Items
            await LoadInvoiceLineItemsAsync(context);

            //Set Breakout Option
            if (pnlQBInfo.Visible)
            {
                // Only the flag is set here; no breakout is built while a new invoice loads.
                dolApplyBreakout = true;
            }

            // The show-in-accounting box follows the global integration setting.
            chkShowInQB.Checked = (Functions.UseQuickBooks == true ? true : false);

            // For example, custom items priced 100 and 150 give a fixed 250 invoice amount, and
            // the percent fields are locked.
            if (!existingInvoice && (CustomInvoiceItems != null && CustomInvoiceItems.Count > 0))
            {
                txtInvoiceAmount.ReadOnly = true;
                txtInvoiceTax.ReadOnly = true;
                txtPercentOfBalance.ReadOnly = true;
                txtPercentOfOrder.ReadOnly = true;

                decimal total = CustomInvoiceItems.Sum(i => i.TotalPrice);

                txtInvoiceAmount.Value = total;
                HasCustomItems = true;
            }
            else
            {
                // Without custom items, a new invoice starts at the full remaining balance.
                txtPercentOfBalance.Value = 100;
            }
        }

        /// <summary>Removes columns when settings are not enabled.</summary>
        public void RemovedColumns()
        {
            // Called from both InitializeQuickBooks and LoadAccounts, so the list is cleared
            // before the class item is added again and marked required.
            if (allClasses.Count > 0)
            {
                reqListQB.Clear();
                reqListQB.Add(layoutItemClass);
                ApplyRequiredFields(reqListQB);
            }
            else
            {
                // With no classes, the class field, its dropdown and the grid's ClassID column are
                // hidden, and the column is also removed from the customization form.
                layoutItemClass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                cboGLClass.Visible = false;
                viewGLAccounts.Columns["ClassID"].Visible =false;
                viewGLAccounts.Columns["ClassID"].OptionsColumn.ShowInCustomizationForm = false;
            }
            // When sales tax is off, the Taxable and TaxCode grid columns are hidden and left out
            // of customization.
            if (!qbTax)
            {
                viewGLAccounts.Columns["Taxable"].Visible = false;
                viewGLAccounts.Columns["Taxable"].OptionsColumn.ShowInCustomizationForm = false;
                viewGLAccounts.Columns["TaxCode"].Visible = false;
                viewGLAccounts.Columns["TaxCode"].OptionsColumn.ShowInCustomizationForm = false;
            }
        }

        /// <summary>Quickbooks specific setup.</summary>
        public async Task InitializeQuickBooks()
        {
            // With the integration off, the panel is disabled and none of the lookups or the GL
            // table are built.
            if (!Functions.UseQuickBooks)
            {
                pnlQBInfo.Enabled = false;
            }
            else
            {
                // The table is built only once; its columns match the grid's fields, and ClassID
                // accepts DBNull for rows without a class.
                if (GLList == null)
                {
                    GLList = new DataTable("AccountList");
                    GLList.Columns.Add("Amount", typeof(decimal));
                    GLList.Columns.Add("AccountID", typeof(int));
                    GLList.Columns.Add("ClassID", typeof(int));
                    GLList.Columns["ClassID"].AllowDBNull = true;
                    GLList.Columns.Add("Taxable", typeof(short));
                    GLList.Columns.Add("TaxCode", typeof(string));
                }
                gridCustomerInvoiceGLAccs.DataSource = GLList;

                EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                EMAccountRepository accountRepo = new EMAccountRepository(context);
                allAccounts = await accountRepo.GetActiveRevenueAccountsForDropDownAsync(CorpDivID, em7User.CurrentUser.AccountDisplay);
                // The same display column, by number or by name, drives both the form dropdown and
                // the grid's account editor.
                string accDisp = em7User.CurrentUser.AccountDisplay ? "AccountDisplayByNumber" : "AccountDisplayByName";
                LookUpColumnInfo[] accountDisplay = { new LookUpColumnInfo(accDisp, "Account") };
                subs.LoadDevExpressDropDown(cboGLAccount, allAccounts, accountDisplay, "ID", accDisp);
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridAccounts, allAccounts, accountDisplay, "ID", accDisp);

                EMAccountingClassesRepository classRepo = new EMAccountingClassesRepository(context);
                allClasses = await classRepo.GetAllAccountingClassesForDropDownAsync(CorpDivID);
                LookUpColumnInfo[] classDisplay = { new LookUpColumnInfo("ID"), new LookUpColumnInfo("ClassFullName", "Name") };
                subs.LoadDevExpressDropDown(cboGLClass, allClasses, classDisplay, "ID", "ClassFullName", 1);
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridClass, allClasses, classDisplay, "ID", "ClassFullName", 1);
                cboGridClass.ValueMember = "ID";

                // EditValue gets the matching class object, or null when the held class ID is not
                // in the list.
                if (holdClass > 0) cboGLClass.EditValue = allClasses.Where(c => c.ID == holdClass).FirstOrDefault();

                useQBO = currentCorpDiv.UseQbo;
                // A null sales-tax setting counts as off.
                if (currentCorpDiv.QbsalesTax.GetValueOrDefault())
                {
                    qbTax = true;
                    layoutItemQBTaxItem.Enabled = true;
                    cboSalesTaxItem.Enabled = true;
                }
                else
                {
                    qbTax = false;
                    layoutItemQBTaxItem.Enabled = false;
                    cboSalesTaxItem.Enabled = false;
                }
                
                // Both tax lists are read in sequence on one connection; each reader is disposed
                // before the next command runs.
                if (qbTax)
                {
                    var taxCodes = new List<string>();
                    var salesTaxItems = new List<string>();
                    using (var con = new SqlConnection(Functions.ADONet))
                    {
                        await con.OpenAsync();

                        using (var cmd = new SqlCommand(
                            "SELECT TaxCodeName FROM QBTaxCodes WHERE CorporateDivisionID = @CorpDivID ORDER BY TaxCodeName;", con))
                        {
                            cmd.Parameters.Add("@CorpDivID", System.Data.SqlDbType.Int).Value = CorpDivID;
                            using (var rdr = await cmd.ExecuteReaderAsync())
                            {
                                while (await rdr.ReadAsync())
                                {
                                    // Null names are skipped, so the lists hold only real strings,
                                    // ordered by name by the queries.
                                    if (!rdr.IsDBNull(0))
                                        taxCodes.Add(rdr.GetString(0));
                                }
                            }
                        }
                        using (var cmd = new SqlCommand(
                            "SELECT SalesTaxItemName FROM QBSalesTaxItems WHERE CorporateDivisionID = @CorpDivID ORDER BY SalesTaxItemName;", con))
                        {
                            cmd.Parameters.Add("@CorpDivID", System.Data.SqlDbType.Int).Value = CorpDivID;
                            using (var rdr = await cmd.ExecuteReaderAsync())
                            {
                                while (await rdr.ReadAsync())
                                {
                                    if (!rdr.IsDBNull(0))
                                        salesTaxItems.Add(rdr.GetString(0));
                                }
                            }
                        }
                    }
                    if (taxCodes.Count > 0)
                        cboGridTaxCode.Items.AddRange(taxCodes.ToArray());
                    if (salesTaxItems.Count > 0)
                        cboSalesTaxItem.Properties.Items.AddRange(salesTaxItems.ToArray());
                    // The order's tax item is preselected; failing that, a list of exactly one
                    // item selects it, and otherwise nothing is selected.
                    if (!string.IsNullOrWhiteSpace(QBTaxItem))
                        cboSalesTaxItem.EditValue = QBTaxItem;
                    else if (cboSalesTaxItem.Properties.Items.Count == 1)
                        cboSalesTaxItem.SelectedIndex = 0;
                }
                // Runs last because it reads qbTax and allClasses, which are set above.
                RemovedColumns();
            }
        }

        /// <summary>Loads the accounts</summary>
        private async Task LoadAccounts()
        {
            // With the integration off, GLList and the applied amount stay unchanged.
            if (!Functions.UseQuickBooks)
            {
                return;
            }

            // Only saved invoices have account rows; a new invoice with ID 0 leaves the grid as it
            // is.
            if (_InvoiceID > 0)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var invRepo = new EMCustomerInvoiceRepository(context);
                    List<EMProjectInvoiceItemAccount> existingAccts = await invRepo.GetExistingAccountsForInvoiceAsync(_InvoiceID);

                    decimal applied = 0;
                    if (existingAccts.Any())
                    {
                        foreach (EMProjectInvoiceItemAccount act in existingAccts)
                        {
                            DataRow drow = GLList.NewRow();
                            drow["Amount"] = act.Amount;
                            drow["AccountID"] = act.AccountId;
                            // A null class is stored as DBNull, which the nullable ClassID column
                            // allows.
                            drow["ClassID"] = act.ClassId == null ? DBNull.Value : (object)act.ClassId;
                            drow["Taxable"] = act.Taxable;
                            drow["TaxCode"] = act.TaxCode;
                            // Deposit-account rows are left out of the applied total, for example
                            // 200 revenue plus 50 deposit gives 200 applied.
                            if (act.AccountId != DepositAccountID)
                            {
                                applied += act.Amount;
                            }
                            GLList.Rows.Add(drow);
                        }
                    }
                    gridCustomerInvoiceGLAccs.DataSource = GLList;

                    RemovedColumns();
                    glAppliedAmount.Value = applied;
                    UpdateBalance();
                }
            }
        }

        /// <summary>Applies a breakout using existing invoice details.</summary>
        private async Task ApplyBreakout()
        {
            try
            {
                // The finally block hides the loading panel again whether the breakout succeeds or
                // fails.
                viewGLAccounts.LoadingPanelVisible = true;
                // The breakout flag is reset to the integration setting before either breakout
                // path runs.
                dolApplyBreakout = Functions.UseQuickBooks;
                // Line-item invoicing and the older logic each build their own breakout rows.
                if(UseInvoiceByLineItem() == true)
                {
                    await ApplyBreakoutByLineItem();
                }
                else
                {
                    await ApplyBreakoutOldLogic();
                }
                // Refreshes the grid so rows added to the bound table appear.
                gridCustomerInvoiceGLAccs.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // The exception goes on to the caller after the finally block runs.
                throw ex;
            }
            finally
            {
                viewGLAccounts.LoadingPanelVisible = false;
            }
        }
    }
}
