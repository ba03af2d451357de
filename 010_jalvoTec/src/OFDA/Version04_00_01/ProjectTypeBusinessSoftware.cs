/*
 * Names the business software as element text, with an optional Version attribute that is omitted
 * when null.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ProjectTypeBusinessSoftware.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class ProjectTypeBusinessSoftware
    {
        [XmlAttribute]
        public string Version { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
