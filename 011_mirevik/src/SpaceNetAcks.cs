namespace mirevik.SpaceNetAcks
{
    /// <summary>
    /// The dealer's order acknowledgement web service (SOAP): the acknowledgements waiting for an
    /// automation account, as XML. The contract holds the operation the acknowledgement upload calls.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "SpaceNetAcks.SSCOrderAcknowledgementsSoap")]
    public interface SSCOrderAcknowledgementsSoap
    {
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Xml.XmlNode GetAcknowledgements(string AutomationID);
    }

    /// <summary>
    /// Client of the acknowledgement service: the call goes to the service through the channel; the
    /// address comes from the endpoint configuration (SpaceNetAcks.SSCOrderAcknowledgementsSoap).
    /// </summary>
    public partial class SSCOrderAcknowledgementsSoapClient : System.ServiceModel.ClientBase<SSCOrderAcknowledgementsSoap>, SSCOrderAcknowledgementsSoap
    {
        public SSCOrderAcknowledgementsSoapClient()
        {
        }

        public SSCOrderAcknowledgementsSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public System.Xml.XmlNode GetAcknowledgements(string AutomationID) => base.Channel.GetAcknowledgements(AutomationID);
    }
}
