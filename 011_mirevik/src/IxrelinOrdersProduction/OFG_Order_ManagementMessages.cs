namespace mirevik.IxrelinOrdersProduction {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Send_PO_OFDA_XMLRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Send_PO_OFDA_XML", Namespace="http://www.ixrelin.com", Order=0)]
        public Send_PO_OFDA_XMLRequestBody Body;

        public Send_PO_OFDA_XMLRequest() {
        }

        public Send_PO_OFDA_XMLRequest(Send_PO_OFDA_XMLRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Send_PO_OFDA_XMLRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Login;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public System.Xml.XmlElement Payload;

        public Send_PO_OFDA_XMLRequestBody() {
        }

        public Send_PO_OFDA_XMLRequestBody(string Login, string Password, System.Xml.XmlElement Payload) {
            this.Login = Login;
            this.Password = Password;
            this.Payload = Payload;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Send_PO_OFDA_XMLResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Send_PO_OFDA_XMLResponse", Namespace="http://www.ixrelin.com", Order=0)]
        public Send_PO_OFDA_XMLResponseBody Body;

        public Send_PO_OFDA_XMLResponse() {
        }

        public Send_PO_OFDA_XMLResponse(Send_PO_OFDA_XMLResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Send_PO_OFDA_XMLResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KIIResponse Send_PO_OFDA_XMLResult;

        public Send_PO_OFDA_XMLResponseBody() {
        }

        public Send_PO_OFDA_XMLResponseBody(KIIResponse Send_PO_OFDA_XMLResult) {
            this.Send_PO_OFDA_XMLResult = Send_PO_OFDA_XMLResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Send_PO_850Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Send_PO_850", Namespace="http://www.ixrelin.com", Order=0)]
        public Send_PO_850RequestBody Body;

        public Send_PO_850Request() {
        }

        public Send_PO_850Request(Send_PO_850RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Send_PO_850RequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Login;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public System.Xml.XmlElement Payload;

        public Send_PO_850RequestBody() {
        }

        public Send_PO_850RequestBody(string Login, string Password, System.Xml.XmlElement Payload) {
            this.Login = Login;
            this.Password = Password;
            this.Payload = Payload;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Send_PO_850Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Send_PO_850Response", Namespace="http://www.ixrelin.com", Order=0)]
        public Send_PO_850ResponseBody Body;

        public Send_PO_850Response() {
        }

        public Send_PO_850Response(Send_PO_850ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Send_PO_850ResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KIIResponse Send_PO_850Result;

        public Send_PO_850ResponseBody() {
        }

        public Send_PO_850ResponseBody(KIIResponse Send_PO_850Result) {
            this.Send_PO_850Result = Send_PO_850Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Get_POACK_OFDA_XMLRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Get_POACK_OFDA_XML", Namespace="http://www.ixrelin.com", Order=0)]
        public Get_POACK_OFDA_XMLRequestBody Body;

        public Get_POACK_OFDA_XMLRequest() {
        }

        public Get_POACK_OFDA_XMLRequest(Get_POACK_OFDA_XMLRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Get_POACK_OFDA_XMLRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Login;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccountNumber;

        public Get_POACK_OFDA_XMLRequestBody() {
        }

        public Get_POACK_OFDA_XMLRequestBody(string Login, string Password, string AccountNumber) {
            this.Login = Login;
            this.Password = Password;
            this.AccountNumber = AccountNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Get_POACK_OFDA_XMLResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Get_POACK_OFDA_XMLResponse", Namespace="http://www.ixrelin.com", Order=0)]
        public Get_POACK_OFDA_XMLResponseBody Body;

        public Get_POACK_OFDA_XMLResponse() {
        }

        public Get_POACK_OFDA_XMLResponse(Get_POACK_OFDA_XMLResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Get_POACK_OFDA_XMLResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KIIResponse Get_POACK_OFDA_XMLResult;

        public Get_POACK_OFDA_XMLResponseBody() {
        }

        public Get_POACK_OFDA_XMLResponseBody(KIIResponse Get_POACK_OFDA_XMLResult) {
            this.Get_POACK_OFDA_XMLResult = Get_POACK_OFDA_XMLResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Get_POACK_855Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Get_POACK_855", Namespace="http://www.ixrelin.com", Order=0)]
        public Get_POACK_855RequestBody Body;

        public Get_POACK_855Request() {
        }

        public Get_POACK_855Request(Get_POACK_855RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Get_POACK_855RequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Login;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        public Get_POACK_855RequestBody() {
        }

        public Get_POACK_855RequestBody(string Login, string Password) {
            this.Login = Login;
            this.Password = Password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Get_POACK_855Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Get_POACK_855Response", Namespace="http://www.ixrelin.com", Order=0)]
        public Get_POACK_855ResponseBody Body;

        public Get_POACK_855Response() {
        }

        public Get_POACK_855Response(Get_POACK_855ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Get_POACK_855ResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KIIResponse Get_POACK_855Result;

        public Get_POACK_855ResponseBody() {
        }

        public Get_POACK_855ResponseBody(KIIResponse Get_POACK_855Result) {
            this.Get_POACK_855Result = Get_POACK_855Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Get_POACK_OFDA_XML_VENDORRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Get_POACK_OFDA_XML_VENDOR", Namespace="http://www.ixrelin.com", Order=0)]
        public Get_POACK_OFDA_XML_VENDORRequestBody Body;

        public Get_POACK_OFDA_XML_VENDORRequest() {
        }

        public Get_POACK_OFDA_XML_VENDORRequest(Get_POACK_OFDA_XML_VENDORRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Get_POACK_OFDA_XML_VENDORRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Login;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccountNumber;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Vendor;

        public Get_POACK_OFDA_XML_VENDORRequestBody() {
        }

        public Get_POACK_OFDA_XML_VENDORRequestBody(string Login, string Password, string AccountNumber, string Vendor) {
            this.Login = Login;
            this.Password = Password;
            this.AccountNumber = AccountNumber;
            this.Vendor = Vendor;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Get_POACK_OFDA_XML_VENDORResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="Get_POACK_OFDA_XML_VENDORResponse", Namespace="http://www.ixrelin.com", Order=0)]
        public Get_POACK_OFDA_XML_VENDORResponseBody Body;

        public Get_POACK_OFDA_XML_VENDORResponse() {
        }

        public Get_POACK_OFDA_XML_VENDORResponse(Get_POACK_OFDA_XML_VENDORResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.ixrelin.com")]
    public partial class Get_POACK_OFDA_XML_VENDORResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KIIResponse Get_POACK_OFDA_XML_VENDORResult;

        public Get_POACK_OFDA_XML_VENDORResponseBody() {
        }

        public Get_POACK_OFDA_XML_VENDORResponseBody(KIIResponse Get_POACK_OFDA_XML_VENDORResult) {
            this.Get_POACK_OFDA_XML_VENDORResult = Get_POACK_OFDA_XML_VENDORResult;
        }
    }

    /// <summary>The order service's answer: a description of the outcome and, for a read, the documents it returns.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KIIResponse", Namespace="http://www.ixrelin.com")]
    public partial class KIIResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private string DescriptionField;

        private System.Xml.XmlElement PayloadField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public System.Xml.XmlElement Payload {
            get {
                return this.PayloadField;
            }
            set {
                this.PayloadField = value;
                this.RaisePropertyChanged("Payload");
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
