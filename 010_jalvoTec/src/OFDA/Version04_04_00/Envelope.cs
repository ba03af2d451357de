/*
 * Reads the 04.04.00 envelope through XmlSerializer while modeling only part of each document:
 * acknowledgments get full headers and lines, while invoices and shipments get little more than
 * the numbers that tie them to a purchase order and an acknowledgment. Elements without a matching
 * property are skipped on read, so writing an Envelope back out drops them. Each top-level array
 * reads repeated siblings without a wrapper and stays null when that kind of document is absent,
 * so callers must check before iterating.
 */
using System;
using System.Xml.Serialization;
using jalvoTec.OFDA.Version04_00_01;

namespace jalvoTec.OFDA.Version04_04_00
{
    // For the manufacturer web service's document download: the OFDA 04.04.00
    // envelope's acknowledgments, invoices and shipments.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    [XmlRoot(Namespace = "http://www.ofdaxml.org/schema", IsNullable = false)]
    public class Envelope
    {
        [XmlElement("Acknowledgment")]
        public AcknowledgmentType[] Acknowledgment { get; set; }
        [XmlElement("Shipment")]
        public ShipmentType[] Shipment { get; set; }
        [XmlElement("Invoice")]
        public InvoiceType[] Invoice { get; set; }
        [XmlAttribute]
        public string SchemaVersion { get; set; }
    }

    /// <summary>An acknowledgment: this version's header and line items.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentType
    {
        /// <summary>
        /// This resolves to the namespace's own AcknowledgmentHeaderType, the same header the
        /// 04.03.00 acknowledgment reuses.
        /// </summary>
        public AcknowledgmentHeaderType Header { get; set; }
        [XmlElement("OrderLineItem")]
        public AcknowledgmentLineItemType[] OrderLineItem { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class InvoiceType
    {
        public InvoiceHeaderType Header { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class InvoiceHeaderType
    {
        public string InvoiceNumber { get; set; }
        public string AcknowledgmentNumber { get; set; }
        /// <summary>
        /// PONumber is an element whose text lands in OFDATextType.Value, while InvoiceNumber and
        /// AcknowledgmentNumber are plain string elements; both shapes read the same element text.
        /// </summary>
        public OFDATextType PONumber { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShipmentType
    {
        public ShipmentHeaderType Header { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShipmentHeaderType
    {
        public string ShipmentNumber { get; set; }
        /// <summary>
        /// Links a shipment to its order through the PO and acknowledgment numbers; either one is
        /// null when its element is absent.
        /// </summary>
        public ShipmentHeaderTypeOrderCode OrderCode { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }

    /// <summary>The order a shipment belongs to.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ShipmentHeaderTypeOrderCode
    {
        public OFDATextType PONumber { get; set; }
        public OFDATextType AcknowledgmentNumber { get; set; }
    }

    /// <summary>An element whose text is its value.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class OFDATextType
    {
        [XmlText]
        public string Value { get; set; }
    }
}
