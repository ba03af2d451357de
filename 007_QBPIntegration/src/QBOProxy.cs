/*
 * Wraps a hosted QuickBooks Online proxy web API in static helpers. InitializeInstance loads the
 * corporate division's flags and its encrypted realm id from the database. The Add, Update, Get
 * and Query calls then post JSON request objects to realm-specific endpoints built by Endpoints,
 * and unwrap the XML in the returned Envelope into Intuit data types through
 * EnvelopeExtensions.GetEntity. All state is static and shared by every caller, including the
 * cached realm id and the last request and response copied into Globals for logging.
 * QBResponseRequest separately builds and runs desktop QBFC message sets, turning QuickBooks error
 * statuses into an event plus an exception.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Repositories;
using jalvoTec.Services.Auth;
using Intuit.Ipp.Data;
using Intuit.Ipp.Security;
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml.Serialization;
using QBPIntegration;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Net.Http;
using MitaNo;


namespace QBPIntegration
{
    /// <summary>
    /// Proxy class used to call the hosted QuickBooks Online proxy API
    /// </summary>
    public static class QBOProxy
    {
        /// <summary>
        /// Plain-text realm id cache. It is filled from the database through NullDecrypt, so an
        /// absent stored value becomes "" rather than null, and GetRealmId then queries again on
        /// every call.
        /// </summary>
        private static string _realmId;

        #region // State /

        /// <summary>
        /// Paired with UserID to build every EMDataContext this class opens, so both must be set
        /// before any database lookup.
        /// </summary>
        public static string ConnStr { get; set; } = "";

        public static bool qboActive { get; set; }

        public static bool NoUpdate { get; set; }

        public static int CorporateDivisionID { get; set; }

        public static bool QBTax { get; set; }

        public static bool QBAlsoFiguresTax { get; set; }

        public static decimal DefaultCreditAmount { get; set; }

        public static string QBOCompanyName { get; set; }

        public static int UserID { get; set; }

        #endregion // State /

        #region // Initialization /

        /// <summary>
        /// Call this before any other QBOProxy method, but after 
        /// setting all other state values (see above)
        /// </summary>
        public static async Task InitializeInstance(string connStr, int corporateDivisionID, int userID)
        {
            ConnStr = connStr;
            CorporateDivisionID = corporateDivisionID;
            UserID = userID;

            var context = new EMDataContext(ConnStr, UserID);
            var cdRepo = new EMCorporateDivisionRepository(context);

            // The three flags and the realm id are read once here and are not refreshed by later
            // calls, except the realm id, which UpdateRealmId, DisconnectInstanceAsync and
            // GetRealmId can change.
            qboActive = await cdRepo.GetQboActive(CorporateDivisionID);
            QBTax = await cdRepo.GetQBSalesTax(CorporateDivisionID);
            QBAlsoFiguresTax = await cdRepo.GetQBAlsoFiguresTax(CorporateDivisionID);
            _realmId = NullDecrypt(await cdRepo.GetRealmIdAsync(CorporateDivisionID));
        }

        #endregion // Initialization /

        #region // Public Methods /

        //===========================================================================================

        public static string GetRealmId()
        {
            // Lazy reload: it runs whenever the cache is null or empty, including after
            // DisconnectInstanceAsync clears it. Endpoints.CurrentRealmId calls this for every
            // realm-specific URL, so an unset realm costs a database read per request.
            if (string.IsNullOrEmpty(_realmId))
            {
                using var context = new EMDataContext(ConnStr, UserID);
                var cdRepo = new EMCorporateDivisionRepository(context);
                _realmId = NullDecrypt(cdRepo.GetRealmId(CorporateDivisionID));
            }

            return _realmId;
        }

        //===========================================================================================

        public static async Task UpdateRealmId(string newRealmId = null)
        {
            // The cache keeps the plain value while the database gets the encrypted one. A null or
            // empty id is saved as given, so clearing the realm never calls Encrypt.
            _realmId = newRealmId;

            var context = new EMDataContext(ConnStr, UserID);
            var cdRepo = new EMCorporateDivisionRepository(context);
            await cdRepo.SaveNewRealmId(CorporateDivisionID, string.IsNullOrEmpty(newRealmId) ? newRealmId : Encrypt(newRealmId));
        }

        //===========================================================================================

        public static async Task SetQBOCompanyName()
        {
            var query = "SELECT * FROM CompanyInfo";

            // Goes through the list branch of GetEntity, so each child element of the response
            // root becomes one CompanyInfo.
            var companyInfonList = await QueryAsync<List<CompanyInfo>>(query, "CompanyInfo");
            var cInfo = companyInfonList.FirstOrDefault();

            // An empty result leaves any previous QBOCompanyName in place.
            if (cInfo != null)
            {
                QBOCompanyName = cInfo.CompanyName;
            }
        }

        //===========================================================================================

        public static async Task SetQBLoginButton(DevExpress.XtraBars.BarButtonItem connectBtn = null, DevExpress.XtraBars.BarButtonItem disconnectBtn = null)
        {
            // Does nothing unless both buttons are supplied.
            if (connectBtn != null && disconnectBtn != null)
            {
                try
                {
                    await SetQBOCompanyName();

                    // Reaching here means the company query succeeded, so the disconnect button is
                    // shown even when no name came back.
                    if (QBOCompanyName != null)
                    {
                        connectBtn.Caption = QBOCompanyName;
                        disconnectBtn.Caption = "Disconnect from Quickbooks (" + QBOCompanyName + ")";
                    }
                    else
                    {
                        connectBtn.Caption = "Connect to QuickBooks";
                        disconnectBtn.Caption = "Disconnect from QuickBooks";
                    }

                    connectBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    disconnectBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                catch
                {
                    // Any failure, such as an invalid token or realm, is treated as not connected,
                    // and the connect button is offered instead.
                    connectBtn.Caption = "Connect to QuickBooks";
                    disconnectBtn.Caption = "Disconnect from QuickBooks";

                    connectBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    disconnectBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        //===========================================================================================

        public static async Task<bool> TokensValid(string realmId = null)
        {
            try
            {
                // Success means only that Post completed without throwing. Any exception, whether
                // network, auth or server, yields false after its message is printed.
                await AuthorizedClient.Post(Endpoints.ValidateAccessToken(realmId));
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        //===========================================================================================

        /// <summary>
        /// Serializes the supplied payload to XML, wraps it in an add request, and then sends 
        /// the request to the QuickBooks proxy API. 
        /// <br /><br />
        /// Returns the deserialized response, as returned by the API.
        /// </summary>
        public static async Task<Trequest> AddAsync<Trequest>(string entityType, object payload, string realmId = null)
        {
            // QBO accepts XML, allow for singular or multiple entities of a given type
            string xmlPayload = XmlHelper.SerializeToXml(payload);
            // The payload goes to the console before sending, in addition to the Globals copy
            // below.
            Console.WriteLine($"XML payload: {xmlPayload}");

            // Capture the request for diagnostic logging
            Globals.LastQBRequest = xmlPayload;

            // A fresh Guid is sent as the Idempotency-Key on each call, so two calls with
            // identical payloads still carry different keys.
            var response = await SendRequestEnvelopeAsync<AddRequest, Trequest>(
                Endpoints.Add(realmId),
                new AddRequest(entityType, xmlPayload),
                req => req.Headers.Add("Idempotency-Key", Guid.NewGuid().ToString())
            );

            // Capture the response for diagnostic logging
            Globals.LastQBResponse = XmlHelper.SerializeToXml(response);

            return response;
        }

        /// <summary>
        /// Same flow as AddAsync, plus the QBO entity id and a sparse flag (default true) passed
        /// inside UpdateRequest.
        /// </summary>
        public static async Task<Trequest> UpdateAsync<Trequest>(string entityType, object payload, string entityId, bool sparse = true, string realmId = null)
        {
            // QBO accepts XML, allow for singular or multiple entities of a given type
            string xmlPayload = XmlHelper.SerializeToXml(payload);

            // Capture the request for diagnostic logging
            Globals.LastQBRequest = xmlPayload;

            // UpdateRequest carries the entity type, the id, the XML body and the sparse flag. A
            // new idempotency key is added per call, as in AddAsync.
            var response = await SendRequestEnvelopeAsync<UpdateRequest, Trequest>(Endpoints.Update(realmId), new UpdateRequest(entityType, entityId, xmlPayload, sparse),
                req => req.Headers.Add("Idempotency-Key", Guid.NewGuid().ToString()));

            // Capture the response for diagnostic logging
            Globals.LastQBResponse = XmlHelper.SerializeToXml(response);

            return response;
        }

        /// <summary>
        /// The SELECT text is built only for the diagnostic log. The request itself is a GetRequest
        /// DTO carrying the type, the id and the optional field list.
        /// </summary>
        public static async Task<Trequest> GetAsync<Trequest>(string entityType, string entityId, string[] fields = null, string realmId = null)
        {
            Globals.LastQBRequest = "SELECT * FROM " + entityType + " WHERE Id = '" + entityId + "'";

            var response = await SendRequestEnvelopeAsync<GetRequest, Trequest>(Endpoints.Get(realmId), new GetRequest(entityType, entityId, fields));

            // Capture the response for diagnostic logging
            Globals.LastQBResponse = XmlHelper.SerializeToXml(response);

            return response;
        }

        /// <summary>
        /// The SQL is passed through unchanged, along with an optional entity type, page token and
        /// field list. The caller chooses the result shape through Trequest, usually List&lt;T&gt;
        /// for multi-row queries.
        /// </summary>
        public static async Task<Trequest> QueryAsync<Trequest>(string sql, string entityType = null, string pageToken = null, string[] fields = null, string realmId = null)
        {
            Globals.LastQBRequest = sql;

            var response = await SendRequestEnvelopeAsync<QueryRequest, Trequest>(Endpoints.Query(realmId), new QueryRequest(sql, entityType, pageToken, fields));

            // Capture the response for diagnostic logging
            Globals.LastQBResponse = XmlHelper.SerializeToXml(response);

            return response;
        }

        /// <summary>
        /// Case-insensitive matching lets the API's property casing differ from the Envelope and
        /// QboTokenDto member names.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonSerializerOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true 
        };
        
        /// <summary>
        /// Shared core of Add, Update, Get and Query. It serializes the DTO to JSON, always POSTs,
        /// and lets prepareRequest add headers before sending. The JSON reply is read as an
        /// Envelope, and its XML payload is unwrapped as TResponse.
        /// </summary>
        private static async Task<TResponse> SendRequestEnvelopeAsync<TRequest, TResponse>(Uri endpoint, TRequest dto, Action<HttpRequestMessage> prepareRequest = null)
        {
            var content = new StringContent(JsonSerializer.Serialize(dto), Encoding.UTF8, "application/json");
            var message = new HttpRequestMessage(HttpMethod.Post, endpoint) { Content = content };
            // Must run before SendAsync, because headers added after the message is sent would
            // have no effect.
            prepareRequest?.Invoke(message);
            Envelope response = await AuthorizedClient.SendAsync<Envelope>(message, _jsonSerializerOptions);

            // A null Envelope becomes an exception here. A non-null one that signals failure or
            // carries no data is rejected later by GetEntity.
            if (response == null)
            {
                throw new Exception($"QBOProxy - Empty or invalid response from {endpoint}");
            }

            return response.GetEntity<TResponse>();
        }

        public static async Task DisconnectInstanceAsync(string realmId = null)
        {
            // The cache is cleared only after the POST succeeds. If the call throws, _realmId
            // keeps its value.
            await AuthorizedClient.Post(Endpoints.DisconnectInstance(realmId));
            _realmId = null;
        }

        public static Task<string> GetAuthUrlAsync()
        {
            return AuthorizedClient.Get<string>(Endpoints.GetAuthUrl());
        }

        /// <summary>
        /// GetTokenRequest matches the non-generic SendRequestBasicAsync exactly, so overload
        /// resolution picks the version that returns a QboTokenDto rather than a bool.
        /// </summary>
        public static Task<QboTokenDto> GetBearerTokenAsync(string code)
        {
            return SendRequestBasicAsync(
                Endpoints.GetBearerToken(),
                new GetTokenRequest(code),
                HttpMethod.Post);
        }

        /// <summary>
        /// Sends without the Envelope wrapper and deserializes the body directly as a token DTO.
        /// </summary>
        private static async Task<QboTokenDto> SendRequestBasicAsync(Uri endpoint, GetTokenRequest dto, HttpMethod method)
        {
            var content = new StringContent(JsonSerializer.Serialize(dto), Encoding.UTF8, "application/json");
            var message = new HttpRequestMessage(method, endpoint) { Content = content };

            return await AuthorizedClient.SendAsync<QboTokenDto>(message, _jsonSerializerOptions);
        }

        /// <summary>
        /// ValidateTokenRequest has no exact non-generic overload, so the generic
        /// SendRequestBasicAsync is used and returns a bool.
        /// </summary>
        public static Task<bool> ValidateIdTokenResponseAsync(QboTokenDto token)
        {
            return SendRequestBasicAsync(
                Endpoints.ValidateIdToken(),
                new ValidateTokenRequest(token),
                HttpMethod.Post);
        }

        public static Task<bool> ValidateLogin(string code, int corporateDivisionId, string realmId = null)
        {
            // Falls back to the cached field directly, not to GetRealmId, so no database read
            // happens and the value may still be null if InitializeInstance was never called.
            realmId = string.IsNullOrEmpty(realmId) ? _realmId : realmId;
            return SendRequestBasicAsync(
                Endpoints.ValidateLogin(),
                new ValidateLoginRequest(code, realmId, corporateDivisionId),
                HttpMethod.Post);
        }

        /// <summary>
        /// The card details go straight into the JSON body of one POST. The bool result of the
        /// generic overload is discarded by returning it as a plain Task.
        /// </summary>
        public static Task AddCreditCard(string cardOwnerId, int corporateDivisionId, string cardHolderName, string cardNumber, string expMonth, string expYear, string cvc, string streetAddress, string city, string state, string zipcode, string country)
        {
            return SendRequestBasicAsync(
                Endpoints.AddCreditCard(),
                new AddCreditCardRequest(cardOwnerId, corporateDivisionId, cardHolderName, cardNumber, expMonth, expYear, cvc, streetAddress, city, state, zipcode, country),
                HttpMethod.Post);
        }

        /// <summary>
        /// Generic sender whose result is the bool that AuthorizedClient.SendAsync(message)
        /// produces. It is used by the validation and credit card calls.
        /// </summary>
        private static async Task<bool> SendRequestBasicAsync<TRequest>(Uri endpoint, TRequest dto, HttpMethod method)
        {
            var content = new StringContent(JsonSerializer.Serialize(dto), Encoding.UTF8, "application/json");
            var message = new HttpRequestMessage(method, endpoint) { Content = content };

            return await AuthorizedClient.SendAsync(message);
        }

        private static byte[] Getkey()
        {
            // The key bytes depend on Encoding.Default, so Encrypt and Decrypt must run with the
            // same default encoding to produce matching keys.
            return Encoding.Default.GetBytes(newKey);
        }

        /// <summary>Encrypt the specified text.</summary>
        /// <param name="vText">Text field.</param>
        /// <returns>Encrypted string.</returns>
        public static string Encrypt(string vText)
        {
            // Both Encrypt and Decrypt refuse to run unless CheckCallingAssembly passes, and
            // NullDecrypt and UpdateRealmId reach them through this path.
            if (!CheckCallingAssembly())
            {
                throw (new Exception("This module can only be used by valid Orbitline libraries."));
            }

            var ms = new MemoryStream();
            ms.Write(Encoding.Default.GetBytes(vText), 0, Encoding.Default.GetBytes(vText).Length);
            ms.Position = 0;

            var mscrypt = new MemoryStream();
            var data = new byte[2049];


            // Rijndael with the library's default mode and padding. The same fixed IV and key are
            // used for every value, so equal inputs always give equal outputs.
            var RMCrypto = SymmetricAlgorithm.Create("Rijndael");
            RMCrypto.IV = Encoding.Default.GetBytes(genIV);
            RMCrypto.Key = Getkey();

            var trans = RMCrypto.CreateEncryptor();
            var cs = new CryptoStream(mscrypt, trans, CryptoStreamMode.Write);
            // The plaintext is copied into the crypto stream in chunks of up to 2049 bytes until
            // Read returns 0.
            int size = ms.Read(data, 0, data.Length);

            while (size > 0)
            {
                cs.Write(data, 0, size);
                size = ms.Read(data, 0, data.Length);
            }

            // Writes the final padded block. Without this call, mscrypt would be missing the last
            // block and the Base64 text would not decrypt.
            cs.FlushFinalBlock();
            String encryptedValue = Convert.ToBase64String(mscrypt.ToArray());
            cs.Close();
            ms.Close();
            return encryptedValue;

        }

        /// <summary>Decrypt the specified text.</summary>
        /// <param name="vText">Text field.</param>
        /// <returns>Decrypted string.</returns>
        public static string Decrypt(string vText)
        {
            if (!CheckCallingAssembly())
            {
                throw new Exception("This module can only be used by valid Orbitline libraries.");
            }

            var ms = new MemoryStream();

            // Invalid Base64 throws a FormatException here, before any decryption starts.
            ms.Write(Convert.FromBase64String(vText), 0, Convert.FromBase64String(vText).Length);
            ms.Position = 0;

            var mscrypt = new MemoryStream();
            var data = new byte[2049];

            var RMCrypto = SymmetricAlgorithm.Create("Rijndael");

            RMCrypto.IV = Encoding.Default.GetBytes(genIV);
            RMCrypto.Key = Getkey();

            var trans = RMCrypto.CreateDecryptor();

            // Read-mode CryptoStream decrypts while reading and strips the padding. A wrong key,
            // IV or corrupted data shows up as a CryptographicException during these reads.
            var cs = new CryptoStream(ms, trans, CryptoStreamMode.Read);
            var size = cs.Read(data, 0, data.Length);

            while (size > 0)
            {
                mscrypt.Write(data, 0, size);
                size = cs.Read(data, 0, data.Length);
            }
            // Decoded with Encoding.Default, mirroring Encrypt, so text only round-trips when both
            // sides share that encoding.
            string decrpStr = Encoding.Default.GetString(mscrypt.ToArray());
            ms.Close();
            mscrypt.Close();
            return decrpStr;
        }

        /// <summary>
        /// Passes when the full name from Assembly.GetCallingAssembly contains either of two fixed
        /// substrings. The match is case-sensitive, so "qb" in lowercase would not pass.
        /// </summary>
        private static bool CheckCallingAssembly()
        {
            //Verify Assembly 
            var assem = Assembly.GetCallingAssembly();
            if (assem.GetName().FullName.Contains("mirevik") || assem.GetName().FullName.Contains("QB"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static readonly string newKey = "REPLACE_WITH_32_CHAR_SECRET_KEY!";
        private static readonly string genIV = "REPLACE_IV_16CH!";

        /// <summary>
        /// Lets a missing stored value become "" without calling Decrypt, since Decrypt would
        /// reject null and could not decode empty text to a realm id.
        /// </summary>
        private static string NullDecrypt(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return "";
            }
            else
            {
                return Decrypt(input);
            }
        }

        #endregion // Private Methods
    }

    /// <summary>
    /// Serializes by the runtime type from obj.GetType() rather than T. A payload passed as object,
    /// as in AddAsync, is therefore written with its real element names, while a null obj throws
    /// before serializing.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Serializes the specified object to XML.
        /// </summary>
        public static string SerializeToXml<T>(T obj)
        {
            var serializer = new XmlSerializer(obj.GetType());

            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }
    }

    public static class EnvelopeExtensions
    {
        /// <summary>
        /// Default namespace given to every XmlSerializer below, so elements in the QBO v3
        /// namespace bind to the Intuit data classes.
        /// </summary>
        private const string QboNs = "http://schema.intuit.com/finance/v3";

        /// <summary>
        /// Unwraps the XML inside an Envelope. Ok must be true and DataXml non-blank, or it throws
        /// before any parsing.
        /// </summary>
        public static TResponse GetEntity<TResponse>(this Envelope envelope)
        {
            if (!envelope.Ok)
            {
                throw new Exception("Envelope indicates failure.");
            }

            if (string.IsNullOrWhiteSpace(envelope.DataXml))
            {
                throw new Exception("Envelope data is null or empty.");
            }

            Type dtoType = typeof(TResponse);

            try
            {
                // Handle list responses
                if (dtoType.IsGenericType &&
                    dtoType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                {
                    Type innerType = dtoType.GetGenericArguments()[0];

                    var list = (System.Collections.IList)Activator.CreateInstance(dtoType);
                    var xDoc = XDocument.Parse(envelope.DataXml);

                    // Always deserialize from Root, since it's the only node we know is valid
                    var elements = xDoc.Root.Elements();

                    // Each direct child of the root becomes one item. For example, a root with two
                    // Customer children and TResponse List<Customer> yields a two-item list, and a
                    // root with no children yields an empty list.
                    foreach (var element in elements)
                    {
                        var serializer = new XmlSerializer(innerType, QboNs);
                        using var reader = element.CreateReader();
                        list.Add(serializer.Deserialize(reader));
                    }

                    return (TResponse)list;
                }

                // Handle single object fallback
                var singleSerializer = new XmlSerializer(dtoType, QboNs);
                using var stringReader = new StringReader(envelope.DataXml);
                // For non-list types, the whole DataXml document must be a single element of the
                // target type in the QBO namespace.
                return (TResponse)singleSerializer.Deserialize(stringReader);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Deserialization error: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Console.WriteLine("Inner: " + ex.InnerException.Message);
                }
                // The bare throw rethrows with the original stack after logging the messages.
                throw;
            }
        }
    }

    public static class Endpoints
    {
        private static readonly Uri QBO_PROXY_API_LOCAL = new Uri("http://localhost:7071/api/");
        private static readonly Uri QBO_PROXY_API_PROD = new Uri("https://qbo-proxy.example/qbo/");
        private static readonly Uri QBO_PROXY_API_SANDBOX = new Uri("https://qbo-proxy.example/qbo-sandbox/");

        /// <summary>
        /// All realm-specific and general endpoints are resolved against this base.
        /// </summary>
        private static Uri QBO_PROXY_API => QBO_PROXY_API_PROD;

        /// <summary>
        /// An explicit realm id wins. Otherwise GetRealmId supplies the cached or database value,
        /// which may be "", and that produces a path such as v1//add.
        /// </summary>
        private static string CurrentRealmId(string realmId)
        {
            return !string.IsNullOrEmpty(realmId) ? realmId : QBOProxy.GetRealmId();
        }

        /// <summary>
        /// The base URI ends with a slash, so the relative path is appended to it rather than
        /// replacing its last segment. With a cached realm of 123 this resolves to the base plus
        /// v1/123/add.
        /// </summary>
        public static Uri Add(string realmId) =>
            new Uri(QBO_PROXY_API, $"v1/{CurrentRealmId(realmId)}/add");

        public static Uri Update(string realmId) =>
            new Uri(QBO_PROXY_API, $"v1/{CurrentRealmId(realmId)}/update");

        public static Uri Get(string realmId) =>
            new Uri(QBO_PROXY_API, $"v1/{CurrentRealmId(realmId)}/get");

        public static Uri Query(string realmId) =>
            new Uri(QBO_PROXY_API, $"v1/{CurrentRealmId(realmId)}/query");

        public static Uri DisconnectInstance(string realmId) =>
            new Uri(QBO_PROXY_API, "v1/" + CurrentRealmId(realmId) + "/disconnect");

        public static Uri GetAuthUrl() =>
            new Uri(QBO_PROXY_API, "v1/auth-url");

        public static Uri GetBearerToken() =>
            new Uri(QBO_PROXY_API, "v1/bearer-token");

        public static Uri ValidateIdToken() =>
            new Uri(QBO_PROXY_API, "v1/validate-id-token");

        public static Uri ValidateAccessToken(string realmId) =>
            new Uri(QBO_PROXY_API, "v1/" + CurrentRealmId(realmId) + "/validate-access-token");

        public static Uri ValidateLogin() =>
            new Uri(QBO_PROXY_API, "v1/validate-login");

        public static Uri AddCreditCard() =>
            new Uri(QBO_PROXY_API, "v1/add-credit-card");

        public static Uri AddCreditCardCharge() =>
            new Uri(QBO_PROXY_API, "v1/add-credit-card-charge");
    }

    #region QBResponseRequest

    /// <summary>
    /// Lazy singleton whose only job is to hold the log writer. Its methods also expose static QBFC
    /// request and response helpers that use qbfunc.qbC.SessionManager.
    /// </summary>
    public class QBResponseRequest
    {
        private static QBResponseRequest instance;
        private StreamWriter fso;

        private QBResponseRequest()
        {
            // The log file in the user's ApplicationData folder is opened with ReadWrite sharing,
            // so other processes can still open it while this writer holds it.
            FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\qbLog.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);

            fso = new StreamWriter(fs);
            fso.WriteLine("Generating QBP Object Data");
        }

        public static QBResponseRequest GetInstance()
        {
            // Creation is not guarded by a lock, so concurrent first calls could each construct an
            // instance and open the file.
            if (instance == null)
            {
                instance = new QBResponseRequest();
            }

            return instance;
        }

        public static QBFC13Lib.IMsgSetRequest GetRequestObject()
        {
            // Makes sure the singleton, and so the log writer, exists before any request is built.
            // WriteToLog silently does nothing until then.
            QBResponseRequest.GetInstance();

            // Create request header (this represents the XML QuickBooks request qbxml tag)
            QBFC13Lib.IMsgSetRequest oReq = qbfunc.qbC.SessionManager.CreateMsgSetRequest(qbfunc.CurrentCountry, 13, 0);

            // Tell QuickBooks to stop entire request on first error
            oReq.Attributes.OnError = QBFC13Lib.ENRqOnError.roeStop;

            return oReq;
        }

        /// <summary>
        /// Runs a message set built by GetRequestObject. It returns null when DoRequests throws,
        /// and throws when the first response reports an error, so callers must handle both
        /// outcomes.
        /// </summary>
        public static QBFC13Lib.IMsgSetResponse GetResponseObject(object o)
        {
            string responseStatus = "";
            string requestXml = "";
            QBFC13Lib.IMsgSetResponse oResp;

            try
            {
                // The request XML is captured only so it can be appended to an error message. If
                // ToXMLString fails, it stays "".
                requestXml = ((QBFC13Lib.IMsgSetRequest)o).ToXMLString();
            }
            catch { }

            try
            {
                oResp = qbfunc.qbC.SessionManager.DoRequests((QBFC13Lib.IMsgSetRequest)o);

                // Only the first response is inspected, and only codes above 999 count as errors.
                // A status of 500 passes, while 3100 sets responseStatus.
                if (oResp.ResponseList?.GetAt(0)?.StatusCode > 999)
                {
                    responseStatus = oResp.ResponseList.GetAt(0).StatusMessage;
                }  
            }
            catch (Exception)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(responseStatus))
            {
                // Subscribers are notified before the exception is thrown, and the exception text
                // carries the QuickBooks message followed by the request XML.
                QBInternalError?.Invoke("QuickBooks Has Generated An Error: " + responseStatus);
                throw (new Exception(responseStatus + "\r\n" + requestXml));
            }
            else
            {
                return oResp;
            }
        }

        #region    Log to file

        /// <summary>
        /// Writes nothing when the singleton or its writer has not been created yet.
        /// </summary>
        public static void WriteToLog(string msg)
        {
            //make sure the logger object is not null
            if (instance != null)
                //log the message to the datafile
                if (instance.fso != null)
                    instance.fso.WriteLine(msg);
        }

        #endregion

        #region    Event Declarations

        //Define a delegate with one parameter

        public delegate void QBInternalErrorEventHandler(string message);

        //this is the event clients sign up to receive events through

        public static event QBInternalErrorEventHandler QBInternalError;      //event will dispatch a string messages describing error
        #endregion
    }

    #endregion
}
