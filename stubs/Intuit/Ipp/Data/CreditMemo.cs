// Stand-in for the QuickBooks Online SDK's CreditMemo (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class CreditMemo : Transaction
    {
        public ReferenceType ARAccountRef { get; set; }
        public bool AutoDocNumber { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public MemoRef CustomerMemo { get; set; }
        public ReferenceType CustomerRef { get; set; }
        public System.DateTime DueDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool DueDateSpecified { get; set; }
        public ReferenceType InvoiceRef { get; set; }
        public PrintStatusEnum PrintStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PrintStatusSpecified { get; set; }
        public PhysicalAddress ShipAddr { get; set; }
        public decimal TotalAmt { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TotalAmtSpecified { get; set; }
    }
}
