// Stand-in for the QuickBooks Online SDK's ReferenceType (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class ReferenceType
    {
        [System.Xml.Serialization.XmlText]
        public string Value { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string name { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string type { get; set; }
    }
}
