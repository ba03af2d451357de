using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ItemType, as OFDAExport's order envelope from a project purchase order fills it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ItemType
    {
        public ItemTypeItemID ItemID { get; set; }
        public string Description { get; set; }
        public ItemDetailType ItemDetail { get; set; }
    }
}
