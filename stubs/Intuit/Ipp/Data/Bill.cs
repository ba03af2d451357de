// Stand-in for the QuickBooks Online SDK's Bill (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Bill : Transaction
    {
        public System.DateTime DueDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool DueDateSpecified { get; set; }
        public ReferenceType VendorRef { get; set; }
    }
}
