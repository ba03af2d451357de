using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's ProfileType, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ProfileType
    {
        public ProfileTypeType Type { get; set; }
        public string Code { get; set; }
        public string CompanyMasterCode { get; set; }
        public string Name { get; set; }
        public string PONumber { get; set; }
        public AddressType Location { get; set; }
        [XmlElement("Contact")]
        public ContactType[] Contact { get; set; }
    }
}
