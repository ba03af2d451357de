using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02
{
    // An element of the GlobalFG order export (OFDA 02.04.02, elements in no namespace).
    public class SpecItemType
    {
        [XmlElement("Number")]
        public string Item;

        [XmlElement("Description")]
        public string[] Description;

        public CatalogType Catalog;

        [XmlElement("Option")]
        public SpecOptionType[] Items;
    }
}
