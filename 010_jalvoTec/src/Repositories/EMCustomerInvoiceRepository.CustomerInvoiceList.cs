/*
 * Builds a list of customer invoices from project payment rows, optionally limited to a set of
 * companies. The method first narrows the query returned by QueryOpenInvoices, either by bill-to
 * company or by the company behind the invoice's ticket, agreement or project. It then collects
 * the distinct payment ids into memory. A second, untracked query loads those payments and shapes
 * each one into an EMCustomerInvoice with its company, order, ticket, agreement, payments and
 * phone messages attached.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// A null companyIds applies no company filter, while an empty set matches nothing. billTo
        /// chooses which company is matched and has no effect when companyIds is null.
        /// corporateDivisionId is only passed on to QueryOpenInvoices.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetCustomerInvoicesAsync(int? corporateDivisionId = null, HashSet<int> companyIds = null, bool billTo = false)
        {
            // Uses the class's shared context, so both queries here run against the same
            // DbContext.
            var data = QueryOpenInvoices(context, corporateDivisionId);

            // This filter only narrows the candidate query; the result shape is set later by the
            // projection.
            if (companyIds != null)
            {
                // Bill-to mode matches the company the invoice is billed to, not the company that
                // owns the work.
                if (billTo)
                {
                    // Uses BillToId.Value, so the comparison is against the bill-to company id
                    // itself.
                    data = data.Where(p => companyIds.Contains(p.BillToId.Value));
                }
                else
                {
                    // Owner company is picked by precedence, with null ids treated as 0: ticket
                    // first, then agreement only when there is no ticket, then project only when
                    // neither exists. For example, ServiceTicketId null and ServiceAgreementId 7
                    // compares the agreement's CompanyId, even if ProjectId is also set. An
                    // invoice with none of the three never matches.
                    data = data.Where(p => (p.ServiceTicketId ?? 0) > 0 && companyIds.Contains(p.ServiceTicket.CompanyId) ||
                                            (p.ServiceTicketId ?? 0) <= 0 && (p.ServiceAgreementId ?? 0) > 0 && companyIds.Contains(p.ServiceAgreement.CompanyId) ||
                                            (p.ServiceTicketId ?? 0) <= 0 && (p.ServiceAgreementId ?? 0) <= 0 && (p.ProjectId ?? 0) > 0 && companyIds.Contains(p.Project.CompanyId));
                }
            }
  
            // Distinct ids are loaded into a list so the next query can filter with Contains on
            // plain values instead of rebuilding the filter above. This costs a separate database
            // round trip. An empty list makes the next query return no rows.
            var idsWithBalance = await data.Select(p => p.ProjectPaymentId).Distinct().ToListAsync();

            // The rows are read without change tracking and projected in the query. Missing Order,
            // ServiceTicket or ServiceAgreement become empty objects rather than null, but a
            // missing BillTo, project, company or division stays null. Null tax, discount and
            // payment amounts become 0, a missing applied deposit gives 0, and 1-valued flags
            // become true. Salesperson is the project salesperson with the highest SalesCredit, or
            // an empty string when there is no order.
            var query = context.ProjectPayments
                .AsNoTracking()
                .Where(p => idsWithBalance.Contains(p.ProjectPaymentId))
                .Select(x => new EMCustomerInvoice()
                {
                    ID = x.ProjectPaymentId,
                    InvoiceNumber = x.InvoiceNumber,
                    InvoiceDate = x.InvoiceDate,
                    InvoiceType = x.PaymentType,
                    DueDate = x.DueBy,
                    NonPaymentReason = x.NonPaymentReason,
                    ExpectedPayDate = x.ExpectedPayDate,
                    LastCallDate = x.LastCallDate,
                    ProjectID = x.ProjectId,
                    CustomerPONumber = x.CustomerPO,
                    ServiceAgreementID = x.ServiceAgreementId,
                    ServiceTicketID = x.ServiceTicketId,
                    AppliedDeposits = x.AppliedDeposit == null ? 0 : x.AppliedDeposit.DepositAmount,
                    Amount = x.InvoiceAmount,
                    DiscountAmount = x.DiscountAmount ?? 0,
                    Attention = x.BillToAttn,
                    InvoiceNote = x.Note,
                    FinalInvoice = x.FinalInvoice == 1,
                    Tax = x.Tax ?? 0,
                    Salesperson = x.Order == null ? String.Empty : x.Order.Project.SalesPeople.OrderByDescending(s => s.SalesCredit).Select(s => s.Salesperson).
                        FirstOrDefault(),
                    BillTo = x.BillTo == null ? null : new EMCompany
                    {
                        ID = x.BillTo.CompanyId,
                        Name = x.BillTo.CompanyName.Trim(),
                        Address = x.BillTo.Address,
                        SalesTerritory = x.BillTo.SalesTerritory.Trim(),
                        MainPhoneNumber = x.BillTo.MainPhone
                    },

                    Order = x.Order == null ? new EMOrder() : new EMOrder
                    {
                        ID = x.Order.ProjectOrderId,
                        Name = (x.Order.Name ?? "").Trim(),
                        CreateDate = x.Order.CreateDate,
                        OrderBookDate = x.Order.OrderBookDate,
                        CustomerPO = x.Order.CustomerPo,
                        ExpectedComplete = x.Order.ExpectedComplete,
                        OrderType = x.Order.OrderType,
                        ParentProject = x.Order.Project == null ? null : new EMProject
                        {
                            ID = x.Order.Project.ProjectId,
                            ProjectName = x.Order.Project.ProjectName,
                            Company = x.Order.Project.Company == null ? null : new EMCompany
                            {
                                ID = x.Order.Project.CompanyId,
                                Name = x.Order.Project.Company.CompanyName.Trim()
                            },
                            CorporateDivision = x.Order.Project.CorporateDivision == null ? null : new EMCorporateDivision
                            {
                                ID = x.Order.Project.CorporateDivision.CorporateDivisionId,
                                Name = x.Order.Project.CorporateDivision.Name
                            }
                        }
                    },
                    ServiceTicket = x.ServiceTicket == null ? new EMServiceTicket() : new EMServiceTicket
                    {
                        ID = x.ServiceTicket.ServiceTicketId,
                        Company = x.ServiceTicket.Company == null ? null : new EMCompany
                        {
                            ID = x.ServiceTicket.CompanyId,
                            Name = x.ServiceTicket.Company.CompanyName.Trim()
                        },
                        CorporateDivision = x.ServiceTicket.CorporateDivision == null ? null : new EMCorporateDivision
                        {
                            ID = x.ServiceTicket.CorporateDivision.CorporateDivisionId,
                            Name = x.ServiceTicket.CorporateDivision.Name
                        }
                    },
                    ServiceAgreement = x.ServiceAgreement == null ? new EMServiceAgreement() : new EMServiceAgreement(){
                        ID = x.ServiceAgreement.ServiceAgreementId,
                        EndUserCompany = x.ServiceAgreement.Company == null ? null : new EMCompany
                        {
                            ID = x.ServiceAgreement.CompanyId,
                            Name = x.ServiceAgreement.Company.CompanyName.Trim()
                        },
                        CorporateDivision = x.ServiceAgreement.CorporateDivision == null ? null : new EMCorporateDivision{
                            ID = x.ServiceAgreement.CorporateDivision.CorporateDivisionId,
                            Name = x.ServiceAgreement.CorporateDivision.Name
                        }
                    },
                    CustomerPayments = x.PaymentsReceived.Select(c => new EMCustomerPayment
                    {
                        Amount = c.PaymentAmount ?? 0,
                        CreditAmount = c.CreditAmount ?? 0
                    }).ToList(),

                    PhoneMessages = x.Messages.Select(m => new jalvoTec.BusinessObjects.EMPhoneMessage
                    {
                        ID = m.PhoneMessageId,
                        HighPriority = m.HighPriority == 1,
                        RequiredCallBackDate = m.RequiredCallBackDate,
                        CallBackDateTime = m.CallbackDateTime,
                        MessageType = m.MessageType,
                        Notes = m.Notes,
                        CreateDate = m.CreateDate,
                        CreatedByName = m.CreatedBy.FullName,
                        AssignedToName = m.SentToUser.FullName,
                        AssignedToGroupName = m.SentToGroup.GroupName,
                        CalledBackByName = m.CalledBackBy.FullName,
                        ProjectPaymentId = m.ProjectPaymentId
                    }).ToList()
                });

                // Runs the projection and returns one EMCustomerInvoice for each payment id
                // gathered above.
                return await query.ToListAsync();
        }
    }
}
