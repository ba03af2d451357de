/*
 * Records a credit against one customer invoice, either as a line-item credit spread over accounts
 * or as an overpayment/refund with a typed amount. The constructor stores the ids and defaults,
 * and Load fills the lookups, the invoice line items and the per-item account map, then the saved
 * credit when CreditID is set. Edits in the line-item grid recompute the total and call
 * ApplyCredit, which rebuilds the accounts grid from the checked items. SaveCredits validates the
 * starred fields and writes the payment row, plus its account lines for a normal credit. The
 * `running` and `bulkApplying` flags and totalCreditAmount are shared across these handlers.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.Modules.Accounting
{
    public partial class CustomerCredit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Division id passed to the paid-by list, the account query and ApplyCredit's division
        /// tax-setting lookup.
        /// </summary>
        public int corpDivId;
        public int ProjectPaymentID;
        public int ProjectID;
        public int ProjectOrderID;
        /// <summary>
        /// Running credit total. The grid handlers and ApplyCredit rewrite it and mirror it into
        /// textAmount; SaveCredits stores it as the credit amount for a normal credit.
        /// </summary>
        public decimal totalCreditAmount;
        /// <summary>
        /// Reset on every save, then rebuilt as the sum of accounts-grid rows whose account id is
        /// among the repository's tax account ids.
        /// </summary>
        public decimal totalCreditTaxAmount;
        /// <summary>
        /// Zero means a new credit. After the first successful save it holds the new id, so later
        /// saves from the same form update that row instead of inserting another.
        /// </summary>
        public int CreditID;
        /// <summary>
        /// Set in loadDropDowns to true when any accounting class exists. SaveCredits then refuses
        /// a normal credit that has an account row without a class.
        /// </summary>
        public bool ClassRequired;

        /// <summary>
        /// Editors checked by ValidateControls on save; each is validated only if its layout
        /// caption contains an asterisk.
        /// </summary>
        private List<BaseEdit> requiredFields = new List<BaseEdit>();
        /// <summary>
        /// Backing list of the line-item grid. LoadInvoiceLineItems replaces it, and ApplyCredit
        /// and the live total read the edited values from it.
        /// </summary>
        private BindingList<EMOrderItem> orderItems = new BindingList<EMOrderItem>();

        /// <summary>
        /// Accounts per invoice line item, used by ApplyCredit to pick the item's main account and
        /// its tax accounts. An empty map makes ApplyCredit return false.
        /// </summary>
        private Dictionary<int, List<EMProjectOrderItemAccount>> allActsLookup =
            new Dictionary<int, List<EMProjectOrderItemAccount>>();
        /// <summary>
        /// State drawn in the Apply column header and flipped by each header click in
        /// viewCreditInvoiceItems_MouseUp.
        /// </summary>
        private bool headerChecked = false;
        /// <summary>
        /// True while the header click sets Apply on every row, so only the last row's update runs
        /// ApplyCredit.
        /// </summary>
        private bool bulkApplying = false;

        /// <summary>
        /// Sent flag and window size remembered when switching to overpayment, and restored when
        /// switching back.
        /// </summary>
        private bool ogSentToQB;
        private int ogFormHeight;
        private int ogFormWidth;
        /// <summary>
        /// The loaded credit, or the one returned by the first Save. SaveCredits edits this object
        /// in place whenever CreditID is above zero.
        /// </summary>
        private EMCustomerPayment thisCredit;

        /// <summary>
        /// Raised after a successful Save and Close and also on Cancel, so a listener gets the
        /// signal whichever way the form closes through its buttons.
        /// </summary>
        public event Action CreditSaved;

        public CustomerCredit(int _ProjectPaymentID, int _ProjectID, int _CorpDivId, 
            int _CreditID)
        {
            // Designer controls must exist before the defaults below are written into them.
            InitializeComponent();

            // gather data -- save off the parameters to the corresponding Fields. 
            ProjectPaymentID = _ProjectPaymentID;
            ProjectID = _ProjectID;
            corpDivId = _CorpDivId;
            CreditID = _CreditID;
            ClassRequired = false;

            totalCreditAmount = new decimal();
            totalCreditTaxAmount = new decimal();

            // Re-entrancy guard shared by both grids' update handlers; it starts cleared so the
            // first edit is processed.
            running = false;

            dateCreditDate.EditValue = DateTime.Now;
            // Starts the read-only amount at zero; grid edits, ApplyCredit or a loaded credit
            // replace it.
            textAmount.EditValue = decimal.Zero;

            // The Apply Credit button stays hidden because ApplyCredit already runs from every
            // line-item edit.
            layoutApplyCredit.Visibility = LayoutVisibility.Never;

            layoutControlCreditForm.EnableEmanageCustomization();

            // Order only affects validation order. Bill-to and paid-by are absent, so they are
            // never validated here.
            requiredFields.AddRange(new List<BaseEdit>()
            {
                lookUpInvoice,
                dateCreditDate,
                txtReferenceNum,
                textAmount,
                txtReason
            });
        }

        /// <summary>
        /// async void event handler: lookups must load first because LoadInvoiceLineItems reads the
        /// invoice they select, and the saved credit loads last so its values overwrite the
        /// defaults and the computed grids.
        /// </summary>
        private async void CustomerCredit_Load(object sender, EventArgs e)
        {
            viewCreditInvoiceItems.LoadingPanelVisible = true;
            viewProjectOrderItemAccounts.LoadingPanelVisible = true;

            try
            {
                await loadDropDowns();
                await LoadInvoiceLineItems();

                // Only an existing credit has stored accounts and header values to restore.
                if (CreditID > 0)
                {
                    await LoadExistingCredits();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An Error occured while loading Items to Credit:" +
                    "\n\nCustomerCredit_Load:" +
                    "\n" + ex.Message);
                // Rethrows after the message, so the exception still leaves this async void
                // handler once the loading panels are hidden in finally.
                throw;
            }
            finally
            {
                viewCreditInvoiceItems.LoadingPanelVisible = false;
                viewProjectOrderItemAccounts.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Fills every lookup on the form. The invoice lookup is limited to the single invoice from
        /// ProjectPaymentID and locked, so the credit cannot be moved to another invoice.
        /// </summary>
        private async Task loadDropDowns()
        {
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

            List<EMCompany> customers = await new EMCompanyRepository(context).GetAllActiveCompaniesForDropDownAsync();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] drpDwnCustomers = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address"),
            };
            // Sort column 1 is Name among ID, Name, Location and Address; the bill-to editor shows
            // Address.
            LoadDropDownProperties(lookUpBillTo, customers, drpDwnCustomers, "Name", "Address", 1);

            // Only the base invoice for ProjectPaymentID is offered, as a one-item list.
            EMCustomerInvoice invoice = await new EMCustomerInvoiceRepository(context)
                .GetBaseInvoice(ProjectPaymentID);
            EMCustomerInvoice passedInvoice = invoice;
            List<EMCustomerInvoice> invList = new List<EMCustomerInvoice>();
            invList.Add(passedInvoice);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] drpDwnPayable = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InvoiceNumber"),
            };

            // Key ID, display InvoiceNumber, sorted and searched on InvoiceNumber (column 1).
            LoadDropDownProperties(lookUpInvoice, invList, drpDwnPayable, "ID", "InvoiceNumber", 1);
            lookUpInvoice.ReadOnly = true;
            // EditValue holds the invoice object itself, which LoadInvoiceLineItems and the
            // bill-to code cast back with `as EMCustomerInvoice`. Assigning it also raises
            // lookUpInvoice_EditValueChanged, which loads the line items as well.
            lookUpInvoice.EditValue = passedInvoice;

            // Paid-by values come from the named drop-down list for this division; a single value
            // is preselected.
            await getDropDownListValues(lookUpPaidBy, "Project Payment Paid By", corpDivId);

            List<EMAccount> accounts = await new EMAccountRepository(context)
                .GetAllActiveAccountsForCorpDiv(corpDivId);

            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] drpDwnactID = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountDisplayByName", "Account"),
            };
            // Columns are added on each call without clearing, so this method is meant to run once
            // per form.
            cboAccounts.Columns.AddRange(drpDwnactID);
            cboAccounts.DataSource = accounts;
            cboAccounts.DisplayMember = "AccountDisplayByName";

            List<EMAccountingClasses> accClasses = new EMAccountingClassesRepository(context)
                .GetAllAccountingClasses();

            // Any class in the system makes a class mandatory for every mapped account row on
            // save.
            ClassRequired = accClasses.Count > 0;

            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] drpDwnClassID = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassFullName", "Class"),
            };
            cboClass.Columns.AddRange(drpDwnClassID);
            cboClass.DataSource = accClasses;
            cboClass.DisplayMember = "ClassFullName";
        }

        /// <summary>
        /// Rebinds a LookUpEdit: clears old columns, sets data, key and display members, and sorts
        /// ascending by SortColumn. SortColumn must be a valid index into ColumnList or the column
        /// indexer throws.
        /// </summary>
        private void LoadDropDownProperties(LookUpEdit cbo, IEnumerable<object> datalist,
            LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            RepositoryItemLookUpEdit rep = cbo.Properties;
            // Clearing first keeps repeated calls from stacking duplicate columns.
            rep.Columns.Clear();

            rep.DataSource = datalist;
            rep.DisplayMember = Display;
            rep.KeyMember = Key;
            rep.Columns.AddRange(ColumnList);
            rep.SearchMode = SearchMode.AutoComplete;

            // Auto-complete searches the second column when there is one. For the invoice list
            // that is InvoiceNumber rather than ID.
            if (rep.Columns.Count > 1)
            {
                //search data in the second column if exist
                rep.AutoSearchColumnIndex = 1;
            }
            else
            {
                //otherwise search in the first column
                rep.AutoSearchColumnIndex = 0;
            }

            rep.SortColumnIndex = SortColumn;
            rep.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            //Bestfit to datasource

            cbo.Properties.BestFit();
            // Set after BestFit, so the popup is always 600 wide whatever BestFit chose.
            cbo.Properties.PopupWidth = 600;
        }

        /// <summary>
        /// Binds a plain string list, so EditValue is the chosen text itself; SaveCredits reads it
        /// through Text.
        /// </summary>
        private async Task getDropDownListValues(LookUpEdit cbo, string listName, int CDivID)
        {
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMDropDownValues dropdowns = new EMDropDownValues(context);

            List<string> resultList = await dropdowns.GetActiveDropDownValues(listName, CDivID);
            cbo.Properties.DataSource = resultList;

            // Auto-selects only when the list has exactly one value and nothing is selected yet,
            // so a value restored from a saved credit is not overwritten.
            if (resultList.Count == 1 && cbo.EditValue == null)
                cbo.ItemIndex = 0;
        }

        /// <summary>
        /// Does nothing while no invoice is selected. Otherwise it replaces both the line-item list
        /// and the account map for the invoice's ProjectOrderID.
        /// </summary>
        private async Task LoadInvoiceLineItems()
        {
            if (lookUpInvoice.EditValue != null)
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                    List<EMOrderItem> invoiceLineItemsList =
                        await invRepo.GetInvoiceLineItems((lookUpInvoice.EditValue as EMCustomerInvoice).ProjectOrderID);

                    orderItems = new BindingList<EMOrderItem>(invoiceLineItemsList);
                    // A fresh BindingList means earlier credit edits on the old rows are dropped.
                    gridCreditInvoiceItems.DataSource = orderItems;

                    // accounts for each order item for previous credit
                    var itemIds = invoiceLineItemsList.Select(x => x.ID).ToHashSet();
                    // Built from the same item set as the grid, so ApplyCredit only finds accounts
                    // for items loaded by this call.
                    allActsLookup = invRepo.GetAccountsForCreditItems(itemIds);
                }
            }
        }

        /// <summary>
        /// Restores a saved credit: its stored account lines go straight into the accounts grid,
        /// and its header values go into the editors.
        /// </summary>
        private async Task LoadExistingCredits()
        {
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

            EMProjectInvoiceItemAccountRepository epiiareop =
                new EMProjectInvoiceItemAccountRepository(context);
            List<EMProjectInvoiceItemAccount> creditAccounts =
                await epiiareop.GetExistingCredits(CreditID);

            List<EMInvoiceLineItem> accGridPrev = new List<EMInvoiceLineItem>();

            // Only account, class and amount are copied, which matches the columns the accounts
            // grid shows and SaveCredits reads back.
            for (var i = 0; i < creditAccounts.Count; i++)
            {
                EMInvoiceLineItem item = new EMInvoiceLineItem();
                item.Account = creditAccounts[i].Account;
                item.Class = creditAccounts[i].Class;
                item.CreditAmount = creditAccounts[i].CreditAmount;
                accGridPrev.Add(item);
            }

            gridProjectOrderItemAccounts.DataSource = accGridPrev;

            thisCredit = new EMCustomerPaymentRepository(context)
                .Get(CreditID);

            lookUpPaidBy.EditValue = thisCredit.PaymentMethod;
            dateCreditDate.EditValue = thisCredit.ReceivedDate;
            txtReferenceNum.EditValue = thisCredit.ReferenceNumber;
            totalCreditAmount = thisCredit.CreditAmount;
            // The field and the editor are both set, so a save without further edits keeps the
            // stored amount.
            textAmount.EditValue = totalCreditAmount;
            txtReason.EditValue = thisCredit.CreditReason;
            chkSentToQB.Checked = thisCredit.SentToQuickBooks;

            // For a saved overpayment the form switches to overpayment mode: grids cleared and
            // hidden, amount editable.
            if (thisCredit.Overpayment == true)
            {
                toggleOverPayment.IsOn = true;
                await OverPaymentToggleChanged();
            }

            // The credit type of a saved credit is fixed. This also means the off-branch of the
            // toggle, which needs sizes saved by an earlier switch on, is never reached for a
            // loaded overpayment.
            toggleOverPayment.ReadOnly = true;
        }

        /// <summary>
        /// Reloads the line items for the selected invoice and copies its BillTo into the hidden
        /// bill-to editor.
        /// </summary>
        private async void lookUpInvoice_EditValueChanged(object sender, EventArgs e)
        {
            viewCreditInvoiceItems.LoadingPanelVisible = true;
            viewProjectOrderItemAccounts.LoadingPanelVisible = true;
            try
            {
                await LoadInvoiceLineItems();
                // Assumes EditValue is an EMCustomerInvoice, as loadDropDowns sets it.
                lookUpBillTo.EditValue = (lookUpInvoice.EditValue as EMCustomerInvoice).BillTo;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An Error occured while loading Items to Credit:" +
                    "\n\nlookUpInvoice_EditValueChanged:" +
                    "\n" + ex.Message);
                throw;
            }
            finally
            {
                viewCreditInvoiceItems.LoadingPanelVisible = false;
                viewProjectOrderItemAccounts.LoadingPanelVisible = false;
            }
        }

        private void btnApplyCredit_Click(object sender, EventArgs e)
        {
            ApplyCredit();
        }

        private void btnSaveCredit_Click(object sender, EventArgs e)
        {
            SaveCredits();
        }

        /// <summary>
        /// Hides the "Credit Saved" flyout one timer interval after SaveCredits shows it (the
        /// designer sets 2000 ms) and stops the timer so it does not fire again.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            _FlyoutPanel1.HidePopup();
            saveTimer.Stop();
        }

        private void btnSaveCreditAndClose_Click(object sender, EventArgs e)
        {
            // The form stays open when validation or a save rule fails, so the user can correct
            // the input.
            if (SaveCredits())
            {
                CreditSaved?.Invoke();
                Close();
            }
        }

        private void btnCancelCredit_Click(object sender, EventArgs e)
        {
            CreditSaved?.Invoke();
            Close();
        }

        /// <summary>
        /// Set while an update handler writes grid cells or the amount. Those writes raise the grid
        /// change events again, and this flag makes the nested calls return at once.
        /// </summary>
        bool running;
        /// <summary>
        /// Reacts to a line-item edit: syncs the Apply flag with the credit quantity and amount,
        /// recomputes the total, then rebuilds the accounts grid through ApplyCredit unless a bulk
        /// header toggle is in progress.
        /// </summary>
        private void InvoiceLineItemGridLiveUpdate(object sender, CellValueChangedEventArgs e)
        {
            if (running)
                return;

            EMOrderItem dr = viewCreditInvoiceItems.GetRow(e.RowHandle) as EMOrderItem;

            // Rows that are not EMOrderItem, such as the new-item row, are ignored.
            if (dr == null)
                return;

            running = true;
            switch (e.Column.Name)
            {
                // Checking Apply credits the whole line: full quantity at the full price.
                // Unchecking zeroes both values.
                case "itemViewApply":
                    if (Convert.ToBoolean(e.Value))
                    {
                        dr.CreditQty = (decimal)dr.Qty;
                        dr.CreditAmount = dr.PriceEach;
                    }
                    else
                    {
                        dr.CreditQty = 0;
                        dr.CreditAmount = 0;
                    }
                    break;
                case "itemViewCreditQty":
                case "itemViewCreditAmount":
                    // Apply is ticked when either the credit quantity or the credit amount is
                    // positive. The SetRowCellValue calls re-enter this method but return at once
                    // because `running` is set.
                    if (dr.CreditQty <= 0 && dr.CreditAmount <= 0)
                    {
                        viewCreditInvoiceItems.SetRowCellValue(e.RowHandle, "itemViewApply", false);
                    }
                    else
                    {
                        viewCreditInvoiceItems.SetRowCellValue(e.RowHandle, "itemViewApply", true);
                    }
                    break;
            }

            // Keeps a unit credit on every row. An unchecked row (quantity 0, amount 0) becomes
            // quantity 0 at PriceEach, so it still adds nothing to the summed total below.
            if (dr.CreditAmount == 0)
                dr.CreditAmount = dr.PriceEach;

            totalCreditAmount = 0; 
            decimal accountAmountTotal = 0;
            // Sums the current accounts-grid amounts; an empty grid gives zero.
            for (int i = 0; i < viewProjectOrderItemAccounts.DataRowCount; i++)
            {
                decimal lineTotal = Convert.ToDecimal(viewProjectOrderItemAccounts.GetRowCellValue(i, "CreditAmount"));
                accountAmountTotal += lineTotal; 
            }
            // Line-based total. Example: rows crediting 2 × 15.00 and 1 × 40.00 give 70.00.
            decimal summedUpAmount = orderItems.Sum(o => o.CreditAmount * o.CreditQty);

            // prefer user edited accounts, but monitor other amount field if necessary
            if (accountAmountTotal > 0)
            {
                totalCreditAmount = accountAmountTotal;
            }
            else
            {
                totalCreditAmount = summedUpAmount;
            }
            textAmount.EditValue = totalCreditAmount;

            viewCreditInvoiceItems.RefreshData();
            running = false;

            // During a header toggle only the last row goes on to rebuild the accounts, since
            // bulkApplying is cleared just before that row is set.
            if (bulkApplying)
                return;

            // A negative line total or a failed ApplyCredit clears the accounts grid and shows the
            // invalid-line message. ApplyCredit also returns false when the account map is empty,
            // which leads to this same message.
            if (dr.CreditTotal < 0 || !ApplyCredit())
            {
                gridProjectOrderItemAccounts.DataSource = null;

                XtraMessageBox.Show( $"One or more of the invoice line items has an invalid credit quantity and/or amount." +
                    "\nPlease fix before continuing.");
            }
        }

        /// <summary>
        /// Handles only the Apply checkbox here, so ticking a box updates the totals while the
        /// editor value changes rather than when the cell is posted.
        /// </summary>
        private void viewCreditInvoiceItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "itemViewApply")
            {
                InvoiceLineItemGridLiveUpdate(sender, e);
            }
        }

        private void viewCreditInvoiceItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            InvoiceLineItemGridLiveUpdate(sender, e);
        }

        /// <summary>
        /// Recomputes the total as the sum of accounts-grid amounts after the user edits an amount
        /// there. Account and class edits change nothing here.
        /// </summary>
        private void AccountsGridLiveUpdate(object sender, CellValueChangedEventArgs e)
        {
            if (running)
                return;

            running = true;
            switch (e.Column.Name)
            {
                case "accViewAmount":
                    totalCreditAmount = 0;
                    for (int i = 0; i < viewProjectOrderItemAccounts.DataRowCount; i++)
                    {
                        decimal lineTotal = Convert.ToDecimal(viewProjectOrderItemAccounts.GetRowCellValue(i, "CreditAmount"));
                        totalCreditAmount += lineTotal;
                    }
                    // Update overall credit amount
                    textAmount.EditValue = totalCreditAmount;
                    break;
                default:
                    break;
            }
            // Cleared after the switch, so a later grid event is handled again.
            running = false;
        }

        private void viewProjectOrderItemAccounts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            AccountsGridLiveUpdate(sender, e);
        }

        /// <summary>
        /// Both the changing and the changed events run the same sum over the grid's current cell
        /// values.
        /// </summary>
        private void viewProjectOrderItemAccounts_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            AccountsGridLiveUpdate(sender, e);
        }

        private async void toggleOverPayment_Toggled(object sender, EventArgs e)
        {
            await OverPaymentToggleChanged();
        }

        /// <summary>
        /// Switches between overpayment and normal credit. Overpayment hides both grids, makes the
        /// amount editable, shrinks the window and forces the sent flag on. Normal mode undoes this
        /// and reloads the data.
        /// </summary>
        private async Task OverPaymentToggleChanged()
        {
            bool isOverPayment = toggleOverPayment.IsOn;
            layoutCreditType.RestoreFromCustomization();

            if (isOverPayment)
            {
                // clear the invoice line items and accounts
                gridCreditInvoiceItems.DataSource = null;
                gridProjectOrderItemAccounts.DataSource = null;

                // Hidden grids plus the cleared sources mean SaveCredits finds no account rows in
                // overpayment mode.
                layoutPartsGrid.Visibility = LayoutVisibility.Never;
                layoutAccountsGrid.Visibility = LayoutVisibility.Never;

                // set amount box to editable
                textAmount.ReadOnly = false;

                // lastly, resize the window so that it looks less like a barn door
                ogFormHeight = this.Height;
                ogFormWidth = this.Width;

                this.Height = 250;
                this.Width = 475;

                // The current sent flag is remembered so that switching back restores it, while
                // overpayments are saved with it forced on.
                ogSentToQB = chkSentToQB.Checked;
                chkSentToQB.Checked = true;
                layoutSentToQB.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // show the invoice line items and accounts again
                layoutPartsGrid.Visibility = LayoutVisibility.Always;
                layoutAccountsGrid.Visibility = LayoutVisibility.Always;

                // set amount box to read-only
                textAmount.ReadOnly = true;

                // The grids were cleared when switching on, so the line items and account map are
                // fetched again.
                await LoadInvoiceLineItems();

                // Load Credit if applicable again
                if (CreditID > 0 && thisCredit.Overpayment == false)
                    await LoadExistingCredits();

                // set bill to value
                lookUpBillTo.EditValue = (lookUpInvoice.EditValue as EMCustomerInvoice).BillTo;

                // make window size normal again
                this.Height = ogFormHeight;
                this.Width = ogFormWidth;

                chkSentToQB.Checked = ogSentToQB;
                layoutSentToQB.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Replaces the Apply header with a checkbox showing headerChecked. Sort and filter glyphs
        /// are removed, the background is painted, then the box is drawn, and Handled stops default
        /// drawing.
        /// </summary>
        private void viewCreditInvoiceItems_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "itemViewApply")
            {
                var gridView = (GridView)sender;
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);

                // Assign caption to our fields for convenience
                chkApply.Caption = e.Column.Caption;

                int selectedCount = gridView.GetSelectedRows().Count();

                DrawCheckBox(e.Graphics, e.Bounds, headerChecked);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Paints the chkApply repository editor into a rectangle: builds its view info with the
        /// given value and bounds, computes the layout, draws it, and disposes the temporary
        /// graphics cache.
        /// </summary>
        private void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            CheckEditViewInfo info = chkApply.CreateViewInfo() as CheckEditViewInfo;
            DevExpress.XtraEditors.Drawing.CheckEditPainter painter = chkApply.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.CalcViewInfo(g);
            DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            painter.Draw(args);
            args.Cache.Dispose();
        }

        /// <summary>
        /// A mouse-up on the Apply column header ticks or unticks every row at once. Each
        /// SetRowCellValue raises the line-item update, and the data update bracket keeps the grid
        /// from repainting per row.
        /// </summary>
        private void viewCreditInvoiceItems_MouseUp(object sender, MouseEventArgs e)
        {
            var gridView = (GridView)sender;
            GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

            if (hitInfo.InColumn && hitInfo.Column.FieldName == "itemViewApply")
            {
                headerChecked = !headerChecked;
                bulkApplying = true;
                gridView.BeginDataUpdate();
                try
                {
                    for (int i = 0; i < gridView.DataRowCount; i++)
                    {
                        // Clearing the flag just before the last row lets that row's update run
                        // ApplyCredit once over all rows. Example: with 4 rows, rows 0 to 2 skip
                        // it and row 3 runs it.
                        if (i == gridView.DataRowCount - 1)
                            bulkApplying = false;

                        gridView.SetRowCellValue(i, "itemViewApply", headerChecked);
                    }
                }
                finally
                {
                    gridView.EndDataUpdate();
                }

                // Repaints the header so the drawn checkbox shows the new headerChecked value.
                gridView.InvalidateColumnHeader(hitInfo.Column);
            }
        }

        /// <summary>
        /// Rebuilds the accounts grid from the checked line items. Each item's credit total goes to
        /// its highest-amount account, tax at each account's rate goes to the tax accounts, and
        /// every account with a positive sum becomes one row. Returns false on invalid lines or a
        /// missing account map.
        /// </summary>
        private bool ApplyCredit()
        {
            // Ensure all fields are valid
            if (!ValidViewCreditInvoiceItems())
                return false;

            // Maps account id to its summed amount. A boxed non-null int? equals a boxed int, so
            // tax amounts merge with a product account of the same id.
            Hashtable accountAmounts = new Hashtable();
            List<EMOrderItem> selectedLineItems = 
                orderItems.Where(o => o.itemViewApply).ToList();

            using (EMDataContext context = new EMDataContext())
            {
                EMCustomerInvoiceRepository invoiceRepo = new EMCustomerInvoiceRepository(context);

                // Ensure all data is loaded
                if (allActsLookup == null || allActsLookup.Count == 0)
                {
                    // Returns before touching the grids, so the previous accounts grid stays as it
                    // was.
                    return false;
                }

                // get tax setting
                var division = context.CorporateDivision.Where(c => c.CorporateDivisionId == corpDivId);
                // A division with no value counts as 0, which selects the per-account tax
                // allocation below. With no matching division SingleOrDefault also gives 0.
                short taxSetting = division.Select(c => c.QbsalesTax ?? 0).SingleOrDefault();

                foreach (EMOrderItem item in selectedLineItems)
                {
                    // this is a righteous hack, but I'm ok with it
                    List<EMProjectOrderItemAccount> itemAccounts;
                    allActsLookup.TryGetValue(item.ProjectOrderLineItemId, out itemAccounts);
                    // Items with no accounts are skipped and add nothing to any account.
                    if (itemAccounts == null || itemAccounts.Count == 0)
                        continue;

                    // The account with the largest Amount receives the item's whole credit total;
                    // ties go to whichever comes first after the stable sort.
                    EMProjectOrderItemAccount itemAct = itemAccounts
                        .OrderByDescending(a => a.Amount)
                        .FirstOrDefault();

                    if (accountAmounts.ContainsKey(itemAct.AccountID))
                    {
                        decimal counter = Convert.ToDecimal(accountAmounts[itemAct.AccountID]);
                        accountAmounts[itemAct.AccountID] = counter + item.CreditTotal;
                    }
                    else
                    {
                        accountAmounts.Add(itemAct.AccountID, item.CreditTotal);
                    }

                    // ADD TAX AMOUNTS TO TAX ACCOUNTS
                    if (taxSetting == 0) // based on account
                    {
                        foreach (EMProjectOrderItemAccount acc in itemAccounts)
                        {
                            // GST mode posts two taxes per account, GST/HST and PST/QST, each to
                            // its own tax account. Otherwise a single sales tax goes to
                            // TaxAccountID.
                            if (em7User.CurrentUser.UseGST) // GST setting is basically tax segregated by item/order line basis
                            {
                                // first, GST/HST
                                decimal GSTHSTTaxRate = 0;
                                if (acc.GSTTaxRate > 0)
                                {
                                    // Rates above 1 are read as percentages. Example: a rate of 5
                                    // becomes 0.05, so a 200.00 credit adds 10.00; a rate of 0.05
                                    // is used as given.
                                    GSTHSTTaxRate = Convert
                                        .ToDecimal(acc.GSTTaxRate > 1 ? acc.GSTTaxRate / 100 : acc.GSTTaxRate);
                                }
                                // A null tax account id skips the posting entirely, even when the
                                // rate is positive.
                                if (acc.GSTHSTTaxAccountID != null && accountAmounts.ContainsKey(acc.GSTHSTTaxAccountID))
                                {
                                    decimal counter = Convert.ToDecimal(accountAmounts[acc.GSTHSTTaxAccountID]);
                                    accountAmounts[acc.GSTHSTTaxAccountID] = counter + (GSTHSTTaxRate * item.CreditTotal);
                                }
                                else if (acc.GSTHSTTaxAccountID != null)
                                {
                                    accountAmounts.Add(acc.GSTHSTTaxAccountID, (GSTHSTTaxRate * item.CreditTotal));
                                }

                                // lastly, PST/QST
                                decimal PSTQSTTaxRate = 0;
                                if (acc.PSTTaxRate > 0)
                                {
                                    PSTQSTTaxRate = Convert
                                        .ToDecimal(acc.PSTTaxRate > 1 ? acc.PSTTaxRate / 100 : acc.PSTTaxRate);
                                }
                                if (acc.PSTQSTTaxAccountID != null && accountAmounts.ContainsKey(acc.PSTQSTTaxAccountID))
                                {
                                    decimal counter = Convert.ToDecimal(accountAmounts[acc.PSTQSTTaxAccountID]);
                                    accountAmounts[acc.PSTQSTTaxAccountID] = counter + (PSTQSTTaxRate * item.CreditTotal);
                                }
                                else if (acc.PSTQSTTaxAccountID != null)
                                {
                                    accountAmounts.Add(acc.PSTQSTTaxAccountID, (PSTQSTTaxRate * item.CreditTotal));
                                }
                            }
                            else // standard tax segregation
                            {
                                decimal TaxRate = 0;
                                if (acc.SalesTaxRate > 0)
                                {
                                    // Example: SalesTaxRate 8 on a 100.00 credit total adds 8.00
                                    // to TaxAccountID.
                                    TaxRate = Convert
                                        .ToDecimal(acc.SalesTaxRate > 1 ? acc.SalesTaxRate / 100 : acc.SalesTaxRate);
                                }
                                if (acc.TaxAccountID != null && accountAmounts.ContainsKey(acc.TaxAccountID))
                                {
                                    decimal counter = Convert.ToDecimal(accountAmounts[acc.TaxAccountID]);
                                    accountAmounts[acc.TaxAccountID] = counter + (TaxRate * item.CreditTotal);
                                }
                                else if (acc.TaxAccountID != null)
                                {
                                    accountAmounts.Add(acc.TaxAccountID, (TaxRate * item.CreditTotal));
                                }
                            }
                        }
                    }
                }

                // fill accountsgrid with data
                totalCreditAmount = 0;
                // Collects one Account object per id from every item's account list, so rows can
                // show accounts that are not the main account of any checked item.
                var distinctAccounts = allActsLookup
                .SelectMany(v => v.Value)                     // flatten all lists -> projectOrderItemAccount
                .Select(x => x.Account)                       // project to account objects
                .Where(a => a != null)
                .GroupBy(a => a.ID)                           // group by account id
                .ToDictionary(
                    g => g.Key,                               // key = account ID
                    g => g.First()                            // value = first non-null Account
                );
                List<EMInvoiceLineItem> accGridData = new List<EMInvoiceLineItem>();

                // Hashtable enumeration order is unspecified, so the grid's row order can differ
                // between rebuilds.
                foreach (DictionaryEntry account in accountAmounts)
                {
                    if (account.Key == null || account.Value == null)
                        continue;

                    // Get account id
                    if (!int.TryParse(account.Key.ToString(), out int accountID))
                        continue;

                    // Parse amount
                    if (!decimal.TryParse(account.Value.ToString(), out decimal amount) || amount <= 0)
                        continue;

                    // Get account object safely
                    if (!distinctAccounts.TryGetValue(accountID, out var acct) || acct == null)
                    {
                        // Only create repo instance when really needed
                        using (EMDataContext dataContext = new EMDataContext())
                        {
                            EMAccountRepository accountRepo = new EMAccountRepository(dataContext);
                            var loadedAcct = accountRepo.Get(accountID);
                            if (loadedAcct == null)
                                continue; // skip if still not found

                            distinctAccounts.Add(accountID, loadedAcct);
                            acct = loadedAcct;
                        }
                    }

                    // Add line item
                    accGridData.Add(new EMInvoiceLineItem
                    {
                        Account = acct,
                        CreditAmount = amount,
                        Amount = 0, // keep explicit
                        InvoiceId = ProjectPaymentID,
                        Class = null
                    });

                    // Safe conversion (avoid null ref)
                    totalCreditAmount += Convert.ToDecimal(account.Value);
                }

                textAmount.EditValue = totalCreditAmount;
                gridProjectOrderItemAccounts.DataSource = accGridData;
            }

            return true;
        }

        /// <summary>
        /// Rejects the grid when any row has a negative credit quantity or unit credit, or one
        /// larger in magnitude than the line's quantity or price each. An empty grid passes.
        /// </summary>
        private bool ValidViewCreditInvoiceItems()
        {
            // Anywhere in grid, CreditQty cannot exceed Qty and CreditAmount cannot exceed PriceEach
            for (int i = 0; i < viewCreditInvoiceItems.DataRowCount; i++)
            {
                decimal qty = Convert.ToDecimal(viewCreditInvoiceItems.GetRowCellValue(i, "Qty"));
                decimal priceEach = Convert.ToDecimal(viewCreditInvoiceItems.GetRowCellValue(i, "PriceEach"));
                decimal creditQty = Convert.ToDecimal(viewCreditInvoiceItems.GetListSourceRowCellValue(i, "itemViewCreditQty"));
                decimal creditPriceEach = Convert.ToDecimal(viewCreditInvoiceItems.GetListSourceRowCellValue(i, "itemViewCreditAmount"));

                if (creditQty < 0 || Math.Abs(creditQty) > Math.Abs(qty))
                    return false;
                if (creditPriceEach < 0 || Math.Abs(creditPriceEach) > Math.Abs(priceEach))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the credit and returns whether it was saved. Failed validation, a missing class or
        /// no mapped account returns false with nothing written. An overpayment saves only the
        /// payment row; a normal credit also saves its account lines.
        /// </summary>
        private bool SaveCredits()
        {
            ValidateControls(requiredFields, layoutControlCreditForm);
            // ValidateControls marks the starred editors, and any invalid one stops the save
            // before a context is created.
            if (dxValidator.GetInvalidControls().Count() > 0)
            {
                return false;
            }

            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);

            EMCustomerPaymentRepository payRepo = new EMCustomerPaymentRepository(context);
            EMCustomerPayment cp = new EMCustomerPayment();
            if (CreditID > 0)
            {
                // Updating edits the loaded object, so values not set below keep their stored
                // contents.
                cp = thisCredit; // load credit into existing object for existing info
            }

            cp.Invoice = new EMCustomerInvoiceRepository(context).Get(ProjectPaymentID);
            cp.Project = new EMProjectRepository(context).Get(ProjectID);
            // A normal credit is saved with the tracked total; the overpayment branch replaces it
            // with the typed amount.
            cp.CreditAmount = totalCreditAmount;
            cp.CreditReason = txtReason.Text?.Trim();
            cp.CreateDate = DateTime.Now;
            cp.IsCredit = true;
            cp.SentToQuickBooks = false;
            cp.UserId = Globals.LoggedInUser.ID;
            cp.ReceivedBy = Globals.LoggedInUser.FullName?.Trim();
            cp.PaymentMethod = lookUpPaidBy.Text?.Trim();
            cp.ReferenceNumber = txtReferenceNum.Text?.Trim();
            cp.ReceivedDate = Convert.ToDateTime(dateCreditDate.EditValue);
            cp.SentToQuickBooks = chkSentToQB.Checked;

            var taxAccounts = new EMCustomerInvoiceRepository(context).GetAllTaxAccountIds();

            totalCreditTaxAmount = 0;

            // Computes the tax share from the accounts grid; rows without an account are not
            // counted.
            for (int i = 0; i < viewProjectOrderItemAccounts.DataRowCount; i++)
            {
                int rowHandle = viewProjectOrderItemAccounts.GetRowHandle(i);

                EMInvoiceLineItem line = (EMInvoiceLineItem)viewProjectOrderItemAccounts.GetRow(rowHandle);
                if (line?.Account == null)
                    continue;

                if (taxAccounts.Contains(line.Account.ID))
                {
                    totalCreditTaxAmount += Convert.ToDecimal(viewProjectOrderItemAccounts.GetRowCellValue(rowHandle, "CreditAmount"));
                }
            }
            cp.CreditTax = totalCreditTaxAmount;

            // Overpayments never save account lines or show the saved flyout. The grids are empty
            // in this mode anyway.
            if (toggleOverPayment.IsOn == true) // Record overpayment and nothing else
            {
                cp.Overpayment = true;
                cp.CreditAmount = Convert.ToDecimal(textAmount.EditValue);

                if (CreditID > 0)
                {
                    payRepo.UpdateCredit(cp);
                }
                else
                {
                    EMCustomerPayment newPayment = payRepo.Save(cp);
                    // Later saves from this form update this payment instead of creating a new
                    // one.
                    CreditID = newPayment.ID;
                    thisCredit = newPayment;
                }

                subs.OnPaymentListChanged();
                return true;
            }

            // Otherwise, record a normal credit
            cp.Overpayment = false;

            List<EMInvoiceLineItem> fixedItems = new List<EMInvoiceLineItem>();

            // Rows without an account are skipped instead of being rejected.
            for (int i = 0; i < viewProjectOrderItemAccounts.DataRowCount; i++)
            {
                EMAccount account = (EMAccount)viewProjectOrderItemAccounts.GetRowCellValue(i, "Account");
                if (account == null)
                    continue;

                // The first classless row stops the whole save, before anything is written.
                if (ClassRequired && viewProjectOrderItemAccounts.GetRowCellValue(i, "Class") == null)
                {
                    XtraMessageBox.Show("Please select a class for all accounts before saving this credit.");
                    return false;
                }

                EMInvoiceLineItem invLine = new EMInvoiceLineItem();
                invLine.Account = account;
                invLine.CreditAmount = (decimal)viewProjectOrderItemAccounts
                    .GetRowCellValue(i, "CreditAmount");
                invLine.Class = (EMAccountingClasses)viewProjectOrderItemAccounts.GetRowCellValue(i, "Class");
                invLine.InvoiceId = ProjectPaymentID;

                fixedItems.Add(invLine);
            }

            // A normal credit needs at least one account line; the message points the user to
            // overpayment mode instead.
            if (fixedItems.Count == 0)
            {
                XtraMessageBox.Show("At least one account must be mapped to send this credit to " +
                    "QuickBooks.\nIf you don't plan to send this credit to QuickBooks, switch the " +
                    "credit type to Over Payment.");
                return false;
            }

            int cpId = 0;
            if (CreditID > 0)
            {
                // On update the stored account lines are deleted and the full current set is saved
                // below, so the grid replaces them rather than merging with them.
                payRepo.UpdateCredit(cp);
                invRepo.DeleteCreditAccounts(CreditID);
                cpId = CreditID;
            }
            else
            {
                EMCustomerPayment sCP = payRepo.Save(cp);
                cpId = sCP.ID;
                thisCredit = sCP;
            }
            invRepo.SaveCreditAccounts(fixedItems, cpId);
            // Also set for updates, which leaves it unchanged there.
            CreditID = cpId;

            // Trigger save feedback
            _FlyoutPanel1.ShowPopup();
            saveTimer.Start();

            subs.OnPaymentListChanged();
            return true;
        }

        /// <summary>
        /// Validates only editors whose layout item caption contains an asterisk, as the starred
        /// captions do. Editors with no layout item in the given control are skipped.
        /// </summary>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (BaseEdit b in controlList)
            {
                LayoutControlItem l = layoutControl.GetItemByControl(b);

                if (l != null)
                {
                    if (l.Text.Contains("*")) // only validate required fields
                        dxValidator.Validate(b);
                }
            }
        }
    }
}
