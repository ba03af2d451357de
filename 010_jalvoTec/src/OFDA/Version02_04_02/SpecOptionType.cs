using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // An element of the GlobalFG order export (OFDA 02.04.02, elements in no namespace).
    public class SpecOptionType
    {
        [XmlAttribute]
        public uint sequence;

        public string Code;

        [XmlElement("Description")]
        public string[] Description;

        public string GroupCode;

        [XmlElement("GroupDescription")]
        public string[] GroupDescription;
    }
}
