using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's PhoneType, as OFDAExport's order envelope from a project purchase order fills it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class PhoneType
    {
        [XmlAttribute]
        public PhoneTypeType Type { get; set; }
        [XmlText]
        public string Number { get; set; }
    }
}
