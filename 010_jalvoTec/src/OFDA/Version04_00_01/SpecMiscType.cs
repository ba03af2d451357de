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
    public class SpecMiscType {
        public SpecMiscTypeType Type { get; set; }
        public string OtherType { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        [XmlElement("AssetNumber")]
        public AssetType[] AssetNumber { get; set; }
        [XmlElement("Alias")]
        public AliasType[] Alias { get; set; }
        public SpecPriceType Price { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
    }
}
