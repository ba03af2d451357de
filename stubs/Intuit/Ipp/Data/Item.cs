// Stand-in for the QuickBooks Online SDK's Item (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class Item
    {
        public bool Active { get; set; }
        public string Id { get; set; }
        public ReferenceType IncomeAccountRef { get; set; }
        public string Name { get; set; }
        public ItemTypeEnum Type { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool TypeSpecified { get; set; }
    }
}
