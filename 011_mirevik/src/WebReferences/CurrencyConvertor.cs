using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace mirevik.net.webservicex.www
{
    /// <summary>
    /// Client of the currency conversion web service that My.WebServices lists (a web reference whose
    /// generated proxy is not in this snapshot; no screen calls it). The address is a setting
    /// (appSettings key "mirevik_net_webservicex_www_CurrencyConvertor").
    /// </summary>
    [WebServiceBinding(Name = "CurrencyConvertorSoap", Namespace = "http://www.webserviceX.NET/")]
    public class CurrencyConvertor : SoapHttpClientProtocol
    {
        public CurrencyConvertor()
        {
            Url = ConfigurationManager.AppSettings["mirevik_net_webservicex_www_CurrencyConvertor"];
        }
    }
}
