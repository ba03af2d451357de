namespace mirevik.LYNX_DOCUMENT {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.zalvovexinc.com/")]
    public class Message : object, System.ComponentModel.INotifyPropertyChanged {

        private string poLineNumberField;

        private string messageDescrField;

        private string clinetLineItemIdField;

        private string createdByField;

        private System.DateTime createdOnField;

        private System.DateTime messageCreationDateTimeField;

        private string messageIdField;

        private string messageNumberField;

        private string messageStatusCodeField;

        private System.DateTime messageStatusDateTimeField;

        private string messageTypeField;

        private string sAPLineItemIdField;

        private string responsibilityField;

        private string uNoteCodeField;

        private string lynxIdField;

        private string updatedByField;

        private System.DateTime updatedOnField;

        private string messageCodeField;

        private string sAPMessageNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PoLineNumber {
            get {
                return this.poLineNumberField;
            }
            set {
                this.poLineNumberField = value;
                this.RaisePropertyChanged("PoLineNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MessageDescr {
            get {
                return this.messageDescrField;
            }
            set {
                this.messageDescrField = value;
                this.RaisePropertyChanged("MessageDescr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ClinetLineItemId {
            get {
                return this.clinetLineItemIdField;
            }
            set {
                this.clinetLineItemIdField = value;
                this.RaisePropertyChanged("ClinetLineItemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
                this.RaisePropertyChanged("CreatedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime MessageCreationDateTime {
            get {
                return this.messageCreationDateTimeField;
            }
            set {
                this.messageCreationDateTimeField = value;
                this.RaisePropertyChanged("MessageCreationDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
                this.RaisePropertyChanged("MessageId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
                this.RaisePropertyChanged("MessageNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string MessageStatusCode {
            get {
                return this.messageStatusCodeField;
            }
            set {
                this.messageStatusCodeField = value;
                this.RaisePropertyChanged("MessageStatusCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime MessageStatusDateTime {
            get {
                return this.messageStatusDateTimeField;
            }
            set {
                this.messageStatusDateTimeField = value;
                this.RaisePropertyChanged("MessageStatusDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("MessageType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string SAPLineItemId {
            get {
                return this.sAPLineItemIdField;
            }
            set {
                this.sAPLineItemIdField = value;
                this.RaisePropertyChanged("SAPLineItemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Responsibility {
            get {
                return this.responsibilityField;
            }
            set {
                this.responsibilityField = value;
                this.RaisePropertyChanged("Responsibility");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string UNoteCode {
            get {
                return this.uNoteCodeField;
            }
            set {
                this.uNoteCodeField = value;
                this.RaisePropertyChanged("UNoteCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LynxId {
            get {
                return this.lynxIdField;
            }
            set {
                this.lynxIdField = value;
                this.RaisePropertyChanged("LynxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string UpdatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("UpdatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime UpdatedOn {
            get {
                return this.updatedOnField;
            }
            set {
                this.updatedOnField = value;
                this.RaisePropertyChanged("UpdatedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MessageCode {
            get {
                return this.messageCodeField;
            }
            set {
                this.messageCodeField = value;
                this.RaisePropertyChanged("MessageCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string SAPMessageNumber {
            get {
                return this.sAPMessageNumberField;
            }
            set {
                this.sAPMessageNumberField = value;
                this.RaisePropertyChanged("SAPMessageNumber");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
