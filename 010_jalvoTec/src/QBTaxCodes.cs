/*
 * Pairs a tax code name with an optional corporate division id.
 */
namespace jalvoTec
{
    // QBTaxCode 

    public class QbtaxCodes 
    {
        public string  TaxCodeName { get; set; } // TaxCodeName
        public int?  CorporateDivisionId { get; set; } // CorporateDivisionId
    }

}
