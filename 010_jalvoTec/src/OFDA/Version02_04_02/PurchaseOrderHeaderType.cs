using jalvoTec.OFDA.Version04_00_01;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version02_04_02 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseOrderHeaderType : System.ComponentModel.INotifyPropertyChanged {

        public string PONumber;

        public string Version;

        public PurchaseOrderHeaderTypeTransactionCode TransactionCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime SentDate;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime SentTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SentTimeSpecified;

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

        public string GlobalID;

        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment;

        public PurchaseOrderHeaderTypeBillType BillType;

        public string OrderType;

        public string Release;

        public ContractType Contract;

        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
