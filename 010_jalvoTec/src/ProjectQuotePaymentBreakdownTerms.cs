/*
 * Entity for one line of a quote's payment terms. It holds the line text, a percent, a priority
 * and short-typed deposit and tax fields, and it is linked to a ProjectQuotes row through
 * ProjectQuoteId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectQuotePaymentBreakdownTerms
    {
        public int ProjectQuotePaymentTermsId
        { get; set; }
        public int? ProjectQuoteId
        { get; set; }
        public int? ProjectId
        { get; set; }
        public int? UserId
        { get; set; }
        public DateTime? CreateDate
        { get; set; }
        public string PaymentTermsLineText
        { get; set; }
        public decimal? PaymentPercent
        { get; set; }
        public short? Priority
        { get; set; }
        public short? IsDeposit
        { get; set; }
        public short? Taxable
        { get; set; }

        #region NAVIGATION

        /// <summary>
        /// ProjectQuoteId is int?, so a term line can exist with no quote attached.
        /// </summary>
        [ForeignKey("ProjectQuoteId")]
        public ProjectQuotes Quote { get; set; }

        #endregion
    }
}
