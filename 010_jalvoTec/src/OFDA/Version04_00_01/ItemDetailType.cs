using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ItemDetailType, as OFDAExport's order envelope from a project purchase order fills it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class ItemDetailType
    {
        public string Description { get; set; }
        [XmlElement("TaxDetail")]
        public TaxDetailType[] TaxDetail { get; set; }
    }
}
