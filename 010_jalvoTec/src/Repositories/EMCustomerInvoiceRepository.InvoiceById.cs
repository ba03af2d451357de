/*
 * Loads one customer invoice from the project payment table by its key and shapes it into an
 * EMCustomerInvoice. A single untracked query reads the payment row together with the bill-to
 * company name, the total of deposits applied to it and its uncredited account postings. After the
 * query, text fields are trimmed and money values are rounded to cents in memory before the object
 * is returned.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Returns null when no payment row has the given id; otherwise returns the invoice with
        /// its postings and deposit total filled in.
        /// </summary>
        public async Task<EMCustomerInvoice?> GetByIdAsync(int invoiceId)
        {
            // Null flag columns get different defaults: a null DepositApplied or SentToAccounting
            // reads as false, while a null ShowPartNumber or ShowStatement reads as true, and a
            // null Tax becomes 0. The deposit sum is cast to decimal? so an invoice with no
            // deposits yields null, which then becomes 0. Postings that carry a CreditId are left
            // out.
            EMCustomerInvoice? invoice = await context.ProjectPayments.AsNoTracking().Where(p => p.ProjectPaymentId == invoiceId).Select(p => new EMCustomerInvoice
            {
                ID = p.ProjectPaymentId,
                ProjectID = p.ProjectId,
                ProjectOrderID = p.ProjectOrderId,
                InvoiceNumber = p.InvoiceNumber,
                CustomerPONumber = p.CustomerPO,
                InvoiceDate = p.InvoiceDate,
                DueDate = p.DueBy,
                CreateDate = p.CreateDate,
                Amount = p.InvoiceAmount,
                Tax = p.Tax ?? 0,
                PaymentType = p.PaymentType,
                SpecialText = p.SpecialText,
                QBSalesTaxItem = p.QbsalesTaxItem,
                DepositApplied = (p.DepositApplied ?? 0) == 1,
                SentToQuickBooks = (p.SentToAccounting ?? 0) == 1,
                QBInvoice = p.Qbinvoice == 1,
                ShowPartNumber = (p.ShowPartNumber ?? 1) == 1,
                ShowStatement = (p.ShowStatement ?? 1) == 1,
                HasCustomItems = p.HasCustomItems,
                InvoiceByLineItem = p.InvoiceByLineItem,
                Attention = p.BillToAttn,
                BillTo = p.BillToId == null ? null : new EMCompany
                {
                    ID = p.BillToId!.Value,
                    Name = context.Companies.Where(c => c.CompanyId == p.BillToId!.Value).Select(c => c.CompanyName).FirstOrDefault()
                },
                AppliedDeposits = context.Deposits.Where(d => d.ProjectPaymentId == invoiceId).Sum(d => (decimal?)d.DepositAmount) ?? 0,
                AccountPostings = context.ProjectInvoiceItemAccount.Where(a => a.InvoiceId == invoiceId && a.CreditId == null).Select(a => new EMProjectInvoiceItemAccount
                {
                    ProjectInvoiceItemAccountId = a.ProjectInvoiceItemAccountId,
                    InvoiceId = a.InvoiceId,
                    AccountId = a.AccountId,
                    Amount = a.Amount,
                    ClassId = a.ClassId,
                    Taxable = a.Taxable,
                    TaxCode = a.TaxCode,
                    Account = new EMAccount
                    {
                        ID = a.Account.AccountId,
                        AccountNumber = a.Account.AccountNumber,
                        Name = a.Account.Name
                    }
                }).ToList()
            }).FirstOrDefaultAsync();
            if (invoice == null)
                return null;
            // Trimming runs after the row is loaded, so surrounding whitespace stored in these
            // columns never reaches callers, and null values stay null.
            invoice.InvoiceNumber = invoice.InvoiceNumber?.Trim();
            invoice.CustomerPONumber = invoice.CustomerPONumber?.Trim();
            invoice.PaymentType = invoice.PaymentType?.Trim();
            invoice.SpecialText = invoice.SpecialText?.Trim();
            invoice.Attention = invoice.Attention?.Trim();
            invoice.QBSalesTaxItem = invoice.QBSalesTaxItem?.Trim();
            // AwayFromZero turns 10.125 into 10.13, where the default banker's rounding would give
            // 10.12.
            invoice.Amount = Math.Round(invoice.Amount, 2, MidpointRounding.AwayFromZero);
            invoice.Tax = Math.Round(invoice.Tax, 2, MidpointRounding.AwayFromZero);
            invoice.AppliedDeposits = Math.Round(invoice.AppliedDeposits, 2, MidpointRounding.AwayFromZero);
            foreach (var a in invoice.AccountPostings)
                a.Amount = Math.Round(a.Amount, 2, MidpointRounding.AwayFromZero);
            // BillTo is null only when the row has no bill-to id; its Name can still be null if no
            // matching company was found.
            if (invoice.BillTo != null)
                invoice.BillTo.Name = invoice.BillTo.Name?.Trim();
            return invoice;
        }
    }
}
