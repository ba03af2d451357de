/*
 * Holds one invoice line: its number, a decimal quantity and the specified item.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's InvoiceLineItemType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class InvoiceLineItemType
    {
        public string LineItemNumber { get; set; }
        /// <summary>
        /// A plain decimal element, always written, as 0 if unset.
        /// </summary>
        public decimal Quantity { get; set; }
        public SpecItemType SpecItem { get; set; }
    }
}
