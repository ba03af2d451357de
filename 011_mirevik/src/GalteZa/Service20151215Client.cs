namespace mirevik.GalteZa
{
    /// <summary>
    /// Client of the manufacturer's quote tool service (IService20151215): each operation goes to the
    /// service through the channel; the address and credentials come from
    /// the endpoint configuration and the caller.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service20151215Client : System.ServiceModel.ClientBase<IService20151215>, IService20151215
    {
        public Service20151215Client()
        {
        }

        public Service20151215Client(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public Service20151215Client(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public Service20151215Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public Envelope Quote_OFDAxml040001(string OFDAEnvelope, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress)
        {
            return base.Channel.Quote_OFDAxml040001(OFDAEnvelope, IncludeMeasurements, SendQuote, EMailQuoteResponseAddress);
        }

        public System.Threading.Tasks.Task<Envelope> Quote_OFDAxml040001Async(string OFDAEnvelope, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress)
        {
            return base.Channel.Quote_OFDAxml040001Async(OFDAEnvelope, IncludeMeasurements, SendQuote, EMailQuoteResponseAddress);
        }

        public Envelope Quote_SIF(string SIFData, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress, string BusinessPartnerNumber, string SoldToPONumber, string ContractNumber, int ContractSalesVolume)
        {
            return base.Channel.Quote_SIF(SIFData, IncludeMeasurements, SendQuote, EMailQuoteResponseAddress, BusinessPartnerNumber, SoldToPONumber, ContractNumber, ContractSalesVolume);
        }

        public System.Threading.Tasks.Task<Envelope> Quote_SIFAsync(string SIFData, bool IncludeMeasurements, bool SendQuote, string EMailQuoteResponseAddress, string BusinessPartnerNumber, string SoldToPONumber, string ContractNumber, int ContractSalesVolume)
        {
            return base.Channel.Quote_SIFAsync(SIFData, IncludeMeasurements, SendQuote, EMailQuoteResponseAddress, BusinessPartnerNumber, SoldToPONumber, ContractNumber, ContractSalesVolume);
        }

        public string GetQuoteOFDAxmlByQuoteNumber(int QuoteNumber)
        {
            return base.Channel.GetQuoteOFDAxmlByQuoteNumber(QuoteNumber);
        }

        public System.Threading.Tasks.Task<string> GetQuoteOFDAxmlByQuoteNumberAsync(int QuoteNumber)
        {
            return base.Channel.GetQuoteOFDAxmlByQuoteNumberAsync(QuoteNumber);
        }
    }
}
