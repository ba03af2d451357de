// Stand-in for QuickBooks Desktop's session manager (the QBFC 13 COM server; QuickBooks is not on these machines and
// there is no COM under Mono). It builds the request sets the code fills in, keeps every set it is given, and answers
// each request plainly: status 0, and no detail unless whoever holds the session gave one (it holds no company data).
// Only the members the code calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QuickBooksDesktop
{
    public class SessionManager<TRequestSet, TResponseSet>
    {
        /// <summary>Every request set handed to DoRequests, in order, so that what the code sent can be read.</summary>
        public List<TRequestSet> RequestSets { get; } = new List<TRequestSet>();

        /// <summary>
        /// Details to answer with, by response name (such as "EmployeeQueryRs"), as the holder of the session
        /// hands them in; a response with none has no detail.
        /// </summary>
        public Dictionary<string, RequestNode> Details { get; } = new Dictionary<string, RequestNode>();

        public string AppName { get; private set; }
        public string CompanyFile { get; private set; }
        public bool ConnectionOpen { get; private set; }
        public bool SessionOpen { get; private set; }

        public void OpenConnection2(string appID, string appName, Enum connectionType)
        {
            AppName = appName;
            ConnectionOpen = true;
        }

        /// <summary>
        /// An empty path means the company file open in a running QuickBooks, and none runs here; a path opens that file.
        /// </summary>
        public void BeginSession(string qbFile, Enum openMode)
        {
            if (!ConnectionOpen)
                throw new InvalidOperationException("OpenConnection has not been called.");
            if (string.IsNullOrEmpty(qbFile))
                throw new InvalidOperationException("QuickBooks is not running, so there is no open company file to begin a session with.");
            if (!File.Exists(qbFile))
                throw new FileNotFoundException("The QuickBooks company file was not found.", qbFile);
            CompanyFile = qbFile;
            SessionOpen = true;
        }

        public TRequestSet CreateMsgSetRequest(string country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            return (TRequestSet)new RequestNode("QBXMLMsgsRq", true).ProxyFor(typeof(TRequestSet));
        }

        public TResponseSet DoRequests(TRequestSet request)
        {
            if (!SessionOpen)
                throw new InvalidOperationException("BeginSession has not been called, or it did not succeed.");
            RequestSets.Add(request);
            var requests = RequestNode.Of(request);
            var responses = new RequestNode("ResponseList", false);
            foreach (var rq in requests.Items.OfType<RequestNode>())
            {
                var rs = new RequestNode(rq.Name.EndsWith("Rq") ? rq.Name.Substring(0, rq.Name.Length - 2) + "Rs" : rq.Name, false);
                rs.Set("StatusCode", 0);
                rs.Set("StatusSeverity", "Info");
                rs.Set("StatusMessage", "Received; the stand-in holds no company data, so no object is returned.");
                rs.Set("Type", RequestNode.Value("Type", "rt" + rs.Name));
                if (Details.TryGetValue(rs.Name, out var detail)) rs.Set("Detail", detail);
                responses.Items.Add(rs);
            }
            var set = new RequestNode("QBXMLMsgsRs", false);
            set.Set("ResponseList", responses);
            return (TResponseSet)set.ProxyFor(typeof(TResponseSet));
        }

        public void EndSession()
        {
            SessionOpen = false;
        }

        public void CloseConnection()
        {
            SessionOpen = false;
            ConnectionOpen = false;
        }
    }
}
