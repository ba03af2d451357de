/*
 * Connects the application to a remote dealer SOAP service and to a REST lead-time API. The
 * constructor loads one corporate division's credentials into static fields, which many later
 * calls read, and sets a static flag that chooses between the QA and non-QA proxy types and hosts.
 * Typed proxy calls go through dynamic variables so one code path serves both proxy families, and
 * ToNonQA converts QA replies into the non-QA types. Other methods write SOAP envelopes as
 * interpolated strings and post them with HttpClient. RetrieveDocuments downloads new order
 * documents into a history repository using the PopulateHeaderValues overloads, and
 * ProcessAcknowledgements turns a stored acknowledgement into vendor acknowledgement records.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace mirevik
{
    public class ZalvovexLynxService
    {
        /// <summary>
        /// Credentials are static, so every instance and every static method shares one set;
        /// whichever constructor ran last decides which division's user name, password and dealer
        /// number later calls send.
        /// </summary>
        private static string username;
        private static string password;
        private static string dealernumber;
        /// <summary>
        /// The client id, secret and token endpoint are read only by GetToken, which uses them for
        /// the OAuth client-credentials request behind GetLeadTime.
        /// </summary>
        private readonly string _clientID = "<CLIENT_ID>";
        private readonly string _clientSecret = "<CLIENT_SECRET>";
        private readonly string _tokenURI = "https://login.microsoftonline.com/<TENANT_ID>/oauth2/v2.0/token";
        /// <summary>
        /// Set by the constructor and read by the proxy-based methods and SendQuote; it is true
        /// only when the stored user name equals the configured QA user name.
        /// </summary>
        private static bool useQA = false;

        /// <summary>
        /// Runs once, before the first static member is used or the first instance is made, and
        /// builds an instance for the current user's default division so the static credential
        /// fields are filled before any static call reads them.
        /// </summary>
        static ZalvovexLynxService()
        {
            new ZalvovexLynxService(em7User.CurrentUser.DefaultCorporateDivisionID);
        }

        /// <summary>
        /// Fills the shared static credentials from the logged-in user's settings for the given
        /// division, replacing any values an earlier constructor stored.
        /// </summary>
        public ZalvovexLynxService(int corporateDivisionId)
        {
            // When several settings rows match the division, the first one in the collection's
            // order is used.
            var corpUserSettings = Globals.LoggedInUser
                .CorporateDivisionUserSettings
                .Where(c => c.CorporateDivisionID == corporateDivisionId)
                .FirstOrDefault();

            // With no settings row for the division nothing is stored and construction fails, so
            // the static fields keep their earlier values, or stay null if the static constructor
            // was the one that failed.
            if (corpUserSettings == null)
                throw new InvalidDataException($"ZalvovexLynxService: Could not find valid credentials for the User: {Globals.LoggedInUser.FullName} and Corporate Division ID {corporateDivisionId}\n\nPlease confirm this user has access to the Corporate Division in the Administrator Application.");

            // The user name and password come from the per-user settings, while the dealer number
            // comes from the division the settings row points to.
            username = corpUserSettings.LynxUsername;
            password = corpUserSettings.LynxPassword;
            dealernumber = corpUserSettings.CorporateDivision.ZalvovexDealerNumber;
            // The QA choice is taken from the user name alone, so the same account is always
            // routed to the same environment.
            useQA = username == "<QA_USERNAME>";
        }


        /// <summary>
        /// Converts an object of one proxy type into the matching type of the other family by
        /// writing it as XML with one XmlSerializer and reading that XML back with another. This
        /// works only when both types serialize to the same root element and member names;
        /// otherwise Deserialize throws or leaves members unset.
        /// </summary>
        private static T2 ToNonQA<T1, T2>(T1 qa)
        {
            
            // The XML is built entirely in memory; the StringWriter collects the text that the
            // second serializer then reads back.
            using (var sw = new StringWriter())
            {
                using (var writer = XmlWriter.Create(sw))
                {
                    // A new XmlSerializer is created per call, so the conversion costs a
                    // serializer build for each object converted.
                    var ser = new XmlSerializer(typeof(T1));
                    ser.Serialize(writer, qa);
                    using (var sr = new StringReader(sw.ToString()))
                    {
                        // The target type is read back from the same text, so members whose XML
                        // names match in both types are copied across, while members the target
                        // type lacks are dropped.
                        XmlSerializer serializer = new XmlSerializer(typeof(T2));
                        return (T2)serializer.Deserialize(sr);
                    }
                }
            }

           

        }
        
        /// <summary>
        /// Uploads an order file through the typed proxy and returns the string array the service
        /// sends back unchanged; there is no try block, so a service or transport exception goes
        /// straight to the caller.
        /// </summary>
        public static string[] SubmitOFDA(byte[] xmlFile, string fileName, string transactionType, string lynxID)
        {
            // The header, request and client are typed dynamic so the same property assignments
            // and call bind at run time to whichever proxy family useQA selects.
            dynamic lynx;
            if (useQA)
                lynx = new LYNX_OFDA_QA.ZalvovexSoapHeader();
            else
                lynx = new LYNX_OFDA.ZalvovexSoapHeader();

            lynx.UserName = username;
            lynx.Password = password;
            lynx.DealerNumber = dealernumber;
            lynx.TransactionType = transactionType;


            // The request type must come from the same family as the header, since the client of
            // that family expects both arguments from its own namespace.
            dynamic request;
            
            if (useQA)
                request = new LYNX_OFDA_QA.OFDAInput();
            else
                request = new LYNX_OFDA.OFDAInput();

            request.InputFile = xmlFile;
            request.FileName = fileName;
            request.LynxID = lynxID;


            // A new client is created for each call and is not closed here.
            dynamic service ;
            if (useQA)
                service = new LYNX_OFDA_QA.OFDAServiceInterfaceClient();
            else
                 service = new LYNX_OFDA.OFDAServiceInterfaceClient();

            //Synchronous method
            string[] response = service.SubmitOFDA(lynx, request);


            // The array is whatever the service returned; this method does not inspect it for
            // errors.
            return response;
        }


        // Performs OFDA to PO Attachment in Lynx
        public static string[] AttachFile(EMDocument document, bool isPO, string transactionType, string lynxID, string description = null)
        {
            // Mirrors SubmitOFDA, but builds a file-attachment request for the same OFDA service
            // instead of an order upload.
            dynamic lynx;
            if (useQA)
                lynx = new LYNX_OFDA_QA.ZalvovexSoapHeader();
            else
                lynx = new LYNX_OFDA.ZalvovexSoapHeader();

            lynx.UserName = username;
            lynx.Password = password;
            lynx.DealerNumber = dealernumber;
            lynx.TransactionType = transactionType;

            dynamic request;

            if (useQA)
                request = new LYNX_OFDA_QA.FileInput();
            else
                request = new LYNX_OFDA.FileInput();
            // The raw document bytes are sent unchanged; the proxy takes care of encoding them for
            // the SOAP message.
            request.InputFile = document.Document;
            // The file name is sanitised by trimming, turning spaces into underscores and deleting
            // every dot and comma, then appending the trimmed extension. For example, a Name of "
            // Spec Sheet v1.2 " with FileExtension ".pdf" becomes "Spec_Sheet_v12.pdf"; the dot is
            // deleted before the extension is added, so only the extension's own dot remains.
            request.FileName = document.Name.Trim().Replace(' ', '_').Replace(".","").Replace(",","") + document.FileExtension.Trim();
            // The flag becomes one of two fixed file-type strings: PO when isPO is true, Other
            // when it is false.
            request.FileType = isPO ? "PO" : "Other";
            request.FileDescription = description;
            request.ActionType = "Create";
            request.LynxID = lynxID;

            dynamic service;
            if (useQA)
                service = new LYNX_OFDA_QA.OFDAServiceInterfaceClient();
            else
                service = new LYNX_OFDA.OFDAServiceInterfaceClient();

            //Synchronous method
            try
            {
                // Only the service call is inside the try, so failures that occur while building
                // the request are not caught here.
                string[] response = service.AttachFile(lynx, request);
                return response;
            }

            catch (Exception e)
            {
                // Any failure is turned into a one-element array holding the exception message, so
                // callers receive the same array shape for errors as for service replies and must
                // tell them apart by content.
                var response = new string[1] { e.Message };
                return response;
            }
        }

        /// <summary>
        /// Checks the status of an item through the status proxy, with optional credentials that
        /// override the stored ones for this call only.
        /// </summary>
        public static string CheckStatus(string lynxID, string transactionType, string userName = null, string passWord = null, string dealerNumber = null)
        {
            dynamic lynx;
            if (useQA)
                lynx = new LYNX_STATUS_QA.ZalvovexSoapHeader();
            else
                lynx = new LYNX_STATUS.ZalvovexSoapHeader();

            // The null-coalescing fallback applies only to null, so an empty string passed as user
            // name, password or dealer number is sent as empty rather than replaced by the stored
            // value.
            lynx.UserName = userName ?? username;
            lynx.Password = passWord ?? password;
            lynx.DealerNumber = dealerNumber ?? dealernumber;
            lynx.TransactionType = transactionType;

            dynamic service;

            if (useQA)
                service = new LYNX_STATUS_QA.LYNX_STATUSSoapClient();
            else
                service = new LYNX_STATUS.LYNX_STATUSSoapClient();

            // The transaction type is sent twice, once in the header and once as a call argument,
            // and both come from the same parameter.
            string response = service.CheckStatus(lynx, lynxID, transactionType);

            return response;
        }

        /// <summary>
        /// The asynchronous form of CheckStatus always uses the stored credentials and always
        /// returns the non-QA response type, whichever environment answered.
        /// </summary>
        public static async Task<LYNX_STATUS.CheckStatusResponse> CheckStatusAsync(string lynxID, string transactionType)
        {
            dynamic lynx;
            if (useQA)
                lynx = new LYNX_STATUS_QA.ZalvovexSoapHeader();
            else
                lynx = new LYNX_STATUS.ZalvovexSoapHeader();

            lynx.UserName = username;
            lynx.Password = password;
            lynx.DealerNumber = dealernumber;
            lynx.TransactionType = transactionType;

            dynamic service;

            if (useQA)
                service = new LYNX_STATUS_QA.LYNX_STATUSSoapClient();
            else
                service = new LYNX_STATUS.LYNX_STATUSSoapClient();

            // Awaiting a dynamic call binds at run time to the proxy's task-returning method, so
            // the awaited result has the QA or non-QA response type depending on the client used.
            dynamic response = await service.CheckStatusAsync(lynx, lynxID, transactionType);

            // A QA response is converted through the XML round trip in ToNonQA, which keeps the
            // declared return type the same for both environments.
            return response is LYNX_STATUS.CheckStatusResponse
                ? response
                : ToNonQA<LYNX_STATUS_QA.CheckStatusResponse, LYNX_STATUS.CheckStatusResponse>(response);
        }

        /// <summary>
        /// Fetches the error messages for an item and returns them as non-QA messages, with the
        /// same optional per-call credential overrides as CheckStatus.
        /// </summary>
        public static LYNX_DOCUMENT.Message[] RetrieveErrorMessages(string lynxID, string transactionType, string userName = null, string passWord = null, string dealerNumber = null)
        {
            
            dynamic lynx;
            if (useQA)
                lynx = new LYNX_DOCUMENT_QA.ZalvovexSoapHeader();
            else
                lynx = new LYNX_DOCUMENT.ZalvovexSoapHeader();

            lynx.UserName = userName ?? username;
            lynx.Password = passWord ?? password;
            lynx.DealerNumber = dealerNumber ?? dealernumber;
            lynx.TransactionType = transactionType;

            dynamic service;

            if (useQA)
                service = new LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoapClient();
            else
                service = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();


            // The reply is a message array from whichever proxy family answered.
            dynamic response = service.RetrieveErrorMessagesByLynxID(lynx, lynxID, transactionType);

            // A QA array is rebuilt element by element, since each message needs its own
            // conversion; a non-QA array, or a null reply that matches neither type check, is
            // returned unchanged.
            if (response is LYNX_DOCUMENT_QA.Message[])
            {
                // The new array has the same length and order as the reply, so index i in the
                // result comes from index i in the reply.
                var nonQAresponse = new LYNX_DOCUMENT.Message[response.Length];

                for (int i = 0; i < response.Length; i++)
                    nonQAresponse[i] = ToNonQA<LYNX_DOCUMENT_QA.Message, LYNX_DOCUMENT.Message>((LYNX_DOCUMENT_QA.Message)response[i]);

                return nonQAresponse;
            }
            else
                return response;
        }

        /// <summary>
        /// Retrieves one document of the given type for an item, using optional per-call
        /// credentials and converting a QA document into the non-QA type before returning it.
        /// </summary>
        public static LYNX_DOCUMENT.LynxDocument RetrieveDocument(string lynxID, string documentType, string transactionType, string userName=null, string passWord=null, string dealerNumber=null)
        {
            dynamic lynx;
            if (useQA)
                lynx = new LYNX_DOCUMENT_QA.ZalvovexSoapHeader();
            else
                lynx = new LYNX_DOCUMENT.ZalvovexSoapHeader();

            lynx.UserName = userName ?? username;
            lynx.Password = passWord ?? password;
            lynx.DealerNumber = dealerNumber ?? dealernumber;
            lynx.TransactionType = transactionType;

            dynamic service;

            if (useQA)
                service = new LYNX_DOCUMENT_QA.LYNX_DOCUMENTSoapClient();
            else
                service = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();

            // The document type and transaction type are plain strings here; the enums below are
            // not used by this method.
            dynamic response = service.RetrieveDocument(lynx, lynxID, documentType, transactionType);

            // The same type test as in CheckStatusAsync decides whether ToNonQA is needed.
            return response is LYNX_DOCUMENT.LynxDocument
                ? response
                : ToNonQA<LYNX_DOCUMENT_QA.LynxDocument, LYNX_DOCUMENT.LynxDocument>(response);

        }

       

        /// <summary>
        /// The member names are what gets sent: ToString on a member yields its name, so ORDER is
        /// sent as the string "ORDER".
        /// </summary>
        public enum TransactionType
        { 
            QUOTE, ORDER
        }

        /// <summary>
        /// These names are passed to the document service through ToString, so renaming a member
        /// changes the value sent on the wire.
        /// </summary>
        public enum DocumentType
        { 
            ACKNOWLEDGEMENT
            ,DGACKNOWLEDGEMENT
            ,SHIPMENT
            ,INVOICE
        }

        /// <summary>
        /// Lists recent document files for the given credentials, using the non-QA proxy whatever
        /// the value of useQA, and takes no credentials from the static fields.
        /// </summary>
        public static async Task<LYNX_DOCUMENT.LynxFile[]> RetrieveRecentDocumentIDsAsync(string username, string password, string dealernum, TransactionType transactType, DocumentType docType)
        {
            // The header's transaction type and the call's transaction-type argument both come
            // from the same enum value.
            var soapHeader = new LYNX_DOCUMENT.ZalvovexSoapHeader
            {
                TransactionType = transactType.ToString(),
                UserName = username,
                Password = password,
                DealerNumber = dealernum
            };

            // A new client per call; the awaited reply object's result property is returned on its
            // own.
            var soapClient = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();
            var response = await soapClient.RetrieveRecentDocumentIDsAsync(soapHeader, docType.ToString(), transactType.ToString());

            return response.RetrieveRecentDocumentIDsResult;
        }

        /// <summary>
        /// Downloads one document's bytes for an item and document id through the non-QA proxy,
        /// using only the credentials passed in.
        /// </summary>
        public static async Task<byte[]> RetrieveDocumentByDocumentIdAsync(string username, string password, string dealernum, string lynxId, string docId, TransactionType transactType, DocumentType docType)
        {
            var soapHeader = new LYNX_DOCUMENT.ZalvovexSoapHeader
            {
                TransactionType = transactType.ToString(),
                UserName = username,
                Password = password,
                DealerNumber = dealernum
            };

            var soapClient = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();
            // Document type and transaction type are sent as the enum member names.
            var response = await soapClient.RetrieveDocumentByDocumentIdAsync(soapHeader, lynxId, docId, docType.ToString(), transactType.ToString());

            return response.RetrieveDocumentByDocumentIdResult;
        }

        /// <summary>
        /// Posts a fixed SOAP 1.2 envelope with no inputs to the production document host and
        /// returns the reply reformatted as XML text.
        /// </summary>
        public static async Task<string> RetrieveRecentDocumentIDsByDocumentType()
        {
            // The request and the HttpClient are disposed when the method leaves, whether it
            // returns normally or throws.
            using (var request = new HttpRequestMessage(HttpMethod.Post, "https://lynx-dealer-services.zalvovex.com/LYNX_DOCUMENT.asmx"))
            {
                request.Content = new StringContent(@"<?xml version=""1.0"" encoding=""utf-8""?>
				<soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">
				  <soap12:Header>
					<ZalvovexSoapHeader xmlns=""https://lynx.zalvovexinc.com/"">
					  <Token></Token>
					  <UserName>lynx.dealer@dealer.example</UserName>
					  <Password><LYNX_PASSWORD></Password>
					  <DealerNumber><DEALER_NUMBER></DealerNumber>
					  <TransactionType>ORDER</TransactionType>
					</ZalvovexSoapHeader>
				  </soap12:Header>
				  <soap12:Body>
					<RetrieveRecentDocumentIDsByDocumentType xmlns=""https://lynx.zalvovexinc.com/"">
					  <DocumentType>ACKNOWLEDGEMENTS</DocumentType>
					  <TransactionType>ORDER</TransactionType>
					  <DocType></DocType>
					</RetrieveRecentDocumentIDsByDocumentType>
				  </soap12:Body>
				</soap12:Envelope>
			");
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/soap+xml; charset=utf-8");


                using (var client = new HttpClient())
                {
                    var response = await client.SendAsync(request);
                    var result = await response.Content.ReadAsStringAsync();
                    // Parsing and then printing the reply turns it into indented XML text; a reply
                    // body that is not XML makes Parse throw instead.
                    return XDocument.Parse(result).ToString();
                }
            }
        }

        /// <summary>
        /// Fetches a shipment document by item id and document id from the QA host with fixed
        /// credentials, and decodes the base64 result element into bytes.
        /// </summary>
        public static async Task<byte[]> RetrieveDocument(string lynxID, string docID)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, "https://lynx-dealer-services-qa.zalvovex.com/LYNX_DOCUMENT.asmx"))
            {
                request.Content = new StringContent($@"<?xml version=""1.0"" encoding=""utf-8""?>
				<soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">
				  <soap12:Header>
					<ZalvovexSoapHeader xmlns=""https://lynx.zalvovexinc.com/"">
					  <Token></Token>
					  <UserName><QA_USERNAME></UserName>
					  <Password><QA_PASSWORD></Password>
					  <DealerNumber>12345</DealerNumber>
					  <TransactionType>ORDER</TransactionType>
					</ZalvovexSoapHeader>
				  </soap12:Header>
				  <soap12:Body>
					<RetrieveDocumentByDocumentId xmlns=""https://lynx.zalvovexinc.com/"">
					  <LynxID>{lynxID}</LynxID>
					  <DocumentID>{docID}</DocumentID>
					  <DocumentType>SHIPMENT</DocumentType>
					  <TransactionType>ORDER</TransactionType>
					</RetrieveDocumentByDocumentId>
				  </soap12:Body>
				</soap12:Envelope>
			");
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/soap+xml; charset=utf-8");


                using (var client = new HttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responsestr = await response.Content.ReadAsStringAsync();
                    var xdoc = XDocument.Parse(responsestr);
                    // Single requires exactly one result element in the result namespace; a reply
                    // without one, such as a SOAP fault, or with more than one makes it throw.
                    var b64str = xdoc.Descendants().Single(desc => desc.Name == "{https://lynx.zalvovexinc.com/}RetrieveDocumentByDocumentIdResult").Value;

                    // The element text is expected to be base64; anything else makes
                    // FromBase64String throw a FormatException.
                    return Convert.FromBase64String(b64str);
                }
            }
        }

        /// <summary>
        /// Sends a status request as a hand-built SOAP 1.2 envelope, blocks until the reply arrives
        /// and shows the outcome in WPF message boxes, returning nothing to the caller.
        /// </summary>
        public void _CheckStatus(string lynxID, string transactionType)
        {
            bool QA = true;

            //https://lynx-dealer-services-qa.zalvovex.com/LYNX_STATUS.asmx
            //https://lynx-dealer-services.zalvovex.com/LYNX_STATUS.asmx

            XNamespace soapNameSpace = "http://www.w3.org/2003/05/soap-envelope";

            // Interpolating null inserts nothing, so QA true gives the host with the "-qa" suffix
            // and false gives the host without it; with the local flag set to true the QA host and
            // the fixed QA credentials are the ones used.
            using (var request = new HttpRequestMessage(HttpMethod.Post, $"https://lynx-dealer-services{(QA ? "-qa" : null)}.zalvovex.com/LYNX_STATUS.asmx"))
            {
                request.Content = new StringContent($@"<?xml version=""1.0"" encoding=""utf-8""?>
                <soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""{soapNameSpace}"">
                  <soap12:Header>
                    <ZalvovexSoapHeader xmlns=""http://www.zalvovexinc.com/lynx"">
                      <UserName>{(QA ? "<QA_USERNAME>" : username)}</UserName>
                      <Password>{(QA ? "<QA_PASSWORD>" : password)}</Password>
                      <DealerNumber>{(QA ? "12345" : dealernumber)}</DealerNumber>
                      <TransactionType>{transactionType}</TransactionType>
                    </ZalvovexSoapHeader>
                  </soap12:Header>
                  <soap12:Body>
                    <CheckStatus xmlns=""http://www.zalvovexinc.com/lynx"">
                      <LynxID>{lynxID}</LynxID>
                      <TransactionType>{transactionType}</TransactionType>
                    </CheckStatus>
                  </soap12:Body>
                </soap12:Envelope>
            ");
                // In SOAP 1.2 the action travels as a parameter of the application/soap+xml
                // content type rather than in a separate SOAPAction header.
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/soap+xml; action=https://www.zalvovexinc.com/lynx/CheckStatus; charset=utf-8");

                using (var client = new HttpClient())
                {
                    HttpResponseMessage response;

                    try
                    {
                        // Result blocks the calling thread until the send finishes; transport
                        // failures surface here, are shown to the user and end the method.
                        response = client.SendAsync(request).Result;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("An unexpected error occured while checking a Lynx item status." + Environment.NewLine + Environment.NewLine + "Error: " + ex.Message, "Status Check Failed", MessageBoxButton.OK);

                        return;
                    }

                    var responseString = response.Content.ReadAsStringAsync().Result;
                    var xResponse = XDocument.Parse(responseString);

                    // On an HTTP error the body is parsed as a SOAP fault, and the first Reason
                    // element in the SOAP 1.2 envelope namespace supplies the text shown; a fault
                    // without a Reason element makes First throw.
                    if (!response.IsSuccessStatusCode)
                    {
                        // Descendants looks through the whole document, so the Reason element is
                        // found however deeply it is nested inside the fault.
                        var reasonElement = xResponse.Descendants(soapNameSpace + "Reason").First();

                        MessageBox.Show("There was an error checking a Lynx item status." + Environment.NewLine + Environment.NewLine + response.ReasonPhrase + ": " + reasonElement.Value, "Status Check Failed", MessageBoxButton.OK);
                        MessageBox.Show(xResponse.ToString(), "Status Check Failed", MessageBoxButton.OK);

                        return;
                    }

                    // On success the whole reply is shown as formatted XML, so the user reads the
                    // result directly and the caller gets nothing back.
                    MessageBox.Show(xResponse.ToString(), "Status Check Successful", MessageBoxButton.OK);
                }
            }
        }

        /// <summary>
        /// Same request, blocking and message-box flow as _CheckStatus, sent to the document
        /// endpoint to retrieve the error messages for an item.
        /// </summary>
        public void _RetrieveErrorMessages(string lynxID, string transactionType)
        {
            bool QA = true;

            //https://lynx-dealer-services-qa.zalvovex.com/LYNX_DOCUMENT.asmx
            //https://lynx-dealer-services.zalvovex.com/LYNX_DOCUMENT.asmx

            XNamespace soapNameSpace = "http://www.w3.org/2003/05/soap-envelope";

            using (var request = new HttpRequestMessage(HttpMethod.Post, $"https://lynx-dealer-services{(QA ? "-qa" : null)}.zalvovex.com/LYNX_DOCUMENT.asmx"))
            {
                request.Content = new StringContent($@"<?xml version=""1.0"" encoding=""utf-8""?>
                <soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""{soapNameSpace}"">
                  <soap12:Header>
                    <ZalvovexSoapHeader xmlns=""http://www.zalvovexinc.com/lynx"">
                      <UserName>{(QA ? "<QA_USERNAME>" : username)}</UserName>
                      <Password>{(QA ? "<QA_PASSWORD>" : password)}</Password>
                      <DealerNumber>{(QA ? "12345" : dealernumber)}</DealerNumber>
                      <TransactionType>{transactionType}</TransactionType>
                    </ZalvovexSoapHeader>
                  </soap12:Header>
                  <soap12:Body>
                    <RetrieveErrorMessagesByLynxID xmlns=""http://www.zalvovexinc.com/lynx"">
                      <LynxID>{lynxID}</LynxID>
                      <TransactionType>{transactionType}</TransactionType>
                    </RetrieveErrorMessagesByLynxID>
                  </soap12:Body>
                </soap12:Envelope>
            ");
                // The action in the content type names the error-message operation and must match
                // the element in the envelope body.
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/soap+xml; action=https://lynx.zalvovexinc.com/RetrieveErrorMessagesByLynxID; charset=utf-8");
                using (var client = new HttpClient())
                {
                    HttpResponseMessage response;
                    try
                    {
                        response = client.SendAsync(request).Result;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("An unexpected error occured while retrieving Lynx error messages." + Environment.NewLine + Environment.NewLine + "Error: " + ex.Message, "Error Retrieval Failed", MessageBoxButton.OK);

                        return;
                    }

                    var responseString = response.Content.ReadAsStringAsync().Result;
                    var xResponse = XDocument.Parse(responseString);

                    if (!response.IsSuccessStatusCode)
                    {
                        var reasonElement = xResponse.Descendants(soapNameSpace + "Reason").First();

                        MessageBox.Show("There was an error retrieving Lynx error messages." + Environment.NewLine + Environment.NewLine + response.ReasonPhrase + ": " + reasonElement.Value, "Error Retrieval Failed", MessageBoxButton.OK);
                        MessageBox.Show(xResponse.ToString(), "Error Retrieval Failed", MessageBoxButton.OK);

                        return;
                    }

                    MessageBox.Show(xResponse.ToString(), "Error Retrieval Successful", MessageBoxButton.OK);
                }
            }
        }



        /// <summary>
        /// Same flow as _CheckStatus, sent to the document endpoint with a caller-given document
        /// type; it is not limited to acknowledgements even though its messages speak of one.
        /// </summary>
        public void _RetrieveAcknowledgement(string lynxID, string documentType, string transactionType)
        {
            bool QA = true;

            //https://lynx-dealer-services-qa.zalvovex.com/LYNX_DOCUMENT.asmx
            //https://lynx-dealer-services.zalvovex.com/LYNX_DOCUMENT.asmx

            XNamespace soapNameSpace = "http://www.w3.org/2003/05/soap-envelope";

            using (var request = new HttpRequestMessage(HttpMethod.Post, $"https://lynx-dealer-services{(QA ? "-qa" : null)}.zalvovex.com/LYNX_DOCUMENT.asmx"))
            {
                request.Content = new StringContent($@"<?xml version=""1.0"" encoding=""utf-8""?>
                <soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""{soapNameSpace}"">
                  <soap12:Header>
                    <ZalvovexSoapHeader xmlns=""http://www.zalvovexinc.com/lynx"">
                      <UserName>{(QA ? "<QA_USERNAME>" : username)}</UserName>
                      <Password>{(QA ? "<QA_PASSWORD>" : password)}</Password>
                      <DealerNumber>{(QA ? "12345" : dealernumber)}</DealerNumber>
                      <TransactionType>{transactionType}</TransactionType>
                    </ZalvovexSoapHeader>
                  </soap12:Header>
                  <soap12:Body>
                    <RetrieveDocument xmlns=""http://www.zalvovexinc.com/lynx"">
                      <LynxID>{lynxID}</LynxID>
                      <DocumentType>{documentType}</DocumentType>
                      <TransactionType>{transactionType}</TransactionType>
                    </RetrieveDocument>
                  </soap12:Body>
                </soap12:Envelope>
            ");
                // The action parameter names the document-retrieval operation that matches the
                // RetrieveDocument body element.
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/soap+xml; action=https://lynx.zalvovexinc.com/RetrieveDocument; charset=utf-8");
                using (var client = new HttpClient())
                {
                    HttpResponseMessage response;
                    try
                    {
                        response = client.SendAsync(request).Result;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("An unexpected error occured while retrieving an acknowledgement from Lynx." + Environment.NewLine + Environment.NewLine + "Error: " + ex.Message, "Acknowledgement Retrieval Failed", MessageBoxButton.OK);

                        return;
                    }

                    var responseString = response.Content.ReadAsStringAsync().Result;
                    var xResponse = XDocument.Parse(responseString);

                    if (!response.IsSuccessStatusCode)
                    {
                        var reasonElement = xResponse.Descendants(soapNameSpace + "Reason").First();

                        MessageBox.Show("There was an error retrieving retrieving an acknowledgement from Lynx." + Environment.NewLine + Environment.NewLine + response.ReasonPhrase + ": " + reasonElement.Value, "Acknowledgement Retrieval Failed", MessageBoxButton.OK);
                        MessageBox.Show(xResponse.ToString(), "Acknowledgement Retrieval Failed", MessageBoxButton.OK);

                        return;
                    }

                    MessageBox.Show(xResponse.ToString(), "Acknowledgement Retrieval Successful", MessageBoxButton.OK);
                }
            }
        }

        /// <summary>
        /// Uploads a quote file in a hand-built SOAP 1.2 envelope and reports the outcome in
        /// message boxes. Unlike the three methods above, it follows the shared useQA flag for both
        /// the host and the credentials.
        /// </summary>
        public void SendQuote(byte[] xmlFile, string fileName, string lynxID, string transactionType)
        {
            XNamespace soapNameSpace = "http://www.w3.org/2003/05/soap-envelope";

            // The useQA flag adds the "-qa" suffix to the host only when true, so the host and the
            // credentials sent always belong to the same environment.
            using (var request = new HttpRequestMessage(HttpMethod.Post, $"https://lynx-dealer-services{(useQA ? "-qa" : null)}.zalvovex.com/LYNX_OFDA.asmx"))
            {
                request.Content = new StringContent($@"<?xml version=""1.0"" encoding=""utf-8""?>
                <soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""{soapNameSpace}"">
                  <soap12:Header>
                    <ZalvovexSoapHeader xmlns=""http://www.zalvovexinc.com/lynx"">
                      <UserName>{(useQA ? "<QA_USERNAME>" : username)}</UserName>
                      <Password>{(useQA ? "<QA_PASSWORD>" : password)}</Password>
                      <DealerNumber>{(useQA ? "12345" : dealernumber)}</DealerNumber>
                      <TransactionType>{transactionType}</TransactionType>
                    </ZalvovexSoapHeader>
                  </soap12:Header>
                  <soap12:Body>
                    <OFDAInput xmlns=""http://www.zalvovexinc.com/lynx"">
                      <InputFile xmlns="""">{Convert.ToBase64String(xmlFile)}</InputFile>
                      <FileName xmlns="""">{fileName}</FileName>
                      <LynxID xmlns="""">{lynxID}</LynxID>
                    </OFDAInput>
                  </soap12:Body>
                </soap12:Envelope>
            ");
                // The action is quoted inside the content type; the envelope carries the file as
                // base64 text in its InputFile element.
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/soap+xml; action=\"http://www.zalvovexinc.com/lynx/SubmitOFDA\"; charset=utf-8");

                using (var client = new HttpClient())
                {
                    HttpResponseMessage response;

                    try
                    {
                        response = client.SendAsync(request).Result;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("An unexpected error occured while uploading the quote to Lynx." + Environment.NewLine + Environment.NewLine + "Error: " + ex.Message, "Quote Upload Failed", MessageBoxButton.OK);

                        return;
                    }

                    var responseString = response.Content.ReadAsStringAsync().Result;
                    var xResponse = XDocument.Parse(responseString);

                    if (!response.IsSuccessStatusCode)
                    {
                        var reasonElement = xResponse.Descendants(soapNameSpace + "Reason").First();

                        MessageBox.Show("There was an error uploading the quote to Lynx." + Environment.NewLine + Environment.NewLine + response.ReasonPhrase + ": " + reasonElement.Value, "Quote Upload Failed", MessageBoxButton.OK);
                        MessageBox.Show(xResponse.ToString(), "Quote Upload Failed", MessageBoxButton.OK);

                        return;
                    }

                    MessageBox.Show(xResponse.ToString(), "Quote Upload Successful", MessageBoxButton.OK);
                }
            }
        }

       

        /// <summary>
        /// Sends an order to the production host with the stored credentials and a fixed
        /// transaction type, returning the text that CallUploadOrderService gives back.
        /// </summary>
        public async Task<string> SendOrder(LYNX_OFDA.OFDAInput order)
        {
            var header = new LYNX_OFDA.ZalvovexSoapHeader
            {
                UserName = username,
                Password = password,
                DealerNumber = dealernumber,
                TransactionType = "ZOR"
            };

            // The header object here only carries values into the string template built by
            // CallUploadOrderService; it is not sent as a typed proxy header.
            var resultXML = await CallUploadOrderService(header, order, new Uri("https://lynx-dealer-services.zalvovex.com/LYNX_OFDA.asmx"));

            return resultXML;
        }

        /// <summary>
        /// Same as SendOrder but against the QA host with fixed QA credentials, ignoring useQA and
        /// the stored credentials.
        /// </summary>
        public async Task<string> SendOrderQA(LYNX_OFDA.OFDAInput order)
        {
            var header = new LYNX_OFDA.ZalvovexSoapHeader
            {
                UserName = "<QA_USERNAME>",
                Password = "<QA_PASSWORD>",
                DealerNumber = "12345",
                TransactionType = "ZOR"
            };

            var resultXML = await CallUploadOrderService(header, order, new Uri("https://lynx-dealer-services-qa.zalvovex.com/LYNX_OFDA.asmx"));

            return resultXML;
        }

        /// <summary>
        /// Posts an order envelope and returns the text content of the SOAP Body on success, or an
        /// error string when the send itself fails; an HTTP error status is thrown as an exception
        /// instead, so callers must handle both a returned error string and a thrown exception.
        /// </summary>
        private async Task<string> CallUploadOrderService(LYNX_OFDA.ZalvovexSoapHeader header, LYNX_OFDA.OFDAInput order, Uri URI)
        {
            XNamespace soapNameSpace = "http://www.w3.org/2003/05/soap-envelope";

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, URI);

            // This request sets a separate SOAPAction header and uses a text/xml content type,
            // rather than the action-in-content-type form used by SendQuote.
            request.Headers.Add("SOAPAction", "http://www.zalvovexinc.com/lynx/SubmitOFDA");

            request.Content = new StringContent($@"
            <soap:Envelope xmlns:soap=""{soapNameSpace}"" xmlns:lynx=""http://www.zalvovexinc.com/lynx"">
                <soap:Header>
                    <lynx:ZalvovexSoapHeader>
                        <lynx:UserName>{header.UserName}</lynx:UserName>
                        <lynx:Password>{header.Password}</lynx:Password>
                        <lynx:DealerNumber>{header.DealerNumber}</lynx:DealerNumber>
                        <lynx:TransactionType>{header.TransactionType}</lynx:TransactionType>
                    </lynx:ZalvovexSoapHeader>
                </soap:Header>
                <soap:Body>
                    <lynx:OFDAInput xmlns=""http://www.zalvovexinc.com/lynx"">
                        <lynx:InputFile>{Convert.ToBase64String(order.InputFile)}</lynx:InputFile>
                        <lynx:FileName>{order.FileName}</lynx:FileName>
                        <lynx:LynxID>{order.LynxID}</lynx:LynxID>
                    </lynx:OFDAInput>
                </soap:Body>
            </soap:Envelope>
        ");

            // Setting the content type replaces the text/plain default that StringContent applies.
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("text/xml; charset=utf-8");

            HttpClient client = new HttpClient();

            HttpResponseMessage response;
            try
            {
                response = await client.SendAsync(request);
            }
            catch (Exception ex)
            {
                // Only exceptions from sending are returned as text; an unsuccessful HTTP status
                // goes on to the throw below.
                return "An unexpected error occured while uploading the order to Lynx.  Error: " + ex.Message;
            }

            // The fault body is parsed for its first SOAP 1.2 Reason element, whose text ends up
            // in the thrown exception's message.
            if (!response.IsSuccessStatusCode)
            {
                string message = await response.Content.ReadAsStringAsync();
                XDocument xResponse = XDocument.Parse(message);

                XElement reasonElement = xResponse.Descendants(soapNameSpace + "Reason").First();

                throw new Exception("There was an error uploading the order to Lynx. Please check your username, password, and LynxID and try again. \r\n \r\n Error: " + reasonElement.Value);
            }

            string responseString = await response.Content.ReadAsStringAsync();

            XDocument xmlResponse = XDocument.Parse(responseString);

            // XElement.Value joins the text of every descendant, so the result is the Body's text
            // content with its markup removed, not the reply XML.
            XElement resultElement = xmlResponse.Descendants(soapNameSpace + "Body").First();

            return resultElement.Value;
        }

        /// <summary>
        /// Each of these four wrappers passes a fixed document-type string to RetrieveDocuments;
        /// that string decides which request is made, which envelope array is checked and which
        /// history type label is stored.
        /// </summary>
        public void RetrieveAcknowledgements(EMDataContext context, IProgress<string> progress, int corporateDivisionId)
        {
            RetrieveDocuments("ACKNOWLEDGEMENT", context, progress, corporateDivisionId);
        }


        public void RetrieveInvoices(EMDataContext context, IProgress<string> progress, int corporateDivisionId)
        {
            RetrieveDocuments("INVOICE", context, progress, corporateDivisionId);
        }

        public void RetrieveShipments(EMDataContext context, IProgress<string> progress, int corporateDivisionId)
        {
            RetrieveDocuments("SHIPMENT", context, progress, corporateDivisionId);
        }
        public void RetrieveDeliveryGroupAcknowledgements(EMDataContext context, IProgress<string> progress, int corporateDivisionId)
        {
            RetrieveDocuments("DGACKNOWLEDGEMENT", context, progress, corporateDivisionId);
        }

        /// <summary>
        /// Lists recent order documents of one type, keeps only the ids the history repository
        /// reports as not yet processed, downloads each one, checks it holds exactly one record of
        /// the matching kind and adds a history row filled from that record's header. Credentials
        /// come from the repositories for the current user and the given division, not from the
        /// static fields.
        /// </summary>
        private void RetrieveDocuments(string type, EMDataContext context, IProgress<string> progress, int corporateDivisionId)
        {
            var service = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();
            var divisionRepo = new EMCorporateDivisionRepository(context);
            var userRepo = new EMUserRepository(context);
            var settingsRepo = new EMCorporateDivisionUserSettingsRepository(context);

            // The division, the current user and that user's settings for the division are loaded
            // through the given context; the settings row supplies the user name and password and
            // the division supplies the dealer number.
            var division = divisionRepo.Get(corporateDivisionId);
            var user = userRepo.Get(em7User.CurrentUser.UserID);
            var setting = settingsRepo.Get(user, division);

            var header = new LYNX_DOCUMENT.ZalvovexSoapHeader
            {
                DealerNumber = division.ZalvovexDealerNumber,
                UserName = setting.LynxUsername,
                Password = setting.LynxPassword,
                TransactionType = "ORDER"
            };
            LYNX_DOCUMENT.LynxFile[] fileList;
            try
            {
                // Only the list call pluralises INVOICE into INVOICES; the per-document call below
                // sends the type unchanged, so "INVOICE" is sent there.
                fileList = service.RetrieveRecentDocumentIDs(header, type == "INVOICE" ? $"{type}S" : type, "ORDER");
            }
            catch (Exception ex)
            {
                throw new Exception($"There was an error getting the recent documents from Lynx. Please try again.  Error: {ex.Message}");
            }

            try
            {
                // The listing client is closed before the loop, and each iteration makes a fresh
                // client because a closed client cannot be used for another call.
                service.Close();
            }
            catch (Exception ex)
            {
                throw new Exception($"There was an error closing the web service connection to Lynx. Please try again.  Error: {ex.Message}");
            }

            // DmsXmlFileName serves as the document id both for the history lookup and for the
            // download request.
            var IDsToQuery = fileList.Select(x => x.DmsXmlFileName).ToList();

            var repo = new EMWebServiceHistoryRepository(context);

            // The repository compares these ids with those already recorded, which stops documents
            // saved on earlier runs from being added again.
            var IDsToProcess = repo.GetIdsNotProcessed(IDsToQuery);

            // The set gives constant-time membership tests, and filtering fileList instead of the
            // returned ids keeps the order in which the service listed the files.
            var IDsToProcessSet = new HashSet<string>(IDsToProcess);

            List<LYNX_DOCUMENT.LynxFile> fileListToProcess = fileList
                .Where(x => IDsToProcessSet.Contains(x.DmsXmlFileName))
                .ToList();

            // The counter drives the progress text and the cap at the end of the loop; it grows
            // only for items with an empty id and for items that get added.
            int count = 1;
            foreach (var item in fileListToProcess)
            {
                progress.Report($"{count} of {fileListToProcess.Count}...");
                // A new client per item, since the one from the previous iteration has already
                // been closed.
                service = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();
                // Items with no document id cannot be requested, so they are counted and skipped.
                if (string.IsNullOrEmpty(item.DmsXmlFileName))
                {
                    count++;
                    continue;
                }

                byte[] data;
                try
                {
                    // A failed download is reported to the user and the loop moves on to the next
                    // item, so one bad document does not stop the rest.
                    data = service.RetrieveDocumentByDocumentId(header, item.LynxId, item.DmsXmlFileName, type, "ORDER");
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("There was an error getting the document ID# " + item.DmsXmlFileName + " from Lynx. Please try again.  Error: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    continue;
                }

                try
                {
                    service.Close();
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("There was an error closing the web service connection to Lynx. Please try again.  Error: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    continue;
                }

                // The downloaded bytes are read as UTF-8 text before being handed to the XML
                // serializer.
                var xmlStr = System.Text.Encoding.UTF8.GetString(data);

                // An empty document lets the user end the whole run by answering No; answering Yes
                // moves on to the next item without adding anything.
                if (string.IsNullOrEmpty(xmlStr))
                {
                    if (Microsoft.VisualBasic.Interaction.MsgBox($"There was an error downloading Lynx Document ID {item.LynxId}. Would you like to continue?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Error Downloading Document") == Microsoft.VisualBasic.MsgBoxResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    // Deserialize is not inside a try, so malformed document XML throws out of the
                    // method and ends the run.
                    var serializer = new XmlSerializer(typeof(jalvoTec.OFDA.Version04_04_00.Envelope));
                    using (XmlReader reader = XmlReader.Create(new StringReader(xmlStr)))
                    {
                        var envelope = (jalvoTec.OFDA.Version04_04_00.Envelope)serializer.Deserialize(reader);

                        if (envelope == null)
                            continue;

                        // Each type must carry exactly one record in its own array, since the
                        // switch below reads element zero; delivery-group acknowledgements are
                        // checked against the acknowledgement array as well.
                        if (type == "ACKNOWLEDGEMENT" && (envelope.Acknowledgment.Length != 1))
                            continue;
                        else if (type == "INVOICE" && (envelope.Invoice.Length != 1))
                            continue;
                        else if (type == "SHIPMENT" && (envelope.Shipment.Length != 1))
                            continue;
                        else if (type == "DGACKNOWLEDGEMENT" && (envelope.Acknowledgment.Length != 1))
                            continue;

                        // The history row keeps the raw XML together with the dealer number, the
                        // service's document id and item id and the current time;
                        // ProcessAcknowledgements later deserializes that XML.
                        var history = new jalvoTec.BusinessObjects.EMWebServiceHistory()
                        {
                            DealerNumber = header.DealerNumber,
                            XML = xmlStr,
                            CreatedBy = new jalvoTec.BusinessObjects.EMUser(),
                            ZalvovexDocID = item.DmsXmlFileName,
                            CreateDate = DateTime.Now,
                            LynxID = item.LynxId
                        };

                        // The type picks the label stored on the row and the header passed on, and
                        // the compile-time header type chooses which PopulateHeaderValues overload
                        // runs.
                        switch (type)
                        {
                            case "INVOICE":
                                {
                                    history.Type = "Invoice";
                                    history = this.PopulateHeaderValues(ref history, envelope.Invoice[0].Header);

                                }
                                break;
                            case "ACKNOWLEDGEMENT":
                                {
                                    history.Type = "Acknowledgment";
                                    history = this.PopulateHeaderValues(ref history, envelope.Acknowledgment[0].Header);

                                }
                                break;
                            case "SHIPMENT":
                                {
                                    history.Type = "Shipment";
                                    history = this.PopulateHeaderValues(ref history, envelope.Shipment[0].Header);

                                }
                                break;
                            case "DGACKNOWLEDGEMENT":
                                {
                                    history.Type = "Delivery Group Acknowledgment";
                                    history = this.PopulateHeaderValues(ref history, envelope.Acknowledgment[0].Header);

                                }
                                break;
                            default:
                                continue;
                        }


                        // The row is added only after the header values are filled, so a row is
                        // never stored without them.
                        repo.Add(history);
                        count++;

                        // Since count starts at 1, adding the 49th row takes it to 50 and ends the
                        // loop, so at most 49 rows are added per run when no ids are empty; empty
                        // ids also raise the count and lower that limit.
                        if (count >= 50)
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Each overload writes into the passed row and returns that same object, so assigning the
        /// result back changes nothing further.
        /// </summary>
        private jalvoTec.BusinessObjects.EMWebServiceHistory PopulateHeaderValues(ref jalvoTec.BusinessObjects.EMWebServiceHistory history, jalvoTec.OFDA.Version04_04_00.AcknowledgmentHeaderType acknowledgementHeader)
        {
            history.PONumber = acknowledgementHeader.PONumber.Value;
            history.AcknowledgementNumber = acknowledgementHeader.AcknowledgmentNumber;
            // DirectBill is true only when the acknowledgement's bill type is the D member; the PO
            // number is read with no null check, so a header without one throws here.
            history.DirectBill = acknowledgementHeader.BillType == jalvoTec.OFDA.Version04_04_00.AcknowledgmentHeaderTypeBillType.D;
            return history;
        }
        /// <summary>
        /// Invoices copy the PO, acknowledgement and invoice numbers and always clear DirectBill.
        /// </summary>
        private jalvoTec.BusinessObjects.EMWebServiceHistory PopulateHeaderValues(ref jalvoTec.BusinessObjects.EMWebServiceHistory history, jalvoTec.OFDA.Version04_04_00.InvoiceHeaderType invoiceHeader)
        {
            history.PONumber = invoiceHeader.PONumber.Value;
            history.AcknowledgementNumber = invoiceHeader.AcknowledgmentNumber;
            history.InvoiceNumber = invoiceHeader.InvoiceNumber;
            history.DirectBill = false;
            return history;
        }
        /// <summary>
        /// Shipment fields are read through null-conditional access, so missing order codes or
        /// numbers leave the matching row fields null instead of throwing.
        /// </summary>
        private jalvoTec.BusinessObjects.EMWebServiceHistory PopulateHeaderValues(ref jalvoTec.BusinessObjects.EMWebServiceHistory history, jalvoTec.OFDA.Version04_04_00.ShipmentHeaderType shipmentHeader)
        {
            history.AcknowledgementNumber = shipmentHeader.OrderCode?.AcknowledgmentNumber?.Value;
            history.PONumber = shipmentHeader.OrderCode?.PONumber?.Value;
            // The item id from the user-defined entries replaces the one set from the file
            // listing. When UserDefined is null the whole chain yields null, and when no entry has
            // the type "LynxID" FirstOrDefault gives null, so in both cases the listing's item id
            // is overwritten with null.
            history.LynxID = shipmentHeader.UserDefined?
                .Where(x => x.Type == "LynxID")
                ?.Select(x => x.Value)
                .FirstOrDefault();
            history.DirectBill = false;
            return history;
        }

        /// <summary>
        /// Uploads a document to the production host with the stored credentials through
        /// CallDocumentUploadService, returning its result or error text.
        /// </summary>
        public async Task<string> UploadDocument(EMDocument document, bool isPO, string LynxId)
        {
            var header = new LYNX_OFDA.ZalvovexSoapHeader
            {
                UserName = username,
                Password = password,
                DealerNumber = dealernumber,
                TransactionType = "ZOR"
            };

            var resultXML = await CallDocumentUploadService(header, new Uri("https://lynx-dealer-services.zalvovex.com/LYNX_OFDA.asmx"), document, isPO, LynxId);

            return resultXML;
        }

        /// <summary>
        /// QA twin of UploadDocument, using fixed QA credentials and the QA host instead of the
        /// stored ones.
        /// </summary>
        public async Task<string> UploadDocumentQA(EMDocument document, bool isPO, string LynxId)
        {
            var header = new LYNX_OFDA.ZalvovexSoapHeader
            {
                DealerNumber = "12345",
                UserName = "<QA_USERNAME>",
                Password = "<QA_PASSWORD>",
                TransactionType = "ZOR"
            };

            var resultXML = await CallDocumentUploadService(header, new Uri("https://lynx-dealer-services-qa.zalvovex.com/LYNX_OFDA.asmx"), document, isPO, LynxId);

            return resultXML;
        }

        /// <summary>
        /// Attaches a document by posting a hand-built envelope and always returns a string: the
        /// Body text on success, or an error message for a timeout, another send failure or an HTTP
        /// error status.
        /// </summary>
        private async Task<string> CallDocumentUploadService(LYNX_OFDA.ZalvovexSoapHeader header, Uri URI, EMDocument document, bool isPO, string LynxId)
        {
            XNamespace soapNameSpace = "http://www.w3.org/2003/05/soap-envelope";

            // The document bytes are carried inline as base64, so the request text is about four
            // thirds the size of the file.
            string base64string = System.Convert.ToBase64String(document.Document);

            // Only FileName and FileDescription pass through SecurityElement.Escape, which turns
            // characters such as & and < into entities; the file name is sanitised with the same
            // rule as AttachFile, while the description keeps the raw document name.
            string soapStr = $@"<soap:Envelope xmlns:soap=""{soapNameSpace}"" xmlns:lynx=""http://www.zalvovexinc.com/lynx"">
            <soap:Header>
                <lynx:ZalvovexSoapHeader>
                    <lynx:UserName>{header.UserName}</lynx:UserName>
                    <lynx:Password>{header.Password}</lynx:Password>
                    <lynx:DealerNumber>{header.DealerNumber}</lynx:DealerNumber>
                    <lynx:TransactionType>{header.TransactionType}</lynx:TransactionType>
                </lynx:ZalvovexSoapHeader>
            </soap:Header>
            <soap:Body>
                <lynx:FileInput>
                    <InputFile>{base64string}</InputFile>
                    <FileName>{System.Security.SecurityElement.Escape(document.Name.Trim().Replace(' ', '_').Replace(".", "").Replace(",", "") + document.FileExtension.Trim())}</FileName>
					<FileType>{(isPO ? "PO" : "Other")}</FileType>
                    <FileDescription>{System.Security.SecurityElement.Escape(document.Name)}</FileDescription>
                    <ActionType>Create</ActionType>
                    <LynxID>{LynxId}</LynxID>
                </lynx:FileInput>
            </soap:Body>
        </soap:Envelope>";

            HttpClient client = new HttpClient();
            HttpContent content = new StringContent(soapStr);
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, URI);
            // The action names the attach operation and is sent as a SOAPAction header alongside a
            // text/xml content type.
            request.Headers.Add("SOAPAction", "http://www.zalvovexinc.com/lynx/AttachFile");
            request.Content = content;
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("text/xml; charset=utf-8");

            HttpResponseMessage response;

            try
            {
                response = await client.SendAsync(request);
            }
            catch(TaskCanceledException ex)
            {
                // HttpClient reports its timeout as a TaskCanceledException, and this catch must
                // stay ahead of the general one so that case still gets its own message.
                return "This file may be too large to upload via the web service. Please upload manually. \r\nError: " + ex.Message;
            }
            catch (Exception ex)
            {
                return "An unexpected error occured while uploading the file to Lynx.  Error: " + ex.Message;
            }

            if (!response.IsSuccessStatusCode)
            {
                string message = await response.Content.ReadAsStringAsync();
                XDocument xResponse = XDocument.Parse(message);

                // The fault's first SOAP 1.2 Reason element supplies the text; a fault body
                // without one makes First throw instead of returning.
                XElement reasonElement = xResponse.Descendants(soapNameSpace + "Reason").First();
                return "There was an error uploading the file to Lynx. Please check your username, password, and LynxID and try again. \r\n \r\n Error: " + reasonElement.Value;
            }

            string responseString = await response.Content.ReadAsStringAsync();

            XDocument xmlResponse = XDocument.Parse(responseString);

            // As in CallUploadOrderService, the result is the Body's joined text content rather
            // than XML.
            XElement resultElement = xmlResponse.Descendants(soapNameSpace + "Body").First();

            return resultElement.Value;
        }

        /// <summary>
        /// Determine lead time for a material number from Zalvovex's API.
        /// </summary>
        /// <param name="materialNumber"></param>
        /// <returns></returns>
        public async Task<int> GetLeadTime(string materialNumber = "", string catalogNumber = "")
        {
            // A fresh token is requested on every call; nothing is cached between calls.
            WebToken token = await GetToken();

            string baseURL = "https://api.zalvovex.com/api/materials/LeadTimes";

            // The parameters form an OData key segment with both numbers inserted between single
            // quotes. For material "A1" and no catalog number the segment reads
            // (Material='A1',UsageInd='',MatPrcGrp='01',SalesDoc='ZOR',DelvPlant='5000',ShipPoint='5000',CatalogCode='').
            string parameters = "(Material='" + materialNumber + "',UsageInd='',MatPrcGrp='01',SalesDoc='ZOR',DelvPlant='5000',ShipPoint='5000',CatalogCode='" + catalogNumber + "')";

            string format = "?$format=json";

            var client = new HttpClient();

            var uri = new Uri(baseURL + parameters + format);

            var request = new HttpRequestMessage(HttpMethod.Get, uri);

            // The token goes out as a Bearer credential in the Authorization header.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.access_token);

            HttpResponseMessage response = await client.SendAsync(request);

            // An unsuccessful status is written to the console and reported as -1, so callers must
            // treat -1 as "no lead time" rather than a real value.
            if (!response.IsSuccessStatusCode)
            {
                Console.WriteLine("ZalvovexLynxSerivce.GetLeadTime() " + response.Content.ReadAsStringAsync().Result);
                return -1;
            }

            string stringResult = response.Content.ReadAsStringAsync().Result;

            var json = JObject.Parse(stringResult);

            // The lead time is read from the d wrapper of the JSON reply; if LeadTimeTotal is
            // missing the token is null and the cast to int throws.
            int LeadTime = (int)json.SelectToken("d.LeadTimeTotal");

            return LeadTime;
        }

        /// <summary>
        /// Looks up lead times for many codes in one OData batch request and returns the lead time
        /// strings keyed by the code each reply names. Codes whose parts fail or are missing from
        /// the reply are absent from the result.
        /// </summary>
        public static async Task<Dictionary<string, string>> GetLeadTimesBatch(Dictionary<string, string> codes_mfgCodes)
        {
            // An empty input returns an empty dictionary without making any request.
            if (codes_mfgCodes.Count == 0) return new Dictionary<string, string>();

            var client = new HttpClient();

            // The batch endpoint needs a CSRF token, so a GET that asks for one with the Fetch
            // value comes first.
            var xcsrftokenrequest = new HttpRequestMessage(HttpMethod.Get, "https://apis.zalvovex.com/v1/Leadtime");
            xcsrftokenrequest.Headers.Add("X-CSRF-Token", "Fetch");
            var xcsrftokenresponse = await client.SendAsync(xcsrftokenrequest);
            // GetValues throws if the reply has no X-CSRF-Token header, and Single throws if the
            // header holds more than one value.
            var xcsrftoken = xcsrftokenresponse.Headers.GetValues("X-CSRF-Token").Single();

            var request = new HttpRequestMessage(HttpMethod.Post, "https://apis.zalvovex.com/v1/Leadtime/$batch");
            request.Headers.Add("X-CSRF-Token", xcsrftoken);
            // This preference asks the service to process the remaining parts after one part fails
            // instead of stopping the batch.
            request.Headers.Add("Prefer", "odata.continue-on-error");
            // The multipart body uses the fixed boundary "batch", and each added part is one raw
            // HTTP GET request.
            request.Content = new MultipartContent("mixed", "batch");
            // The map's value decides where its key goes: a value starting with EFG, ENC or PRG
            // sends the key as MaterialNumber, any other value sends it as CatalogCode. For
            // example, an entry with key "X1" and value "ENC5" sends MaterialNumber='X1' with an
            // empty CatalogCode.
            foreach (var code in codes_mfgCodes)
            {
                (request.Content as MultipartContent).Add(new ByteArrayContent(Encoding.UTF8.GetBytes("Content-Type: application/http" + Environment.NewLine +
                    "Content-Transfer-Encoding: binary" + Environment.NewLine + Environment.NewLine +
                    (code.Value.StartsWith("EFG") || code.Value.StartsWith("ENC") || code.Value.StartsWith("PRG") ?
                        "GET GetLeadTime(RuleNumber='',MaterialNumber='" + code.Key + "',CatalogCode='',UsageIndicator='',MaterialPricingGroup='',SalesDocumentType='ZOR',MaterialGroup3='',MaterialGroup4='',DeliveryPlant='5000',ShippingPoint='5000') HTTP/1.1"
                         : "GET GetLeadTime(RuleNumber='',MaterialNumber='',CatalogCode='" + code.Key + "',UsageIndicator='',MaterialPricingGroup='',SalesDocumentType='ZOR',MaterialGroup3='',MaterialGroup4='',DeliveryPlant='5000',ShippingPoint='5000') HTTP/1.1"
                     ) + Environment.NewLine +
                    "Accept: application/json" + Environment.NewLine + Environment.NewLine)));
            }

            // The whole batch answer arrives as one multipart text body, which is parsed by hand
            // below.
            HttpResponseMessage response = await client.SendAsync(request);
            var responseString = await response.Content.ReadAsStringAsync();

            // Splitting on "--" breaks the reply at its boundary markers, so each piece holds at
            // most one part's response.
            List<string> results = Regex.Split(responseString, "--").ToList();
            var leadtimes = new Dictionary<string, string>();
            foreach (string res in results)
            {
                // A usable piece splits at blank lines into exactly three blocks: the part
                // headers, the HTTP status line with its headers, and the JSON body. The split
                // uses Environment.NewLine, so it matches only when the reply's line breaks are
                // the same as the platform's.
                string[] batchResponse = Regex.Split(res, Environment.NewLine + Environment.NewLine);
                // Pieces that do not split into exactly three blocks are skipped.
                if (batchResponse.Length != 3) continue;

                try
                {
                    // Only the first entry of the value array is used, and a missing array or
                    // empty entry leaves partinfo null and skips the piece.
                    var partinfo = JObject.Parse(batchResponse[2])["value"]?[0];
                    if (partinfo != null)
                    {
                        // The key is the reply's catalog code when it has one and its material
                        // number otherwise, which follows the same split that chose the request
                        // field above.
                        var code = !String.IsNullOrEmpty(partinfo.Value<string>("CatalogCode")) ? partinfo.Value<string>("CatalogCode") : partinfo.Value<string>("MaterialNumber");
                        // When two replies name the same code, the first one read is kept; JSON
                        // parse failures for a piece are swallowed by the empty catch.
                        if (!leadtimes.ContainsKey(code))
                            leadtimes.Add(code, partinfo.Value<string>("TotalLeadTime"));
                    }
                }
                catch
                {
                }
            }
            return leadtimes;
        }

        /// <summary>
        /// Requests an OAuth 2.0 access token with the client-credentials grant and reads the JSON
        /// reply into a WebToken.
        /// </summary>
        private async Task<WebToken> GetToken()
        {
            // These four form fields make up the client-credentials request, with the scope naming
            // the lead-time API's default scope.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("client_id", _clientID);
            dict.Add("client_secret", _clientSecret);
            dict.Add("scope", "https://api.zalvovex.com/.default");
            dict.Add("grant_type", "client_credentials");

            var client = new HttpClient();

            var request = new HttpRequestMessage(HttpMethod.Post, new System.Uri(_tokenURI));

            request.Content = new FormUrlEncodedContent(dict);

            HttpResponseMessage response = await client.SendAsync(request);
            string stringJWT = response.Content.ReadAsStringAsync().Result;

            // The WebToken's property names must match the JSON field names, as GetLeadTime reads
            // access_token from it.
            WebToken token = JsonConvert.DeserializeObject<WebToken>(stringJWT);

            return token;
        }

        #region Convert OFDA Results to EM Objects

        /// <summary>
        /// Builds vendor acknowledgements from a history row's stored XML, one per acknowledgement
        /// record, and adds them through a repository on a context this method creates itself.
        /// </summary>
        public void ProcessAcknowledgements(jalvoTec.BusinessObjects.EMWebServiceHistory input)
        {
            // The context is opened for the current user rather than supplied by the caller, so
            // these records are added apart from any caller's context.
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMVendorPurchaseOrderRepository poRepo = new EMVendorPurchaseOrderRepository(context);

            // The stored XML is read with the version 04.03.00 envelope type, so its element names
            // must match that schema.
            XmlSerializer serializer = new XmlSerializer(typeof(jalvoTec.OFDA.Version04_03_00.Envelope));
            XmlReader reader = XmlReader.Create(new StringReader(input.XML));

            List<jalvoTec.BusinessObjects.EMVendorAcknowledgement> acknowledgements = new List<jalvoTec.BusinessObjects.EMVendorAcknowledgement>();

            // Every acknowledgement in the envelope becomes its own record, with the purchase
            // order found by its PO number.
            var ackEnvelopes = (jalvoTec.OFDA.Version04_03_00.Envelope)serializer.Deserialize(reader);

            foreach (var ackEnvelope in ackEnvelopes.Acknowledgment)
            {
                jalvoTec.BusinessObjects.EMVendorAcknowledgement ack = new jalvoTec.BusinessObjects.EMVendorAcknowledgement();

                var ackHeader = ackEnvelope.Header;
                ack.Number = ackHeader.AcknowledgmentNumber;
                ack.PurchaseOrder = poRepo.GetByPONumber(ackHeader.PONumber?.Value);

                // If several user-defined entries have the type "LynxID", the last one wins, since
                // each match overwrites the one before.
                foreach (var userDef in ackHeader.UserDefined)
                {
                    if (userDef.Type == "LynxID")
                    {
                        ack.ZalvovexLynxID = userDef.Value;
                    }
                }
                ack.Note = "Processed By Zalvovex Web Service";

                // Each order line becomes an acknowledgement item linked to its parent and to the
                // matching purchase order line.
                foreach (var ackItem in ackEnvelope.OrderLineItem)
                {
                    jalvoTec.BusinessObjects.EMVendorAcknowledgementItem newLineItem = new jalvoTec.BusinessObjects.EMVendorAcknowledgementItem();

                    newLineItem.VendorRef = ackItem.VendorRef?.Value;
                    newLineItem.Quantity = ackItem.Quantity.Value;
                    newLineItem.CustomerLineNumber = ackItem.CustomerLineItemNumber?.Value;
                    newLineItem.LineNumber = ackItem.LineItemNumber?.Value;
                    newLineItem.MFGLineNumber = ackItem.MfgLineItemNumber?.Value;
                    // Missing price blocks or values default to zero rather than null.
                    newLineItem.ListPrice = ackItem.Price?.PublishedPrice?.Value ?? 0;
                    newLineItem.DealerPrice = ackItem.Price?.OrderDealerPrice?.Value ?? 0;
                    newLineItem.SellPrice = ackItem.Price?.EndCustomerPrice?.Value ?? 0;
                    // The Specified flags mark optional values that were present in the XML;
                    // without them a date would be set to its default value.
                    if (ackItem.PlannedDeliveryDateSpecified)
                    {
                        newLineItem.PlannedDeliveryDate = ackItem.PlannedDeliveryDate;
                    }
                    if (ackItem.PlannedShipDateSpecified)
                    {
                        newLineItem.PlannedShipDate = ackItem.PlannedShipDate;
                    }
                    newLineItem.PurchaseOrderItem = ack.PurchaseOrder.PurchaseOrderItems.Where(poi => poi.LineNumber.ToString() == newLineItem.CustomerLineNumber).SingleOrDefault();
                    newLineItem.ParentAcknowledgement = ack;
                    ack.AcknowledgementItems.Add(newLineItem);

                }

                acknowledgements.Add(ack);
            }

            // Every acknowledgement is built before any is added, so an exception while reading
            // the XML stops the method before anything is added.
            EMVendorAcknowledgementRepository ackRepo = new EMVendorAcknowledgementRepository(context);
            foreach (var ack in acknowledgements)
                ackRepo.Add(ack);
        }

        public List<jalvoTec.BusinessObjects.EMVendorInvoice> ProcessInvoices(jalvoTec.BusinessObjects.EMWebServiceHistory input)
        {
            List<jalvoTec.BusinessObjects.EMVendorInvoice> invoices = new List<jalvoTec.BusinessObjects.EMVendorInvoice>();




            return invoices;
        }

        #endregion
    }
}
