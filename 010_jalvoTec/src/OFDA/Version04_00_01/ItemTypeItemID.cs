using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ItemTypeItemID, as OFDAExport's order envelope from a project purchase order fills it.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.ofdaxml.org/schema")]
    public class ItemTypeItemID
    {
        public string BuyerPartNumber { get; set; }
    }
}
