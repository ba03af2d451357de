/*
 * Holds an end-customer discount as the element's decimal text; text that is not a valid decimal
 * makes deserialization fail.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's SpecPriceTypeEndCustomerDiscount.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class SpecPriceTypeEndCustomerDiscount
    {
        [XmlText]
        public decimal Value { get; set; }
    }
}
