/*
 * Reads a TaxCodeTable row into a tax code with its component rates and overall rate, keyed by
 * SalesTaxId in the inherited ID.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMTaxCode : EMObject
    {
        public string TaxCode { get; set; }
        public string Description { get; set; }
        public double StateTax { get; set; }
        public double CountyTax { get; set; }
        public double CityTax { get; set; }
        public double CTD { get; set; }
        public double SPD { get; set; }
        public double MTA { get; set; }
        public double CTA { get; set; }
        public double ATD { get; set; }
        public double TaxRate { get; set; }


        public static EMTaxCode ConvertBaseProperties(TaxCodeTable input)
        {
            // TaxRate is copied from the row's SalesTax column rather than computed from the
            // component rates, so it can differ from their sum if the row's values disagree.
            return new EMTaxCode
            {
                ID = input.SalesTaxId,
                TaxCode = input.TaxCode,
                Description = input.Description,
                StateTax = input.StateTax,
                CountyTax = input.CountyTax,
                CityTax = input.CityTax,
                CTD = input.CTD,
                SPD = input.SPD,
                MTA = input.MTA,
                ATD = input.ATD,
                TaxRate = input.SalesTax
            };
        }
    }
}
