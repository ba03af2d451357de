/*
 * Maps an acknowledgment's percent complete: a Type attribute qualifying it and a decimal value in
 * the text; the range of that number is not checked here.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_04_00
{
    // The OFDA XML schema's AcknowledgmentHeaderTypePercentComplete.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentHeaderTypePercentComplete
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlText]
        public decimal Value { get; set; }
    }
}
