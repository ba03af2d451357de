namespace mirevik.LYNX_DOCUMENT_QA {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveErrorMessagesByLynxID", WrapperNamespace="https://lynx.supplier.example/", IsWrapped=true)]
    public partial class RetrieveErrorMessagesByLynxIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.supplier.example/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.supplier.example/", Order=0)]
        public string LynxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.supplier.example/", Order=1)]
        public string TransactionType;
        
        public RetrieveErrorMessagesByLynxIDRequest() {
        }
        
        public RetrieveErrorMessagesByLynxIDRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxID = LynxID;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveAttachmentsByLynxID", WrapperNamespace="https://lynx.supplier.example/", IsWrapped=true)]
    public partial class RetrieveAttachmentsByLynxIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.supplier.example/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.supplier.example/", Order=0)]
        public string LynxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.supplier.example/", Order=1)]
        public string TransactionType;
        
        public RetrieveAttachmentsByLynxIDRequest() {
        }
        
        public RetrieveAttachmentsByLynxIDRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxId, string TransactionType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxId = LynxId;
            this.TransactionType = TransactionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LYNX_DOCUMENTSoapClient : System.ServiceModel.ClientBase<mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap>, mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap {
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveDocument(mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentRequest request) {
            return base.Channel.RetrieveDocument(request);
        }
        
        public mirevik.LYNX_DOCUMENT_QA.LynxDocument RetrieveDocument(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentType, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveDocument(inValue);
            return retVal.RetrieveDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveDocumentAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentRequest request) {
            return base.Channel.RetrieveDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentResponse> RetrieveDocumentAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentType, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveRecentDocumentIDs(mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsRequest request) {
            return base.Channel.RetrieveRecentDocumentIDs(request);
        }
        
        public mirevik.LYNX_DOCUMENT_QA.LynxFile[] RetrieveRecentDocumentIDs(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DocumentType, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveRecentDocumentIDs(inValue);
            return retVal.RetrieveRecentDocumentIDsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveRecentDocumentIDsAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsRequest request) {
            return base.Channel.RetrieveRecentDocumentIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsResponse> RetrieveRecentDocumentIDsAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DocumentType, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveRecentDocumentIDsRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveRecentDocumentIDsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveDocumentByDocumentId(mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdRequest request) {
            return base.Channel.RetrieveDocumentByDocumentId(request);
        }
        
        public byte[] RetrieveDocumentByDocumentId(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentID, string DocumentType, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentID = DocumentID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveDocumentByDocumentId(inValue);
            return retVal.RetrieveDocumentByDocumentIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveDocumentByDocumentIdAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdRequest request) {
            return base.Channel.RetrieveDocumentByDocumentIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdResponse> RetrieveDocumentByDocumentIdAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentID, string DocumentType, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveDocumentByDocumentIdRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.DocumentID = DocumentID;
            inValue.DocumentType = DocumentType;
            inValue.TransactionType = TransactionType;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveDocumentByDocumentIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveBusinessPartnersByDealer(mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerRequest request) {
            return base.Channel.RetrieveBusinessPartnersByDealer(request);
        }
        
        public byte[] RetrieveBusinessPartnersByDealer(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber, string PartnerType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            inValue.PartnerType = PartnerType;
            mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveBusinessPartnersByDealer(inValue);
            return retVal.RetrieveBusinessPartnersByDealerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveBusinessPartnersByDealerAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerRequest request) {
            return base.Channel.RetrieveBusinessPartnersByDealerAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerResponse> RetrieveBusinessPartnersByDealerAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber, string PartnerType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveBusinessPartnersByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            inValue.PartnerType = PartnerType;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveBusinessPartnersByDealerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveDealerSalesPerson(mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonRequest request) {
            return base.Channel.RetrieveDealerSalesPerson(request);
        }
        
        public string[] RetrieveDealerSalesPerson(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveDealerSalesPerson(inValue);
            return retVal.RetrieveDealerSalesPersonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveDealerSalesPersonAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonRequest request) {
            return base.Channel.RetrieveDealerSalesPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonResponse> RetrieveDealerSalesPersonAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveDealerSalesPersonRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveDealerSalesPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveErrorMessagesByLynxID(mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDRequest request) {
            return base.Channel.RetrieveErrorMessagesByLynxID(request);
        }
        
        public mirevik.LYNX_DOCUMENT_QA.Message[] RetrieveErrorMessagesByLynxID(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.TransactionType = TransactionType;
            mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveErrorMessagesByLynxID(inValue);
            return retVal.RetrieveErrorMessagesByLynxIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveErrorMessagesByLynxIDAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDRequest request) {
            return base.Channel.RetrieveErrorMessagesByLynxIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDResponse> RetrieveErrorMessagesByLynxIDAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveErrorMessagesByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxID = LynxID;
            inValue.TransactionType = TransactionType;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveErrorMessagesByLynxIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrievePriceAgreementListingByDealer(mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerRequest request) {
            return base.Channel.RetrievePriceAgreementListingByDealer(request);
        }
        
        public mirevik.LYNX_DOCUMENT_QA.PriceAgreement[] RetrievePriceAgreementListingByDealer(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrievePriceAgreementListingByDealer(inValue);
            return retVal.RetrievePriceAgreementListingByDealerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrievePriceAgreementListingByDealerAsync(mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerRequest request) {
            return base.Channel.RetrievePriceAgreementListingByDealerAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerResponse> RetrievePriceAgreementListingByDealerAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrievePriceAgreementListingByDealerRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.DealerNumber = DealerNumber;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrievePriceAgreementListingByDealerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDResponse mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveAttachmentsByLynxID(mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDRequest request) {
            return base.Channel.RetrieveAttachmentsByLynxID(request);
        }
        
        public mirevik.LYNX_DOCUMENT_QA.LynxAttachment[] RetrieveAttachmentsByLynxID(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxId, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxId = LynxId;
            inValue.TransactionType = TransactionType;
            mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDResponse retVal = ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveAttachmentsByLynxID(inValue);
            return retVal.RetrieveAttachmentsByLynxIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDResponse> mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap.RetrieveAttachmentsByLynxIDAsync(mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDRequest request) {
            return base.Channel.RetrieveAttachmentsByLynxIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDResponse> RetrieveAttachmentsByLynxIDAsync(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxId, string TransactionType) {
            mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDRequest inValue = new mirevik.LYNX_DOCUMENT_QA.RetrieveAttachmentsByLynxIDRequest();
            inValue.ZalvovexSoapHeader = ZalvovexSoapHeader;
            inValue.LynxId = LynxId;
            inValue.TransactionType = TransactionType;
            return ((mirevik.LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap)(this)).RetrieveAttachmentsByLynxIDAsync(inValue);
        }
    }
}

namespace mirevik.LYNX_DOCUMENT {
    using System.Xml.Serialization;
    
    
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
