using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its caller, OFDAExport's order envelope from a project purchase order: the OFDA XML schema's ItemDetailType, in the style of the types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ItemDetailType
    {
        public string Description { get; set; }
        [XmlElement("TaxDetail")]
        public TaxDetailType[] TaxDetail { get; set; }
    }
}
