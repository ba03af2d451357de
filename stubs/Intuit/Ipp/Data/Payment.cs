// Stand-in for the QuickBooks Online SDK's Payment (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Payment : Transaction
    {
        public ReferenceType ARAccountRef { get; set; }
        public ReferenceType CustomerRef { get; set; }
        public ReferenceType PaymentMethodRef { get; set; }
        public string PaymentRefNum { get; set; }
        public string PaymentType { get; set; }
        public decimal TotalAmt { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TotalAmtSpecified { get; set; }
    }
}
