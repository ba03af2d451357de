/*
 * Calls two remote web services and turns their XML replies into objects. LookupZip and LookupZip2
 * build an address query, sign it with OAuth HMAC-SHA1 using Functions.ConsumerKey and
 * ConsumerSecret, and copy postal code parts (and for LookupZip2 also cross streets, neighborhood
 * and coordinates) from the reply's Result rows onto the object passed in. The NewSearch overloads
 * build a YQL local search URL from a zip code or a city and state, keep the Result table for
 * DataTable, and append one LocalSearchResult per row to a list kept for the life of the instance,
 * which GetResultByID searches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace mirevik.Yahoo
{
    public class LocalSearch
    {

        /// <summary>
        /// Holds the Result table of the latest NewSearch; null before any search or when a reply
        /// had no Result table.
        /// </summary>
        private DataTable _SearchResultsDT;
        private string _AppID = "";
        public int NumberOfResults = 10;

        /// <summary>
        /// Every NewSearch appends to this one list and returns it, so earlier searches' results
        /// remain in what is returned.
        /// </summary>
        List<LocalSearchResult> SearchResults = new List<LocalSearchResult>();

        public LocalSearch(string YahooAppID)
        {
            _AppID = YahooAppID;
        }

        // Callers pass values with spaces and commas already written as %20 and %2C, so only
        // the YQL string escapes and the characters that end or split a URL query are encoded.
        private static string EscapeYqlValue(string value)
        {
            // For O'Neil&Co this returns O%5C'Neil%26Co; a percent sign is left as is, so the %20
            // and %2C supplied by callers survive.
            return value.Replace("\\", "%5C%5C").Replace("'", "%5C'").Replace("&", "%26").Replace("#", "%23").Replace("+", "%2B");
        }

        public DataTable DataTable
        {
            get
            {
                return _SearchResultsDT;
            }
        }

        /// <summary>
        /// Scans the whole list and returns the last result with a matching ID; with none it
        /// returns a new empty result whose ID is 0.
        /// </summary>
        public LocalSearchResult GetResultByID(int id)
        {
            LocalSearchResult result = new LocalSearchResult();
            foreach (LocalSearchResult r in SearchResults)
            {
                if (r.ID == id)
                {
                    result = r;
                }
            }

            return result;
        }

        public void LookupZip(ref LocalSearchResult Lookup)
        {
            var ds = new DataSet();
            HttpWebRequest request;
            HttpWebResponse response = null;
            Uri webURL;
            Stream streamResult = null;
            // Address, City and State must be non-null; spaces become + and the parts are joined
            // with +, e.g. 1 Main St, Boise, ID gives 1+Main+St+Boise+ID.
            var location = Lookup.Address.Replace(" ", "+") + "+" + Lookup.City.Replace(" ", "+") + "+" + Lookup.State.Replace(" ", "+");
            webURL = new Uri(string.Format("http://yboss.yahooapis.com/geo/placefinder?callback=json2&gflags=AC&q={0}", location));

            string normalizedUrl = "";
            string normalizedParameters = "";
            var oAuth = new OAuth.OAuthBase();
            string nonce = oAuth.GenerateNonce();
            string timeStamp = oAuth.GenerateTimeStamp();
            // The request is rebuilt from the normalized URL and parameters returned by reference,
            // with oauth_signature appended, so the query sent is the one that was signed.
            string sig = oAuth.GenerateSignature(webURL, Functions.ConsumerKey, Functions.ConsumerSecret, string.Empty, string.Empty, "GET", timeStamp, nonce, OAuth.OAuthBase.SignatureTypes.HMACSHA1, ref normalizedUrl, ref normalizedParameters);
            request = (HttpWebRequest)WebRequest.Create((string.Format("{0}?{1}&oauth_signature={2}", normalizedUrl, normalizedParameters, sig)));
            // Nothing here catches exceptions, so a failing request or unreadable reply reaches
            // the caller.
            response = (HttpWebResponse)request.GetResponse();
            ds.ReadXml(response.GetResponseStream());
            // Each reply is also written to results.xml under emanage\Documents in the roaming
            // application data folder, replacing the previous copy.
            ds.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\results.xml");

            // With several Result rows the last one wins, and a missing table leaves Lookup
            // unchanged. "12345-6789" gives ZipCode 12345 and ZipCodeExt 6789; a code without a
            // hyphen clears ZipCodeExt.
            if (ds.Tables["Result"] != null)
            foreach (DataRow r in ds.Tables["Result"].Rows)
            {
                var zipCode = Conversions.ToString(r["Postal"]);
                if (zipCode.Contains("-"))
                {
                    if (zipCode.Contains("-"))
                    {
                        Lookup.ZipCode = zipCode.Split('-')[0];
                        Lookup.ZipCodeExt = zipCode.Split('-')[1];
                    }
                }
                else
                {
                    Lookup.ZipCode = zipCode;
                    Lookup.ZipCodeExt = "";
                }
            }

            if (response != null)
                response.Close();
        }

        /// <summary>
        /// Same lookup as LookupZip, but also fills cross streets, neighborhood and coordinates and
        /// returns the object it was given. The empty catch swallows any failure from the request
        /// on, e.g. a missing Result table, so the object comes back unchanged or partly filled.
        /// </summary>
        public CopiedCompany LookupZip2(CopiedCompany nComp)
        {
            var ds = new DataSet();
            HttpWebRequest request;
            HttpWebResponse response = null;
            Uri webURL;
            Stream streamResult = null;
            var location = nComp.Address.Replace(" ", "+") + "+" + nComp.City.Replace(" ", "+") + "+" + nComp.State.Replace(" ", "+");
            webURL = new Uri(string.Format("http://yboss.yahooapis.com/geo/placefinder?callback=json2&gflags=AC&q={0}", location));
            string normalizedUrl = null;
            string normalizedParameters = null;
            var oAuth = new OAuth.OAuthBase();
            string nonce = oAuth.GenerateNonce();
            string timeStamp = oAuth.GenerateTimeStamp();
            string sig = oAuth.GenerateSignature(webURL, Functions.ConsumerKey, Functions.ConsumerSecret, string.Empty, string.Empty, "GET", timeStamp, nonce, OAuth.OAuthBase.SignatureTypes.HMACSHA1, ref normalizedUrl, ref normalizedParameters);
            request = (HttpWebRequest)WebRequest.Create((string.Format("{0}?{1}&oauth_signature={2}", normalizedUrl, normalizedParameters, sig)));
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                ds.ReadXml(response.GetResponseStream());
                ds.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\results.xml");
                foreach (DataRow r in ds.Tables["Result"].Rows)
                {
                    var zipCode = Conversions.ToString(r["Postal"]);
                    if (zipCode.Contains("-"))
                    {
                        if (zipCode.Contains("-"))
                        {
                            nComp.Zip = zipCode.Split('-')[0];
                            nComp.zip4 = zipCode.Split('-')[1];
                        }
                    }
                    else
                    {
                        nComp.Zip = zipCode;
                        nComp.zip4 = "";
                    }

                    nComp.Crosstreets = Conversions.ToString(Operators.ConcatenateObject(r["cross"], ""));
                    nComp.Neighborhood = Conversions.ToString(Operators.ConcatenateObject(r["Neighborhood"], ""));
                    nComp.latitude = Conversions.ToString(r["Latitude"]);
                    nComp.longitude = Conversions.ToString(r["Longitude"]);
                }
            }
            catch
            {
            }

            if (response != null)
                response.Close();
            return nComp;
        }

        /// <summary>
        /// Uses zipcode when non-empty, else city and state when both are non-empty; Compare
        /// against "" is positive only for a non-empty string. With neither, webURL stays null and
        /// WebRequest.Create throws.
        /// </summary>
        public List<LocalSearchResult> NewSearch(string query, string location, int StartingNumber, string city, string state, string zipcode)
        {
            var ds = new DataSet();
            HttpWebRequest request;
            HttpWebResponse response = null;
            Uri webURL = null;
            string replyBody;
            StringBuilder body;
            byte[] buffer;
            Stream streamResult = null;
            if (string.Compare(zipcode, "", 0) > 0)
            {
                // The YQL offset is zero-based, so StartingNumber 1 asks for rows 0 to 30. Each
                // value is escaped before it goes into the query.
                webURL = new Uri("http://query.yahooapis.com/v1/public/yql?q=select%20*%20from%20local.search(" + (StartingNumber - 1).ToString() + "%2C30)%20where%20zip%3D'" + EscapeYqlValue(zipcode) + "'%20and%20query%3D'" + EscapeYqlValue(query) + "'&diagnostics=false");
            }
            else if ((string.Compare(city, "", 0) > 0) & (string.Compare(state, "", 0) > 0))
            {
                // The offset follows StartingNumber - 1, so StartingNumber 31 yields
                // local.search(30%2C30), the next 30 rows after the first page.
                webURL = new Uri("http://query.yahooapis.com/v1/public/yql?q=select%20*%20from%20local.search(" + (StartingNumber - 1).ToString() + "%2C30)%20where%20city%3D'" + EscapeYqlValue(city) + "'%20and%20state%20%3D%20'" + EscapeYqlValue(state) + "'%20and%20query%3D'" + EscapeYqlValue(query) + "'&diagnostics=false");
            }

            request = (HttpWebRequest)WebRequest.Create(webURL);
            // Sent as a POST with an empty form body, so ContentLength is 0 and the whole query
            // lives in the URL.
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            string resultsinpost = NumberOfResults.ToString();
            string mode = "false";
            body = new StringBuilder();
            buffer = Encoding.UTF8.GetBytes(body.ToString());
            request.ContentLength = buffer.Length;
            {
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                    ds.ReadXml(response.GetResponseStream());
                    // The table is stored even when null, which clears DataTable; each row then
                    // goes through the LocalSearchResult row constructor.
                    _SearchResultsDT = ds.Tables["Result"];
                    if (_SearchResultsDT != null)
                    foreach (DataRow r in ds.Tables["Result"].Rows)
                        SearchResults.Add(new LocalSearchResult(r));
                }
                finally
                {
                    // The response is closed even when parsing throws; the exception still reaches
                    // the caller.
                    if (response != null)
                        response.Close();
                }
            }

            return SearchResults;
        }

        /// <summary>
        /// Same request and parsing as the overload above, filling the same list and table.
        /// </summary>
        public List<LocalSearchResult> NewSearch(string query, int StartingNumber, string city, string state, string zipcode)
        {
            var ds = new DataSet();
            HttpWebRequest request;
            HttpWebResponse response = null;
            Uri webURL = null;
            string replyBody;
            StringBuilder body;
            byte[] buffer;
            Stream streamResult = null;
            if (string.Compare(zipcode, "", 0) > 0)
            {
                webURL = new Uri("http://query.yahooapis.com/v1/public/yql?q=select%20*%20from%20local.search(" + (StartingNumber - 1).ToString() + "%2C30)%20where%20zip%3D'" + EscapeYqlValue(zipcode) + "'%20and%20query%3D'" + EscapeYqlValue(query) + "'&diagnostics=false");
            }
            else if ((string.Compare(city, "", 0) > 0) & (string.Compare(state, "", 0) > 0))
            {
                webURL = new Uri("http://query.yahooapis.com/v1/public/yql?q=select%20*%20from%20local.search(" + (StartingNumber - 1).ToString() + "%2C30)%20where%20city%3D'" + EscapeYqlValue(city) + "'%20and%20state%20%3D%20'" + EscapeYqlValue(state) + "'%20and%20query%3D'" + EscapeYqlValue(query) + "'&diagnostics=false");
            }

            request = (HttpWebRequest)WebRequest.Create(webURL);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            string resultsinpost = NumberOfResults.ToString();
            string mode = "false";
            body = new StringBuilder();
            buffer = Encoding.UTF8.GetBytes(body.ToString());
            request.ContentLength = buffer.Length;
            {
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                    ds.ReadXml(response.GetResponseStream());
                    _SearchResultsDT = ds.Tables["Result"];
                    if (_SearchResultsDT != null)
                    foreach (DataRow r in ds.Tables["Result"].Rows)
                        SearchResults.Add(new LocalSearchResult(r));
                }
                finally
                {
                    if (response != null)
                        response.Close();
                }
            }

            return SearchResults;
        }
    }

    /// <summary>
    /// Every string field starts as "", so any field the row constructor does not reach stays empty
    /// rather than null.
    /// </summary>
    public class LocalSearchResult
    {

        public string Title = "";
        public string Address = "";
        public string Address2 = "";
        public string City = "";
        public string State = "";
        public string Phone = "";
        public string Latitude = "";

        public string Longitude = "";

        public decimal Distance = 0.0M;

        public string BusinessUrl = "";

        public string ZipCode = "";

        public string ZipCodeExt = "";

        /// <summary>
        /// GetResultByID matches on this value, taken from the row's id column; 0 when unset.
        /// </summary>
        public int ID = 0;

        public LocalSearchResult()
        {
        }

        /// <summary>
        /// Columns are copied in order inside one try, so a missing or unconvertible column stops
        /// the copy there: earlier fields keep their values, later ones keep defaults, and the
        /// message and any inner exception go to the console.
        /// </summary>
        public LocalSearchResult(DataRow row)
        {
            try
            {
                Title = Conversions.ToString(row["Title"]);
                Address = Conversions.ToString(row["Address"]);
                City = Conversions.ToString(row["City"]);
                State = Conversions.ToString(row["State"]);
                Phone = Conversions.ToString(row["Phone"]);
                Latitude = Conversions.ToString(row["Latitude"]);
                Longitude = Conversions.ToString(row["Longitude"]);
                Distance = Conversions.ToDecimal( row["Distance"]);
                if (row.Table.Columns.Contains("BusinessURL"))
                {
                    BusinessUrl = Conversions.ToString(Operators.ConcatenateObject(row["BusinessUrl"], ""));
                }
                else
                {
                    BusinessUrl = "";
                }

                ID = Conversions.ToInteger(row["id"]);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.InnerException?.ToString());
            }
        }
    }
}
