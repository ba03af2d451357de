using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its caller, OFDAExport's order envelope from a project purchase order: the OFDA XML schema's ContactTypeName, in the style of the types beside it.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class ContactTypeName
    {
        [XmlText]
        public string Value { get; set; }
    }
}
