using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's ShippingTrackingType, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShippingTrackingType
    {
        public string Carrier { get; set; }
        public string TrackingNumber { get; set; }
    }
}
