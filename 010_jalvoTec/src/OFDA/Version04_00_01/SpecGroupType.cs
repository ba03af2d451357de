/*
 * Maps a spec group, which can nest further groups, items and miscellaneous entries beneath its
 * code and descriptions.
 */
using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's SpecGroupType.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class SpecGroupType
    {
        public string Code { get; set; }
        [XmlElement("Description")]
        public string[] Description { get; set; }
        /// <summary>
        /// The element name picks the runtime type stored in Items, and children keep their
        /// document order in this one array; an entry of any unlisted type cannot be serialized.
        /// </summary>
        [XmlElement("Group", typeof(SpecGroupType))]
        [XmlElement("Item", typeof(SpecItemType))]
        [XmlElement("Misc", typeof(SpecMiscType))]
        public object[] Items { get; set; }
    }
}
