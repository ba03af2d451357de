// Stand-in for the QuickBooks Online SDK's Transaction (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Transaction
    {
        public string DocNumber { get; set; }
        public string Id { get; set; }
        [System.Xml.Serialization.XmlElement("Line")]
        public Line[] Line { get; set; }
        [System.Xml.Serialization.XmlElement("LinkedTxn")]
        public LinkedTxn[] LinkedTxn { get; set; }
        public string PrivateNote { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public bool sparse { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool sparseSpecified { get; set; }
        public System.DateTime TxnDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TxnDateSpecified { get; set; }
    }
}
