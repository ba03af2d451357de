using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its caller, OFDAExport's order envelope from a project purchase order: the OFDA XML schema's TaxDetailType, in the style of the types beside it.
    [Serializable]
    [XmlType(Namespace = "http://www.ofdaxml.org/schema")]
    public class TaxDetailType
    {
        [XmlAttribute]
        public string Type { get; set; }
        public TaxDetailTypeTaxableAmount TaxableAmount { get; set; }
    }
}
