namespace mirevik.LYNX_STATUS_QA
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.zalvovexinc.com/lynx", ConfigurationName="LYNX_STATUS_QA.LYNX_STATUSSoap")]
    public interface LYNX_STATUSSoap
    {
        
        // CODEGEN: Generating message contract since the wrapper name (CheckStatus) of message CheckStatus does not match the default value (CheckStatus)
        [System.ServiceModel.OperationContractAttribute(Action="https://www.zalvovexinc.com/lynx/CheckStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckStatusResponse CheckStatus(CheckStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CheckStatus) of message CheckStatus does not match the default value (CheckStatus)
        [System.ServiceModel.OperationContractAttribute(Action="https://www.zalvovexinc.com/lynx/CheckStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckStatusResponse> CheckStatusAsync(CheckStatusRequest request);
    }
}
