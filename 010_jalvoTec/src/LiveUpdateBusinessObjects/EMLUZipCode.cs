/*
 * Carries one zip code's tax rates and place names as returned by the zip code repository. That
 * repository fills only some fields, so the reporting codes, County, ShippingTaxable and
 * PrimaryRecord stay at their defaults of null or zero.
 */
namespace jalvoTec.LiveUpdateBusinessObjects
{
    public class EMLUZipCode
    {
        /// <summary>
        /// Copied from the source row's Id, which is separate from Z2tId.
        /// </summary>
        public int ID { get; set; }
        public double Z2tId { get; set; }
        public double ZipCode { get; set; }
        public double SalesTaxRate { get; set; }
        public double RateState { get; set; }
        public string ReportingCodeState { get; set; }
        public double RateCounty { get; set; }
        public string ReportingCodeCounty { get; set; }
        public double RateCity { get; set; }
        public string ReportingCodeCity { get; set; }
        public double RateSpecialDistrict { get; set; }
        public string ReportingCodeSpecialDistrict { get; set; }
        public string City { get; set; }
        public string PostOffice { get; set; }
        public string State { get; set; }
        public string County { get; set; }
        public double ShippingTaxable { get; set; }
        public double PrimaryRecord { get; set; }
    }
}
