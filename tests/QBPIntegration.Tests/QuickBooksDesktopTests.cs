/*
 * Tests the QuickBooks Desktop side against its SessionManager, with no QuickBooks running. Each
 * test builds a qbMain, connects and begins a session, then either reads the XML of the request
 * sets that the journal code queued, or puts a prepared answer into SessionManager.Details under
 * the name of a response so that the import code reads it. The Node helper builds those answers
 * from name and value pairs. CloseConnection ends each test, since the connection in qbfunc is
 * shared by all of them.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using jalvoTec.BusinessObjects;
using QBPIntegration;
using QuickBooksDesktop;
using Xunit;

// qbMain keeps the connection in qbfunc, which is static: these run one after another.
public class QuickBooksDesktopTests
{
    /// <summary>
    /// The credit account gets no class, so the journal entry must leave ClassRef off the credit
    /// line and keep it on the debit line only.
    /// </summary>
    static EMJournalCost Cost() => new EMJournalCost
    {
        Amount = 125.50m,
        Note = "Freight",
        TransactionDate = new DateTime(2024, 3, 5),
        CreditAccount = new EMAccount { ItemListID = "80000001-C" },
        DebitAccount = new EMAccount { ItemListID = "80000002-D" },
        DebitClass = new EMAccountingClasses { ClassListId = "CL-7" },
    };

    [Fact]
    public async Task JournalCostGoesToQuickBooksAsOneBalancedJournalEntry()
    {
        // GetTempFileName creates the file it names, so the company location exists and
        // BeginSession succeeds.
        var qb = new qbMain("", 1, Path.GetTempFileName(), 0m, null, false, false, 1);
        qb.SetConnection();
        qb.BeginSession();

        Assert.True(await new Journal().AddJournalEntryAsync(Cost(), new ResaleNumError()));

        // Exactly one request set must have been queued, holding exactly one JournalEntryAddRq.
        var add = XDocument.Parse(qb.SessionManager.RequestSets.Single().ToXMLString()).Descendants("JournalEntryAddRq").Single();
        Assert.Equal("2024-03-05", add.Element("TxnDate").Value);
        Assert.Equal("Freight", add.Element("Memo").Value);
        var credit = add.Descendants("JournalCreditLine").Single();
        var debit = add.Descendants("JournalDebitLine").Single();
        Assert.Equal("80000001-C", credit.Element("AccountRef").Element("ListID").Value);
        Assert.Equal("80000002-D", debit.Element("AccountRef").Element("ListID").Value);
        // 125.50m is written without its trailing zero, as 125.5, on both lines, so the entry
        // balances.
        Assert.Equal("125.5", credit.Element("Amount").Value);
        Assert.Equal("125.5", debit.Element("Amount").Value);
        Assert.Null(credit.Element("ClassRef"));
        Assert.Equal("CL-7", debit.Element("ClassRef").Element("ListID").Value);
        qb.CloseConnection();
    }

    [Fact]
    public async Task WithoutQuickBooksTheSessionFailsAndRequestsGetNoAnswer()
    {
        var qb = new qbMain("", 1, "", 0m, null, false, false, 1);
        qb.SetConnection();
        // An empty location fails with the "not appear to be setup" message before any file check
        // is made.
        Assert.Contains("not appear to be setup", Assert.Throws<CompanyNotFoundException>(() => qb.BeginSession()).ToString());
        // A random name in the temp folder is a .qbw path that does not exist, which gives the
        // "was not found" message.
        qb.location = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".qbw");
        Assert.Contains("was not found", Assert.Throws<CompanyNotFoundException>(() => qb.BeginSession()).ToString());

        // No session: the request is built, but DoRequests fails, so no answer comes back.
        Assert.False(await new Journal().AddJournalEntryAsync(Cost(), new ResaleNumError()));
        // Nothing is recorded in RequestSets when there is no session.
        Assert.Empty(qb.SessionManager.RequestSets);
    }

    static qbMain Session()
    {
        var qb = new qbMain("", 1, Path.GetTempFileName(), 0m, null, false, false, 1);
        qb.SetConnection();
        qb.BeginSession();
        return qb;
    }

    /// <summary>A record or list of an answer: dotted names with their values, or items of a list.</summary>
    static RequestNode Node(string name, params object[] values)
    {
        var node = new RequestNode(name, false);
        for (int i = 0; i < values.Length; i++)
        {
            // A RequestNode given among the values becomes a list item of this node and uses up
            // one argument.
            if (values[i] is RequestNode item) { node.Items.Add(item); continue; }
            // Any other argument is a dotted name followed by its value. For example,
            // "ItemRef.FullName", "Grommet" creates or reuses a child ItemRef and sets FullName on
            // it to Grommet.
            string[] path = ((string)values[i]).Split('.');
            RequestNode at = node;
            foreach (string part in path.Take(path.Length - 1))
            {
                var child = at.Members.FirstOrDefault(m => m.Key == part).Value as RequestNode;
                // A child that already exists is reused, so two names with the same prefix land
                // under one node.
                if (child == null) at.Set(part, child = new RequestNode(part, false));
                at = child;
            }
            // The value is read from the next argument, so each name and value pair moves i on by
            // two; a name with no value after it runs past the end of the array.
            object value = values[++i];
            // A value that is itself a RequestNode is set as is; any other value is wrapped with
            // RequestNode.Value under the last part of the name.
            at.Set(path.Last(), value as RequestNode ?? RequestNode.Value(path.Last(), value));
        }
        return node;
    }

    [Fact]
    public void ItemGroupsImportWithoutADescriptionOrAUnitOfMeasure()
    {
        var qb = Session();
        qb.SessionManager.Details["ItemGroupQueryRs"] = Node("ItemGroupRetList", Node("ItemGroupRet", "ListID", "G-1", "Name", "Desk set",
            "ItemGroupLineList", Node("ItemGroupLineList", Node("ItemGroupLine", "Quantity", 2.0, "Type", "Service", "ItemRef.FullName", "Grommet"))));
        var groups = new DataTable("ItemGroups");
        groups.Columns.Add("QBListID", typeof(string)); groups.Columns.Add("GroupName", typeof(string)); groups.Columns.Add("GroupDescription", typeof(string));
        var lines = new DataTable("GroupItems");
        lines.Columns.Add("ParentListID", typeof(string)); lines.Columns.Add("Qty", typeof(decimal)); lines.Columns.Add("UnitofMeasure", typeof(string));
        lines.Columns.Add("GroupItemType", typeof(string)); lines.Columns.Add("PartNumber", typeof(string));

        new ItemGroup().ImportItemGroups(groups, lines, new DataSet("ItemGroup Listing"));

        // The group answer has no description and its line has no unit of measure, so both columns
        // must hold DBNull.
        Assert.Equal(new object[] { "G-1", "Desk set", DBNull.Value }, groups.Rows.Cast<DataRow>().Single().ItemArray);
        Assert.Equal(new object[] { "G-1", 2m, DBNull.Value, "Service", "Grommet" }, lines.Rows.Cast<DataRow>().Single().ItemArray);
        qb.CloseConnection();
    }

    [Fact]
    public async Task EmployeesImportWithoutAFirstNameOrAnAddress()
    {
        var qb = Session();
        qb.SessionManager.Details["EmployeeQueryRs"] = Node("EmployeeRetList", Node("EmployeeRet", "ListID", "80-2", "LastName", "Lovelace"));

        DataRow row = (await new QBEmployee().ImportEmployeesAsync()).Rows.Cast<DataRow>().Single();

        // The first name, address and city are missing from the answer and must come back as empty
        // strings, not as nulls.
        Assert.Equal(("80-2", "", "Lovelace", "", ""), ((string)row["QBListID"], (string)row["FirstName"], (string)row["LastName"], (string)row["Address"], (string)row["City"]));
        qb.CloseConnection();
    }

    [Fact]
    public async Task ClassListingIsEmptyWithoutClassesAndKeepsEachClassesActiveFlag()
    {
        var qb = Session();
        // With no ClassQueryRs answer, the listing is null and not an empty list.
        Assert.Null(await ClassTypeRef.GetFullClassListingAsync());

        qb.SessionManager.Details["ClassQueryRs"] = Node("ClassRetList", Node("ClassRet", "ListID", "CL-1", "Name", "Install", "IsActive", true),
            Node("ClassRet", "ListID", "CL-2", "Name", "Retired", "IsActive", false));
        ArrayList classes = await ClassTypeRef.GetFullClassListingAsync();

        Assert.Equal(new[] { ("CL-1", true), ("CL-2", false) }, classes.Cast<QBClass>().Select(c => (c.ListID, c.IsActive)));
        qb.CloseConnection();
    }
}
