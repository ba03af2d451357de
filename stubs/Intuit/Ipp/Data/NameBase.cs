// Stand-in for the QuickBooks Online SDK's NameBase (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class NameBase
    {
        public bool Active { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ActiveSpecified { get; set; }
        public string CompanyName { get; set; }
        public string DisplayName { get; set; }
        public string FamilyName { get; set; }
        public TelephoneNumber Fax { get; set; }
        public string FullyQualifiedName { get; set; }
        public string GivenName { get; set; }
        public string Id { get; set; }
        public string MiddleName { get; set; }
        public TelephoneNumber Mobile { get; set; }
        public EmailAddress PrimaryEmailAddr { get; set; }
        public TelephoneNumber PrimaryPhone { get; set; }
        public string PrintOnCheckName { get; set; }
        public string Suffix { get; set; }
        public string Title { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public bool sparse { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool sparseSpecified { get; set; }
    }
}
