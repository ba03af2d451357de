namespace mirevik.IxrelinOrdersProduction {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OFG_Order_ManagementSoapClient : System.ServiceModel.ClientBase<OFG_Order_ManagementSoap>, OFG_Order_ManagementSoap {
        public OFG_Order_ManagementSoapClient() {
        }
        
        public OFG_Order_ManagementSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OFG_Order_ManagementSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OFG_Order_ManagementSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OFG_Order_ManagementSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Send_PO_OFDA_XMLResponse OFG_Order_ManagementSoap.Send_PO_OFDA_XML(Send_PO_OFDA_XMLRequest request) {
            return base.Channel.Send_PO_OFDA_XML(request);
        }
        
        public KIIResponse Send_PO_OFDA_XML(string Login, string Password, System.Xml.XmlElement Payload) {
            Send_PO_OFDA_XMLRequest inValue = new Send_PO_OFDA_XMLRequest();
            Send_PO_OFDA_XMLRequestBody inValue1 = new Send_PO_OFDA_XMLRequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.Payload = Payload;
            inValue.Body = inValue1;
            Send_PO_OFDA_XMLResponse retVal = ((OFG_Order_ManagementSoap)(this)).Send_PO_OFDA_XML(inValue);
            return retVal.Body.Send_PO_OFDA_XMLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Send_PO_OFDA_XMLResponse> OFG_Order_ManagementSoap.Send_PO_OFDA_XMLAsync(Send_PO_OFDA_XMLRequest request) {
            return base.Channel.Send_PO_OFDA_XMLAsync(request);
        }
        
        public System.Threading.Tasks.Task<Send_PO_OFDA_XMLResponse> Send_PO_OFDA_XMLAsync(string Login, string Password, System.Xml.XmlElement Payload) {
            Send_PO_OFDA_XMLRequest inValue = new Send_PO_OFDA_XMLRequest();
            Send_PO_OFDA_XMLRequestBody inValue1 = new Send_PO_OFDA_XMLRequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.Payload = Payload;
            inValue.Body = inValue1;
            return ((OFG_Order_ManagementSoap)(this)).Send_PO_OFDA_XMLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Send_PO_850Response OFG_Order_ManagementSoap.Send_PO_850(Send_PO_850Request request) {
            return base.Channel.Send_PO_850(request);
        }
        
        public KIIResponse Send_PO_850(string Login, string Password, System.Xml.XmlElement Payload) {
            Send_PO_850Request inValue = new Send_PO_850Request();
            Send_PO_850RequestBody inValue1 = new Send_PO_850RequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.Payload = Payload;
            inValue.Body = inValue1;
            Send_PO_850Response retVal = ((OFG_Order_ManagementSoap)(this)).Send_PO_850(inValue);
            return retVal.Body.Send_PO_850Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Send_PO_850Response> OFG_Order_ManagementSoap.Send_PO_850Async(Send_PO_850Request request) {
            return base.Channel.Send_PO_850Async(request);
        }
        
        public System.Threading.Tasks.Task<Send_PO_850Response> Send_PO_850Async(string Login, string Password, System.Xml.XmlElement Payload) {
            Send_PO_850Request inValue = new Send_PO_850Request();
            Send_PO_850RequestBody inValue1 = new Send_PO_850RequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.Payload = Payload;
            inValue.Body = inValue1;
            return ((OFG_Order_ManagementSoap)(this)).Send_PO_850Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get_POACK_OFDA_XMLResponse OFG_Order_ManagementSoap.Get_POACK_OFDA_XML(Get_POACK_OFDA_XMLRequest request) {
            return base.Channel.Get_POACK_OFDA_XML(request);
        }
        
        public KIIResponse Get_POACK_OFDA_XML(string Login, string Password, string AccountNumber) {
            Get_POACK_OFDA_XMLRequest inValue = new Get_POACK_OFDA_XMLRequest();
            Get_POACK_OFDA_XMLRequestBody inValue1 = new Get_POACK_OFDA_XMLRequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.AccountNumber = AccountNumber;
            inValue.Body = inValue1;
            Get_POACK_OFDA_XMLResponse retVal = ((OFG_Order_ManagementSoap)(this)).Get_POACK_OFDA_XML(inValue);
            return retVal.Body.Get_POACK_OFDA_XMLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Get_POACK_OFDA_XMLResponse> OFG_Order_ManagementSoap.Get_POACK_OFDA_XMLAsync(Get_POACK_OFDA_XMLRequest request) {
            return base.Channel.Get_POACK_OFDA_XMLAsync(request);
        }
        
        public System.Threading.Tasks.Task<Get_POACK_OFDA_XMLResponse> Get_POACK_OFDA_XMLAsync(string Login, string Password, string AccountNumber) {
            Get_POACK_OFDA_XMLRequest inValue = new Get_POACK_OFDA_XMLRequest();
            Get_POACK_OFDA_XMLRequestBody inValue1 = new Get_POACK_OFDA_XMLRequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.AccountNumber = AccountNumber;
            inValue.Body = inValue1;
            return ((OFG_Order_ManagementSoap)(this)).Get_POACK_OFDA_XMLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get_POACK_855Response OFG_Order_ManagementSoap.Get_POACK_855(Get_POACK_855Request request) {
            return base.Channel.Get_POACK_855(request);
        }
        
        public KIIResponse Get_POACK_855(string Login, string Password) {
            Get_POACK_855Request inValue = new Get_POACK_855Request();
            Get_POACK_855RequestBody inValue1 = new Get_POACK_855RequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue.Body = inValue1;
            Get_POACK_855Response retVal = ((OFG_Order_ManagementSoap)(this)).Get_POACK_855(inValue);
            return retVal.Body.Get_POACK_855Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Get_POACK_855Response> OFG_Order_ManagementSoap.Get_POACK_855Async(Get_POACK_855Request request) {
            return base.Channel.Get_POACK_855Async(request);
        }
        
        public System.Threading.Tasks.Task<Get_POACK_855Response> Get_POACK_855Async(string Login, string Password) {
            Get_POACK_855Request inValue = new Get_POACK_855Request();
            Get_POACK_855RequestBody inValue1 = new Get_POACK_855RequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue.Body = inValue1;
            return ((OFG_Order_ManagementSoap)(this)).Get_POACK_855Async(inValue);
        }
        
        public void Get_POACK_855_HTTP() {
            base.Channel.Get_POACK_855_HTTP();
        }
        
        public System.Threading.Tasks.Task Get_POACK_855_HTTPAsync() {
            return base.Channel.Get_POACK_855_HTTPAsync();
        }
        
        public void Send_PO_850_HTTP() {
            base.Channel.Send_PO_850_HTTP();
        }
        
        public System.Threading.Tasks.Task Send_PO_850_HTTPAsync() {
            return base.Channel.Send_PO_850_HTTPAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get_POACK_OFDA_XML_VENDORResponse OFG_Order_ManagementSoap.Get_POACK_OFDA_XML_VENDOR(Get_POACK_OFDA_XML_VENDORRequest request) {
            return base.Channel.Get_POACK_OFDA_XML_VENDOR(request);
        }
        
        public KIIResponse Get_POACK_OFDA_XML_VENDOR(string Login, string Password, string AccountNumber, string Vendor) {
            Get_POACK_OFDA_XML_VENDORRequest inValue = new Get_POACK_OFDA_XML_VENDORRequest();
            Get_POACK_OFDA_XML_VENDORRequestBody inValue1 = new Get_POACK_OFDA_XML_VENDORRequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.AccountNumber = AccountNumber;
            inValue1.Vendor = Vendor;
            inValue.Body = inValue1;
            Get_POACK_OFDA_XML_VENDORResponse retVal = ((OFG_Order_ManagementSoap)(this)).Get_POACK_OFDA_XML_VENDOR(inValue);
            return retVal.Body.Get_POACK_OFDA_XML_VENDORResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Get_POACK_OFDA_XML_VENDORResponse> OFG_Order_ManagementSoap.Get_POACK_OFDA_XML_VENDORAsync(Get_POACK_OFDA_XML_VENDORRequest request) {
            return base.Channel.Get_POACK_OFDA_XML_VENDORAsync(request);
        }
        
        public System.Threading.Tasks.Task<Get_POACK_OFDA_XML_VENDORResponse> Get_POACK_OFDA_XML_VENDORAsync(string Login, string Password, string AccountNumber, string Vendor) {
            Get_POACK_OFDA_XML_VENDORRequest inValue = new Get_POACK_OFDA_XML_VENDORRequest();
            Get_POACK_OFDA_XML_VENDORRequestBody inValue1 = new Get_POACK_OFDA_XML_VENDORRequestBody();
            inValue1.Login = Login;
            inValue1.Password = Password;
            inValue1.AccountNumber = AccountNumber;
            inValue1.Vendor = Vendor;
            inValue.Body = inValue1;
            return ((OFG_Order_ManagementSoap)(this)).Get_POACK_OFDA_XML_VENDORAsync(inValue);
        }
    }
}
