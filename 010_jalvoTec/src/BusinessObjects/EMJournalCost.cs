/*
 * Represents one journal cost entry, an amount with a type, dates, a note and a commission flag,
 * and converts it to and from the JournalCosts record. RecordType classifies the entry by which of
 * its optional ids is positive. Loading copies the scalar fields and converts the division,
 * project, accounts, vendor, creator and order when the record carries them. Saving writes back
 * only the scalar fields.
 */
using jalvoTec;
using System;
using System.Linq;


namespace jalvoTec.BusinessObjects
{
    public class EMJournalCost : EMObject
    {
        #region Initial

        public string Type { get; set; }

        public decimal Amount { get; set; }

        public int? ProjectId { get; set; }

        public int? ProjectOrderId { get; set; }

        public string Note { get; set; }
        public DateTime? CreateDate { get; set; }

        public DateTime? TransactionDate { get; set; }

        public int? CorporateDivisionId { get; set; }

        public bool Commissionable { get; set; }

        public int? ServiceTicketId { get; set; }

        public int? VendorId { get; set; }

        public bool SentToQB { get; set; }

        public int? CreditCardChargeExpenseId { get; set; }

        public int UserID { get; set; }

        /// <summary>
        /// The checks run in order, so an entry with both a project id and a vendor id counts as an
        /// Order. A null id is never greater than zero, so ProjectId null, ProjectOrderId 0 and
        /// ServiceTicketId 5 give "Service Ticket".
        /// </summary>
        public string RecordType
        {
            get
            {

                if (ProjectId > 0 || ProjectOrderId > 0) return "Order";
                if (ServiceTicketId > 0) return "Service Ticket";
                if (VendorId > 0) return "Vendor";
                return "Undefined";
            }
        }

        #endregion

        #region Additional
        public EMCorporateDivision CorpDiv { get; set; }
        public EMProject Project { get; set; }
        
        public EMOrder Order { get; set; }
        public EMAccount DebitAccount { get; set; }
        public EMAccount CreditAccount { get; set; }
        public EMCompany Vendor { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMAccountingClasses CreditClass { get; set; }
        public EMAccountingClasses DebitClass { get; set; }
        /// <summary>
        /// The converter below does not fill the credit class, the debit class or the service
        /// ticket.
        /// </summary>
        public EMServiceTicket ServiceTicket { get; set; }
        #endregion

        #region Converters

        /// <summary>
        /// The record's ids, such as ProjectId, VendorId, ServiceTicketId and CorporateDivisionId,
        /// are not copied here. RecordType therefore reads "Undefined" until a caller sets one of
        /// them.
        /// </summary>
        public static EMJournalCost ConvertBaseProperties(JournalCosts input)
        {
            var returnObject = new EMJournalCost();
            returnObject.ID = input.JournalCostId;
            returnObject.Amount = input.JournalCost;
            returnObject.TransactionDate = input.TransactionDate;
            returnObject.Note = input.Note;
            returnObject.CreateDate = input.CreateDate;
            returnObject.Type = input.JournalCostType;
            // Any nonzero stored value counts as commissionable. Saving writes 1 or 0, so a stored
            // 3 comes back as 1.
            returnObject.Commissionable = input.CommissionableCost != 0;
            if (input.CorpDiv != null) returnObject.CorpDiv = EMCorporateDivision.ConvertBaseProperties(input.CorpDiv);
            if (input.Project != null) returnObject.Project = EMProject.ConvertBaseProperties(input.Project);
            if (input.DebitAccount != null) returnObject.DebitAccount = EMAccount.ConvertBaseProperties(input.DebitAccount);
            if (input.CreditAccount != null) returnObject.CreditAccount = EMAccount.ConvertBaseProperties(input.CreditAccount);
            if (input.Vendor != null) returnObject.Vendor = EMCompany.ConvertBaseProperties(input.Vendor);
            if (input.CreatedBy != null) returnObject.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            if (input.Order != null) returnObject.Order = EMOrder.ConvertBaseProperties(input.Order);
            return returnObject; 
        }

        public static JournalCosts ConvertBaseProperties(EMJournalCost input)
        {
            return new JournalCosts()
            {
                JournalCostId = input.ID,
                JournalCost = input.Amount, 
                TransactionDate = input.TransactionDate,
                Note = input.Note, 
                CreateDate = input.CreateDate,
                JournalCostType=input.Type,
                CommissionableCost = Convert.ToInt16(input.Commissionable)
            };
        }
        #endregion

    }
}
