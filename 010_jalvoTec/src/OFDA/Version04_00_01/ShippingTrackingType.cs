/*
 * Holds a shipment's carrier and tracking number, each as a plain text child element.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ShippingTrackingType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShippingTrackingType
    {
        public string Carrier { get; set; }
        public string TrackingNumber { get; set; }
    }
}
