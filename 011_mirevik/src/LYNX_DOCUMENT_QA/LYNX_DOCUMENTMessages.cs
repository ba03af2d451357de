namespace mirevik.LYNX_DOCUMENT_QA {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDocument", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDocumentRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string LynxID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string DocumentType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=2)]
        public string TransactionType;

        public RetrieveDocumentRequest() {
        }

        public RetrieveDocumentRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentType, string TransactionType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.LynxID = LynxID;
            this.DocumentType = DocumentType;
            this.TransactionType = TransactionType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDocumentResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDocumentResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public mirevik.LYNX_DOCUMENT_QA.LynxDocument RetrieveDocumentResult;

        public RetrieveDocumentResponse() {
        }

        public RetrieveDocumentResponse(mirevik.LYNX_DOCUMENT_QA.LynxDocument RetrieveDocumentResult) {
            this.RetrieveDocumentResult = RetrieveDocumentResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveRecentDocumentIDs", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveRecentDocumentIDsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DocumentType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string TransactionType;

        public RetrieveRecentDocumentIDsRequest() {
        }

        public RetrieveRecentDocumentIDsRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DocumentType, string TransactionType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.DocumentType = DocumentType;
            this.TransactionType = TransactionType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveRecentDocumentIDsResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveRecentDocumentIDsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public mirevik.LYNX_DOCUMENT_QA.LynxFile[] RetrieveRecentDocumentIDsResult;

        public RetrieveRecentDocumentIDsResponse() {
        }

        public RetrieveRecentDocumentIDsResponse(mirevik.LYNX_DOCUMENT_QA.LynxFile[] RetrieveRecentDocumentIDsResult) {
            this.RetrieveRecentDocumentIDsResult = RetrieveRecentDocumentIDsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDocumentByDocumentId", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDocumentByDocumentIdRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string LynxID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string DocumentID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=2)]
        public string DocumentType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=3)]
        public string TransactionType;

        public RetrieveDocumentByDocumentIdRequest() {
        }

        public RetrieveDocumentByDocumentIdRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string LynxID, string DocumentID, string DocumentType, string TransactionType) {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDocumentByDocumentIdResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDocumentByDocumentIdResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public byte[] RetrieveDocumentByDocumentIdResult;

        public RetrieveDocumentByDocumentIdResponse() {
        }

        public RetrieveDocumentByDocumentIdResponse(byte[] RetrieveDocumentByDocumentIdResult) {
            this.RetrieveDocumentByDocumentIdResult = RetrieveDocumentByDocumentIdResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveBusinessPartnersByDealer", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveBusinessPartnersByDealerRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DealerNumber;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=1)]
        public string PartnerType;

        public RetrieveBusinessPartnersByDealerRequest() {
        }

        public RetrieveBusinessPartnersByDealerRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber, string PartnerType) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.DealerNumber = DealerNumber;
            this.PartnerType = PartnerType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveBusinessPartnersByDealerResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveBusinessPartnersByDealerResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public byte[] RetrieveBusinessPartnersByDealerResult;

        public RetrieveBusinessPartnersByDealerResponse() {
        }

        public RetrieveBusinessPartnersByDealerResponse(byte[] RetrieveBusinessPartnersByDealerResult) {
            this.RetrieveBusinessPartnersByDealerResult = RetrieveBusinessPartnersByDealerResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDealerSalesPerson", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDealerSalesPersonRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DealerNumber;

        public RetrieveDealerSalesPersonRequest() {
        }

        public RetrieveDealerSalesPersonRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.DealerNumber = DealerNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDealerSalesPersonResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDealerSalesPersonResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string[] RetrieveDealerSalesPersonResult;

        public RetrieveDealerSalesPersonResponse() {
        }

        public RetrieveDealerSalesPersonResponse(string[] RetrieveDealerSalesPersonResult) {
            this.RetrieveDealerSalesPersonResult = RetrieveDealerSalesPersonResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveErrorMessagesByLynxIDResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveErrorMessagesByLynxIDResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public mirevik.LYNX_DOCUMENT_QA.Message[] RetrieveErrorMessagesByLynxIDResult;

        public RetrieveErrorMessagesByLynxIDResponse() {
        }

        public RetrieveErrorMessagesByLynxIDResponse(mirevik.LYNX_DOCUMENT_QA.Message[] RetrieveErrorMessagesByLynxIDResult) {
            this.RetrieveErrorMessagesByLynxIDResult = RetrieveErrorMessagesByLynxIDResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrievePriceAgreementListingByDealer", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrievePriceAgreementListingByDealerRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DealerNumber;

        public RetrievePriceAgreementListingByDealerRequest() {
        }

        public RetrievePriceAgreementListingByDealerRequest(mirevik.LYNX_DOCUMENT_QA.ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
            this.ZalvovexSoapHeader = ZalvovexSoapHeader;
            this.DealerNumber = DealerNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrievePriceAgreementListingByDealerResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrievePriceAgreementListingByDealerResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public mirevik.LYNX_DOCUMENT_QA.PriceAgreement[] RetrievePriceAgreementListingByDealerResult;

        public RetrievePriceAgreementListingByDealerResponse() {
        }

        public RetrievePriceAgreementListingByDealerResponse(mirevik.LYNX_DOCUMENT_QA.PriceAgreement[] RetrievePriceAgreementListingByDealerResult) {
            this.RetrievePriceAgreementListingByDealerResult = RetrievePriceAgreementListingByDealerResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveAttachmentsByLynxIDResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveAttachmentsByLynxIDResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public mirevik.LYNX_DOCUMENT_QA.LynxAttachment[] RetrieveAttachmentsByLynxIDResult;

        public RetrieveAttachmentsByLynxIDResponse() {
        }

        public RetrieveAttachmentsByLynxIDResponse(mirevik.LYNX_DOCUMENT_QA.LynxAttachment[] RetrieveAttachmentsByLynxIDResult) {
            this.RetrieveAttachmentsByLynxIDResult = RetrieveAttachmentsByLynxIDResult;
        }
    }
}
