using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its callers: the OFDA XML schema's SpecGroupType, in the style of the xsd-made types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class SpecGroupType
    {
        public string Code { get; set; }
        [XmlElement("Description")]
        public string[] Description { get; set; }
        [XmlElement("Group", typeof(SpecGroupType))]
        [XmlElement("Item", typeof(SpecItemType))]
        [XmlElement("Misc", typeof(SpecMiscType))]
        public object[] Items { get; set; }
    }
}
