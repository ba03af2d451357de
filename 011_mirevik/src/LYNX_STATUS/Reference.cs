// The live web reference of the status service: the same
// contract as the QA reference (LYNX_STATUS_QA), in the live reference's namespace, which ZalvovexLynxService uses.
#pragma warning disable 1591

namespace mirevik.LYNX_STATUS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.zalvovexinc.com/lynx")]
    public partial class ZalvovexSoapHeader : System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckStatus", WrapperNamespace="https://www.zalvovexinc.com/lynx", IsWrapped=true)]
    public partial class CheckStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.zalvovexinc.com/lynx")]
        public mirevik.LYNX_STATUS.ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.zalvovexinc.com/lynx", Order=0)]
        public string LynxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.zalvovexinc.com/lynx", Order=1)]
        public string TransactionType;
        
        public CheckStatusRequest() {
        }
        
        public CheckStatusRequest(mirevik.LYNX_STATUS.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxID = LynxID;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckStatusResponse", WrapperNamespace="https://www.zalvovexinc.com/lynx", IsWrapped=true)]
    public partial class CheckStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.zalvovexinc.com/lynx", Order=0)]
        public string CheckStatusResult;
        
        public CheckStatusResponse() {
        }
        
        public CheckStatusResponse(string CheckStatusResult) {
            this.CheckStatusResult = CheckStatusResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LYNX_STATUSSoapClient : System.ServiceModel.ClientBase<LYNX_STATUSSoap>, LYNX_STATUSSoap {
        
        public LYNX_STATUSSoapClient() {
        }
        
        public LYNX_STATUSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LYNX_STATUSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LYNX_STATUSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LYNX_STATUSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckStatusResponse LYNX_STATUS.LYNX_STATUSSoap.CheckStatus(CheckStatusRequest request) {
            return base.Channel.CheckStatus(request);
        }
        
        public string CheckStatus(mirevik.LYNX_STATUS.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            CheckStatusRequest inValue = new CheckStatusRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.TransactionType = TransactionType;
            CheckStatusResponse retVal = ((LYNX_STATUSSoap)(this)).CheckStatus(inValue);
            return retVal.CheckStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckStatusResponse> LYNX_STATUS.LYNX_STATUSSoap.CheckStatusAsync(CheckStatusRequest request) {
            return base.Channel.CheckStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckStatusResponse> CheckStatusAsync(mirevik.LYNX_STATUS.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            CheckStatusRequest inValue = new CheckStatusRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.TransactionType = TransactionType;
            return ((LYNX_STATUSSoap)(this)).CheckStatusAsync(inValue);
        }
    }
}

#pragma warning restore 1591
