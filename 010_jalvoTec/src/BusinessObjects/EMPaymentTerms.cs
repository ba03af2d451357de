/*
 * Loads a predefined quote payment term from a ProjectQuotePreDefinedPaymentTerms record into
 * EMPaymentTerms: its label, line text, percent, sort order, deposit and taxable flags, and
 * creator.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMPaymentTerms : EMObject
    {
        public EMPaymentTerms()
        {

        }

        #region "Properties"

        public string Terms { get; set; }

        public int? SortOrder { get; set; }

        public string Description { get; set; }

        public decimal? PaymentPercent { get; set; }

        public DateTime CreateDate { get; set; }

        public bool IsDeposit { get; set; }

        public bool Taxable { get; set; }

        public EMUser CreatedBy { get; set; }

        #endregion


        #region Converters
        public static EMPaymentTerms ConvertBaseProperties(ProjectQuotePreDefinedPaymentTerms input)
        {
            var returnObject = new EMPaymentTerms();
            returnObject.ID = input.TermsQuoteBreakdownId;
            returnObject.Terms = input.Terms;
            // A null Sort stays null; any other value is cast to int.
            returnObject.SortOrder = input.Sort == null ? (int?)null : (int)input.Sort;
            returnObject.Description = input.PaymentTermsLineText;
            returnObject.PaymentPercent = input.PaymentPercent;
            // A record with no creation date gets the current local time, so that value changes
            // each time the same record is loaded.
            returnObject.CreateDate = input.CreateDate ?? DateTime.Now;
            // Casting to int? lets a null flag compare unequal to 1, so both null and 0 load as
            // false.
            returnObject.IsDeposit = (int?)input.IsDeposit == 1;
            returnObject.Taxable = (int?)input.Taxable == 1;

            if (input.CreatedBy != null) returnObject.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);

            return returnObject;
        }

        public static ProjectQuotePreDefinedPaymentTerms ConvertBaseProperties(EMPaymentTerms input)
        {

            return new ProjectQuotePreDefinedPaymentTerms() { };
        } 
        #endregion


    }
}
