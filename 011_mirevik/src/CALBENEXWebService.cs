/*
 * Wraps a remote quoting API behind one shared instance that holds a single bearer token and one
 * data context. Authenticate fetches a token with the current user's stored credentials and a
 * key-vault consumer key, but only when there is no token or it has expired. The account and
 * contract methods call the API and then reconcile the results into the local account and contract
 * tables. Matching active rows are updated, the rest are added, changes are saved once, and a
 * message box reports the counts. The pricing methods post or fetch a quote and record the JSON
 * and timestamps on the submission object passed in.
 */
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public class CALBENEXWebService
    {
        #region props
        /// <summary>
        /// Created on the first GetInstance call and reused after that, so every caller shares the
        /// same token and data context.
        /// </summary>
        private static CALBENEXWebService _instance;
        /// <summary>
        /// Stays null until one of the token methods succeeds; _expiresOn is computed locally when
        /// the token arrives, and Authenticate compares it with UtcNow.
        /// </summary>
        private HNIRAuthenticationToken _authToken;
        /// <summary>
        /// Built once in the constructor for the current user; account and contract reconciliation
        /// both query and save through it.
        /// </summary>
        private jalvoTec.EMDataContext _context;
        /// <summary>
        /// Typed set of relative API paths. Converting a value to Uri resolves its path against
        /// _baseUrl, while ToString joins the two as text so callers can append query or path
        /// pieces. Because the base address ends with a slash, both forms give the same address.
        /// </summary>
        public readonly struct Endpoints
        {
            private static readonly Uri _baseUrl = CALBENEX_API_PROD;
            /// <summary>
            /// The path ends in "?code", so AuthenticationTokenViaOidCredentials appends "=" and
            /// the consumer key, which yields "...api/token?code=&lt;key&gt;".
            /// </summary>
            public static readonly Endpoints AuthenticationTokenViaOidCredentials = new Endpoints("api/token?code");
            public static readonly Endpoints AuthenticateTokenViaRedirect = new Endpoints("sso/auth");
            public static readonly Endpoints AuthenticateTokenViaRedirectTest = new Endpoints("sso/authTest");
            public static readonly Endpoints GetAccounts = new Endpoints("api/accounts");
            public static readonly Endpoints GetContracts = new Endpoints("api/contracts");
            /// <summary>
            /// Submit and Get share one path: submitting POSTs to it, and fetching GETs
            /// "{path}/{quoteId}".
            /// </summary>
            public static readonly Endpoints SubmitPricingInformation = new Endpoints("api/quote");
            public static readonly Endpoints GetPricingInformation = new Endpoints("api/quote");


            /// <summary>
            /// Path relative to _baseUrl, without a leading slash.
            /// </summary>
            private readonly string _endpoint;
            private Endpoints(string endpoint) => _endpoint = endpoint;
            public static implicit operator Uri(Endpoints e) => new Uri(_baseUrl, e._endpoint);
            public override string ToString() => $"{_baseUrl}{_endpoint}";
        }

        /// <summary>
        /// Two base addresses are declared; _baseUrl in Endpoints takes the production one.
        /// </summary>
        private static Uri CALBENEX_API_QA = new Uri("https://quotingapi-qa.hnicorp.com/");
        private static Uri CALBENEX_API_PROD = new Uri("https://quotingapi.hnicorp.com/");
        #endregion



        #region constructors
        private CALBENEXWebService()
        {
            // The token starts null, so the first call to Authenticate always requests one.
            _context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            _authToken = null;
        }

        public static CALBENEXWebService GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CALBENEXWebService();
            }
            return _instance;
        }
        #endregion




        #region token
        /// <summary>
        /// Requests a token only when none is cached or the cached one has expired; otherwise it
        /// returns without a network call. On any failure it shows a message box and rethrows a new
        /// Exception that carries only the original message, so the original type and stack trace
        /// are not kept.
        /// </summary>
        public async Task Authenticate()
        {
            try
            {
                // Example: a token received at time T with expiresIn 3600 gets _expiresOn T+3600
                // s; a call one second after that fetches a new token.
                if (_authToken == null || DateTime.UtcNow > _authToken._expiresOn)
                {
                    var userRepo = new jalvoTec.Repositories.EMUserRepository(_context);
                    var user = userRepo.Get(em7User.CurrentUser.UserID);
                    var keyVaultClient = new jalvoTec.AzureKeyVaultClient(Functions.ADOHelp, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
                    // The consumer key is awaited first, then passed with the user's stored name
                    // and password. The called method stores the new token in _authToken itself.
                    var res = await AuthenticationTokenViaOidCredentials(await keyVaultClient.GetKeyVaultSecret("CALBENEX-PROD-CONSUMER-KEY"), user.CALBENEXUser, user.CALBENEXPass);
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error during the CALBENEX Login process, please contact your system administrator to verify and/or set up your CALBENEX login credentials.");
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Sends user:password as an HTTP Basic header and the consumer key in the query string,
        /// with an empty POST body. EnsureSuccessStatusCode throws on a non-success status before
        /// anything is parsed. On success the token and its computed expiry replace _authToken.
        /// </summary>
        public async Task<HNIRAuthenticationToken> AuthenticationTokenViaOidCredentials(string _consumerKey, string _username, string _password)
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                // Example: "ab:cd" encodes to "YWI6Y2Q=". Latin-1 cannot represent characters
                // above U+00FF, so the encoder substitutes a replacement character for them.
                var encoded = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes($"{_username}:{_password}"));
                httpClient.DefaultRequestHeaders.Add("Authorization", $"Basic {encoded}");

                var endpoint = $"{Endpoints.AuthenticationTokenViaOidCredentials}={_consumerKey}";

                var response = await httpClient.PostAsync(endpoint, null);
                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var authenticateTokenViaOidCredentials = System.Text.Json.JsonSerializer.Deserialize<HNIRAuthenticationToken>(jsonResponse);
                _authToken = authenticateTokenViaOidCredentials;
                // expiresIn is read as seconds and converted to an absolute UTC time.
                _authToken._expiresOn = DateTime.UtcNow.AddSeconds(_authToken.expiresIn);
                return authenticateTokenViaOidCredentials;
            }
        }

        /// <summary>
        /// Posts a JSON body built from an anonymous object whose property names come from the
        /// parameter names, so it serializes as "_consumerKey" and "_returnUrl". Like the
        /// credential method, it overwrites _authToken and sets its expiry.
        /// </summary>
        public async Task<HNIRAuthenticationToken> AuthenticateTokenViaRedirect(string _consumerKey, string _returnUrl)
        {

            using (var httpClient = new System.Net.Http.HttpClient())
            {
                var body = new { _consumerKey, _returnUrl };
                System.Net.Http.HttpContent content = new System.Net.Http.StringContent(System.Text.Json.JsonSerializer.Serialize(body), System.Text.Encoding.UTF8, "application/json");
                var response = await httpClient.PostAsync(Endpoints.AuthenticateTokenViaRedirect, content);
                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var authenticateTokenViaRedirect = System.Text.Json.JsonSerializer.Deserialize<HNIRAuthenticationToken>(jsonResponse);
                _authToken = authenticateTokenViaRedirect;
                _authToken._expiresOn = DateTime.UtcNow.AddSeconds(_authToken.expiresIn);
                return authenticateTokenViaRedirect;
            }
        }

        /// <summary>
        /// Same as AuthenticateTokenViaRedirect except that it posts to the test path.
        /// </summary>
        public async Task<HNIRAuthenticationToken> AuthenticateTokenViaRedirectTest(string _consumerKey, string _returnUrl)
        {

            using (var httpClient = new System.Net.Http.HttpClient())
            {
                var body = new { _consumerKey, _returnUrl };
                System.Net.Http.HttpContent content = new System.Net.Http.StringContent(System.Text.Json.JsonSerializer.Serialize(body), System.Text.Encoding.UTF8, "application/json");
                var response = await httpClient.PostAsync(Endpoints.AuthenticateTokenViaRedirectTest, content);
                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var authenticateTokenViaRedirect = System.Text.Json.JsonSerializer.Deserialize<HNIRAuthenticationToken>(jsonResponse);
                _authToken = authenticateTokenViaRedirect;
                _authToken._expiresOn = DateTime.UtcNow.AddSeconds(_authToken.expiresIn);
                return authenticateTokenViaRedirect;
            }
        }
        #endregion

        #region accounts
        /// <summary>
        /// Fetches the accounts for a customer group and vendor and upserts them into the local
        /// account table for this vendor and corporate division. It then saves and shows a count
        /// message.
        /// </summary>
        public async Task<HNIRGetAccounts> GetAccounts(string _customerGroupId, jalvoTec.BusinessObjects.EMCompany _vendor, int _corpDivID)
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                /// manufacturer identifier from the vendor's enterprise name
                string gArrayValue = string.IsNullOrEmpty(_vendor.OFDAEnterpriseName) ? null : _vendor.OFDAEnterpriseName;

                var body = new { _customerGroupId, gArrayValue };
                // Must run before the header is set, because it may replace _authToken.
                await Authenticate();
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _authToken.accessToken);
                System.Net.Http.HttpContent content = new System.Net.Http.StringContent(System.Text.Json.JsonSerializer.Serialize(body), System.Text.Encoding.UTF8, "application/json");
                var response = await httpClient.PostAsync(Endpoints.GetAccounts, content);
                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var accounts = System.Text.Json.JsonSerializer.Deserialize<HNIRGetAccounts>(jsonResponse);
                // The return value of CheckStatus is ignored here, unlike in
                // GetContractsForManufacturer.
                accounts.CheckStatus(Convert.ToString(Endpoints.GetAccounts), accounts.resultStatus.responseStatus, accounts.resultStatus.responseMessage);

                /// get current active manufacturer accounts from database for comparison
                var ofdaAccountRepo = new jalvoTec.Repositories.EMOFDAAccountRepository(_context);
                int accountsUpdated = 0;
                int accountsAdded = 0;
                // Account numbers are compared as strings because the local column is text.
                var calbenexAccountNumsList = accounts.accounts.Select(a => a.accountNumber.ToString()).ToList();
                // Loads only active rows for this vendor and division whose number appears in the
                // response. The Contains call becomes a SQL IN list. An inactive match, or one
                // under another vendor, is not found, so that account is added as a new row.
                var emAccountsList = await _context.Ofdaaccounts.Where(a => calbenexAccountNumsList.Contains(a.OfdaaccountNum) && a.Active == 1 && a.VendorId == _vendor.ID && a.CorporateDivisionId == _corpDivID).ToListAsync();

                foreach (var acc in accounts.accounts)
                {

                    //find matching account
                    jalvoTec.Ofdaaccounts emAcc = emAccountsList.Where(ac => ac.OfdaaccountNum == acc.accountNumber.ToString()).FirstOrDefault();
                    if (emAcc != null)
                    {
                        //update and save
                        emAcc.Manufacturer = acc.division;
                        emAcc.BrandNumber = acc.brandNumber.ToString();
                        _context.Ofdaaccounts.Update(emAcc);
                        accountsUpdated++;
                    }
                    else
                    {
                        // An unmatched account is converted to a new row tagged with the vendor
                        // and division.
                        emAcc = CALBENEXExport.ConvertAccountHNItoEM(acc, _vendor.ID, _corpDivID);
                        await _context.Ofdaaccounts.AddAsync(emAcc);
                        accountsAdded++;
                    }

                }

                // One save covers every update and insert from the loop.
                await _context.SaveChangesAsync();
                DevExpress.XtraEditors.XtraMessageBox.Show($"{accountsUpdated} account(s) updated and {accountsAdded} account(s) added.");

                return accounts;
            }
        }

        #endregion

        #region contracts
        /// <summary>
        /// Fetches the contracts for one customer number; nothing is written to the database.
        /// </summary>
        public async Task<HNIRGetContracts> GetContracts(string _customerNumber)
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                await Authenticate();
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _authToken.accessToken);

                string _endpoint = $"{Endpoints.GetContracts}/{_customerNumber}";

                var response = await httpClient.GetAsync(_endpoint);
                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var contracts = System.Text.Json.JsonSerializer.Deserialize<HNIRGetContracts>(jsonResponse);

                contracts.CheckStatus(_endpoint, contracts.resultStatus.responseStatus, contracts.resultStatus.responseMessage);

                return contracts;
            }

        }
        /// <summary>
        /// Fetches contracts for each customer number and keeps only the responses whose
        /// CheckStatus returns true. It then upserts every contract from those responses into the
        /// local contract table for this vendor and division. Authenticate is called on each
        /// iteration but makes a network call only when the token has expired.
        /// </summary>
        public async Task<List<HNIRGetContracts>> GetContractsForManufacturer(List<string> customerNumbersList, jalvoTec.BusinessObjects.EMCompany vendor, int corpDivID)
        {
            List<HNIRGetContracts> allContracts = new List<HNIRGetContracts>();
            // Maps each accepted response to the account number derived from its customer number.
            var accountContracts = new Dictionary<HNIRGetContracts, string>();

            foreach (var manufacturer in customerNumbersList)
            {
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    await Authenticate();
                    httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _authToken.accessToken);

                    string _endpoint = $"{Endpoints.GetContracts}/{manufacturer}";

                    var response = await httpClient.GetAsync(_endpoint);
                    response.EnsureSuccessStatusCode();
                    var jsonResponse = await response.Content.ReadAsStringAsync();
                    var contracts = System.Text.Json.JsonSerializer.Deserialize<HNIRGetContracts>(jsonResponse);
                    if (contracts.CheckStatus($"{_endpoint}", contracts.resultStatus.responseStatus, contracts.resultStatus.responseMessage))
                    {
                        allContracts.Add(contracts);
                        // The account number is the last dash-separated segment. Example:
                        // "ABC-123-4567" gives "4567"; a number with no dash is used whole.
                        var manufacturerInfo = manufacturer.Split('-');
                        var key = manufacturerInfo[manufacturerInfo.Length - 1];
                        accountContracts.Add(contracts, key);

                    }
                }
            }

            int contractsUpdated = 0;
            int contractsAdded = 0;

            // Contract numbers from all accounts are flattened so that one query can fetch every
            // candidate local row.
            var calbenexContractNumsList = new List<string>();

            // Iterate over each HNIRGetContracts in the list and extract contract numbers
            foreach (var calbenexContract in allContracts)
            {
                calbenexContractNumsList.AddRange(
                    calbenexContract.contracts.Select(c => c.number).ToList()
                );
            }


            /// get current active contracts from database for comparison
            var emContractsList = await _context.Ofdacontracts.Where(c => calbenexContractNumsList.Contains(c.OfdacontractNum)
                                                                    && c.Active == 1
                                                                    && c.VendorId == vendor.ID
                                                                    && c.CorporateDivisionId == corpDivID).ToListAsync();

            foreach (var accContractList in accountContracts)
            {
                string accNum = accContractList.Value;
                foreach (var contract in accContractList.Key.contracts)
                {
                    //find matching contract
                    jalvoTec.Ofdacontracts emContract = emContractsList.Where(cc => cc.OfdacontractNum == contract.number && cc.OFDAAccountNum == accNum).FirstOrDefault();
                    if (emContract != null)
                    {
                        //update and save
                        emContract.OfdacontractNum = contract.number;
                        emContract.OfdacontractType = contract.Class;
                        emContract.VendorId = vendor.ID;
                        emContract.OFDAAccountNum = accNum;
                        emContract.Description = contract.description;
                        emContract.VendorContractID = contract.id.ToString();

                        _context.Ofdacontracts.Update(emContract);
                        contractsUpdated++;
                    }
                    else
                    {
                        var emCon = CALBENEXExport.ConvertContractHNItoEM(contract, vendor.ID, corpDivID, accNum);
                        // Added through the context itself, so the entity set is inferred from the
                        // type of emCon.
                        await _context.AddAsync(emCon);
                        contractsAdded++;
                    }
                }
            }

            // A single save after all accounts, so the counts shown cover every processed
            // contract.
            await _context.SaveChangesAsync();
            DevExpress.XtraEditors.XtraMessageBox.Show($"{contractsUpdated} contracts(s) updated and {contractsAdded} contracts(s) added.");

            return allContracts;

        }
        #endregion


        #region pricing
        /// <summary>
        /// Posts the pricing request with null properties omitted. The same serialized JSON is
        /// stored on submission.SubmittedXML and CreateDate is set to local time before sending.
        /// The submission object is only modified here, not saved.
        /// </summary>
        public async Task<HNIRSubmitPricingInformation> SubmitPricingInformation(CALBENEXPricingInformation _pricingInformation, jalvoTec.BusinessObjects.EMWebServiceSubmssion submission)
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                await Authenticate();
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _authToken.accessToken);
                System.Text.Json.JsonSerializerOptions _options = new System.Text.Json.JsonSerializerOptions() { DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull };

                System.Net.Http.HttpContent content = new System.Net.Http.StringContent(System.Text.Json.JsonSerializer.Serialize<CALBENEXPricingInformation>(_pricingInformation, _options), System.Text.Encoding.UTF8, "application/json");
                submission.SubmittedXML = System.Text.Json.JsonSerializer.Serialize<CALBENEXPricingInformation>(_pricingInformation, _options);
                submission.CreateDate = DateTime.Now;
                // The conversion to Uri resolves the quote path against the base address.
                var response = await httpClient.PostAsync(Endpoints.SubmitPricingInformation, content);

                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var submitPricingInformation = System.Text.Json.JsonSerializer.Deserialize<HNIRSubmitPricingInformation>(jsonResponse);
                submitPricingInformation.CheckStatus(Convert.ToString(Endpoints.SubmitPricingInformation), submitPricingInformation.resultStatus.responseStatus, submitPricingInformation.resultStatus.responseMessage);

                return submitPricingInformation;
            }
        }

        /// <summary>
        /// GETs a quote by ID, checks its status, then records the raw response JSON and the local
        /// receive time on the submission. The submission is not saved here.
        /// </summary>
        public async Task<HNIRGetPricingInformation> GetPricingInformation(string _quoteId, jalvoTec.BusinessObjects.EMWebServiceSubmssion submission)
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                await Authenticate();
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _authToken.accessToken);
                string _endpoint = $"{Endpoints.GetPricingInformation}/{_quoteId}";

                var response = await httpClient.GetAsync(_endpoint);
                response.EnsureSuccessStatusCode();
                var jsonResponse = await response.Content.ReadAsStringAsync();
                var getPricingInformation = System.Text.Json.JsonSerializer.Deserialize<HNIRGetPricingInformation>(jsonResponse);

                getPricingInformation.CheckStatus(_endpoint, getPricingInformation.resultStatus.responseStatus, getPricingInformation.resultStatus.responseMessage);
                // Assigned only after the CheckStatus call, and holds the unparsed response text.
                submission.ReturnedXML = jsonResponse;
                submission.ReturnedDate = DateTime.Now;

                return getPricingInformation;
            }
        }
        #endregion
    }
}
