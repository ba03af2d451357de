/*
 * Wraps the customer line item number so the string becomes the element's text content rather than
 * a child element.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's AcknowledgmentLineItemTypeCustomerLineItemNumber.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentLineItemTypeCustomerLineItemNumber
    {
        /// <summary>
        /// Kept as a string, so the number's exact format survives a round trip.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
