/*
 * Loads every invoice of one project order, each with its received payments, in a single read-only
 * projected query, then runs a second query that totals the deposits tied to those invoices and
 * writes each total onto its invoice. Both queries go through the shared context.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Returns an empty list when the order has no invoices; the deposit query still runs, with
        /// an empty ID set.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetCustomerInvoicesForOneOrderAsync(int orderId)
        {
            // Null Tax, DiscountAmount, PaymentAmount and CreditAmount become 0. ShowPartNumber is
            // true for any nonzero value, while the other numeric flags are true only when exactly
            // 1.
            var results = await context.ProjectPayments.AsNoTracking().Where(i => i.ProjectOrderId == orderId).Select(i => new EMCustomerInvoice()
            {
                ID = i.ProjectPaymentId,
                InvoiceNumber = i.InvoiceNumber.Trim(),
                ProjectOrderID = orderId,
                Amount = i.InvoiceAmount,
                Tax = i.Tax ?? 0,
                InvoiceDate = i.InvoiceDate,
                DueDate = i.DueBy,
                CreateDate = i.CreateDate,
                CreatedBy = i.User.FullName,
                InvoiceType = i.PaymentType,
                ProjectID = i.ProjectId,
                SpecialText = i.SpecialText,
                SentToQuickBooks = i.SentToAccounting == 1,
                QBInvoice = i.Qbinvoice == 1,
                ShowPartNumber = i.ShowPartNumber != 0,
                QuickBooksInvoiceID = i.TxnId,
                QBOnlineInvoiceID = i.QblistId,
                CustomerPONumber = i.CustomerPO,
                DiscountAmount = i.DiscountAmount ?? 0,
                HasCustomItems = i.HasCustomItems,
                InvoiceByLineItem = i.InvoiceByLineItem,
                CustomerPayments = i.PaymentsReceived.Select(p => new EMCustomerPayment()
                {
                    ID = p.ProjectPaymentReceivedId,
                    InvoiceID = p.ProjectPaymentId,
                    OrderID = orderId,
                    Amount = p.PaymentAmount ?? 0,
                    CreditAmount = p.CreditAmount ?? 0,
                    PaymentMethod = p.PaidBy,
                    ReferenceNumber = p.ReferenceNumber,
                    CreateDate = p.CreateDate,
                    CreditReason = p.CreditReason,
                    CreditTax = p.CreditTax,
                    IsCredit = p.IsCredit == 1,
                    ReceivedDate = p.Received,
                    CreatedBy = p.User.FullName
                }).ToList()
            }).ToListAsync();

            // Load applied deposits for these invoices using ProjectPaymentId (matches invoice.ID)
            var invoiceIds = results.Select(i => i.ID).ToHashSet();
            // Deposits with no ProjectPaymentId are skipped. The nullable cast lets Sum fall back
            // to 0m. For example, deposits of 100 and 50 on invoice 7 give the entry 7 → 150.
            var appliedDeposits = await context.Deposits
                .AsNoTracking()
                .Where(j => j.ProjectPaymentId != null && invoiceIds.Contains(j.ProjectPaymentId.Value))
                .GroupBy(j => j.ProjectPaymentId!.Value)
                .Select(g => new { InvoiceID = g.Key, Sum = g.Sum(x => (decimal?)x.DepositAmount) ?? 0m })
                .ToDictionaryAsync(x => x.InvoiceID, x => x.Sum);

            // The totals are matched in memory, because the invoice IDs are only known after the
            // first query.
            foreach (var invoice in results)
            {
                // Invoices with no matching deposits keep their AppliedDeposits value as it is.
                if (appliedDeposits.TryGetValue(invoice.ID, out var amt))
                {
                    invoice.AppliedDeposits = amt;
                }
            }

            return results;
        }
    }
}
