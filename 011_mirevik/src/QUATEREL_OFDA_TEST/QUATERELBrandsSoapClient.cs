#pragma warning disable 1591

namespace mirevik.QUATEREL_OFDA_TEST {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QUATERELBrandsSoapClient : System.ServiceModel.ClientBase<QUATERELBrandsSoap>, QUATERELBrandsSoap {
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate onBegingetAcknowledgments_04_00_01Delegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate onEndgetAcknowledgments_04_00_01Delegate;
        private System.Threading.SendOrPostCallback ongetAcknowledgments_04_00_01CompletedDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate onBegingetInvoices_04_00_01Delegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate onEndgetInvoices_04_00_01Delegate;
        private System.Threading.SendOrPostCallback ongetInvoices_04_00_01CompletedDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate onBegingetShipments_04_00_01Delegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate onEndgetShipments_04_00_01Delegate;
        private System.Threading.SendOrPostCallback ongetShipments_04_00_01CompletedDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate onBeginsendPO_04_00_01Delegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate onEndsendPO_04_00_01Delegate;
        private System.Threading.SendOrPostCallback onsendPO_04_00_01CompletedDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate onBegincommunicationsTestDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate onEndcommunicationsTestDelegate;
        private System.Threading.SendOrPostCallback oncommunicationsTestCompletedDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate onBeginsendFileAttachDataDelegate;
        private System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate onEndsendFileAttachDataDelegate;
        private System.Threading.SendOrPostCallback onsendFileAttachDataCompletedDelegate;
        
        public QUATERELBrandsSoapClient() {
        }
        
        public QUATERELBrandsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QUATERELBrandsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QUATERELBrandsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QUATERELBrandsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<getAcknowledgments_04_00_01CompletedEventArgs> getAcknowledgments_04_00_01Completed;
        
        public event System.EventHandler<getInvoices_04_00_01CompletedEventArgs> getInvoices_04_00_01Completed;
        
        public event System.EventHandler<getShipments_04_00_01CompletedEventArgs> getShipments_04_00_01Completed;
        
        public event System.EventHandler<sendPO_04_00_01CompletedEventArgs> sendPO_04_00_01Completed;
        
        public event System.EventHandler<communicationsTestCompletedEventArgs> communicationsTestCompleted;
        
        public event System.EventHandler<sendFileAttachDataCompletedEventArgs> sendFileAttachDataCompleted;
        
