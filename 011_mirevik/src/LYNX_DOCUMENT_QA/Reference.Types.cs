// The data types of the QA web reference of the documents service: the same types the live reference
// (mirevik.LYNX_DOCUMENT) declares, in the QA reference's own namespace, which its client and
// ZalvovexLynxService name (the service converts QA replies to the live types through XML).
namespace mirevik.LYNX_DOCUMENT_QA {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.zalvovexinc.com/")]
    public class LynxDocument : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lynxIdField;
        
        private byte[] documentField;
        
        private string linkToTransactionField;
        
        private string documentNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LynxId {
            get {
                return this.lynxIdField;
            }
            set {
                this.lynxIdField = value;
                this.RaisePropertyChanged("LynxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
                this.RaisePropertyChanged("Document");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LinkToTransaction {
            get {
                return this.linkToTransactionField;
            }
            set {
                this.linkToTransactionField = value;
                this.RaisePropertyChanged("LinkToTransaction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
                this.RaisePropertyChanged("DocumentNumber");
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



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.zalvovexinc.com/")]
    public class LynxFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lynxIdField;
        
        private string linkToTransactionField;
        
        private string soldToPONumberField;
        
        private string dmsXmlFileNameField;

        private bool isDownloadedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LynxId {
            get {
                return this.lynxIdField;
            }
            set {
                this.lynxIdField = value;
                this.RaisePropertyChanged("LynxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LinkToTransaction {
            get {
                return this.linkToTransactionField;
            }
            set {
                this.linkToTransactionField = value;
                this.RaisePropertyChanged("LinkToTransaction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SoldToPONumber {
            get {
                return this.soldToPONumberField;
            }
            set {
                this.soldToPONumberField = value;
                this.RaisePropertyChanged("SoldToPONumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DmsXmlFileName {
            get {
                return this.dmsXmlFileNameField;
            }
            set {
                this.dmsXmlFileNameField = value;
                this.RaisePropertyChanged("DmsXmlFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsDownloaded {
            get {
                return this.isDownloadedField;
            }
            set {
                this.isDownloadedField = value;
                this.RaisePropertyChanged("IsDownloaded");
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



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.zalvovexinc.com/")]
    public class PriceAgreement : object, System.ComponentModel.INotifyPropertyChanged {
        private string pATypeField;
        private string pANumberField;
        private string pAOptionField;
        private string pACustNameField;
        private string pADescriptionField;
        private string pAOptionDescriptionField;
        private string pAValidFromDateField;
        private string pAValidToDateField;
        private string accessesAllowedField;
        private string accessesUsedField;
        private string pAAllowedBillingField;
        private string fieldSalesNameField;
        private string dealerNameField;
        private string dealerNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PAType {
            get {
                return this.pATypeField;
            }
            set {
                this.pATypeField = value;
                this.RaisePropertyChanged("PAType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PANumber {
            get {
                return this.pANumberField;
            }
            set {
                this.pANumberField = value;
                this.RaisePropertyChanged("PANumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PAOption {
            get {
                return this.pAOptionField;
            }
            set {
                this.pAOptionField = value;
                this.RaisePropertyChanged("PAOption");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PACustName {
            get {
                return this.pACustNameField;
            }
            set {
                this.pACustNameField = value;
                this.RaisePropertyChanged("PACustName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PADescription {
            get {
                return this.pADescriptionField;
            }
            set {
                this.pADescriptionField = value;
                this.RaisePropertyChanged("PADescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PAOptionDescription {
            get {
                return this.pAOptionDescriptionField;
            }
            set {
                this.pAOptionDescriptionField = value;
                this.RaisePropertyChanged("PAOptionDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PAValidFromDate {
            get {
                return this.pAValidFromDateField;
            }
            set {
                this.pAValidFromDateField = value;
                this.RaisePropertyChanged("PAValidFromDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PAValidToDate {
            get {
                return this.pAValidToDateField;
            }
            set {
                this.pAValidToDateField = value;
                this.RaisePropertyChanged("PAValidToDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string AccessesAllowed {
            get {
                return this.accessesAllowedField;
            }
            set {
                this.accessesAllowedField = value;
                this.RaisePropertyChanged("AccessesAllowed");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string AccessesUsed {
            get {
                return this.accessesUsedField;
            }
            set {
                this.accessesUsedField = value;
                this.RaisePropertyChanged("AccessesUsed");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PAAllowedBilling {
            get {
                return this.pAAllowedBillingField;
            }
            set {
                this.pAAllowedBillingField = value;
                this.RaisePropertyChanged("PAAllowedBilling");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string FieldSalesName {
            get {
                return this.fieldSalesNameField;
            }
            set {
                this.fieldSalesNameField = value;
                this.RaisePropertyChanged("FieldSalesName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string DealerName {
            get {
                return this.dealerNameField;
            }
            set {
                this.dealerNameField = value;
                this.RaisePropertyChanged("DealerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string DealerNumber {
            get {
                return this.dealerNumberField;
            }
            set {
                this.dealerNumberField = value;
                this.RaisePropertyChanged("DealerNumber");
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


    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.supplier.example/")]
    public partial class ZalvovexSoapHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tokenField;
        
        private string userNameField;
        
        private string passwordField;
        
        private string dealerNumberField;
        
        private string transactionTypeField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DealerNumber {
            get {
                return this.dealerNumberField;
            }
            set {
                this.dealerNumberField = value;
                this.RaisePropertyChanged("DealerNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://lynx.supplier.example/")]
    public partial class LynxAttachment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileNameField;
        
        private string documentTypeField;
        
        private string documentIdField;
        
        private string descriptionField;
        
        private string uploadedByField;

        private System.Nullable<System.DateTime> uploadedDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("FileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
                this.RaisePropertyChanged("DocumentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UploadedBy {
            get {
                return this.uploadedByField;
            }
            set {
                this.uploadedByField = value;
                this.RaisePropertyChanged("UploadedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> UploadedDate {
            get {
                return this.uploadedDateField;
            }
            set {
                this.uploadedDateField = value;
                this.RaisePropertyChanged("UploadedDate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
