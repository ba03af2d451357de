using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's TaxDetailType, as OFDAExport's order envelope from a project purchase order fills it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class TaxDetailType
    {
        [XmlAttribute]
        public string Type { get; set; }
        public TaxDetailTypeTaxableAmount TaxableAmount { get; set; }
    }
}
