/*
 * Represents a change reason whose text is the reason, qualified by a Code attribute that is
 * written only when it is not null.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ChangeReasonType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ChangeReasonType
    {
        [XmlAttribute]
        public string Code { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
