/*
 * Names a specifier file as element text, with an optional Software attribute written only when it
 * is not null.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ProjectTypeSpecifierFile.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class ProjectTypeSpecifierFile
    {
        [XmlAttribute]
        public string Software { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
