/*
 * Represents a contract reference as element text, with optional Code and Qualifier attributes
 * that are written only when they are not null.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ContractType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ContractType
    {
        [XmlAttribute]
        public string Code { get; set; }
        [XmlAttribute]
        public string Qualifier { get; set; }
        [XmlText]
        public string Value { get; set; }
    }
}
