using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's AcknowledgmentType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentType
    {
        // The header and line items are the 04.04.00 ones, whose fields this schema shares (as Version04_03_00 does).
        public Version04_04_00.AcknowledgmentHeaderType Header { get; set; }
        [XmlElement("Profile")]
        public ProfileType[] Profile { get; set; }
        [XmlElement("OrderLineItem")]
        public Version04_04_00.AcknowledgmentLineItemType[] OrderLineItem { get; set; }
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
