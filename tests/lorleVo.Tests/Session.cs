using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using QuickBooksDesktop;
using Xunit;

// The program keeps its session in statics (signed-in user, QuickBooks connection): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lorleVo.Tests
{
    /// <summary>
    /// Signs a user in as the login does once SQL Server has answered: the data layer's globals, the
    /// program's Functions and the session's user with one QuickBooks division, whose company file is a
    /// temporary file the QuickBooks Desktop stand-in opens. Every data context the screens make is a fresh
    /// EF Core in-memory database; the raw SqlClient calls (session rows, error log) reach a port where
    /// nothing listens and fail as the program lets them.
    /// </summary>
    internal static class Session
    {
        public const int Division = 3;
        public const string NoDatabase = "Server=localhost,1;Database=none;User Id=sa;Password=x;Connect Timeout=1";
        private static readonly Type FunctionsType = typeof(em7User).Assembly.GetType("lorleVo.Functions");

        public static void SignIn()
        {
            string database = Guid.NewGuid().ToString();
            Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(database)
                .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning));
            Globals.ConnectionString = NoDatabase;
            var division = new EMCorporateDivision { ID = Division, Name = "Main", Active = true };
            Globals.LoggedInUser = new EMUser { ID = 1, DefaultDivision = division, CorporateDivisions = new[] { division } };
            Set("ADONet", NoDatabase);
            Set("ignoreLogout", true);
            Set("qbC", null);
            if (FunctionsType.GetField("ShowExplorer").GetValue(null) == null) Set("ShowExplorer", new NewExplorer63());
            QBPIntegration.QBOProxy.qboActive = false;

            var user = new em7User();
            var divisions = new CorporateDivisionCollection();
            divisions.Add(new CorporateDivision(Division, "Main", "", true, false, true, 0m, 0, "", "", Path.GetTempFileName(), 0m, "", 0, false));
            typeof(em7User).GetField("_corporatedivisions", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(user, divisions);
            typeof(em7User).GetField("_userID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(user, 1);
            em7User.StartSesion(user);
            // The connection to QuickBooks, opened for the division as a screen's first send does.
            ((System.Threading.Tasks.Task)typeof(em7User).Assembly.GetType("lorleVo.Subs").GetMethod("GetQBPath").Invoke(null, new object[] { Division })).Wait();
        }

        /// <summary>Sets a setting of the program's Functions, such as its QuickBooks connection "qbC".</summary>
        public static void Set(string field, object value) => FunctionsType.GetField(field).SetValue(null, value);

        /// <summary>A setting of the program's Functions, such as the connection string "ADONet".</summary>
        public static string Functions(string field) => (string)FunctionsType.GetField(field).GetValue(null);

        public static EMDataContext Db() => new EMDataContext(NoDatabase, 1);

        /// <summary>Stores the given rows in the session's database.</summary>
        public static void Add(params object[] rows)
        {
            using (var db = Db())
            {
                db.AddRange(rows);
                db.SaveChanges();
            }
        }

        public static QBFC13Lib.QBSessionManager QuickBooks => QBPIntegration.qbfunc.qbC.SessionManager;

        /// <summary>The requests of a kind (such as "EmployeeAddRq") that QuickBooks was sent.</summary>
        public static XElement[] Sent(string request) => QuickBooks.RequestSets
            .SelectMany(r => XDocument.Parse(r.ToXMLString()).Descendants(request)).ToArray();

        /// <summary>Has QuickBooks answer a kind of request (such as "EmployeeAddRs") with this record or list.</summary>
        public static void Answer(string response, RequestNode detail) => QuickBooks.Details[response] = detail;

        /// <summary>A list of records, as a query's answer.</summary>
        public static RequestNode List(string name, params RequestNode[] records)
        {
            var list = new RequestNode(name, false);
            list.Items.AddRange(records);
            return list;
        }

        /// <summary>One record of an answer, such as ("EmployeeRet", "ListID", "80-1", "FirstName", "Ada"): names, each with its value.</summary>
        public static RequestNode Record(string name, params object[] values)
        {
            var record = new RequestNode(name, false);
            for (int i = 0; i < values.Length; i += 2)
            {
                string[] path = ((string)values[i]).Split('.');
                RequestNode node = record;
                foreach (string part in path.Take(path.Length - 1))
                {
                    var child = node.Members.FirstOrDefault(m => m.Key == part).Value as RequestNode;
                    if (child == null) node.Set(part, child = new RequestNode(part, false));
                    node = child;
                }
                node.Set(path.Last(), RequestNode.Value(path.Last(), values[i + 1]));
            }
            return record;
        }
    }
}
