namespace mirevik.LYNX_DOCUMENT {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDocumentResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveDocumentResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public LynxDocument RetrieveDocumentResult;

        public RetrieveDocumentResponse() {
        }

        public RetrieveDocumentResponse(LynxDocument RetrieveDocumentResult) {
            this.RetrieveDocumentResult = RetrieveDocumentResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveRecentDocumentIDsResponse", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrieveRecentDocumentIDsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public LynxFile[] RetrieveRecentDocumentIDsResult;

        public RetrieveRecentDocumentIDsResponse() {
        }

        public RetrieveRecentDocumentIDsResponse(LynxFile[] RetrieveRecentDocumentIDsResult) {
            this.RetrieveRecentDocumentIDsResult = RetrieveRecentDocumentIDsResult;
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
        public ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DealerNumber;

        public RetrieveDealerSalesPersonRequest() {
        }

        public RetrieveDealerSalesPersonRequest(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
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
        public mirevik.LYNX_DOCUMENT.Message[] RetrieveErrorMessagesByLynxIDResult;

        public RetrieveErrorMessagesByLynxIDResponse() {
        }

        public RetrieveErrorMessagesByLynxIDResponse(mirevik.LYNX_DOCUMENT.Message[] RetrieveErrorMessagesByLynxIDResult) {
            this.RetrieveErrorMessagesByLynxIDResult = RetrieveErrorMessagesByLynxIDResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrievePriceAgreementListingByDealer", WrapperNamespace="https://lynx.zalvovexinc.com/", IsWrapped=true)]
    public partial class RetrievePriceAgreementListingByDealerRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://lynx.zalvovexinc.com/")]
        public ZalvovexSoapHeader ZalvovexSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://lynx.zalvovexinc.com/", Order=0)]
        public string DealerNumber;

        public RetrievePriceAgreementListingByDealerRequest() {
        }

        public RetrievePriceAgreementListingByDealerRequest(ZalvovexSoapHeader ZalvovexSoapHeader, string DealerNumber) {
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
        public mirevik.LYNX_DOCUMENT.PriceAgreement[] RetrievePriceAgreementListingByDealerResult;

        public RetrievePriceAgreementListingByDealerResponse() {
        }

        public RetrievePriceAgreementListingByDealerResponse(mirevik.LYNX_DOCUMENT.PriceAgreement[] RetrievePriceAgreementListingByDealerResult) {
            this.RetrievePriceAgreementListingByDealerResult = RetrievePriceAgreementListingByDealerResult;
        }
    }
}
