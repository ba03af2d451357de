using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its caller, OFDAExport's order envelope from a project purchase order: the OFDA XML schema's ContactType, in the style of the types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ContactType
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlElement("Name")]
        public ContactTypeName[] Name { get; set; }
        [XmlElement("Phone")]
        public PhoneType[] Phone { get; set; }
    }
}
