/*
 * Pairs a sales tax item name with an optional corporate division id.
 */
namespace jalvoTec
{
    // QBSalesTaxItem 
    public class QbsalesTaxItems
    {
        public string  SalesTaxItemName { get; set; } // SalesTaxItemName
        public int?  CorporateDivisionId { get; set; } // CorporateDivisionId
    }

}
