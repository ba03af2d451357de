// Stand-in for the QuickBooks Online SDK's JournalEntryLineDetail (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class JournalEntryLineDetail
    {
        public ReferenceType AccountRef { get; set; }
        public ReferenceType ClassRef { get; set; }
        public EntityTypeRef Entity { get; set; }
        public PostingTypeEnum PostingType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PostingTypeSpecified { get; set; }
    }
}
