// Stand-in for the QuickBooks Online SDK's Line (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Line
    {
        public decimal Amount { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool AmountSpecified { get; set; }
        [System.Xml.Serialization.XmlElement("AccountBasedExpenseLineDetail", typeof(AccountBasedExpenseLineDetail))]
        [System.Xml.Serialization.XmlElement("JournalEntryLineDetail", typeof(JournalEntryLineDetail))]
        [System.Xml.Serialization.XmlElement("SalesItemLineDetail", typeof(SalesItemLineDetail))]
        public object AnyIntuitObject { get; set; }
        public string Description { get; set; }
        public LineDetailTypeEnum DetailType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool DetailTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlElement("LinkedTxn")]
        public LinkedTxn[] LinkedTxn { get; set; }
    }
}
