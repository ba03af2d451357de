// Stand-in for QuickBooks Desktop's session manager (the QBFC 13 COM server; QuickBooks is not on these machines and
// there is no COM under Mono). It builds the request sets the code fills in, keeps every set it is given, and answers
// each request plainly: status 0, and no detail unless whoever holds the session gave records for that kind of answer
// (it holds no company data of its own); a query keeps the given records its filters name, a modify returns the record
// it names. Only the members the code calls.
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
                var answer = Details.TryGetValue(rs.Name, out var detail) ? Answer(rq, detail)
                    : rq.Name.EndsWith("ModRq") ? Modified(rq) : null;
                if (answer != null) rs.Set("Detail", answer);
                responses.Items.Add(rs);
            }
            var set = new RequestNode("QBXMLMsgsRs", false);
            set.Set("ResponseList", responses);
            return (TResponseSet)set.ProxyFor(typeof(TResponseSet));
        }

        /// <summary>
        /// A query answered from a list of records keeps the records its filters name (ListIDList, FullNameList,
        /// NameFilter with its match criterion); with none left there is no detail. Other details answer as given.
        /// </summary>
        private static RequestNode Answer(RequestNode request, RequestNode detail)
        {
            if (!detail.Name.EndsWith("RetList")) return detail;
            var nodes = request.Nodes().ToList();
            var ids = nodes.Where(n => n.Name == "ListIDList").SelectMany(n => n.Items).Select(i => i as string ?? Convert.ToString((i as RequestNode)?.NodeValue)).ToList();
            var names = nodes.Where(n => n.Name == "FullNameList").SelectMany(n => n.Items).Select(i => i as string ?? Convert.ToString((i as RequestNode)?.NodeValue)).ToList();
            var filter = nodes.FirstOrDefault(n => n.Name == "NameFilter");
            string name = Convert.ToString(filter?.ValueOf("Name")), match = Convert.ToString(filter?.ValueOf("MatchCriterion"));
            var kept = detail.Items.OfType<RequestNode>().Where(r =>
            {
                string id = Convert.ToString(r.ValueOf("ListID")), fullName = Convert.ToString(r.ValueOf("FullName") ?? r.ValueOf("Name"));
                if (ids.Count > 0 && !ids.Contains(id)) return false;
                if (names.Count > 0 && !names.Contains(fullName)) return false;
                if (name == null) return true;
                switch (match)
                {
                    case "mcStartsWith": return fullName.StartsWith(name, StringComparison.OrdinalIgnoreCase);
                    case "mcContains": return fullName.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0;
                    default: return fullName.EndsWith(name, StringComparison.OrdinalIgnoreCase);
                }
            }).ToList();
            if (kept.Count == 0) return null;
            var list = new RequestNode(detail.Name, false);
            list.Items.AddRange(kept);
            return list;
        }

        /// <summary>A modify is answered with the record it names (its ListID and name), as QuickBooks returns it.</summary>
        private static RequestNode Modified(RequestNode request)
        {
            var record = new RequestNode(request.Name.Substring(0, request.Name.Length - "ModRq".Length) + "Ret", false);
            foreach (string member in new[] { "ListID", "Name" })
                if (request.ValueOf(member) != null) record.Set(member, RequestNode.Value(member, request.ValueOf(member)));
            return record;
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
