using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's NoteType, as OFDAExport's order envelope from a project purchase order fills it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class NoteType
    {
        [XmlAttribute]
        public string ReferenceNumber { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
