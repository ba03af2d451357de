/*
 * Maps a purchase order: its header and shipping request, plus repeated project, profile,
 * line-item and user-defined elements. Each array reads repeated sibling elements with no wrapper
 * element around them, and stays null when no such element appears, so callers must check before
 * iterating.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's PurchaseOrderType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class PurchaseOrderType
    {
        [XmlElement("Project")]
        public ProjectType[] Project { get; set; }
        public PurchaseOrderHeaderType Header { get; set; }
        public ShippingType ShippingRequest { get; set; }
        [XmlElement("Profile")]
        public ProfileType[] Profile { get; set; }
        [XmlElement("OrderLineItem")]
        public PurchaseOrderLineItemType[] OrderLineItem { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
