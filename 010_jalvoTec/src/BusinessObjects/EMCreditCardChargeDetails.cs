/*
 * Holds one credit card charge expense line and builds it from a stored CreditCardChargeDetails
 * row. ConvertBaseProperties copies the scalar columns and hands each link to that link type's own
 * ConvertBaseProperties. As a result, the new object holds a link only where the query loaded it.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // A credit card charge's detail line.
    public class EMCreditCardChargeDetails
    {
        // Values the data layer's callers use.
        public EMAccount Account { get; set; }
        public decimal Amount { get; set; }
        public EMCreditCardCharge Charge { get; set; }
        public EMAccountingClasses Class { get; set; }
        /// <summary>
        /// ConvertBaseProperties does not set CorporateDivison, CreditCard, RefNo, Type or Vendor,
        /// so they stay null unless a caller fills them.
        /// </summary>
        public string CorporateDivison { get; set; }
        public DateTime CreateDate { get; set; }
        public EMUser CreatedBy { get; set; }
        public string Creator { get; set; }
        public string CreditCard { get; set; }
        public int ID { get; set; }
        public string Note { get; set; }
        public EMOrder Order { get; set; }
        public EMProject Project { get; set; }
        public int? ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int? ProjectOrderId { get; set; }
        public string RefNo { get; set; }
        public int? ServiceTicketId { get; set; }
        public string Type { get; set; }
        public string Vendor { get; set; }

        /// <summary>
        /// A stored charge detail with the links it was loaded with (charge, project, order, creator,
        /// account, class); a link not loaded stays null.
        /// </summary>
        public static EMCreditCardChargeDetails ConvertBaseProperties(CreditCardChargeDetails input)
        {
            // input must not be null, since its members are read without a check. ID is taken from
            // CreditCardChargeExpenseId. ProjectName and Creator are read with ?. from Project and
            // CreatedBy. For example, if Project was not loaded, Project and ProjectName are both
            // null while ProjectId still holds the stored id.
            return new EMCreditCardChargeDetails
            {
                ID = input.CreditCardChargeExpenseId,
                Amount = input.Amount,
                Note = input.Note,
                CreateDate = input.CreateDate,
                ProjectId = input.ProjectId,
                ProjectOrderId = input.ProjectOrderId,
                ServiceTicketId = input.ServiceTicketId,
                Charge = input.Charge == null ? null : EMCreditCardCharge.ConvertBaseProperties(input.Charge),
                Project = input.Project == null ? null : EMProject.ConvertBaseProperties(input.Project),
                ProjectName = input.Project?.ProjectName,
                Order = input.Order == null ? null : EMOrder.ConvertBaseProperties(input.Order),
                CreatedBy = input.CreatedBy == null ? null : EMUser.ConvertBaseProperties(input.CreatedBy),
                Creator = input.CreatedBy?.FullName,
                Account = input.Account == null ? null : EMAccount.ConvertBaseProperties(input.Account),
                Class = input.Class == null ? null : EMAccountingClasses.ConvertBaseProperties(input.Class)
            };
        }
    }
}
