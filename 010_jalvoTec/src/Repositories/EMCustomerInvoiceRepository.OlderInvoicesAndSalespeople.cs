/*
 * Reads customer invoice data with no-tracking EF Core queries: open invoices from the last year
 * in one corporate division, the salesperson shares earned on a project's reached billing
 * milestones, and the purchase-order accounts tied to those milestones. The two project methods
 * use the same milestone rule. They total the amounts of the project's other sent-to-accounting
 * invoices that are at least 95% paid, then add the current invoice total. A milestone counts as
 * reached once that sum meets its billing amount. Each method runs its database queries in order,
 * then builds its result list in memory.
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
        public async Task<List<EMCustomerInvoice>> GetEMCustomerInvoicesAsync(int corpDivId)
        {
            // Keeps invoices dated within the past year that were sent to accounting or carry
            // either accounting ID and have a positive amount. They must also still owe at least
            // 0.05 after the absolute values of all payments and credits are subtracted. For
            // example, an amount of 100 with a payment of 60 and a credit of -40 leaves 0 and is
            // dropped. The division is matched through the project, ticket or agreement picked by
            // RecordType, and Balance repeats the same remaining-amount formula.
            var allRowsReturned = await context.ProjectPayments.AsNoTracking()
            .Where(p => p.InvoiceDate >= DateTime.Now.AddYears(-1))
            .Where(p => (p.SentToAccounting == 1 || p.QblistId != null || p.TxnId != null)
                && p.InvoiceAmount > 0)
            .Where(
                p => p.InvoiceAmount
                    - (p.PaymentsReceived.Sum(pr => (decimal?)(Math.Abs(pr.PaymentAmount ?? 0) + Math.Abs(pr.CreditAmount ?? 0))) ?? 0)
                    >= 0.05m
                    && (
                        (p.RecordType == "Project" && p.Project.CorporateDivisionId == corpDivId)
                        || (p.RecordType == "Service Ticket" && p.ServiceTicket.CorporateDivisionID == corpDivId)
                        || (p.RecordType == "Service Agreement" && p.ServiceAgreement.CorporateDivisionId == corpDivId)
                        )
            )
            .Select(p => new EMCustomerInvoice()
            {
                ID = p.ProjectPaymentId,
                QBOnlineInvoiceID = p.QblistId,
                QuickBooksInvoiceID = p.TxnId,
                ProjectID = p.ProjectId,
                ServiceTicketID = p.ServiceTicketId,
                ServiceAgreementID = p.ServiceAgreementId,
                InvoiceDate = p.InvoiceDate,
                Balance =
                p.InvoiceAmount - (p.PaymentsReceived.Sum(pr => (decimal?)(Math.Abs(pr.PaymentAmount ?? 0) + Math.Abs(pr.CreditAmount ?? 0))) ?? 0)
            })
                .ToListAsync();
            return allRowsReturned;
        }

        /// <summary>
        /// Returns one row per user per reached milestone, so a user on two milestones appears
        /// twice.
        /// </summary>
        public async Task<List<ProjectSalesPeople>> GetEMCustomerInvoiceSalespeopleAsync(int projectId, int excludeInvoiceId, decimal thisInvoiceTotal)
        {
            // Counts an invoice's full amount only when its payments plus credits reach 95% of it,
            // and 0 otherwise. For example, a 1000 invoice with 960 received adds 1000, while one
            // with 900 received adds 0. The excluded invoice is left out of this total, and
            // thisInvoiceTotal is added in its place below. With no matching rows the sum becomes
            // 0.
            var alreadyCommissionedInvoicesTotal = await
    context.ProjectPayments.AsNoTracking()
        .Where(p => p.ProjectId == projectId)
        .Where(p => p.ProjectPaymentId != excludeInvoiceId)
        .Where(p => p.SentToAccounting == 1 || p.QblistId != null || p.TxnId != null)
        .Where(p => p.InvoiceDate != null && p.InvoiceAmount > 0)
        .Select(p => (decimal?)(
            p.PaymentsReceived.Sum(pr => Math.Abs(pr.PaymentAmount ?? 0) + Math.Abs(pr.CreditAmount ?? 0))
            >= p.InvoiceAmount * 0.95m
                ? p.InvoiceAmount
                : 0
        ))
        .SumAsync() ?? 0;

            // Achieved is FeeTotalAmount times PercentBilling/100 when the absolute sum of the
            // commissioned total and this invoice meets the absolute AmountBilling. Otherwise it
            // is null and the row is filtered out. For example, a fee of 50000 at 20% gives 10000
            // once the running total reaches AmountBilling.
            var millestones = await context.Milestones.AsNoTracking()
        .Include(m => m.Users)
        .Where(m => m.ProjectId == projectId && m.PercentBilling > 0 && m.AchievedDate != null)
        .Select(m => new
        {
            m.MilestoneId,
            m.PercentBilling,
            m.Users,
            Achieved = (decimal?)
                Math.Abs(alreadyCommissionedInvoicesTotal + thisInvoiceTotal) >= Math.Abs(m.AmountBilling ?? 0)
                ? (m.Project.FeeTotalAmount * ((m.PercentBilling ?? 0) * 0.01m))
                : null
        })
        .Where(m => m.Achieved != null)
        .ToListAsync();

            List<ProjectSalesPeople> salespeople = [];

            foreach (var m in millestones)
            {
                foreach (var user in m.Users)
                {
                    // SplitPercentage and CommissionPercentage are whole percents. For example,
                    // Achieved 10000 with a split of 50 gives a fee portion of 5000, and a
                    // commission of 10% on that gives 500.
                    var split = user.Pivot.SplitPercentage / 100m;
                    var feePortion = m.Achieved * split;

                    salespeople.Add(new ProjectSalesPeople()
                    {
                        UserID = user.UserId,
                        MilestoneID = m.MilestoneId,
                        FeePortion = feePortion,
                        CommissionPortion = feePortion * user.CommissionPercentage / 100m,
                        PercentBilling = m.PercentBilling
                    });
                }
            }
            return salespeople;
        }

        /// <summary>
        /// Applies the same paid-invoice total and milestone test as the salespeople method, but
        /// returns each purchase-order account linked to a reached milestone.
        /// </summary>
        public async Task<List<EMProjectOrderItemAccount>> GetEMCustomerInvoiceOrderItemPOsAsync(int projectId, int excludeInvoiceId, decimal thisInvoiceTotal)
        {
            var alreadyCommissionedInvoicesTotal = await
            context.ProjectPayments.AsNoTracking()
                .Where(p => p.ProjectId == projectId)
                .Where(p => p.ProjectPaymentId != excludeInvoiceId)
                .Where(p => p.SentToAccounting == 1 || p.QblistId != null || p.TxnId != null)
                .Where(p => p.InvoiceDate != null && p.InvoiceAmount > 0)
                .Select(p => (decimal?)(
                    p.PaymentsReceived.Sum(pr => Math.Abs(pr.PaymentAmount ?? 0) + Math.Abs(pr.CreditAmount ?? 0))
                    >= p.InvoiceAmount * 0.95m
                        ? p.InvoiceAmount
                        : 0
                ))
                .SumAsync() ?? 0;

            var millestones = await context.Milestones.AsNoTracking()
        .Include(m => m.ProjectOrderItemAccounts)
        .Where(m => m.ProjectId == projectId && m.PercentBilling > 0 && m.AchievedDate != null)
        .Select(m => new
        {
            m.MilestoneId,
            m.PercentBilling,
            m.ProjectOrderItemAccounts,
            Achieved = (decimal?)
                Math.Abs(alreadyCommissionedInvoicesTotal + thisInvoiceTotal) >= Math.Abs(m.AmountBilling ?? 0)
                ? (m.Project.FeeTotalAmount * ((m.PercentBilling ?? 0) * 0.01m))
                : null
        })
        .Where(m => m.Achieved != null)
        .ToListAsync();

            List<EMProjectOrderItemAccount> POs = [];

            foreach (var m in millestones)
            {
                foreach (var po in m.ProjectOrderItemAccounts)
                {
                    // Every account on a milestone is given that milestone's whole Achieved value
                    // as Amount. A null QbId becomes a QBID of 0, and a non-numeric QbId makes
                    // int.Parse throw.
                    POs.Add(new EMProjectOrderItemAccount()
                    {
                        ProjectID = projectId,
                        MilestoneID = m.MilestoneId,
                        ProjectOrderItemAccountID = po.OrderItemId,
                        Amount = m.Achieved,
                        QBOnlineBillID = po.BillQbListId,
                        QBOnlineItemID = po.POLineQbListId,
                        QBOnlineClassID = po.POLineClassQbListId,
                        QuickBooksTxnID = po.QbItemId,
                        QuickBooksClassID = po.QbclassId,
                        DocNumber = po.OrderNo,
                        PostedDate = po.InvoiceDate,
                        SentToAccounting = po.SentToAccounting,
                        QBID = int.Parse(po.QbId == null ? "0" : po.QbId)
                    });
                }
            }
            return POs;
        }
    }
}
