namespace mirevik.LYNX_DOCUMENT {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveAttachmentsByLynxID", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public class RetrieveAttachmentsByLynxIDRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string LynxId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string TransactionType;

        public RetrieveAttachmentsByLynxIDRequest() {
        }

        public RetrieveAttachmentsByLynxIDRequest(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxId, string TransactionType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxId = LynxId;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveAttachmentsByLynxIDResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public class RetrieveAttachmentsByLynxIDResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public LynxAttachment[] RetrieveAttachmentsByLynxIDResult;

        public RetrieveAttachmentsByLynxIDResponse() {
        }

        public RetrieveAttachmentsByLynxIDResponse(LynxAttachment[] RetrieveAttachmentsByLynxIDResult) {
            this.RetrieveAttachmentsByLynxIDResult = RetrieveAttachmentsByLynxIDResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LYNX_DOCUMENTSoapClient : System.ServiceModel.ClientBase<LYNX_DOCUMENTSoap>, LYNX_DOCUMENTSoap {
        
        public LYNX_DOCUMENTSoapClient() {
        }
        
        public LYNX_DOCUMENTSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LYNX_DOCUMENTSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LYNX_DOCUMENTSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LYNX_DOCUMENTSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveDocumentResponse LYNX_DOCUMENTSoap.RetrieveDocument(RetrieveDocumentRequest request) {
            return base.Channel.RetrieveDocument(request);
        }
        
        public LynxDocument RetrieveDocument(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentType, string TransactionType) {
            RetrieveDocumentRequest inValue = new RetrieveDocumentRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            RetrieveDocumentResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveDocument(inValue);
            return retVal.RetrieveDocumentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveDocumentResponse> LYNX_DOCUMENTSoap.RetrieveDocumentAsync(RetrieveDocumentRequest request) {
            return base.Channel.RetrieveDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveDocumentResponse> RetrieveDocumentAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentType, string TransactionType) {
            RetrieveDocumentRequest inValue = new RetrieveDocumentRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveDocumentAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveRecentDocumentIDsResponse LYNX_DOCUMENTSoap.RetrieveRecentDocumentIDs(RetrieveRecentDocumentIDsRequest request) {
            return base.Channel.RetrieveRecentDocumentIDs(request);
        }
        
        public LynxFile[] RetrieveRecentDocumentIDs(ZalvovexSoapHeader ZalvovexSoapHeader, string DocumentType, string TransactionType) {
            RetrieveRecentDocumentIDsRequest inValue = new RetrieveRecentDocumentIDsRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            RetrieveRecentDocumentIDsResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveRecentDocumentIDs(inValue);
            return retVal.RetrieveRecentDocumentIDsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveRecentDocumentIDsResponse> LYNX_DOCUMENTSoap.RetrieveRecentDocumentIDsAsync(RetrieveRecentDocumentIDsRequest request) {
            return base.Channel.RetrieveRecentDocumentIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveRecentDocumentIDsResponse> RetrieveRecentDocumentIDsAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string DocumentType, string TransactionType) {
            RetrieveRecentDocumentIDsRequest inValue = new RetrieveRecentDocumentIDsRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveRecentDocumentIDsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveDocumentByDocumentIdResponse LYNX_DOCUMENTSoap.RetrieveDocumentByDocumentId(RetrieveDocumentByDocumentIdRequest request) {
            return base.Channel.RetrieveDocumentByDocumentId(request);
        }
        
        public byte[] RetrieveDocumentByDocumentId(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentID, string DocumentType, string TransactionType) {
            RetrieveDocumentByDocumentIdRequest inValue = new RetrieveDocumentByDocumentIdRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentID = DocumentID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            RetrieveDocumentByDocumentIdResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveDocumentByDocumentId(inValue);
            return retVal.RetrieveDocumentByDocumentIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveDocumentByDocumentIdResponse> LYNX_DOCUMENTSoap.RetrieveDocumentByDocumentIdAsync(RetrieveDocumentByDocumentIdRequest request) {
            return base.Channel.RetrieveDocumentByDocumentIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveDocumentByDocumentIdResponse> RetrieveDocumentByDocumentIdAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentID, string DocumentType, string TransactionType) {
            RetrieveDocumentByDocumentIdRequest inValue = new RetrieveDocumentByDocumentIdRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentID = DocumentID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveDocumentByDocumentIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveBusinessPartnersByDealerResponse LYNX_DOCUMENTSoap.RetrieveBusinessPartnersByDealer(RetrieveBusinessPartnersByDealerRequest request) {
            return base.Channel.RetrieveBusinessPartnersByDealer(request);
        }
        
        public byte[] RetrieveBusinessPartnersByDealer(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber, string PartnerType) {
            RetrieveBusinessPartnersByDealerRequest inValue = new RetrieveBusinessPartnersByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            inValue.PartnerType = PartnerType;
            RetrieveBusinessPartnersByDealerResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveBusinessPartnersByDealer(inValue);
            return retVal.RetrieveBusinessPartnersByDealerResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveBusinessPartnersByDealerResponse> LYNX_DOCUMENTSoap.RetrieveBusinessPartnersByDealerAsync(RetrieveBusinessPartnersByDealerRequest request) {
            return base.Channel.RetrieveBusinessPartnersByDealerAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveBusinessPartnersByDealerResponse> RetrieveBusinessPartnersByDealerAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber, string PartnerType) {
            RetrieveBusinessPartnersByDealerRequest inValue = new RetrieveBusinessPartnersByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            inValue.PartnerType = PartnerType;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveBusinessPartnersByDealerAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveDealerSalesPersonResponse LYNX_DOCUMENTSoap.RetrieveDealerSalesPerson(RetrieveDealerSalesPersonRequest request) {
            return base.Channel.RetrieveDealerSalesPerson(request);
        }
        
        public string[] RetrieveDealerSalesPerson(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            RetrieveDealerSalesPersonRequest inValue = new RetrieveDealerSalesPersonRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            RetrieveDealerSalesPersonResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveDealerSalesPerson(inValue);
            return retVal.RetrieveDealerSalesPersonResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveDealerSalesPersonResponse> LYNX_DOCUMENTSoap.RetrieveDealerSalesPersonAsync(RetrieveDealerSalesPersonRequest request) {
            return base.Channel.RetrieveDealerSalesPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveDealerSalesPersonResponse> RetrieveDealerSalesPersonAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            RetrieveDealerSalesPersonRequest inValue = new RetrieveDealerSalesPersonRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveDealerSalesPersonAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveErrorMessagesByLynxIDResponse LYNX_DOCUMENTSoap.RetrieveErrorMessagesByLynxID(RetrieveErrorMessagesByLynxIDRequest request) {
            return base.Channel.RetrieveErrorMessagesByLynxID(request);
        }
        
        public mirevik.LYNX_DOCUMENT.Message[] RetrieveErrorMessagesByLynxID(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            RetrieveErrorMessagesByLynxIDRequest inValue = new RetrieveErrorMessagesByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.TransactionType = TransactionType;
            RetrieveErrorMessagesByLynxIDResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveErrorMessagesByLynxID(inValue);
            return retVal.RetrieveErrorMessagesByLynxIDResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveErrorMessagesByLynxIDResponse> LYNX_DOCUMENTSoap.RetrieveErrorMessagesByLynxIDAsync(RetrieveErrorMessagesByLynxIDRequest request) {
            return base.Channel.RetrieveErrorMessagesByLynxIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveErrorMessagesByLynxIDResponse> RetrieveErrorMessagesByLynxIDAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            RetrieveErrorMessagesByLynxIDRequest inValue = new RetrieveErrorMessagesByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.TransactionType = TransactionType;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveErrorMessagesByLynxIDAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrievePriceAgreementListingByDealerResponse LYNX_DOCUMENTSoap.RetrievePriceAgreementListingByDealer(RetrievePriceAgreementListingByDealerRequest request) {
            return base.Channel.RetrievePriceAgreementListingByDealer(request);
        }
        
        public mirevik.LYNX_DOCUMENT.PriceAgreement[] RetrievePriceAgreementListingByDealer(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            RetrievePriceAgreementListingByDealerRequest inValue = new RetrievePriceAgreementListingByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            RetrievePriceAgreementListingByDealerResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrievePriceAgreementListingByDealer(inValue);
            return retVal.RetrievePriceAgreementListingByDealerResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrievePriceAgreementListingByDealerResponse> LYNX_DOCUMENTSoap.RetrievePriceAgreementListingByDealerAsync(RetrievePriceAgreementListingByDealerRequest request) {
            return base.Channel.RetrievePriceAgreementListingByDealerAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrievePriceAgreementListingByDealerResponse> RetrievePriceAgreementListingByDealerAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            RetrievePriceAgreementListingByDealerRequest inValue = new RetrievePriceAgreementListingByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            return ((LYNX_DOCUMENTSoap)(this)).RetrievePriceAgreementListingByDealerAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveAttachmentsByLynxIDResponse LYNX_DOCUMENTSoap.RetrieveAttachmentsByLynxID(RetrieveAttachmentsByLynxIDRequest request) {
            return base.Channel.RetrieveAttachmentsByLynxID(request);
        }
        
        public LynxAttachment[] RetrieveAttachmentsByLynxID(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxId, string TransactionType) {
            RetrieveAttachmentsByLynxIDRequest inValue = new RetrieveAttachmentsByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxId = LynxId;
            inValue.TransactionType = TransactionType;
            RetrieveAttachmentsByLynxIDResponse retVal = ((LYNX_DOCUMENTSoap)(this)).RetrieveAttachmentsByLynxID(inValue);
            return retVal.RetrieveAttachmentsByLynxIDResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RetrieveAttachmentsByLynxIDResponse> LYNX_DOCUMENTSoap.RetrieveAttachmentsByLynxIDAsync(RetrieveAttachmentsByLynxIDRequest request) {
            return base.Channel.RetrieveAttachmentsByLynxIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveAttachmentsByLynxIDResponse> RetrieveAttachmentsByLynxIDAsync(ZalvovexSoapHeader ZalvovexSoapHeader, string LynxId, string TransactionType) {
            RetrieveAttachmentsByLynxIDRequest inValue = new RetrieveAttachmentsByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxId = LynxId;
            inValue.TransactionType = TransactionType;
            return ((LYNX_DOCUMENTSoap)(this)).RetrieveAttachmentsByLynxIDAsync(inValue);
        }
    }
}
