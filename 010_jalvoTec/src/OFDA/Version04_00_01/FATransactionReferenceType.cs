using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's FATransactionReferenceType, for the OFDA web-service window.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class FATransactionReferenceType
    {
        public string Code { get; set; }
    }
}
