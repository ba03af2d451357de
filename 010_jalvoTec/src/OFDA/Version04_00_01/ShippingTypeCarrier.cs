using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's ShippingTypeCarrier, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class ShippingTypeCarrier
    {
        [XmlAttribute]
        public string SCAC { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
