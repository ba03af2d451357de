/*
 * Represents an order reference that has a Type attribute and text, plus PO, acknowledgment and
 * invoice numbers as child elements.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's OrderReferenceType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class OrderReferenceType
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlText]
        public string Value { get; set; }
        /// <summary>
        /// Each of these three is optional and omitted when null.
        /// </summary>
        public string PONumber { get; set; }
        public OrderReferenceTypeAcknowledgmentNumber AcknowledgmentNumber { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
