#pragma warning disable CS1591

namespace mirevik.GalteZa
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://api.hermanmiller.com/om/quotetool", ConfigurationName="GalteZa.IService20151215")]
    public interface IService20151215
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_OFDAxml040001", ReplyAction="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_OFDAxml040001Response")]
        Envelope Quote_OFDAxml040001(string OFDAEnvelope, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress);

        [System.ServiceModel.OperationContractAttribute(Action="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_OFDAxml040001", ReplyAction="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_OFDAxml040001Response")]
        System.Threading.Tasks.Task<Envelope> Quote_OFDAxml040001Async(string OFDAEnvelope, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_SIF", ReplyAction="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_SIFResponse")]
        Envelope Quote_SIF(string SIFData, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress, string BusinessPartnerNumber, string SoldToPONumber, string ContractNumber, int ContractSalesVolume);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_SIF", ReplyAction="https://api.hermanmiller.com/om/quotetool/IService20151215/Quote_SIFResponse")]
        System.Threading.Tasks.Task<Envelope> Quote_SIFAsync(string SIFData, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress, string BusinessPartnerNumber, string SoldToPONumber, string ContractNumber, int ContractSalesVolume);

        [System.ServiceModel.OperationContractAttribute(Action="https://api.hermanmiller.com/om/quotetool/IService20151215/GetQuoteOFDAxmlByQuoteNumber", ReplyAction="https://api.hermanmiller.com/om/quotetool/IService20151215/GetQuoteOFDAxmlByQuoteNumberResponse")]
        string GetQuoteOFDAxmlByQuoteNumber(int QuoteNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.hermanmiller.com/om/quotetool/IService20151215/GetQuoteOFDAxmlByQuoteNumber", ReplyAction="https://api.hermanmiller.com/om/quotetool/IService20151215/GetQuoteOFDAxmlByQuoteNumberResponse")]
        System.Threading.Tasks.Task<string>GetQuoteOFDAxmlByQuoteNumberAsync(int QuoteNumber);

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryLineItemTypeStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFD" +
        "A.Order")]
    public enum InventoryLineItemTypeStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherStatus = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Available = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reserved = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shortage = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnHand = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Committed = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryOrderHeaderTypeOrderType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFD" +
        "A.Order")]
    public enum InventoryOrderHeaderTypeOrderType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pick = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reserve = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Release = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Remove = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transfer = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryOrderHeaderTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OF" +
        "DA.Order")]
    public enum InventoryOrderHeaderTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryOrderHeaderTypeTransactionCode", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFD" +
        "A.Order")]
    public enum InventoryOrderHeaderTypeTransactionCode
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Change = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryOrderLineItemTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.O" +
        "FDA.Order")]
    public enum InventoryOrderLineItemTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryOrderLineItemTypeStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFD" +
        "A.Order")]
    public enum InventoryOrderLineItemTypeStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompleteIndicatedConditionOnly = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompleteConditionOrBetter = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompleteAnyCondition = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncompleteIndicatedConditionOnly = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncompleteConditionOrBetter = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncompleteAnyCondition = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherStatus = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceHeaderTypeDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFD" +
        "A.Order")]
    public enum InvoiceHeaderTypeDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Created = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Installed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipped = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processed = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Punched = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiscountDue = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NetDue = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceHeaderTypePercentCompleteType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Doma" +
        "in.Standards.OFDA.Order")]
    public enum InvoiceHeaderTypePercentCompleteType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Product = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceHeaderTypeTransactionCode", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Sta" +
        "ndards.OFDA.Order")]
    public enum InvoiceHeaderTypeTransactionCode
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Original = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proforma = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Summary = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consolidated = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceLineItemTypeDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Stan" +
        "dards.OFDA.Order")]
    public enum InvoiceLineItemTypeDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Installed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipped = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Punched = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MeasurementTypeMeasurementSystem", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain" +
        ".Standards.OFDA.Order")]
    public enum MeasurementTypeMeasurementSystem
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        metric = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        imperial = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MeasurementTypeType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Sta" +
        "ndards.OFDA.Order")]
    public enum MeasurementTypeType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        area = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        depth = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        each = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        height = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        length = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        time = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        volume = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        weight = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        width = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneTypeType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.St" +
        "andards.OFDA.Order")]
    public enum PhoneTypeType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessFax = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Callback = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cellular = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Company = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Home = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomeFax = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pager = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TwoWay = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfileTypeIDNumberType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool" +
        ".Domain.Standards.OFDA.Order")]
    public enum ProfileTypeIDNumberType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Federal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        State = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Local = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfileTypePaymentMethod", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.Quote" +
        "Tool.Domain.Standards.OFDA.Order")]
    public enum ProfileTypePaymentMethod
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cash = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Check = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditCard = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnAccount = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherPaymentMethod = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfileTypeType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domai" +
        "n.Standards.OFDA.Order")]
    public enum ProfileTypeType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BillTo = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CostCenter = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dealer = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DropShip = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EndCustomer = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinancedBy = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarkFor = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PortOfExit = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemitTo = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServicingDealer = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShipTo = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SoldTo = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vendor = 14,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectTypeBudgetType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool" +
        ".Domain.Standards.OFDA.Order")]
    public enum ProjectTypeBudgetType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TotalEndCustomer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TotalDealer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductEndCustomer = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductDealer = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceEndCustomer = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceDealer = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectTypeDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteToo" +
        "l.Domain.Standards.OFDA.Order")]
    public enum ProjectTypeDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Start = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        End = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Progress = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expiration = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalHeaderTypeBillType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.Quote" +
        "Tool.Domain.Standards.OFDA.Order")]
    public enum ProposalHeaderTypeBillType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dealer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Direct = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warehouse = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalHeaderTypePurpose", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.Quot" +
        "eTool.Domain.Standards.OFDA.Order")]
    public enum ProposalHeaderTypePurpose
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherPurpose = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Response = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidateAll = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidateItemsOnly = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalHeaderTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/07/HM" +
        "I.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ProposalHeaderTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalHeaderTypeTransactionCode", Namespace="http://schemas.datacontract.org/2004/07/" +
        "ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ProposalHeaderTypeTransactionCode
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Change = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalLineItemTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/0" +
        "7/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ProposalLineItemTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalLineItemTypeStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.Qu" +
        "oteTool.Domain.Standards.OFDA.Order")]
    public enum ProposalLineItemTypeStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incomplete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotApplicable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherStatus = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Special = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InventoryRequest = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderHeaderTypeBillType", Namespace="http://schemas.datacontract.org/2004/07" +
        "/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum PurchaseOrderHeaderTypeBillType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dealer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Direct = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warehouse = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderHeaderTypeServiceDateType", Namespace="http://schemas.datacontract.org/2" +
        "004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum PurchaseOrderHeaderTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderHeaderTypeTransactionCode", Namespace="http://schemas.datacontract.org/20" +
        "04/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum PurchaseOrderHeaderTypeTransactionCode
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Change = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderLineItemTypeServiceDateType", Namespace="http://schemas.datacontract.org" +
        "/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum PurchaseOrderLineItemTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseOrderLineItemTypeStatus", Namespace="http://schemas.datacontract.org/2004/07/" +
        "ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum PurchaseOrderLineItemTypeStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incomplete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotApplicable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherStatus = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Special = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestedDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool" +
        ".Domain.Standards.OFDA.Order")]
    public enum RequestedDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverBefore = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverOn = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverAfter = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShipBefore = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShipOn = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShipAfter = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverOnOrBefore = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliverOnOrAfter = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShipOnOrBefore = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShipOnOrAfter = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentHeaderTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/07" +
        "/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ShipmentHeaderTypeServiceDateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentHeaderTypeShipComplete", Namespace="http://schemas.datacontract.org/2004/07/H" +
        "MI.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ShipmentHeaderTypeShipComplete
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Partial = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartialFinal = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentHeaderTypeTransactionCode", Namespace="http://schemas.datacontract.org/2004/0" +
        "7/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ShipmentHeaderTypeTransactionCode
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Change = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentLineItemTypeStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.Q" +
        "uoteTool.Domain.Standards.OFDA.Order")]
    public enum ShipmentLineItemTypeStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accepted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherStatus = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippingTypeRequestedPackaging", Namespace="http://schemas.datacontract.org/2004/07/" +
        "ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ShippingTypeRequestedPackaging
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlanketWrap = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Crate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoublePack = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReducedCarton = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cart = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pallet = 5,
    }
}
#pragma warning restore CS1591
