// Stand-in for the QuickBooks Online SDK's Term (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Term
    {
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ActiveSpecified { get; set; }
        [System.Xml.Serialization.XmlElement("DueDays", typeof(int))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        public object[] AnyIntuitObjects { get; set; }
        public string Id { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }
}
