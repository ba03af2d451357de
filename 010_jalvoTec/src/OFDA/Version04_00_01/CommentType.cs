/*
 * Represents one comment: the text is the comment itself, with optional Type and Description
 * attributes. Other types here hold arrays of it as repeated Comment elements.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's CommentType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class CommentType
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
