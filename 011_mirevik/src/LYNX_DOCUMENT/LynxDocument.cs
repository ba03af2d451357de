namespace mirevik.LYNX_DOCUMENT {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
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
   
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RetrieveDocument", WrapperNamespace = "https://lynx.zalvovexinc.com/", IsWrapped = true)]
    public class RetrieveDocumentRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string LynxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=2)]
        public string TransactionType;
        
        public RetrieveDocumentRequest()
        {
        }

        public RetrieveDocumentRequest(mirevik.LYNX_DOCUMENT.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentType, string TransactionType)
        {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxID = LynxID;
            this.DocumentType = DocumentType;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RetrieveRecentDocumentIDs", WrapperNamespace = "https://lynx.zalvovexinc.com/", IsWrapped = true)]
    public class RetrieveRecentDocumentIDsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string TransactionType;
        
        public RetrieveRecentDocumentIDsRequest()
        {
        }

        public RetrieveRecentDocumentIDsRequest(mirevik.LYNX_DOCUMENT.ZalvovexSoapHeader ZalvovexSoapHeader, string DocumentType, string TransactionType)
        {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.DocumentType = DocumentType;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RetrieveDocumentByDocumentId", WrapperNamespace = "https://lynx.zalvovexinc.com/", IsWrapped = true)]
    public class RetrieveDocumentByDocumentIdRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string LynxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string DocumentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=2)]
        public string DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=3)]
        public string TransactionType;
        
        public RetrieveDocumentByDocumentIdRequest()
        {
        }

        public RetrieveDocumentByDocumentIdRequest(mirevik.LYNX_DOCUMENT.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentID, string DocumentType, string TransactionType)
        {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxID = LynxID;
            this.DocumentID = DocumentID;
            this.DocumentType = DocumentType;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RetrieveBusinessPartnersByDealer", WrapperNamespace = "https://lynx.zalvovexinc.com/", IsWrapped = true)]
    public class RetrieveBusinessPartnersByDealerRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DealerNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string PartnerType;
        
        public RetrieveBusinessPartnersByDealerRequest()
        {
        }

        public RetrieveBusinessPartnersByDealerRequest(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber, string PartnerType)
        {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.DealerNumber = DealerNumber;
            this.PartnerType = PartnerType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RetrieveErrorMessagesByLynxID", WrapperNamespace = "https://lynx.zalvovexinc.com/", IsWrapped = true)]
    public class RetrieveErrorMessagesByLynxIDRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string LynxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string TransactionType;
        
        public RetrieveErrorMessagesByLynxIDRequest()
        {
        }

        public RetrieveErrorMessagesByLynxIDRequest(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType)
        {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxID = LynxID;
            this.TransactionType = TransactionType;
        }
    }
}
