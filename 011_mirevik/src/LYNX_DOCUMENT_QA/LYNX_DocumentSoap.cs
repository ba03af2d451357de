namespace mirevik.LYNX_DOCUMENT_QA
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://lynx.zalvovexinc.com/", ConfigurationName="LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoap")]
    public interface LYNX_DOCUMENTSoap
    {
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveDocument) of message RetrieveDocument does not match the default value (RetrieveDocument)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveDocumentResponse RetrieveDocument(RetrieveDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveDocument) of message RetrieveDocument does not match the default value (RetrieveDocument)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveDocumentResponse> RetrieveDocumentAsync(RetrieveDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveRecentDocumentIDs) of message RetrieveRecentDocumentIDs does not match the default value (RetrieveRecentDocumentIDs)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveRecentDocumentIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveRecentDocumentIDsResponse RetrieveRecentDocumentIDs(RetrieveRecentDocumentIDsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveRecentDocumentIDs) of message RetrieveRecentDocumentIDs does not match the default value (RetrieveRecentDocumentIDs)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveRecentDocumentIDs", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveRecentDocumentIDsResponse> RetrieveRecentDocumentIDsAsync(RetrieveRecentDocumentIDsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveDocumentByDocumentId) of message RetrieveDocumentByDocumentIdResponse does not match the default value (RetrieveDocumentByDocumentId)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveDocumentByDocumentId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveDocumentByDocumentIdResponse RetrieveDocumentByDocumentId(RetrieveDocumentByDocumentIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveDocumentByDocumentId) of message RetrieveDocumentByDocumentIdResponse does not match the default value (RetrieveDocumentByDocumentId)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveDocumentByDocumentId", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveDocumentByDocumentIdResponse> RetrieveDocumentByDocumentIdAsync(RetrieveDocumentByDocumentIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveBusinessPartnersByDealer) of message RetrieveBusinessPartnersByDealer does not match the default value (RetrieveBusinessPartnersByDealer)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveBusinessPartnersByDealer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveBusinessPartnersByDealerResponse RetrieveBusinessPartnersByDealer(RetrieveBusinessPartnersByDealerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveBusinessPartnersByDealer) of message RetrieveBusinessPartnersByDealer does not match the default value (RetrieveBusinessPartnersByDealer)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveBusinessPartnersByDealer", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveBusinessPartnersByDealerResponse> RetrieveBusinessPartnersByDealerAsync(RetrieveBusinessPartnersByDealerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveDealerSalesPerson) of message RetrieveDealerSalesPerson does not match the default value (RetrieveDealerSalesPerson)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveDealerSalesPerson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveDealerSalesPersonResponse RetrieveDealerSalesPerson(RetrieveDealerSalesPersonRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveDealerSalesPerson) of message RetrieveDealerSalesPerson does not match the default value (RetrieveDealerSalesPerson)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveDealerSalesPerson", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveDealerSalesPersonResponse> RetrieveDealerSalesPersonAsync(RetrieveDealerSalesPersonRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveErrorMessagesByLynxID) of message RetrieveErrorMessagesByLynxID does not match the default value (RetrieveErrorMessagesByLynxID)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveErrorMessagesByLynxID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveErrorMessagesByLynxIDResponse RetrieveErrorMessagesByLynxID(RetrieveErrorMessagesByLynxIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveErrorMessagesByLynxID) of message RetrieveErrorMessagesByLynxID does not match the default value (RetrieveErrorMessagesByLynxID)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveErrorMessagesByLynxID", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveErrorMessagesByLynxIDResponse> RetrieveErrorMessagesByLynxIDAsync(RetrieveErrorMessagesByLynxIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrievePriceAgreementListingByDealer) of message RetrievePriceAgreementListingByDealer does not match the default value (RetrievePriceAgreementListingByDealer)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrievePriceAgreementListingByDealer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrievePriceAgreementListingByDealerResponse RetrievePriceAgreementListingByDealer(RetrievePriceAgreementListingByDealerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrievePriceAgreementListingByDealer) of message RetrievePriceAgreementListingByDealer does not match the default value (RetrievePriceAgreementListingByDealer)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrievePriceAgreementListingByDealer", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrievePriceAgreementListingByDealerResponse> RetrievePriceAgreementListingByDealerAsync(RetrievePriceAgreementListingByDealerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveAttachmentsByLynxID) of message RetrieveAttachmentsByLynxID does not match the default value (RetrieveAttachmentsByLynxID)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveAttachmentsByLynxID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveAttachmentsByLynxIDResponse RetrieveAttachmentsByLynxID(RetrieveAttachmentsByLynxIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RetrieveAttachmentsByLynxID) of message RetrieveAttachmentsByLynxID does not match the default value (RetrieveAttachmentsByLynxID)
        [System.ServiceModel.OperationContractAttribute(Action="https://lynx.zalvovexinc.com/RetrieveAttachmentsByLynxID", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveAttachmentsByLynxIDResponse> RetrieveAttachmentsByLynxIDAsync(RetrieveAttachmentsByLynxIDRequest request);
    }
}
