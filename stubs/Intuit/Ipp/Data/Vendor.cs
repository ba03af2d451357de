// Stand-in for the QuickBooks Online SDK's Vendor (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Vendor : NameBase
    {
        public string AcctNum { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public ReferenceType ParentRef { get; set; }
        public string TaxIdentifier { get; set; }
        public ReferenceType TermRef { get; set; }
        public bool Vendor1099 { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool Vendor1099Specified { get; set; }
    }
}
