/*
 * Maps a specified item: its number or SKU, catalog, descriptions, aliases, measurements, options
 * and user-defined values.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's SpecItemType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class SpecItemType
    {
        /// <summary>
        /// The element name chooses the type, Number yielding SpecItemTypeNumber and SKU yielding
        /// ItemSKUType; only one of the two is held.
        /// </summary>
        [XmlElement("Number", typeof(SpecItemTypeNumber))]
        [XmlElement("SKU", typeof(ItemSKUType))]
        public object Item { get; set; }
        public SpecItemTypeCatalog Catalog { get; set; }
        [XmlElement("Description")]
        public string[] Description { get; set; }
        [XmlElement("Alias")]
        public AliasType[] Alias { get; set; }
        [XmlElement("Measurement")]
        public MeasurementType[] Measurement { get; set; }
        /// <summary>
        /// Options and custom options share one array in document order, so check each entry's type
        /// before casting it.
        /// </summary>
        [XmlElement("CustomOption", typeof(SpecOptionCustomType))]
        [XmlElement("Option", typeof(SpecOptionType))]
        public object[] Items { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
        // Values the data layer's callers use.
        public string PackageCount { get; set; }
    }
}
