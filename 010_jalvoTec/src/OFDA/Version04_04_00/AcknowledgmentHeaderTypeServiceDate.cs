using jalvoTec.OFDA.Version04_00_01;
namespace jalvoTec.OFDA.Version04_04_00 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public class AcknowledgmentHeaderTypeServiceDate {
        private AcknowledgmentHeaderTypeServiceDateType typeField;

        private System.DateTime timeField;

        private bool timeFieldSpecified;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public AcknowledgmentHeaderTypeServiceDateType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "time")]
        public System.DateTime Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool TimeSpecified
        {
            get
            {
                return this.timeFieldSpecified;
            }
            set
            {
                this.timeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
