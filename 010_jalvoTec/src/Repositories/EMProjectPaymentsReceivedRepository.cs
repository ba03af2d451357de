/*
 * Reads and updates received payments and customer credits through EMDataContext and returns them
 * as EMProjectPaymentsReceived objects. A credit counts as pending when IsCredit is 1,
 * SentToAccounting is 0 and its invoice has SentToAccounting set to 1. GetAllCustomerCredits,
 * GetAllCreditsForQBAsync and GetCustomerCreditCount all use that rule. MarkCustomerCreditAsSent
 * sets the flag that takes a credit out of it. GetAllCustomerCredits filters by division in memory
 * after conversion, while the async list and the count filter in the database.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace jalvoTec.Repositories
{
    public class EMProjectPaymentsReceivedRepository : IEMProjectPaymentsReceivedRepository
    {
        private EMDataContext context;

        public EMProjectPaymentsReceivedRepository(EMDataContext _context)
        {
            context = _context;
        }

        public EMProjectPaymentsReceived Add(EMProjectPaymentsReceived entity)
        {
            throw new NotImplementedException();
        }

        public EMProjectPaymentsReceived Save(EMProjectPaymentsReceived entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMProjectPaymentsReceived entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Looks up by ProjectPaymentReceivedId despite the parameter name. No match gives null,
        /// and more than one match makes SingleOrDefault throw.
        /// </summary>
        public EMProjectPaymentsReceived Get(int CreditId)
        {
            ProjectPaymentsReceived payments;

            try
            {
                payments = context.ProjectPaymentsReceived.Where(i => i.ProjectPaymentReceivedId == CreditId).SingleOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }

            return EMProjectPaymentsReceived.ConvertBaseProperties(payments);
        }

        /// <summary>
        /// Any failure while querying returns an empty list, so callers cannot tell an error from
        /// having no pending credits.
        /// </summary>
        public List<EMProjectPaymentsReceived> GetAllCustomerCredits(int CorpDiv)
        {
            System.Collections.Generic.List<jalvoTec.ProjectPaymentsReceived> customerCredit;

            try
            {
                // Three Step Process, 1 - Get All, 2 - Conver to EMProjectPaymentReceived,   3 - filter "Credit" By Corporate Division
                customerCredit = context.ProjectPaymentsReceived.Include(i => i.Invoice)
                                                                .Include(i => i.Project).ThenInclude(i => i.Company)
                                                                .Include(i => i.Project).ThenInclude(i => i.CorporateDivision)
                                                                .Where(i => i.IsCredit == 1 && i.SentToAccounting == 0 && i.Invoice.SentToAccounting == 1).ToList();
            }
            catch(Exception)
            {
                return new List<EMProjectPaymentsReceived>();
            }

            if(customerCredit == null)
            {
                return new List<EMProjectPaymentsReceived>();
            }

            List<EMProjectPaymentsReceived> applicableCustomerCredits = new List<EMProjectPaymentsReceived>();
            // For example, with CorpDiv 3, a credit whose project is in division 3 is kept and one
            // from division 5 is skipped. One with no project is also skipped, because the
            // null-conditional makes the whole comparison null.
            foreach (ProjectPaymentsReceived credit in customerCredit)
            {
                var customerCreditToConvert = jalvoTec.BusinessObjects.EMProjectPaymentsReceived.ConvertBaseProperties(credit);
                if (customerCreditToConvert.Project?.CorporateDivision.ID == CorpDiv)
                {
                    applicableCustomerCredits.Add(customerCreditToConvert);
                }
            }

            return applicableCustomerCredits;
        }

        /// <summary>
        /// Builds the business objects inside the query, so only the listed columns are read.
        /// Fields not assigned here, such as SentToAccounting, IsCredit, TxnId and UserId, keep
        /// their default values, and the project carries only its ID, name and company.
        /// </summary>
        public async Task<List<EMProjectPaymentsReceived>> GetAllCreditsForQBAsync(int corpDivId)
        {
            return await
                    context.ProjectPaymentsReceived.Where(c => c.IsCredit == 1 && c.SentToAccounting == 0 && c.Invoice.SentToAccounting == 1 && c.Project.CorporateDivisionId == corpDivId)
                    .Select(c => new jalvoTec.BusinessObjects.EMProjectPaymentsReceived
                    {
                        ProjectPaymentReceivedId = c.ProjectPaymentReceivedId,
                        ProjectPaymentId = c.ProjectPaymentId,
                        ProjectId = c.ProjectId,
                        ServiceAgreementId = c.ServiceAgreementId,
                        ServiceTicketId = c.ServiceTicketId,
                        DueBy = c.DueBy,
                        PaidBy = c.PaidBy.Trim(),
                        ReferenceNumber = c.ReferenceNumber.Trim(),
                        Received = c.Received,
                        ReceivedBy = c.ReceivedBy.Trim(),
                        Discount = c.Discount,
                        CreateDate = c.CreateDate,
                        CreditReason = c.CreditReason.Trim(),
                        CreditAmount = c.CreditAmount,
                        DiscountAmount = c.DiscountAmount,
                        PaymentAmount = c.PaymentAmount,
                        Project = new jalvoTec.BusinessObjects.EMProject
                        {
                            ID = c.Project.ProjectId,
                            ProjectName = c.Project.ProjectName.Trim(),
                            Company = new jalvoTec.BusinessObjects.EMCompany
                            {
                                ID = c.Project.Company.CompanyId,
                                Name = c.Project.Company.CompanyName.Trim()
                            }
                        }
                    }).ToListAsync();
        }

        /// <summary>
        /// Uses the same pending rule and division test as GetAllCreditsForQBAsync, so the count
        /// equals that list's length for the same data.
        /// </summary>
        public async Task<int> GetCustomerCreditCount(int corpDiv)
        {
            return await context.ProjectPaymentsReceived.CountAsync(i => i.IsCredit == 1 && i.SentToAccounting == 0 && i.Invoice.SentToAccounting == 1 && i.Project.CorporateDivisionId == corpDiv);
        }

        /// <summary>
        /// Rejects null and 0 before querying, and Single then throws if no row or several rows
        /// have that ID. SaveChanges runs at once, so the flag is stored before the method returns
        /// and the credit stops matching the pending queries.
        /// </summary>
        public void MarkCustomerCreditAsSent(int? ProjectPaymentReceivedID)
        {
            if (ProjectPaymentReceivedID == null || ProjectPaymentReceivedID == 0)
            {
                throw new Exception("ProjectPaymentReceivedID cannot be null or 0");
            }
            context.ProjectPaymentsReceived.Where(i => i.ProjectPaymentReceivedId == ProjectPaymentReceivedID).Single().SentToAccounting = 1;
            context.SaveChanges();
        }

        /// <summary>
        /// Unlike GetCustomerCreditCount, this ignores the invoice's accounting flag and the
        /// division, so it can count credits the other queries leave out.
        /// </summary>
        public int CountCustomerCredits()
        {
            return context.ProjectPaymentsReceived.Where(i => i.IsCredit == 1 && i.SentToAccounting == 0).Count();
        }
    }
}
