using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ContactType, as OFDAExport's order envelope from a project purchase order fills it.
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
