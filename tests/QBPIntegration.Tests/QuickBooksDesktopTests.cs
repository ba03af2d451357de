using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using jalvoTec.BusinessObjects;
using QBPIntegration;
using Xunit;

// qbMain keeps the connection in qbfunc, which is static: these run one after another.
public class QuickBooksDesktopTests
{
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
        var qb = new qbMain("", 1, Path.GetTempFileName(), 0m, null, false, false, 1);
        qb.SetConnection();
        qb.BeginSession();

        Assert.True(await new Journal().AddJournalEntryAsync(Cost(), new ResaleNumError()));

        var add = XDocument.Parse(qb.SessionManager.RequestSets.Single().ToXMLString()).Descendants("JournalEntryAddRq").Single();
        Assert.Equal("2024-03-05", add.Element("TxnDate").Value);
        Assert.Equal("Freight", add.Element("Memo").Value);
        var credit = add.Descendants("JournalCreditLine").Single();
        var debit = add.Descendants("JournalDebitLine").Single();
        Assert.Equal("80000001-C", credit.Element("AccountRef").Element("ListID").Value);
        Assert.Equal("80000002-D", debit.Element("AccountRef").Element("ListID").Value);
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
        Assert.Contains("not appear to be setup", Assert.Throws<CompanyNotFoundException>(() => qb.BeginSession()).ToString());
        qb.location = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".qbw");
        Assert.Contains("was not found", Assert.Throws<CompanyNotFoundException>(() => qb.BeginSession()).ToString());

        // No session: the request is built, but DoRequests fails, so no answer comes back.
        Assert.False(await new Journal().AddJournalEntryAsync(Cost(), new ResaleNumError()));
        Assert.Empty(qb.SessionManager.RequestSets);
    }
}
