/*
 * Maps a vendor's enterprise: the Code attribute, and the name taken from the element's text
 * rather than from a child element.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's VendorTypeEnterprise.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class VendorTypeEnterprise
    {
        [XmlAttribute]
        public string Code { get; set; }
        [XmlText]
        public string Name { get; set; }
    }
}
