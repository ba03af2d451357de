/*
 * Loads everything the customer invoice form needs for one order and its optional saved invoice,
 * then shows it on the form. OnLoadInvoiceAsync starts each repository lookup through Query and
 * awaits them together. Only after that await does it read any result, so the assignments run only
 * once every lookup has finished without error. It may replace projectId, then sets Companies,
 * Accounts, Classes, termOfSaleDays, qbTax, Invoice and LineItems before calling the display and
 * posting helpers in a fixed order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    /// <summary>
    /// Async loading for the customer invoice form.
    /// </summary>
    public partial class ctlCustomerInvoice
    {
        /// <summary>
        /// Opens its own data context for this one call and disposes it once the values for the
        /// current projectId are returned.
        /// </summary>
        private EMProject LoadProjectValues()
        {
            using (EMDataContext context = new EMDataContext())
            {
                return new EMProjectRepository(context).GetProjectValues(projectId);
            }
        }

        /// <summary>
        /// Loads the form's drop-down lookups, the invoice, the order, its line items,
        /// account postings, accrued liabilities, WIP balances, expected costs and the
        /// purchase-order-complete flag, then shows them on the form.
        /// </summary>
        private async Task OnLoadInvoiceAsync()
        {
            bool accountDisplay = em7User.CurrentUser.AccountDisplay;

            // 1. Start every lookup in parallel.
            var companiesTask = Query<List<EMCompany>>(c => new EMCompanyRepository(c).GetAllActiveCompaniesForDropDownAsync());
            var accountsTask = Query<List<EMAccount>>(
                c => new EMAccountRepository(c).GetAllActiveAccountsForDropDownAsync(corpDivId, accountDisplay));
            var classesTask = Query<List<EMAccountingClasses>>(
                c => new EMAccountingClassesRepository(c).GetAllAccountingClassesForDropDownAsync(corpDivId));
            var qbTaxTask = Query<List<string>>(c => new EMCustomerInvoiceRepository(c).GetQBTaxCodeNamesAsync(corpDivId));
            var qbItemTask = Query<List<string>>(c => new EMCustomerInvoiceRepository(c).GetQBSalesTaxItemNamesAsync(corpDivId));
            var accruedAcctTask = Query<EMAccount>(c => new EMAccountRepository(c).GetAccruedLiabilitiesAccountAsync(corpDivId));
            // GetGlobalSettings is synchronous, so its result is wrapped in Task.FromResult to fit
            // the same task-returning delegate as the other lookups.
            var globalsTask = Query<GlobalSettings>(
                c => Task.FromResult(new EMGlobalSettingsRepository(c).GetGlobalSettings()));

            // With no saved invoice (invoiceId zero or below) this is an already completed null
            // task, and later steps treat that null as a new invoice.
            var invoiceTask = invoiceId > 0
                ? Query<EMCustomerInvoice>(c => new EMCustomerInvoiceRepository(c).GetInvoiceForEditAsync(invoiceId))
                : Task.FromResult<EMCustomerInvoice>(null);

            var orderTask = Query(c => new EMCustomerInvoiceRepository(c).GetCustomerOrder(orderId, invoiceId));
            var unbilledTask = Query(c => new EMOrderRepository(c).GetUnbilledCostAsync(orderId));
            var termTask = Query(c => new EMCustomerInvoiceRepository(c).GetInvoiceTypeForOrder(orderId));
            var lineItemsTask = Query(c => new EMCustomerInvoiceRepository(c).GetLineItemsForInvoiceAsync(orderId, invoiceId));
            var orderItemAcctsTask = Query(c => new EMCustomerInvoiceRepository(c).GetOrderItemAccountsForInvoiceAsync(orderId));
            var wipBalancesTask = Query(c => new EMOrderRepository(c).GetWIPBalancesByCOGSAccountAsync(orderId, invoiceId));
            var wipHasRecordsTask = Query(c => new EMOrderRepository(c).OrderHasWIPPostingsAsync(orderId));
            var expectedCostsTask = Query(c => new EMOrderRepository(c).GetExpectedCostAccountPostingsAsyncNoCogs(orderId, corpDivId));
            var allPOCompleteTask = Query(c => new EMOrderRepository(c).AllPurchaseOrdersAreCompleteAsync(orderId, new List<PoinvoiceItems>()));
            var inventoryPcTask = Query(c => new EMCustomerInvoiceRepository(c).GetInventoryAccountsForInvoiceAsync(orderId, corpDivId));
            var depositTask = Query(c => new EMCustomerInvoiceRepository(c).GetDepositForInvoiceAsync(orderId, invoiceId));
            var orderBillToTask = Query(c => new EMOrderRepository(c).GetBaseOrderBillToInfoAsync(orderId));
            var termOfSaleTask = Query(c => new EMDropDownValues(c).GetTermOfSaleDaysForOrderAsync(orderId, corpDivId));

            // 2. Wait for all of them.
            await Task.WhenAll(
                companiesTask, accountsTask, classesTask, qbTaxTask, qbItemTask,
                accruedAcctTask, globalsTask,
                invoiceTask, orderTask, unbilledTask, termTask,
                lineItemsTask, orderItemAcctsTask, wipBalancesTask,
                wipHasRecordsTask, expectedCostsTask, allPOCompleteTask,
                inventoryPcTask, depositTask, orderBillToTask, termOfSaleTask);

            // 3. Apply the results to the form.
            Companies = companiesTask.Result;
            // These .Result reads do not block: WhenAll has completed, and if any lookup had
            // failed the await would have thrown before reaching here.
            Accounts = accountsTask.Result;
            Classes = classesTask.Result;
            termOfSaleDays = termOfSaleTask.Result;

            qbTax = corpDiv?.QbsalesTax ?? false;

            var edit = invoiceTask.Result;
            if (edit == null)
            {
                // New-invoice defaults: a missing registry value counts as "1", so part numbers
                // show, and a null ShowStatementOnInvoices counts as 1, which Convert.ToBoolean
                // turns into true.
                edit = new EMCustomerInvoice();
                edit.PaymentType = "Final";
                edit.QBInvoice = Functions.UseQuickBooks;
                edit.ShowPartNumber = subs.GetRegistryString("emanage", "Startup", "PartsOnInvoice", "1") == "1";
                edit.ShowStatement = Convert.ToBoolean(globalsTask.Result.ShowStatementOnInvoices ?? 1);
            }
            Invoice = edit;

            // Only a zero projectId is replaced, first from the saved invoice, then from the
            // order; it is then written back onto the invoice.
            if (projectId == 0)
                projectId = Invoice.ProjectID ?? orderTask.Result.ProjectID;
            Invoice.ProjectID = projectId;
            Invoice.ProjectOrderID = orderId;
            Invoice.Order = orderTask.Result;
            Invoice.Order.UnbilledCost = unbilledTask.Result;
            Invoice.OrderItems = lineItemsTask.Result;
            Invoice.OrderItemAccounts = orderItemAcctsTask.Result;
            Invoice.WIPBalances = wipBalancesTask.Result;
            // Expected costs arrive as DictionaryEntry items; keys become int and values decimal,
            // and ToDictionary throws if two keys convert to the same int.
            Invoice.ExpectedCostPostings = expectedCostsTask.Result.Cast<DictionaryEntry>()
                .ToDictionary(d => Convert.ToInt32(d.Key), d => Convert.ToDecimal(d.Value));
            Invoice.AllPurchaseOrdersComplete = allPOCompleteTask.Result;
            Invoice.InventoryAccounts = inventoryPcTask.Result;
            Invoice.AccruedLiabilitiesAccount = accruedAcctTask.Result;
            Invoice.Deposit = depositTask.Result;

            // Default the class object from the cached list.
            Invoice.DefaultClass = Classes.FirstOrDefault(c => c.ID == (corpDiv?.DefaultClass ?? 0));

            // GST wins: a GST user gets GST even when qbTax is true.
            Invoice.TaxMode = em7User.CurrentUser.UseGST
                ? EMInvoiceTaxMode.GST
                : qbTax
                    ? EMInvoiceTaxMode.QuickBooks
                    : EMInvoiceTaxMode.None;

            // A saved invoice keeps its applied deposits only when above zero; a new invoice, or
            // one saved with 0, takes the order's AvailableDeposit.
            Invoice.AppliedDeposits = !(invoiceTask.Result == null) && invoiceTask.Result.AppliedDeposits > 0
                ? invoiceTask.Result.AppliedDeposits
                : Invoice.Order.AvailableDeposit;
            Invoice.ApplyWIP = Invoice.Order.WIPAmount > 0;
            Invoice.UseAccruedLiabilities = Invoice.AccruedLiabilitiesAccount != null;
            // Falls back to the order's invoice type when no saved value exists: line-item
            // invoicing is on only when that type is 1.
            Invoice.InvoiceByLineItem = invoiceTask.Result?.InvoiceByLineItem
                ?? (termTask.Result == 1);
            // Only saved invoices get a percentage; zero OrderSale gives 0, and Amount 250 of
            // OrderSale 1000 gives 25.
            if (invoiceTask.Result != null)
                Invoice.PercentOfOrder = Invoice.OrderSale == 0 ? 0 : Invoice.Amount / Invoice.OrderSale * 100;

            if (Invoice.BillTo != null)
                EnsureCompany(Invoice.BillTo);

            LoadDropDowns(qbTaxTask.Result, qbItemTask.Result);
            ShowInvoice(orderBillToTask.Result, termTask.Result, wipHasRecordsTask.Result);

            // BindingList wraps Invoice.OrderItems rather than copying it, so grid edits change
            // the invoice's own list.
            LineItems = new BindingList<EMOrderItem>(Invoice.OrderItems);
            gridInvoiceLineItems.DataSource = LineItems;

            SetLineItemMode();

            // New invoices start fresh; saved QuickBooks invoices without postings are
            // recalculated; other saved invoices bind their stored postings.
            if (invoiceTask.Result == null)
                StartNewInvoice();
            else if (Functions.UseQuickBooks && Invoice.AccountPostings.Count == 0)
                Recalculate();
            else
                BindPostings();

            ShowTotalSelected();
        }
    }
}
