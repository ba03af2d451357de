/*
 * Describes one deposit record: an amount posted to an account on a transaction date, with
 * optional links to a project order, project payment, project and accounting class, plus text
 * identifiers and nullable flags. Each navigation property resolves through the id property named
 * in its ForeignKey string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;

namespace jalvoTec
{
    #region Deposits
    public class Deposits
    {
        #region Navigation properties

        /// <summary>
        /// ProjectOrderId, ProjectPaymentId, ProjectId and ClassId are nullable, so these links are
        /// optional; AccountId is a non-nullable int, so the Account link always has a key value.
        /// </summary>
        [ForeignKey("ProjectOrderId")]
        public ProjectOrderEntry Order { get; set; }

        [ForeignKey("ProjectPaymentId")]
        public ProjectPayments Invoice { get; set; }

        [ForeignKey("AccountId")]
        public Accounts Account { get; set; }

        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }

        [ForeignKey("ClassId")]
        public AccountingClasses Class { get; set; }

        #endregion

        #region Properties

        public int DepositId { get; set; }

        public decimal DepositAmount { get; set; }

        public int AccountId { get; set; }

        public DateTime TxnDate { get; set; }

        public string PaidBy { get; set; }

        public string ReferenceNumber { get; set; }

        public string AccountListId { get; set; }

        public string TxnId { get; set; }

        public string AppliedToTxn { get; set; }

        /// <summary>
        /// The nullable bool flags have three states, so code testing them must handle null
        /// separately from false.
        /// </summary>
        public Nullable<bool> ShowAsQbdeposit { get; set; }

        public Nullable<int> ProjectOrderId { get; set; }

        public Nullable<int> ServiceTicketId { get; set; }

        public Nullable<int> UserId { get; set; }

        public Nullable<DateTime> CreateDate { get; set; }

        public Nullable<bool> SentToQb { get; set; }

        public Nullable<int> ProjectId { get; set; }

        public Nullable<int> ProjectPaymentId { get; set; }

        /// <summary>
        /// SplitFrom, SplitTo and ServiceTicketId have no navigation property in this class, so
        /// they are stored and read only as numbers.
        /// </summary>
        public Nullable<int> SplitFrom { get; set; }

        public Nullable<int> SplitTo { get; set; }

        public Nullable<int> ClassId { get; set; }

        #endregion
    }

    #endregion
}
