using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's AliasType, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AliasType
    {
        [XmlAttribute]
        public AliasTypeType Type { get; set; }
        [XmlText]
        public string Number { get; set; }
    }
}
