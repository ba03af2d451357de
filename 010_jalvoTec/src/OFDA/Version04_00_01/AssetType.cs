/*
 * Describes an asset by code and description, each written as a child element and omitted when
 * null.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's AssetType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class AssetType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
