using jalvoTec.OFDA.Version04_00_01;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AcknowledgmentHeaderType : System.ComponentModel.INotifyPropertyChanged {

        public string AcknowledgmentNumber;

        public string OrderSource;

        public string Version;

        public string PONumber;

        public AcknowledgmentHeaderTypeTransactionCode TransactionCode;

        public bool ReferenceCopy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceCopySpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ReceivedDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceivedDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime ReceivedTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceivedTimeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ProcessedDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessedDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime ProcessedTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessedTimeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime TransmittedDate;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime TransmittedTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransmittedTimeSpecified;

        public bool ShipComplete;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipCompleteSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlannedDeliveryDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedDeliveryDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime PlannedDeliveryTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedDeliveryTimeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PlannedShipDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedShipDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime PlannedShipTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedShipTimeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RequestedDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime RequestedTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedTimeSpecified;

        public RequestedDateType RequestedType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedTypeSpecified;

        public string FreightTerms;

        public string CreditTerms;

        public OrderTotalsType OrderTotals;

        [System.Xml.Serialization.XmlElementAttribute("ChangeReason")]
        public ChangeReasonType[] ChangeReason;

        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment;

        public string OrderType;

        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