        public getAcknowledgments_04_00_01ResponseGetAcknowledgments_04_00_01Result getAcknowledgments_04_00_01(
                    string username, 
                    string password, 
                    string selectionmethod, 
                    System.DateTime[] selecteddates, 
                    int[] ordernumbers) {
            return base.Channel.getAcknowledgments_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAcknowledgments_04_00_01(
                    string username, 
                    string password, 
                    string selectionmethod, 
                    System.DateTime[] selecteddates, 
                    int[] ordernumbers, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            return base.Channel.BegingetAcknowledgments_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAcknowledgments_04_00_01ResponseGetAcknowledgments_04_00_01Result EndgetAcknowledgments_04_00_01(System.IAsyncResult result) {
            return base.Channel.EndgetAcknowledgments_04_00_01(result);
        }
        
        private System.IAsyncResult OnBegingetAcknowledgments_04_00_01(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string selectionmethod = ((string)(inValues[2]));
            System.DateTime[] selecteddates = ((System.DateTime[])(inValues[3]));
            int[] ordernumbers = ((int[])(inValues[4]));
            return this.BegingetAcknowledgments_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers, callback, asyncState);
        }
        
        private object[] OnEndgetAcknowledgments_04_00_01(System.IAsyncResult result) {
            getAcknowledgments_04_00_01ResponseGetAcknowledgments_04_00_01Result retVal = this.EndgetAcknowledgments_04_00_01(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetAcknowledgments_04_00_01Completed(object state) {
            if ((this.getAcknowledgments_04_00_01Completed != null)) {
                System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getAcknowledgments_04_00_01Completed(this, new getAcknowledgments_04_00_01CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAcknowledgments_04_00_01Async(string username, string password, string selectionmethod, System.DateTime[] selecteddates, int[] ordernumbers) {
            this.getAcknowledgments_04_00_01Async(username, password, selectionmethod, selecteddates, ordernumbers, null);
        }
        
        public void getAcknowledgments_04_00_01Async(string username, string password, string selectionmethod, System.DateTime[] selecteddates, int[] ordernumbers, object userState) {
            if ((this.onBegingetAcknowledgments_04_00_01Delegate == null)) {
                this.onBegingetAcknowledgments_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate(this.OnBegingetAcknowledgments_04_00_01);
            }
            if ((this.onEndgetAcknowledgments_04_00_01Delegate == null)) {
                this.onEndgetAcknowledgments_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate(this.OnEndgetAcknowledgments_04_00_01);
            }
            if ((this.ongetAcknowledgments_04_00_01CompletedDelegate == null)) {
                this.ongetAcknowledgments_04_00_01CompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAcknowledgments_04_00_01Completed);
            }
            base.InvokeAsync(this.onBegingetAcknowledgments_04_00_01Delegate, new object[] {
                        username,
                        password,
                        selectionmethod,
                        selecteddates,
                        ordernumbers}, this.onEndgetAcknowledgments_04_00_01Delegate, this.ongetAcknowledgments_04_00_01CompletedDelegate, userState);
        }
        
        public getInvoices_04_00_01ResponseGetInvoices_04_00_01Result getInvoices_04_00_01(
                    string username, 
                    string password, 
                    string selectionmethod, 
                    System.DateTime[] selecteddates, 
                    int[] ordernumbers) {
            return base.Channel.getInvoices_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInvoices_04_00_01(
                    string username, 
                    string password, 
                    string selectionmethod, 
                    System.DateTime[] selecteddates, 
                    int[] ordernumbers, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            return base.Channel.BegingetInvoices_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getInvoices_04_00_01ResponseGetInvoices_04_00_01Result EndgetInvoices_04_00_01(System.IAsyncResult result) {
            return base.Channel.EndgetInvoices_04_00_01(result);
        }
        
        private System.IAsyncResult OnBegingetInvoices_04_00_01(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string selectionmethod = ((string)(inValues[2]));
            System.DateTime[] selecteddates = ((System.DateTime[])(inValues[3]));
            int[] ordernumbers = ((int[])(inValues[4]));
            return this.BegingetInvoices_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers, callback, asyncState);
        }
        
        private object[] OnEndgetInvoices_04_00_01(System.IAsyncResult result) {
            getInvoices_04_00_01ResponseGetInvoices_04_00_01Result retVal = this.EndgetInvoices_04_00_01(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetInvoices_04_00_01Completed(object state) {
            if ((this.getInvoices_04_00_01Completed != null)) {
                System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getInvoices_04_00_01Completed(this, new getInvoices_04_00_01CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getInvoices_04_00_01Async(string username, string password, string selectionmethod, System.DateTime[] selecteddates, int[] ordernumbers) {
            this.getInvoices_04_00_01Async(username, password, selectionmethod, selecteddates, ordernumbers, null);
        }
        
        public void getInvoices_04_00_01Async(string username, string password, string selectionmethod, System.DateTime[] selecteddates, int[] ordernumbers, object userState) {
            if ((this.onBegingetInvoices_04_00_01Delegate == null)) {
                this.onBegingetInvoices_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate(this.OnBegingetInvoices_04_00_01);
            }
            if ((this.onEndgetInvoices_04_00_01Delegate == null)) {
                this.onEndgetInvoices_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate(this.OnEndgetInvoices_04_00_01);
            }
            if ((this.ongetInvoices_04_00_01CompletedDelegate == null)) {
                this.ongetInvoices_04_00_01CompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInvoices_04_00_01Completed);
            }
            base.InvokeAsync(this.onBegingetInvoices_04_00_01Delegate, new object[] {
                        username,
                        password,
                        selectionmethod,
                        selecteddates,
                        ordernumbers}, this.onEndgetInvoices_04_00_01Delegate, this.ongetInvoices_04_00_01CompletedDelegate, userState);
        }
        
        public getShipments_04_00_01ResponseGetShipments_04_00_01Result getShipments_04_00_01(
                    string username, 
                    string password, 
                    string selectionmethod, 
                    System.DateTime[] selecteddates, 
                    int[] ordernumbers) {
            return base.Channel.getShipments_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetShipments_04_00_01(
                    string username, 
                    string password, 
                    string selectionmethod, 
                    System.DateTime[] selecteddates, 
                    int[] ordernumbers, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            return base.Channel.BegingetShipments_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getShipments_04_00_01ResponseGetShipments_04_00_01Result EndgetShipments_04_00_01(System.IAsyncResult result) {
            return base.Channel.EndgetShipments_04_00_01(result);
        }
        
        private System.IAsyncResult OnBegingetShipments_04_00_01(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string selectionmethod = ((string)(inValues[2]));
            System.DateTime[] selecteddates = ((System.DateTime[])(inValues[3]));
            int[] ordernumbers = ((int[])(inValues[4]));
            return this.BegingetShipments_04_00_01(username, password, selectionmethod, selecteddates, ordernumbers, callback, asyncState);
        }
        
        private object[] OnEndgetShipments_04_00_01(System.IAsyncResult result) {
            getShipments_04_00_01ResponseGetShipments_04_00_01Result retVal = this.EndgetShipments_04_00_01(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetShipments_04_00_01Completed(object state) {
            if ((this.getShipments_04_00_01Completed != null)) {
                System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getShipments_04_00_01Completed(this, new getShipments_04_00_01CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getShipments_04_00_01Async(string username, string password, string selectionmethod, System.DateTime[] selecteddates, int[] ordernumbers) {
            this.getShipments_04_00_01Async(username, password, selectionmethod, selecteddates, ordernumbers, null);
        }
        
        public void getShipments_04_00_01Async(string username, string password, string selectionmethod, System.DateTime[] selecteddates, int[] ordernumbers, object userState) {
            if ((this.onBegingetShipments_04_00_01Delegate == null)) {
                this.onBegingetShipments_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate(this.OnBegingetShipments_04_00_01);
            }
            if ((this.onEndgetShipments_04_00_01Delegate == null)) {
                this.onEndgetShipments_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate(this.OnEndgetShipments_04_00_01);
            }
            if ((this.ongetShipments_04_00_01CompletedDelegate == null)) {
                this.ongetShipments_04_00_01CompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetShipments_04_00_01Completed);
            }
            base.InvokeAsync(this.onBegingetShipments_04_00_01Delegate, new object[] {
                        username,
                        password,
                        selectionmethod,
                        selecteddates,
                        ordernumbers}, this.onEndgetShipments_04_00_01Delegate, this.ongetShipments_04_00_01CompletedDelegate, userState);
        }
        
        public sendPO_04_00_01ResponseSendPO_04_00_01Result sendPO_04_00_01(string username, string password, string OFDAEnvelope) {
            return base.Channel.sendPO_04_00_01(username, password, OFDAEnvelope);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendPO_04_00_01(string username, string password, string OFDAEnvelope, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendPO_04_00_01(username, password, OFDAEnvelope, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public sendPO_04_00_01ResponseSendPO_04_00_01Result EndsendPO_04_00_01(System.IAsyncResult result) {
            return base.Channel.EndsendPO_04_00_01(result);
        }
        
        private System.IAsyncResult OnBeginsendPO_04_00_01(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string OFDAEnvelope = ((string)(inValues[2]));
            return this.BeginsendPO_04_00_01(username, password, OFDAEnvelope, callback, asyncState);
        }
        
        private object[] OnEndsendPO_04_00_01(System.IAsyncResult result) {
            sendPO_04_00_01ResponseSendPO_04_00_01Result retVal = this.EndsendPO_04_00_01(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendPO_04_00_01Completed(object state) {
            if ((this.sendPO_04_00_01Completed != null)) {
                System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.sendPO_04_00_01Completed(this, new sendPO_04_00_01CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendPO_04_00_01Async(string username, string password, string OFDAEnvelope) {
            this.sendPO_04_00_01Async(username, password, OFDAEnvelope, null);
        }
        
        public void sendPO_04_00_01Async(string username, string password, string OFDAEnvelope, object userState) {
            if ((this.onBeginsendPO_04_00_01Delegate == null)) {
                this.onBeginsendPO_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate(this.OnBeginsendPO_04_00_01);
            }
            if ((this.onEndsendPO_04_00_01Delegate == null)) {
                this.onEndsendPO_04_00_01Delegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate(this.OnEndsendPO_04_00_01);
            }
            if ((this.onsendPO_04_00_01CompletedDelegate == null)) {
                this.onsendPO_04_00_01CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendPO_04_00_01Completed);
            }
            base.InvokeAsync(this.onBeginsendPO_04_00_01Delegate, new object[] {
                        username,
                        password,
                        OFDAEnvelope}, this.onEndsendPO_04_00_01Delegate, this.onsendPO_04_00_01CompletedDelegate, userState);
        }
        
        public string communicationsTest(string testkey) {
            return base.Channel.communicationsTest(testkey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincommunicationsTest(string testkey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincommunicationsTest(testkey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndcommunicationsTest(System.IAsyncResult result) {
            return base.Channel.EndcommunicationsTest(result);
        }
        
        private System.IAsyncResult OnBegincommunicationsTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string testkey = ((string)(inValues[0]));
            return this.BegincommunicationsTest(testkey, callback, asyncState);
        }
        
        private object[] OnEndcommunicationsTest(System.IAsyncResult result) {
            string retVal = this.EndcommunicationsTest(result);
            return new object[] {
                    retVal};
        }
        
        private void OncommunicationsTestCompleted(object state) {
            if ((this.communicationsTestCompleted != null)) {
                System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.communicationsTestCompleted(this, new communicationsTestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void communicationsTestAsync(string testkey) {
            this.communicationsTestAsync(testkey, null);
        }
        
        public void communicationsTestAsync(string testkey, object userState) {
            if ((this.onBegincommunicationsTestDelegate == null)) {
                this.onBegincommunicationsTestDelegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate(this.OnBegincommunicationsTest);
            }
            if ((this.onEndcommunicationsTestDelegate == null)) {
                this.onEndcommunicationsTestDelegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate(this.OnEndcommunicationsTest);
            }
            if ((this.oncommunicationsTestCompletedDelegate == null)) {
                this.oncommunicationsTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncommunicationsTestCompleted);
            }
            base.InvokeAsync(this.onBegincommunicationsTestDelegate, new object[] {
                        testkey}, this.onEndcommunicationsTestDelegate, this.oncommunicationsTestCompletedDelegate, userState);
        }
        
        public UploadResponse sendFileAttachData(UploadRequest uploadRequest) {
            return base.Channel.sendFileAttachData(uploadRequest);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendFileAttachData(UploadRequest uploadRequest, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendFileAttachData(uploadRequest, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UploadResponse EndsendFileAttachData(System.IAsyncResult result) {
            return base.Channel.EndsendFileAttachData(result);
        }
        
        private System.IAsyncResult OnBeginsendFileAttachData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UploadRequest uploadRequest = ((UploadRequest)(inValues[0]));
            return this.BeginsendFileAttachData(uploadRequest, callback, asyncState);
        }
        
        private object[] OnEndsendFileAttachData(System.IAsyncResult result) {
            UploadResponse retVal = this.EndsendFileAttachData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsendFileAttachDataCompleted(object state) {
            if ((this.sendFileAttachDataCompleted != null)) {
                System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<QUATERELBrandsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.sendFileAttachDataCompleted(this, new sendFileAttachDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sendFileAttachDataAsync(UploadRequest uploadRequest) {
            this.sendFileAttachDataAsync(uploadRequest, null);
        }
        
        public void sendFileAttachDataAsync(UploadRequest uploadRequest, object userState) {
            if ((this.onBeginsendFileAttachDataDelegate == null)) {
                this.onBeginsendFileAttachDataDelegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.BeginOperationDelegate(this.OnBeginsendFileAttachData);
            }
            if ((this.onEndsendFileAttachDataDelegate == null)) {
                this.onEndsendFileAttachDataDelegate = new System.ServiceModel.ClientBase<QUATERELBrandsSoap>.EndOperationDelegate(this.OnEndsendFileAttachData);
            }
            if ((this.onsendFileAttachDataCompletedDelegate == null)) {
                this.onsendFileAttachDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendFileAttachDataCompleted);
            }
            base.InvokeAsync(this.onBeginsendFileAttachDataDelegate, new object[] {
                        uploadRequest}, this.onEndsendFileAttachDataDelegate, this.onsendFileAttachDataCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
