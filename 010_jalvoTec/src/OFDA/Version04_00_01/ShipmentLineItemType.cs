/*
 * Maps a shipment line: its line and PO numbers, quantity, specified item and comments. Quantity
 * is a value type with no Specified flag, so it is always written, as 0 when unset.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ShipmentLineItemType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShipmentLineItemType
    {
        public string LineItemNumber { get; set; }
        public string PONumber { get; set; }
        public decimal Quantity { get; set; }
        public SpecItemType SpecItem { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
    }
}
