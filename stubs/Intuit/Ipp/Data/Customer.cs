// Stand-in for the QuickBooks Online SDK's Customer (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Customer : NameBase
    {
        public string AcctNum { get; set; }
        public decimal Balance { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool BalanceSpecified { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public string ContactName { get; set; }
        public decimal CreditLimit { get; set; }
        public ReferenceType DefaultTaxCodeRef { get; set; }
        public bool Job { get; set; }
        public JobInfo JobInfo { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool JobSpecified { get; set; }
        public System.DateTime OpenBalanceDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool OpenBalanceDateSpecified { get; set; }
        public ReferenceType ParentRef { get; set; }
        public string ResaleNum { get; set; }
        public ReferenceType SalesTermRef { get; set; }
        public PhysicalAddress ShipAddr { get; set; }
    }
}
