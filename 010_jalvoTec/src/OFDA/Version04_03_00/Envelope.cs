using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_03_00
{
    // Written from its callers (acknowledgments processed from the manufacturer web service's stored
    // documents): the OFDA 04.03.00 envelope's acknowledgments, each with its header and line items,
    // in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    [XmlRoot(Namespace = "http://www.ofdaxml.org/schema", IsNullable = false)]
    public class Envelope
    {
        [XmlElement("Acknowledgment")]
        public Version02_04_02.AcknowledgmentType[] Acknowledgment { get; set; }
        [XmlAttribute]
        public string SchemaVersion { get; set; }
    }
}
