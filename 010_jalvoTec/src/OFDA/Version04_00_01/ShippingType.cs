/*
 * Maps a shipping request: ship type, carrier, call-before and appointment text, whether it ships
 * complete, and any comments.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ShippingType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShippingType
    {
        public string ShipType { get; set; }
        public ShippingTypeCarrier Carrier { get; set; }
        public string CallBeforeDelivery { get; set; }
        /// <summary>
        /// Written only when ShipCompleteSpecified is true; on read XmlSerializer sets that flag
        /// when the element is present, so false and absent stay distinguishable.
        /// </summary>
        public bool ShipComplete { get; set; }
        [XmlIgnore]
        public bool ShipCompleteSpecified { get; set; }
        public string Appointment { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
    }
}
