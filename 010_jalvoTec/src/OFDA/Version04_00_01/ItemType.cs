using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its caller, OFDAExport's order envelope from a project purchase order: the OFDA XML schema's ItemType, in the style of the types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ItemType
    {
        public ItemTypeItemID ItemID { get; set; }
        public string Description { get; set; }
        public ItemDetailType ItemDetail { get; set; }
    }
}
