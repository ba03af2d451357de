using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_04_00
{
    // Written from its callers: the OFDA XML schema's AcknowledgmentHeaderTypePlannedDeliveryDate, in the style of the xsd-made types beside it.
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
