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
    public class SpecOptionType {
        public string Code { get; set; }
        public string Type { get; set; }
        public string GroupCode { get; set; }
        [XmlElement("GroupDescription")]
        public string[] GroupDescription { get; set; }
        [XmlElement("Description")]
        public string[] Description { get; set; }
        public bool OmitOnOrder { get; set; }
        [XmlIgnore]
        public bool OmitOnOrderSpecified { get; set; }
        public SpecPriceType Price { get; set; }
        [XmlElement("UserDefined")]
        public UserDefinedType[] UserDefined { get; set; }
        [XmlElement("CustomOption", typeof(SpecOptionCustomType))]
        [XmlElement("Option", typeof(SpecOptionType))]
        public object[] Items { get; set; }
        [XmlAttribute]
        public uint Sequence { get; set; }
        [XmlAttribute]
        public uint Level { get; set; }
        [XmlIgnore]
        public bool LevelSpecified { get; set; }
    }
}
