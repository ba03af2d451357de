using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's ContractType, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ContractType
    {
        [XmlAttribute]
        public string Code { get; set; }
        [XmlAttribute]
        public string Qualifier { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
