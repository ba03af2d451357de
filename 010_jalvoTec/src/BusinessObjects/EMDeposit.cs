/*
 * Carries a deposit from a Deposits row into the EMDeposit business object, putting the row's
 * DepositId into the ID inherited from EMObject. Convert and ConvertBaseProperties do the same
 * field-by-field copy. Both return null for a null row, default a missing project to 0, and
 * convert the accounting class only when the row has it loaded.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMDeposit : EMObject
    {
        public int DepositId { get; set; }
        public decimal DepositAmount { get; set; }
        public int AccountId { get; set; }
        public DateTime TxnDate { get; set; }
        public string PaidBy { get; set; }
        public string ReferenceNumber { get; set; }
        public Boolean? ShowAsQbdeposit { get; set; }
        public int? ProjectOrderId { get; set; }
        public int? ServiceTicketId { get; set; }
        public int? UserId { get; set; }
        public DateTime? CreateDate { get; set; }
        public Boolean? SentToQb { get; set; }
        public int ProjectID { get; set; }
        public int? ProjectPaymentId { get; set; }
        public int CorporateDivisionID { get; set; }
        public int? ClassId { get; set; }


        /// <summary>
        /// Account, BillTo, EndUser, Order and Project are not set by either method below and stay
        /// null until a caller assigns them. Class is set only when the source row's Class is
        /// loaded.
        /// </summary>
        public EMAccount Account { get; set; }
        public EMCompany BillTo { get; set; }
        public EMCompany EndUser { get; set; }
        public EMOrder Order { get; set; }
        public EMProject Project { get; set; }
        public EMAccountingClasses Class { get; set; }


        public static EMDeposit Convert(Deposits input)
        {
            // A null row gives a null result rather than an exception, so callers mapping optional
            // references must expect null back.
            if (input == null) return null;

            var returnValue = new EMDeposit();

            returnValue.ID = input.DepositId;
            returnValue.DepositAmount = input.DepositAmount;
            returnValue.AccountId = input.AccountId;
            returnValue.TxnDate = input.TxnDate;
            returnValue.PaidBy = input.PaidBy;
            returnValue.ReferenceNumber = input.ReferenceNumber;
            returnValue.ShowAsQbdeposit = input.ShowAsQbdeposit;
            returnValue.ProjectOrderId = input.ProjectOrderId;
            returnValue.PaidBy = input.PaidBy;
            returnValue.UserId = input.UserId;
            returnValue.CreateDate = input.CreateDate;
            returnValue.SentToQb = input.SentToQb;
            // GetValueOrDefault turns a missing project into 0, so ProjectId null gives ProjectID
            // 0 while 42 gives 42. A 0 here therefore means the row had no project.
            returnValue.ProjectID = input.ProjectId.GetValueOrDefault();
            returnValue.ProjectPaymentId = input.ProjectPaymentId;
            returnValue.ClassId = input.ClassId;

            // Class is converted only when the navigation property was loaded. Otherwise Class
            // stays null and ClassId alone identifies the class.
            if(input.Class != null)
            {
                returnValue.Class = EMAccountingClasses.ConvertBaseProperties(input.Class);
            }

            return returnValue;
        }

        public static EMDeposit ConvertBaseProperties(Deposits input)
        {
            if (input == null) return null;

            var returnValue = new EMDeposit();

            returnValue.ID = input.DepositId;
            returnValue.DepositAmount = input.DepositAmount;
            returnValue.AccountId = input.AccountId;
            returnValue.TxnDate = input.TxnDate;
            returnValue.PaidBy = input.PaidBy;
            returnValue.ReferenceNumber = input.ReferenceNumber;
            returnValue.ShowAsQbdeposit = input.ShowAsQbdeposit;
            returnValue.ProjectOrderId = input.ProjectOrderId;
            returnValue.PaidBy = input.PaidBy;
            returnValue.UserId = input.UserId;
            returnValue.CreateDate = input.CreateDate;
            returnValue.SentToQb = input.SentToQb;
            returnValue.ProjectID = input.ProjectId.GetValueOrDefault();
            returnValue.ProjectPaymentId = input.ProjectPaymentId;
            returnValue.ClassId = input.ClassId;

            if (input.Class != null)
            {
                returnValue.Class = EMAccountingClasses.ConvertBaseProperties(input.Class);
            }

            return returnValue;
        }
    }
}
