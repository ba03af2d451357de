// Stand-in for the QuickBooks Online SDK's SalesItemLineDetail (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class SalesItemLineDetail
    {
        public ReferenceType ClassRef { get; set; }
        public ReferenceType ItemRef { get; set; }
        public decimal Qty { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool QtySpecified { get; set; }
        public ReferenceType TaxCodeRef { get; set; }
    }
}
