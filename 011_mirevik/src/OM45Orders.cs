using System;

namespace mirevik.OM45Orders
{
    /// <summary>
    /// The manufacturer's OM 4.5 order service (service version 2016-04-06, also used for Nemschoff and Geiger):
    /// order processing status, new and date-ranged acknowledgments, shipments and invoices as OFDA 04.00.01 XML,
    /// purchase orders created as drafts or sent, and orders submitted (the LYNX pricing handler's order-status
    /// request, its account number beside the order XML). The contract holds the operations the program uses.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "OM45Orders.IService20160406")]
    public interface IService20160406
    {
        [System.ServiceModel.OperationContractAttribute()]
        string GetPurchaseOrderProcessingStatus(string UniqueKey);

        [System.ServiceModel.OperationContractAttribute()]
        string GetNewAcknowledgments_OFDAxml040001(string BrandCode);

        [System.ServiceModel.OperationContractAttribute()]
        string GetNewShipments_OFDAxml040001(string BrandCode);

        [System.ServiceModel.OperationContractAttribute()]
        string GetNewInvoices_OFDAxml040001(string BrandCode);

        [System.ServiceModel.OperationContractAttribute()]
        string GetAcknowledgmentsByDateRange_OFDAxml040001(string BrandCode, DateTime StartDate, DateTime EndDate);

        [System.ServiceModel.OperationContractAttribute()]
        string GetShipmentsByDateRange_OFDAxml040001(string BrandCode, DateTime StartDate, DateTime EndDate);

        [System.ServiceModel.OperationContractAttribute()]
        string GetInvoicesByDateRange_OFDAxml040001(string BrandCode, DateTime StartDate, DateTime EndDate);

        [System.ServiceModel.OperationContractAttribute()]
        string CreatePurchaseOrder_OFDAxml040001(string PurchaseOrderXml, bool Draft);

        [System.ServiceModel.OperationContractAttribute()]
        string SendPurchaseOrder_OFDAxml040001(string PurchaseOrderXml, bool Draft);

        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<string> SubmitOrderAsync(string accountNumber, string xmlOrderRequest, bool onlyCheckParts);
    }

    /// <summary>
    /// Client of the OM 4.5 order service: each operation goes to the service through the channel; the address
    /// comes from the endpoint configuration (OM45Orders.IService20160406), the credentials from the caller.
    /// </summary>
    public partial class Service20160406Client : System.ServiceModel.ClientBase<IService20160406>, IService20160406
    {
        public Service20160406Client()
        {
        }

        public Service20160406Client(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public Service20160406Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public string GetPurchaseOrderProcessingStatus(string UniqueKey) => base.Channel.GetPurchaseOrderProcessingStatus(UniqueKey);
        public string GetNewAcknowledgments_OFDAxml040001(string BrandCode) => base.Channel.GetNewAcknowledgments_OFDAxml040001(BrandCode);
        public string GetNewShipments_OFDAxml040001(string BrandCode) => base.Channel.GetNewShipments_OFDAxml040001(BrandCode);
        public string GetNewInvoices_OFDAxml040001(string BrandCode) => base.Channel.GetNewInvoices_OFDAxml040001(BrandCode);
        public string GetAcknowledgmentsByDateRange_OFDAxml040001(string BrandCode, DateTime StartDate, DateTime EndDate) => base.Channel.GetAcknowledgmentsByDateRange_OFDAxml040001(BrandCode, StartDate, EndDate);
        public string GetShipmentsByDateRange_OFDAxml040001(string BrandCode, DateTime StartDate, DateTime EndDate) => base.Channel.GetShipmentsByDateRange_OFDAxml040001(BrandCode, StartDate, EndDate);
        public string GetInvoicesByDateRange_OFDAxml040001(string BrandCode, DateTime StartDate, DateTime EndDate) => base.Channel.GetInvoicesByDateRange_OFDAxml040001(BrandCode, StartDate, EndDate);
        public string CreatePurchaseOrder_OFDAxml040001(string PurchaseOrderXml, bool Draft) => base.Channel.CreatePurchaseOrder_OFDAxml040001(PurchaseOrderXml, Draft);
        public string SendPurchaseOrder_OFDAxml040001(string PurchaseOrderXml, bool Draft) => base.Channel.SendPurchaseOrder_OFDAxml040001(PurchaseOrderXml, Draft);
        public System.Threading.Tasks.Task<string> SubmitOrderAsync(string accountNumber, string xmlOrderRequest, bool onlyCheckParts) => base.Channel.SubmitOrderAsync(accountNumber, xmlOrderRequest, onlyCheckParts);
    }

    /// <summary>The service's purchase order status message; the download window creates one and reads nothing from it.</summary>
    public partial class PurchaseOrderStatus
    {
    }
}
