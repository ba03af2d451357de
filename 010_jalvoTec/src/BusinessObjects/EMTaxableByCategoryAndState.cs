/*
 * Records whether a parts category is taxable in a given state. The converter trims both strings
 * and treats only a stored 1 as taxable, so every other value reads as not taxable.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMTaxableByCategoryAndState : EMObject
    {
        public EMTaxableByCategoryAndState()
        { }

        public string PartsCategory { get; set; }
        public string State { get; set; }
        public bool Taxable { get; set; }

        public static EMTaxableByCategoryAndState ConvertBaseProperties(TaxableByCategoryAndState input)
        {
            EMTaxableByCategoryAndState returnValue = new EMTaxableByCategoryAndState()
            {
                ID = input.CategoryTaxableByStateID,
                PartsCategory = input.PartsCategory?.Trim(),
                State = input.State?.Trim(),
                Taxable = input.Taxable == 1,
            };

            return returnValue;
        }
    }
}
