/*
 * Holds an invoice header: its number, the related PO and acknowledgment numbers, an invoice date
 * and comments.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's InvoiceHeaderType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class InvoiceHeaderType
    {
        /// <summary>
        /// These strings are omitted when null, so a header can be written with any of them
        /// missing.
        /// </summary>
        public string InvoiceNumber { get; set; }
        public string PONumber { get; set; }
        public string AcknowledgmentNumber { get; set; }
        public InvoiceHeaderTypeInvoiceDate InvoiceDate { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
    }
}
