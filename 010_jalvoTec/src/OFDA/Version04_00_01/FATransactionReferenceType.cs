using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers (the OFDA web-service window): the OFDA XML schema's FATransactionReferenceType, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class FATransactionReferenceType
    {
        public string Code { get; set; }
    }
}
