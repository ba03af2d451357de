/*
 * Reads 04.03.00 documents through XmlSerializer: the Envelope root holds acknowledgments, each
 * pairing a header with line items built partly from 04.04.00 types. These classes share their
 * names with the 04.04.00 ones, so only the namespace tells them apart, and members using 04.04.00
 * types name them fully qualified.
 */
using System;
using System.Xml.Serialization;
using jalvoTec.OFDA.Version04_00_01;

namespace jalvoTec.OFDA.Version04_03_00
{
    // For acknowledgments processed from the manufacturer web service's stored
    // documents: the OFDA 04.03.00 envelope's acknowledgments, each with its header and line items.
    // The header is the one 04.04.00 kept; a line's
    // planned dates are dates in this version.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    [XmlRoot(Namespace = "http://www.ofdaxml.org/schema", IsNullable = false)]
    public class Envelope
    {
        [XmlElement("Acknowledgment")]
        public AcknowledgmentType[] Acknowledgment { get; set; }
        /// <summary>
        /// Kept as the root's raw attribute text; nothing in these classes compares it with
        /// 04.03.00.
        /// </summary>
        [XmlAttribute]
        public string SchemaVersion { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentType
    {
        public Version04_04_00.AcknowledgmentHeaderType Header { get; set; }
        [XmlElement("OrderLineItem")]
        public AcknowledgmentLineItemType[] OrderLineItem { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentLineItemType
    {
        public Version04_04_00.AcknowledgmentLineItemTypeVendorRef VendorRef { get; set; }
        public AcknowledgmentLineItemTypeQuantity Quantity { get; set; }
        public AcknowledgmentLineItemTypeCustomerLineItemNumber CustomerLineItemNumber { get; set; }
        public AcknowledgmentLineItemTypeLineItemNumber LineItemNumber { get; set; }
        public Version04_04_00.AcknowledgmentLineItemTypeMfgLineItemNumber MfgLineItemNumber { get; set; }
        public SpecPriceType Price { get; set; }
        /// <summary>
        /// Written as a bare date with the time of day dropped, and only when
        /// PlannedDeliveryDateSpecified is true; on read the flag is set when the element appears,
        /// otherwise the date stays DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime PlannedDeliveryDate { get; set; }
        [XmlIgnore]
        public bool PlannedDeliveryDateSpecified { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime PlannedShipDate { get; set; }
        [XmlIgnore]
        public bool PlannedShipDateSpecified { get; set; }
    }
}
