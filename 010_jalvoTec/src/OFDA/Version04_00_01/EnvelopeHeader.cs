using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's EnvelopeHeader, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class EnvelopeHeader
    {
        [XmlElement("Vendor")]
        public EnvelopeHeaderVendor[] Vendor { get; set; }
        public string Currency { get; set; }
        public string Language { get; set; }
    }
}
