using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace jalvoTec.OFDA.Version04_00_01
{
    [Serializable()]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.ofdaxml.org/schema")]
    public class SpecPriceType {
        public SpecPriceTypePublishedPrice PublishedPrice { get; set; }
        public decimal PublishedPriceExt { get; set; }
        [XmlIgnore]
        public bool PublishedPriceExtSpecified { get; set; }
        public SpecPriceTypeEndCustomerPrice EndCustomerPrice { get; set; }
        public decimal EndCustomerPriceExt { get; set; }
        [XmlIgnore]
        public bool EndCustomerPriceExtSpecified { get; set; }
        public SpecPriceTypeOrderDealerPrice OrderDealerPrice { get; set; }
        public decimal OrderDealerPriceExt { get; set; }
        [XmlIgnore]
        public bool OrderDealerPriceExtSpecified { get; set; }
        public string PriceListVersion { get; set; }
        public bool Taxable { get; set; }
        [XmlIgnore]
        public bool TaxableSpecified { get; set; }
        public string DiscountCategory { get; set; }
        public SpecPriceTypeOrderDealerDiscount OrderDealerDiscount { get; set; }
        public SpecPriceTypeEndCustomerDiscount EndCustomerDiscount { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
