/*
 * Maps an acknowledgment's planned delivery date: date-only text in Value and an optional Time
 * attribute, written only when TimeSpecified is true, which XmlSerializer also sets when the
 * attribute is read.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_04_00
{
    // The OFDA XML schema's AcknowledgmentHeaderTypePlannedDeliveryDate.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class AcknowledgmentHeaderTypePlannedDeliveryDate
    {
        [XmlAttribute(DataType = "time")]
        public DateTime Time { get; set; }
        [XmlIgnore]
        public bool TimeSpecified { get; set; }
        [XmlText(DataType = "date")]
        public DateTime Value { get; set; }
    }
}
