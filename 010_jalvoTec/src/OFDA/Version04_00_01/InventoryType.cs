/*
 * Carries inventory comments and user-defined entries as repeated Comment and UserDefined
 * elements. A null array writes no elements.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's InventoryType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class InventoryType
    {
        [XmlElement("Comment")]
        public CommentType[] Comment { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
