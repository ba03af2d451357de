// The OFDA submission web reference's types, for
// what ZalvovexLynxService sends: the login header, the OFDA file or attachment, and the service's
// string replies. The address comes from the endpoint configuration, as for every WCF client.
namespace mirevik.LYNX_OFDA {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zalvovexinc.com/lynx")]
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
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zalvovexinc.com/lynx")]
    public partial class OFDAInput : System.ComponentModel.INotifyPropertyChanged {

        private byte[] inputFileField;

        private string fileNameField;

        private string lynxIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public byte[] InputFile {
            get {
                return this.inputFileField;
            }
            set {
                this.inputFileField = value;
                this.RaisePropertyChanged("InputFile");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("FileName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LynxID {
            get {
                return this.lynxIDField;
            }
            set {
                this.lynxIDField = value;
                this.RaisePropertyChanged("LynxID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zalvovexinc.com/lynx")]
    public partial class FileInput : System.ComponentModel.INotifyPropertyChanged {

        private byte[] inputFileField;

        private string fileNameField;

        private string fileTypeField;

        private string fileDescriptionField;

        private string actionTypeField;

        private string lynxIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public byte[] InputFile {
            get {
                return this.inputFileField;
            }
            set {
                this.inputFileField = value;
                this.RaisePropertyChanged("InputFile");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("FileName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
                this.RaisePropertyChanged("FileType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FileDescription {
            get {
                return this.fileDescriptionField;
            }
            set {
                this.fileDescriptionField = value;
                this.RaisePropertyChanged("FileDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ActionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
                this.RaisePropertyChanged("ActionType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string LynxID {
            get {
                return this.lynxIDField;
            }
            set {
                this.lynxIDField = value;
                this.RaisePropertyChanged("LynxID");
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitOFDA", WrapperNamespace="http://www.zalvovexinc.com/lynx", IsWrapped=true)]
    public partial class SubmitOFDARequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.zalvovexinc.com/lynx")]
        public mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zalvovexinc.com/lynx", Order=0)]
        public mirevik.LYNX_OFDA.OFDAInput input;

        public SubmitOFDARequest() {
        }

        public SubmitOFDARequest(mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader, mirevik.LYNX_OFDA.OFDAInput input) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.input = input;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitOFDAResponse", WrapperNamespace="http://www.zalvovexinc.com/lynx", IsWrapped=true)]
    public partial class SubmitOFDAResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zalvovexinc.com/lynx", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("string")]
        public string[] SubmitOFDAResult;

        public SubmitOFDAResponse() {
        }

        public SubmitOFDAResponse(string[] SubmitOFDAResult) {
            this.SubmitOFDAResult = SubmitOFDAResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AttachFile", WrapperNamespace="http://www.zalvovexinc.com/lynx", IsWrapped=true)]
    public partial class AttachFileRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.zalvovexinc.com/lynx")]
        public mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zalvovexinc.com/lynx", Order=0)]
        public mirevik.LYNX_OFDA.FileInput input;

        public AttachFileRequest() {
        }

        public AttachFileRequest(mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader, mirevik.LYNX_OFDA.FileInput input) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.input = input;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AttachFileResponse", WrapperNamespace="http://www.zalvovexinc.com/lynx", IsWrapped=true)]
    public partial class AttachFileResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zalvovexinc.com/lynx", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("string")]
        public string[] AttachFileResult;

        public AttachFileResponse() {
        }

        public AttachFileResponse(string[] AttachFileResult) {
            this.AttachFileResult = AttachFileResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OFDAServiceInterfaceClient : System.ServiceModel.ClientBase<OFDAServiceInterface>, OFDAServiceInterface {

        public OFDAServiceInterfaceClient() {
        }

        public OFDAServiceInterfaceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public OFDAServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public OFDAServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public OFDAServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitOFDAResponse mirevik.LYNX_OFDA.OFDAServiceInterface.SubmitOFDA(SubmitOFDARequest request) {
            return base.Channel.SubmitOFDA(request);
        }

        public string[] SubmitOFDA(mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader, mirevik.LYNX_OFDA.OFDAInput input) {
            SubmitOFDARequest inValue = new SubmitOFDARequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.input = input;
            SubmitOFDAResponse retVal = ((mirevik.LYNX_OFDA.OFDAServiceInterface)(this)).SubmitOFDA(inValue);
            return retVal.SubmitOFDAResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubmitOFDAResponse> mirevik.LYNX_OFDA.OFDAServiceInterface.SubmitOFDAAsync(SubmitOFDARequest request) {
            return base.Channel.SubmitOFDAAsync(request);
        }

        public System.Threading.Tasks.Task<SubmitOFDAResponse> SubmitOFDAAsync(mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader, mirevik.LYNX_OFDA.OFDAInput input) {
            SubmitOFDARequest inValue = new SubmitOFDARequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.input = input;
            return ((mirevik.LYNX_OFDA.OFDAServiceInterface)(this)).SubmitOFDAAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AttachFileResponse mirevik.LYNX_OFDA.OFDAServiceInterface.AttachFile(AttachFileRequest request) {
            return base.Channel.AttachFile(request);
        }

        public string[] AttachFile(mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader, mirevik.LYNX_OFDA.FileInput input) {
            AttachFileRequest inValue = new AttachFileRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.input = input;
            AttachFileResponse retVal = ((mirevik.LYNX_OFDA.OFDAServiceInterface)(this)).AttachFile(inValue);
            return retVal.AttachFileResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AttachFileResponse> mirevik.LYNX_OFDA.OFDAServiceInterface.AttachFileAsync(AttachFileRequest request) {
            return base.Channel.AttachFileAsync(request);
        }

        public System.Threading.Tasks.Task<AttachFileResponse> AttachFileAsync(mirevik.LYNX_OFDA.ZalvovexSoapHeader ZalvovexSoapHeader, mirevik.LYNX_OFDA.FileInput input) {
            AttachFileRequest inValue = new AttachFileRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.input = input;
            return ((mirevik.LYNX_OFDA.OFDAServiceInterface)(this)).AttachFileAsync(inValue);
        }
    }
}
