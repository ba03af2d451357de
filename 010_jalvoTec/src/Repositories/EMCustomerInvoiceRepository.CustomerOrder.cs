/*
 * Builds a read-only invoicing summary for one customer order. In one projected query it gathers
 * the order's name and terms, plus sale, tax, invoiced, deposit and WIP totals from related
 * tables. It then trims the text fields and rounds the sale tax.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// The OtherInvoices totals leave out the payment whose ID is excludeInvoiceId. For
        /// example, with payments of 100 and 40 where the 40 has that ID, OtherInvoicesAmount is
        /// 100 while TotalInvoiced is 140.
        /// </summary>
        public async Task<EMOrder?> GetCustomerOrder(int orderId, int excludeInvoiceId)
        {
            // Each Sum falls back to 0 through ?? when it returns null, as with no matching rows.
            // AvailableDeposit counts only deposits not yet linked to a payment. WIPAmount sums
            // vendor invoice item amounts on this order's purchase orders whose account has a COGS
            // account set.
            EMOrder? oData = await context.ProjectOrderEntry.AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId)
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    ProjectID = o.ProjectId,
                    Name = o.Name,
                    TermsOfSale = o.TermsofSale,
                    TotalSale = context.ProjectOrderItems
                        .Where(i => i.ProjectOrderId == orderId)
                        .Sum(i => i.LineTotal) ?? 0,
                    TotalSaleTax = context.ProjectOrderItems
                        .Where(i => i.ProjectOrderId == orderId)
                        .Sum(i => (decimal?)i.Tax) ?? 0,
                    TotalInvoiced = context.ProjectPayments
                        .Where(p => p.ProjectOrderId == orderId)
                        .Sum(p => (decimal?)p.InvoiceAmount) ?? 0,
                    TotalInvoicedTax = context.ProjectPayments
                        .Where(p => p.ProjectOrderId == orderId)
                        .Sum(p => p.Tax) ?? 0,
                    OtherInvoicesAmount = context.ProjectPayments
                        .Where(p => p.ProjectOrderId == orderId && p.ProjectPaymentId != excludeInvoiceId)
                        .Sum(p => (decimal?)p.InvoiceAmount) ?? 0,
                    OtherInvoicesTax = context.ProjectPayments
                        .Where(p => p.ProjectOrderId == orderId && p.ProjectPaymentId != excludeInvoiceId)
                        .Sum(p => p.Tax) ?? 0,
                    AvailableDeposit = context.Deposits
                        .Where(d => d.ProjectOrderId == orderId && d.ProjectPaymentId == null)
                        .Sum(d => (decimal?)d.DepositAmount) ?? 0,
                    QBTaxItem = context.Projects
                        .Where(p => p.ProjectId == o.ProjectId)
                        .Select(p => p.Company.QbtaxItem)
                        .FirstOrDefault(),
                    WIPAmount = context.ProjectVendorInvoiceItemAccount
                    .Where(a => a.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId
                        && a.Account.Cogsaccount != null)
                        .Sum(a => (decimal?)a.Amount) ?? 0
                }).FirstOrDefaultAsync();
            // No order with that ID gives null, so callers must handle it.
            if (oData == null)
            {
                return null;
            }

            oData.Name = oData.Name?.Trim();
            oData.TermsOfSale = oData.TermsOfSale?.Trim();
            oData.QBTaxItem = oData.QBTaxItem?.Trim();
            // Only sale tax is rounded, to 2 places with midpoints away from zero, so 12.345
            // becomes 12.35. The other totals stay unrounded.
            oData.TotalSaleTax = Math.Round(oData.TotalSaleTax, 2, MidpointRounding.AwayFromZero);
            return oData;
        }
    }
}
