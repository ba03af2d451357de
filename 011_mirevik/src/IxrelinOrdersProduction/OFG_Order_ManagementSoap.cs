namespace mirevik.IxrelinOrdersProduction
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ixrelin.com", ConfigurationName="IxrelinOrdersProduction.OFG_Order_ManagementSoap")]
    public interface OFG_Order_ManagementSoap
    {
        
        // CODEGEN: Generating message contract since the wrapper name (Send_PO_OFDA_XML) of message Send_PO_OFDA_XML does not match the default value (Send_PO_OFDA_XML)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Send_PO_OFDA_XML", ReplyAction="*")]
        Send_PO_OFDA_XMLResponse Send_PO_OFDA_XML(Send_PO_OFDA_XMLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (Send_PO_OFDA_XML) of message Send_PO_OFDA_XML does not match the default value (Send_PO_OFDA_XML)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Send_PO_OFDA_XML", ReplyAction="*")]
        System.Threading.Tasks.Task<Send_PO_OFDA_XMLResponse> Send_PO_OFDA_XMLAsync(Send_PO_OFDA_XMLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (Send_PO_850) of message Send_PO_850 does not match the default value (Send_PO_850)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Send_PO_850", ReplyAction="*")]
        Send_PO_850Response Send_PO_850(Send_PO_850Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (Send_PO_850) of message Send_PO_850 does not match the default value (Send_PO_850)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Send_PO_850", ReplyAction="*")]
        System.Threading.Tasks.Task<Send_PO_850Response> Send_PO_850Async(Send_PO_850Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (Get_POACK_OFDA_XML) of message Get_POACK_OFDA_XML does not match the default value (Get_POACK_OFDA_XML)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_OFDA_XML", ReplyAction="*")]
        Get_POACK_OFDA_XMLResponse Get_POACK_OFDA_XML(Get_POACK_OFDA_XMLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (Get_POACK_OFDA_XML) of message Get_POACK_OFDA_XML does not match the default value (Get_POACK_OFDA_XML)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_OFDA_XML", ReplyAction="*")]
        System.Threading.Tasks.Task<Get_POACK_OFDA_XMLResponse> Get_POACK_OFDA_XMLAsync(Get_POACK_OFDA_XMLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (Get_POACK_855) of message Get_POACK_855 does not match the default value (Get_POACK_855)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_855", ReplyAction="*")]
        Get_POACK_855Response Get_POACK_855(Get_POACK_855Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (Get_POACK_855) of message Get_POACK_855 does not match the default value (Get_POACK_855)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_855", ReplyAction="*")]
        System.Threading.Tasks.Task<Get_POACK_855Response> Get_POACK_855Async(Get_POACK_855Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_855_HTTP", ReplyAction="*")]
        void Get_POACK_855_HTTP();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_855_HTTP", ReplyAction="*")]
        System.Threading.Tasks.Task Get_POACK_855_HTTPAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Send_PO_850_HTTP", ReplyAction="*")]
        void Send_PO_850_HTTP();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Send_PO_850_HTTP", ReplyAction="*")]
        System.Threading.Tasks.Task Send_PO_850_HTTPAsync();
        
        // CODEGEN: Generating message contract since the wrapper name (Get_POACK_OFDA_XML_VENDOR) of message Get_POACK_OFDA_XML_VENDOR does not match the default value (Get_POACK_OFDA_XML_VENDOR)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_OFDA_XML_VENDOR", ReplyAction="*")]
        Get_POACK_OFDA_XML_VENDORResponse Get_POACK_OFDA_XML_VENDOR(Get_POACK_OFDA_XML_VENDORRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (Get_POACK_OFDA_XML_VENDOR) of message Get_POACK_OFDA_XML_VENDOR does not match the default value (Get_POACK_OFDA_XML_VENDOR)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.ixrelin.com/Get_POACK_OFDA_XML_VENDOR", ReplyAction="*")]
        System.Threading.Tasks.Task<Get_POACK_OFDA_XML_VENDORResponse> Get_POACK_OFDA_XML_VENDORAsync(Get_POACK_OFDA_XML_VENDORRequest request);
    }
}
