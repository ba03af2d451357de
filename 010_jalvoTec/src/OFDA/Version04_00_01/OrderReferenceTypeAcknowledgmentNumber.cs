using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers (the OFDA web-service window): the OFDA XML schema's OrderReferenceTypeAcknowledgmentNumber, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class OrderReferenceTypeAcknowledgmentNumber
    {
        [XmlText]
        public string Value { get; set; }
    }
}
