/*
 * Maps an end-customer price: a Currency attribute and the decimal amount as the element's text,
 * so the two are read together from one element.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's SpecPriceTypeEndCustomerPrice.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class SpecPriceTypeEndCustomerPrice
    {
        [XmlAttribute]
        public string Currency { get; set; }
        [XmlText]
        public decimal Value { get; set; }
    }
}
