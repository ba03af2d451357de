/*
 * Talks to a remote quote service over HTTP. Each public call first gets a token through
 * Authenticate, which loads the API key and client id from the key vault and caches them in
 * instance fields. It then sends a request carrying that token and the API key in headers.
 * SendQuote posts XML and turns a rejection envelope, found in either an error or a success body,
 * into MillerKnollSendQuoteException. GetQuoteStatus fetches and deserializes a status document.
 * Every request goes through one static HttpClient to URIs built by Endpoints, and callers reach
 * the class through GetInstance.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Services.Auth;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace mirevik
{
    /*
     * This class interacts with MillerKnoll's web services in order to create and manage quote data
     * and ensure secure data interaction.
     * */
    public class MillerKnollWebServices
    {
        #region Member Variable Declarations

        /// <summary>
        /// Single lazily created instance; it also holds the cached secrets, so they are fetched
        /// only while either one is still null.
        /// </summary>
        private static MillerKnollWebServices _instance;
        /// <summary>
        /// Shared by every request for the life of the process; per-request headers go on each
        /// HttpRequestMessage rather than DefaultRequestHeaders, so calls do not leak headers into
        /// each other.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();

        /// <summary>
        /// Both stay null until EnsureVaultSecretsLoadedAsync runs; SendQuote and GetQuoteStatus
        /// read _apiKey only after Authenticate has filled it.
        /// </summary>
        private string _apiKey;
        private string _clientId;

        #endregion

        #region Constructors

        // made private so it can't be served directly
        private MillerKnollWebServices() { }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static MillerKnollWebServices GetInstance()
        {
            if (_instance == null)
            {
                _instance = new MillerKnollWebServices();
            }
            return _instance;
        }

        #endregion

        #region Public API Methods

        /*
         * Authenticates with MillerKnoll's web services to retrieve the token to interact with the rest of the API.
         * */
        public async Task<MillerKnollRAuthenticationToken> Authenticate(bool showErrorDialog = true)
        {
            try
            {
                // Must run before the headers below, which read _clientId and _apiKey.
                await EnsureVaultSecretsLoadedAsync();

                using var request = new HttpRequestMessage(HttpMethod.Post, Endpoints.Authenticate);

                // Credentials travel as custom headers taken from the logged-in user, not in a
                // request body.
                request.Headers.Add("username", Globals.LoggedInUser.MillerKnollQuoteUser);
                request.Headers.Add("clientId", _clientId);
                request.Headers.Add("password", Globals.LoggedInUser.MillerKnollQuotePass);
                request.Headers.Add("x-api-key", _apiKey);
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                var response = await _httpClient.SendAsync(request);
                // A non-success status throws here, so only a success body reaches the JSON
                // deserializer.
                await response.EnsureSuccessOrThrowAsync();

                var jsonResponse = await response.Content.ReadAsStringAsync();
                // The token's Authorization value is what SendQuote and GetQuoteStatus later put
                // in their Authorization header.
                return JsonSerializer.Deserialize<MillerKnollRAuthenticationToken>(jsonResponse);

            }
            catch (Exception ex)
            {
                // The dialog is optional so silent callers can suppress it; either way the error
                // is rethrown with only the original message.
                if (showErrorDialog)
                    XtraMessageBox.Show("There was an error during the MillerKnoll authentication process, please contact your system administrator.");
                throw new Exception(ex.Message);
            }
        }

        /*
         * Sends the user's quote request XML to MillerKnoll.
         * */
        public async Task<MillerKnollRSendQuote> SendQuote(string quoteXml, string emailQuoteResponseAddress,
            bool includeMeasurements = false, string additionalReference = null)
        {
            try
            {
                // A fresh token is requested for every quote sent.
                var token = await Authenticate();

                using var request = new HttpRequestMessage(HttpMethod.Post, Endpoints.SendQuote);

                // TryAddWithoutValidation passes the token text as is, whereas Add would parse it
                // against the Authorization header format and could reject it.
                request.Headers.TryAddWithoutValidation("Authorization", token.Authorization);
                request.Headers.Add("x-api-key", _apiKey);
                request.Headers.Add("EMailQuoteResponseAddress", emailQuoteResponseAddress);
                // bool.ToString gives "True" or "False", so lowering yields "true" or "false".
                request.Headers.Add("IncludeMeasurements", includeMeasurements.ToString().ToLower());

                // A null or empty reference omits the header entirely.
                if (!string.IsNullOrEmpty(additionalReference))
                    request.Headers.Add("AdditionalReference", additionalReference);

                var content = new StringContent(quoteXml, Encoding.UTF8);
                // Replaces StringContent's default text/plain media type with application/xml; the
                // new value carries no charset parameter.
                content.Headers.ContentType = new MediaTypeHeaderValue("application/xml");
                request.Content = content;

                var response = await _httpClient.SendAsync(request);

                string xmlResponse;
                try
                {
                    await response.EnsureSuccessOrThrowAsync();
                    xmlResponse = await response.Content.ReadAsStringAsync();
                }
                catch (ApiException apiEx)
                {
                    // An error body shaped like the rejection envelope becomes a typed exception
                    // carrying the parsed errors; any other API failure is rethrown unchanged.
                    var apiErrors = TryParseSendQuoteErrorEnvelope(apiEx.Content);
                    if (apiErrors != null)
                        throw new MillerKnollSendQuoteException(apiErrors);
                    throw;
                }

                // A rejection can also arrive in a success response, so the body is checked again
                // before it is read as a quote.
                var rejection = TryParseSendQuoteErrorEnvelope(xmlResponse);

                if (rejection != null)
                    throw new MillerKnollSendQuoteException(rejection);

                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(MillerKnollRSendQuote));

                using var reader = new StringReader(xmlResponse);
                return (MillerKnollRSendQuote)serializer.Deserialize(reader);

            }
            catch (MillerKnollSendQuoteException)
            {
                // Rethrown untouched so it skips the generic dialog and rewrapping below, and
                // callers keep the parsed errors.
                throw;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was an error sending the MillerKnoll quote, please contact your system administrator.");
                throw new Exception(ex.Message);
            }                        
        }

        /// <summary>
        /// Returns the error envelope only when the body is the Send Quote rejection shape
        /// (an <c>&lt;Envelope&gt;</c> root with an <c>&lt;Error&gt;</c> child element).
        /// Returns null if the body is not that shape.
        /// </summary>
        private static MillerKnollRSendQuoteErrorEnvelope TryParseSendQuoteErrorEnvelope(string body)
        {
            // An empty or whitespace body cannot be an envelope.
            if (string.IsNullOrWhiteSpace(body))
                return null;

            try
            {
                // Parsed with LINQ to XML only to check the shape; comparing LocalName ignores
                // namespaces, so a prefixed Envelope root also matches.
                var doc = System.Xml.Linq.XDocument.Parse(body);
                if (doc.Root == null || doc.Root.Name.LocalName != "Envelope")
                    return null;

                // Only direct children of the root count; an Error element nested deeper does not
                // qualify.
                if (!doc.Root.Elements().Any(e => e.Name.LocalName == "Error"))
                    return null;

                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(MillerKnollRSendQuoteErrorEnvelope));
                using var reader = new StringReader(body);
                return (MillerKnollRSendQuoteErrorEnvelope)serializer.Deserialize(reader);
            }
            catch
            {
                // Malformed XML, or a body the serializer cannot map, gives null so the caller
                // falls back to its normal path.
                return null;
            }
        }

        /*
         * Retrieves the status of the quote from MillerKnoll.
         * 
         * Return codes:
         * - N - Quote is in a New Status
         * - P - Quote has been Processed and available to accept/submit
         * - A - Quote has been accepted
         * - C - Quote has been completed and turned into an Order
         * */
        public async Task<MillerKnollRQuoteStatus> GetQuoteStatus(string quoteNumber, bool showErrorDialog = true)
        {
            try
            {
                // Passes the dialog flag on, so a silent status check stays silent during
                // authentication as well.
                var token = await Authenticate(showErrorDialog);

                using var request = new HttpRequestMessage(HttpMethod.Get, Endpoints.QuoteStatus);

                request.Headers.TryAddWithoutValidation("Authorization", token.Authorization);
                request.Headers.Add("x-api-key", _apiKey);
                request.Headers.Add("QuoteNumber", quoteNumber);
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));

                var response = await _httpClient.SendAsync(request);
                await response.EnsureSuccessOrThrowAsync();

                var xmlResponse = await response.Content.ReadAsStringAsync();

                // The root element of the response must be in this namespace, or Deserialize
                // throws and the catch below rethrows.
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(MillerKnollRQuoteStatus), "http://www.ofdaxml.org/schema");

                using var reader = new StringReader(xmlResponse);
                var result = (MillerKnollRQuoteStatus)serializer.Deserialize(reader);
                result.RawXml = xmlResponse; // preserve raw XML so callers can persist for UI parsing
                return result;
            }
            catch (Exception ex)
            {
                if (showErrorDialog)
                    XtraMessageBox.Show("There was an error retrieving the MillerKnoll quote status, please contact your system administrator.");
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// These are names of key vault secrets, not secret values; EnsureVaultSecretsLoadedAsync
        /// reads the PROD pair.
        /// </summary>
        private static readonly string MILLER_KNOLL_XAPIKEY_TEST = "MILLER-KNOLL-XAPIKEY-TEST";
        private static readonly string MILLER_KNOLL_CLIENTID_TEST = "MILLER-KNOLL-CLIENTID-TEST";

        private static readonly string MILLER_KNOLL_XAPIKEY_PROD = "MILLER-KNOLL-XAPIKEY-PROD";
        private static readonly string MILLER_KNOLL_CLIENTID_PROD = "MILLER-KNOLL-CLIENTID-PROD";

        #endregion

        #region Endpoints
        /// <summary>
        /// Wraps a relative path and converts implicitly to an absolute Uri, so the static fields
        /// can be handed straight to HttpRequestMessage.
        /// </summary>
        public readonly struct Endpoints
        {
            private readonly string _endpoint;

            private static readonly Uri MILLERKNOLL_API_TEST = new Uri("https://api-developer.testoms.millerknoll.com/");
            private static readonly Uri MILLERKNOLL_API_PROD = new Uri("https://api-developer.oms.millerknoll.com/");

            /// <summary>
            /// Resolves to the production base, and each endpoint below is combined with it.
            /// </summary>
            private static Uri MillerKnollApi => MILLERKNOLL_API_PROD;

            private Endpoints(string endpoint) => _endpoint = endpoint;

            /// <summary>
            /// Because the base ends in '/', Uri(base, relative) appends rather than replaces, so
            /// Authenticate becomes the production base followed by v1/api/auth.
            /// </summary>
            public static implicit operator Uri(Endpoints e) => new Uri(MillerKnollApi, e._endpoint);

            public static readonly Endpoints Authenticate = new("v1/api/auth");
            public static readonly Endpoints SendQuote = new("v1/quote-tool/quote/send");
            public static readonly Endpoints QuoteStatus = new("v1/quote-tool/quote/status");                       
        }
        #endregion

        #region Private Helper Methods

        private async Task EnsureVaultSecretsLoadedAsync()
        {
            // Skips the lookup only when both values are present; if either is missing, both are
            // fetched again.
            if (_apiKey is not null && _clientId is not null) return;

            var keyVaultClient = new AzureKeyVaultClient(Functions.ADOHelp, Globals.LoggedInUser.ID);
            // Vault values are stored encrypted and are decrypted with the application key before
            // use.
            _apiKey = Functions.strKey.Decrypt(await keyVaultClient.GetKeyVaultSecret(MILLER_KNOLL_XAPIKEY_PROD));
            _clientId = Functions.strKey.Decrypt(await keyVaultClient.GetKeyVaultSecret(MILLER_KNOLL_CLIENTID_PROD));
        }

        #endregion
    }
}
