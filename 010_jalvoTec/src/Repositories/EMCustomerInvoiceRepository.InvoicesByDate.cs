/*
 * Loads the customer invoices that still have more than five cents open as of a given date, each
 * with its bill-to company, project, order, creator, service links, payments and deposit total. A
 * balance projection is filtered down to invoice IDs, and the final query keeps only those IDs, so
 * Entity Framework runs the balance check as a subquery of the one database call made at
 * ToListAsync. After loading, each invoice's corporate division ID is filled in memory from its
 * project, service agreement or service ticket.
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
        /// asOfDate is inclusive: invoices, received payments and deposit transactions dated on or
        /// before it count.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetCustomerInvoicesByDateAsync(DateTime asOfDate)
        {
            // The balance is the invoice total minus payments, deposits and discount. For example,
            // 100 plus 8 tax gives 108; minus 50 paid, 40 deposited and 10 discounted leaves 8,
            // which is above 0.05, so the invoice is kept. Each Sum casts to decimal? so that an
            // empty set gives null, which ?? turns into 0.
            var invoicesQuery = context.ProjectPayments
                    .AsNoTracking()
                    .Where(p => p.InvoiceDate <= asOfDate)
                    // Project only the data we need for the balance calculation
                    .Select(p => new
                    {
                        p.ProjectPaymentId,
                        InvoiceTotal = p.InvoiceAmount + (p.Tax ?? 0m),
                        AppliedPayments = p.PaymentsReceived
                            .Where(x => x.Received <= asOfDate) // <-- filter here
                            .Sum(x => (decimal?)((x.PaymentAmount ?? 0m) + (x.CreditAmount ?? 0m) + x.CreditTax)) ?? 0m,
                        AppliedDeposits = context.Deposits
                            .Where(d => d.ProjectPaymentId == p.ProjectPaymentId && d.TxnDate <= asOfDate)
                            .Sum(d => (decimal?)d.DepositAmount) ?? 0m,
                        AppliedDiscounts = p.DiscountAmount ?? 0m
                    });

            // Compute IDs with balance entirely in SQL using subtraction
            var idsWithBalanceQuery = invoicesQuery
                .Where(x => (x.InvoiceTotal - (x.AppliedPayments + x.AppliedDeposits + x.AppliedDiscounts)) > 0.05m)
                .Select(x => x.ProjectPaymentId);

            // idsWithBalanceQuery has not run yet, so Contains becomes a subquery in the same
            // database call rather than an in-memory ID list.
            var customerInvoicesQuery = context.ProjectPayments
                .AsNoTracking()
                .Where(p => idsWithBalanceQuery.Contains(p.ProjectPaymentId));

            // Each optional relation is checked through its foreign key ID before its navigation
            // is read, so a missing project, order, agreement or ticket becomes null rather than
            // an object with default values. The payment list also keeps payments that have no
            // received date, and the deposit total repeats the date filter used for the balance.
            var EMCustomerInvoices = await customerInvoicesQuery
                .Select(p => new EMCustomerInvoice
                {
                    ID = p.ProjectPaymentId,
                    InvoiceNumber = p.InvoiceNumber,
                    DueDate = p.DueBy,
                    CreateDate = p.CreateDate,
                    Attention = p.BillToAttn,
                    SpecialText = p.SpecialText,
                    InvoiceType = p.PaymentType,
                    InvoiceNote = p.Note,
                    CustomerPONumber = p.CustomerPO,
                    NonPaymentReason = p.NonPaymentReason,
                    InvoiceDate = p.InvoiceDate,
                    Amount = p.InvoiceAmount,
                    Tax = p.Tax ?? 0m,
                    ProjectID = p.ProjectId,
                    ServiceTicketID = p.ServiceTicketId,
                    ServiceAgreementID = p.ServiceAgreementId,
                    BillTo = new EMCompany { ID = p.BillTo.CompanyId, Name = p.BillTo.CompanyName, Location = p.BillTo.LocationName },
                    Project = p.ProjectId == null ? null : new EMProject
                    {
                        ProjectName = p.Project!.ProjectName,
                        CorporateDivision = p.Project.CorporateDivisionId == null ? null : new EMCorporateDivision { ID = p.Project.CorporateDivisionId ?? 0, Name = p.Project.CorporateDivision.Name }
                    },
                    Order = p.ProjectOrderId == null ? null : new EMOrder
                    {
                        ID = p.Order!.ProjectOrderId,
                        Name = p.Order.Name,
                        CustomerPO = p.CustomerPO
                    },
                    CreatedByUser = new EMUser
                    {
                        ID = p.User.UserId,
                        FullName = p.User.FullName
                    },
                    // Add service agreement information
                    ServiceAgreement = p.ServiceAgreementId == null ? null : new EMServiceAgreement
                    {
                        CorporateDivisionID = p.ServiceAgreement!.CorporateDivisionId ?? 0
                    },
                    ServiceTicket = p.ServiceTicketId == null ? null : new EMServiceTicket
                    {
                        CorporateDivisionID = p.ServiceTicket!.CorporateDivisionID ?? 0
                    },
                    CustomerPayments = p.PaymentsReceived
                        .Where(r => r.Received <= asOfDate || r.Received == null)
                        .Select(r => new EMCustomerPayment
                        {
                            ID = r.ProjectPaymentReceivedId,
                            Amount = r.PaymentAmount ?? 0m,
                            ReferenceNumber = r.ReferenceNumber,
                            CreditAmount = r.CreditAmount ?? 0m,
                            CreditTax = r.CreditTax,
                            IsCredit = (int?)r.IsCredit == 1
                        }).ToList(),
                    AppliedDeposits = context.Deposits
                            .Where(d => d.ProjectPaymentId == p.ProjectPaymentId && d.TxnDate <= asOfDate)
                            .Sum(d => (decimal?)d.DepositAmount) ?? 0m,
                    DiscountAmount = p.DiscountAmount ?? 0m,

                }).ToListAsync();

            // The division fields were loaded in the projection above, so this runs in memory on
            // the loaded list.
            foreach (var invoice in EMCustomerInvoices)
            {
                // The project's division is used first, then the service agreement's, then the
                // service ticket's, and 0 if none of them exists. For example, an invoice with no
                // project and an agreement in division 3 gets 3. An agreement whose division was
                // null has already become 0, and that 0 still wins over the ticket.
                invoice.CorporateDivisionID = invoice.Project != null && invoice.Project.CorporateDivision != null ? invoice.Project.CorporateDivision.ID : invoice.ServiceAgreement != null ? invoice.ServiceAgreement.CorporateDivisionID : invoice.ServiceTicket != null ? invoice.ServiceTicket.CorporateDivisionID : 0;
            }
            // The list is empty when no invoice is over the threshold.
            return EMCustomerInvoices;
        }
    }
}
