/*
 * Names whose number an alias is. The serializer matches attribute text against these member names
 * exactly.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's AliasTypeType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public enum AliasTypeType
    {
        /// <summary>
        /// Value zero and the default.
        /// </summary>
        Vendor,
        Customer,
        Dealer,
        Manufacturer,
        Other
    }
}
