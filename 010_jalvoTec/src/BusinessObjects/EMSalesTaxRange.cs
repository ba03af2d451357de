/*
 * Maps sales tax brackets between SalesTaxRanges rows and EMSalesTaxRange objects. The rate is
 * converted between double in the row and decimal here, and State is trimmed in both directions.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMSalesTaxRange : EMObject
    {
        public decimal TaxableIncomeLow { get; set; }
        public decimal TaxableIncomeHigh { get; set; }
        public decimal TaxRate { get; set; }
        public string State { get; set; }


        #region static methods

        public static EMSalesTaxRange ConvertBaseProperties(SalesTaxRanges input)
        {
            var returnValue = new EMSalesTaxRange();

            returnValue.ID = input.TaxRangeId;
            returnValue.TaxableIncomeLow = input.TaxableIncomeLow;
            returnValue.TaxableIncomeHigh = input.TaxableIncomeHigh;
            // The explicit double-to-decimal cast throws OverflowException for NaN, infinity or
            // values outside decimal's range.
            returnValue.TaxRate = (decimal)input.TaxRate;
            // State must not be null here or in the reverse method, since Trim is called on it
            // without a check.
            returnValue.State = input.State.Trim();

            return returnValue;
        }

        public static SalesTaxRanges ConvertBaseProperties(EMSalesTaxRange input)
        {
            var returnValue = new SalesTaxRanges
            {
                TaxRangeId = input.ID,
                TaxableIncomeLow = input.TaxableIncomeLow,
                TaxableIncomeHigh = input.TaxableIncomeHigh,
                TaxRate = (double)input.TaxRate,
                State = input.State.Trim()
            };

            return returnValue;
        }


        #endregion
    }
}
