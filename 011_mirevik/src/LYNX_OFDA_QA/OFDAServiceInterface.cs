namespace mirevik.LYNX_OFDA_QA
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zalvovexinc.com/lynx", ConfigurationName="LYNX_OFDA_QA.OFDAServiceInterface")]
    public interface OFDAServiceInterface
    {
        
        // CODEGEN: Generating message contract since the wrapper name (SubmitOFDA) of message SubmitOFDA does not match the default value (SubmitOFDA)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zalvovexinc.com/lynx/SubmitOFDA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitOFDAResponse SubmitOFDA(SubmitOFDARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SubmitOFDA) of message SubmitOFDA does not match the default value (SubmitOFDA)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zalvovexinc.com/lynx/SubmitOFDA", ReplyAction="*")]
        System.Threading.Tasks.Task<SubmitOFDAResponse> SubmitOFDAAsync(SubmitOFDARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AttachFile) of message AttachFile does not match the default value (AttachFile)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zalvovexinc.com/lynx/AttachFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AttachFileResponse AttachFile(AttachFileRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AttachFile) of message AttachFile does not match the default value (AttachFile)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zalvovexinc.com/lynx/AttachFile", ReplyAction="*")]
        System.Threading.Tasks.Task<AttachFileResponse> AttachFileAsync(AttachFileRequest request);
    }
}
