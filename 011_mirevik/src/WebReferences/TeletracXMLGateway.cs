using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace mirevik.net.teletrac.xmlgateway
{
    /// <summary>
    /// Client of the fleet-tracking XML gateway (a web reference): TeletracDataImport reads the
    /// vehicles' message events through it. The address is a
    /// setting (appSettings key "mirevik_net_teletrac_xmlgateway_TeletracXMLGateway"), not fixed here.
    /// </summary>
    [WebServiceBinding(Name = "TeletracXMLGatewaySoap", Namespace = "http://xmlgateway.teletrac.net/")]
    public class TeletracXMLGateway : SoapHttpClientProtocol
    {
        public TeletracXMLGateway()
        {
            Url = ConfigurationManager.AppSettings["mirevik_net_teletrac_xmlgateway_TeletracXMLGateway"];
        }

        /// <summary>The message events of the account's vehicles; requested 0 asks for new events, 1 marks the last ones read.</summary>
        [SoapDocumentMethod("http://xmlgateway.teletrac.net/GetMessageEventsByVehicles", RequestNamespace = "http://xmlgateway.teletrac.net/", ResponseNamespace = "http://xmlgateway.teletrac.net/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MessageEventsResponse GetMessageEventsByVehicles(string accountNumber, string userName, string password, string vehicles, int requested)
        {
            object[] results = Invoke("GetMessageEventsByVehicles", new object[] { accountNumber, userName, password, vehicles, requested });
            return (MessageEventsResponse)results[0];
        }
    }

    /// <summary>The gateway's answer: the message events it holds.</summary>
    [XmlType(Namespace = "http://xmlgateway.teletrac.net/")]
    public class MessageEventsResponse
    {
        public MessageEvent[] MessageEvents { get; set; }
    }

    /// <summary>One vehicle message: where and when it was sent, and the driver's hours-of-service data.</summary>
    [XmlType(Namespace = "http://xmlgateway.teletrac.net/")]
    public class MessageEvent
    {
        public string MessageCommand { get; set; }
        public string VehicleName { get; set; }
        public int MessageID { get; set; }
        public string MessageData { get; set; }
        public int? Odometer { get; set; }
        public int ConditionID { get; set; }
        public string ConditionName { get; set; }
        public string StatusAbbr { get; set; }
        public DateTime? EventDateTime { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string StreetAddress { get; set; }
        public string CrossStreetName { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public double Speed { get; set; }
        public string Heading { get; set; }
        public string Manifest { get; set; }
        public string TrailerId1 { get; set; }
        public string TrailerId2 { get; set; }
        public string ObjectId { get; set; }
        public string Fuel { get; set; }
        public string Comments { get; set; }
        public DateTime? HosEditTime { get; set; }
        public string HosEditType { get; set; }
        public bool HosEditTypeSpecified { get; set; }
        public string HosStatus { get; set; }
        public bool HosStatusSpecified { get; set; }
        public DateTime? NewEventDateTime { get; set; }
        public string NewHosStatus { get; set; }
        public bool NewHosStatusSpecified { get; set; }
        public string NewManifest { get; set; }
        public string NewTrailerId1 { get; set; }
        public int Requested { get; set; }
        public string User { get; set; }
    }
}
