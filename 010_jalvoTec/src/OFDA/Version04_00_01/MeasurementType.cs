/*
 * Represents a measurement: decimal text qualified by optional Type and UOM attributes.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's MeasurementType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class MeasurementType
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlAttribute]
        public string UOM { get; set; }
        /// <summary>
        /// Always written. Text that is not a valid decimal makes deserialization fail.
        /// </summary>
        [XmlText]
        public decimal Value { get; set; }
    }
}
