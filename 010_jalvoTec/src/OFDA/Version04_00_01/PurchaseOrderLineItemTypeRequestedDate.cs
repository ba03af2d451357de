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
    [XmlType(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public class PurchaseOrderLineItemTypeRequestedDate {
        [XmlAttribute()]
        public RequestedDateType Type { get; set; }
        [XmlAttribute(DataType="time")]
        public DateTime Time { get; set; }
        [XmlIgnore]
        public bool TimeSpecified { get; set; }
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }
}
