/*
 * Seeds two quotes of project 3 whose option, phase, BOM and BOM item rows use the same ids, then
 * saves or deletes quote 1. Each step opens its own context on the same named in-memory database,
 * so the final check reads only what was actually saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

// Two quotes of one project that show the same option: saving or deleting one leaves the other's rows.
public class QuoteRepositoryTests
{
    /// <summary>
    /// Adds user 7 and, for quotes 1 and 2, identical rows for option 5, phase 6, BOM 8 and BOM
    /// item 9. Only ProjectQuoteId tells the two quotes' rows apart.
    /// </summary>
    private static void Seed(string db)
    {
        using var context = TestDb.Open(db);
        context.Users.Add(new Users { UserId = 7, FullName = "Dana Cole" });
        for (int quoteId = 1; quoteId <= 2; quoteId++)
        {
            context.AddRange(new ProjectQuotes { ProjectQuoteId = quoteId, ProjectId = 3, QuoteName = "Quote " + quoteId },
                new ProjectQuoteOptions { ProjectQuoteId = quoteId, ProjectOptionId = 5 },
                new ProjectQuotePhases { ProjectQuoteId = quoteId, ProjectOptionId = 5, ProjectPhaseId = 6 },
                new ProjectQuoteBom { ProjectQuoteId = quoteId, ProjectOptionId = 5, ProjectPhaseId = 6, ProjectBomid = 8 },
                new ProjectQuoteBomitems { ProjectQuoteId = quoteId, ProjectOptionId = 5, ProjectPhaseId = 6, ProjectBomid = 8, BomitemId = 9 });
        }
        context.SaveChanges();
    }

    /// <summary>
    /// Each of the three quote tables must hold exactly one row, and it must belong to quote 2.
    /// </summary>
    private static void AssertSecondQuoteKept(string db)
    {
        using var context = TestDb.Open(db);
        Assert.Equal(new[] { 2 }, context.ProjectQuotePhases.Select(p => p.ProjectQuoteId));
        Assert.Equal(new[] { 2 }, context.ProjectQuoteBom.Select(b => b.ProjectQuoteId));
        Assert.Equal(new[] { 2 }, context.ProjectQuoteBomitems.Select(i => i.ProjectQuoteId));
    }

    [Fact]
    public void Saving_a_quote_with_no_options_keeps_the_other_quotes_rows_of_the_same_option()
    {
        string db = Guid.NewGuid().ToString();
        Seed(db);
        // With an empty SelectedOptions list, the save must remove quote 1's option rows. The
        // salesperson name matches the seeded user's full name.
        using (var context = TestDb.Open(db))
            new EMQuoteRepository(context).Save(new EMQuote { ID = 1, Name = "Quote 1", Salesperson = new EMProjectSalesperson { Name = "Dana Cole" },
                ParentProject = new EMProject { ID = 3 }, SelectedOptions = new List<EMOption>() });
        AssertSecondQuoteKept(db);
    }

    [Fact]
    public async Task Deleting_a_quote_keeps_the_other_quotes_rows_of_the_same_option()
    {
        string db = Guid.NewGuid().ToString();
        Seed(db);
        using (var context = TestDb.Open(db))
            await new EMQuoteRepository(context).DeleteQuoteAsync(new EMQuote { ID = 1 });
        AssertSecondQuoteKept(db);
    }
}
