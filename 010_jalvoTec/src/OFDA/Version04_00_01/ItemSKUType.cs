/*
 * Pairs an item number with its description, each a child element left out when null.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ItemSKUType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ItemSKUType
    {
        public string Number { get; set; }
        public string Description { get; set; }
    }
}
