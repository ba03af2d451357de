/*
 * Represents an alias number as element text, qualified by a Type attribute drawn from
 * AliasTypeType.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's AliasType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AliasType
    {
        /// <summary>
        /// A value type, so the attribute is always written and defaults to Vendor.
        /// </summary>
        [XmlAttribute]
        public AliasTypeType Type { get; set; }
        [XmlText]
        public string Number { get; set; }
    }
}
