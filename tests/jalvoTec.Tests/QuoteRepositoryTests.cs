/*
 * Checks that the quote, option and phase repositories write or remove only the rows of the quote
 * they are given. Each test names its database with a new Guid. It seeds or acts through one
 * context, then checks through a second context opened on that name, so the assertions read stored
 * rows rather than tracked entities. Seed builds two quotes of project 3 that share the same
 * option, phase, BOM and item keys. The last two tests start empty and check that the new quote
 * phase and quote BOM carry the keys generated for the new phase and BOM.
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
    private static void Seed(string db)
    {
        using var context = TestDb.Open(db);
        // The save test passes this user's full name as its salesperson.
        context.Users.Add(new Users { UserId = 7, FullName = "Dana Cole" });
        // Quotes 1 and 2 get identical option 5, phase 6, BOM 8 and item 9 keys, so their rows
        // differ only in ProjectQuoteId.
        for (int quoteId = 1; quoteId <= 2; quoteId++)
        {
            context.AddRange(new ProjectQuotes { ProjectQuoteId = quoteId, ProjectId = 3, QuoteName = "Quote " + quoteId },
                new ProjectQuoteOptions { ProjectQuoteId = quoteId, ProjectOptionId = 5 },
                new ProjectQuotePhases { ProjectQuoteId = quoteId, ProjectOptionId = 5, ProjectPhaseId = 6 },
                new ProjectQuoteBom { ProjectQuoteId = quoteId, ProjectOptionId = 5, ProjectPhaseId = 6, ProjectBomid = 8 },
                new ProjectQuoteBomitems { ProjectQuoteId = quoteId, ProjectOptionId = 5, ProjectPhaseId = 6, ProjectBomid = 8, BomitemId = 9 });
        }
        // A single SaveChanges stores both quotes and all their rows before any test step runs.
        context.SaveChanges();
    }

    private static void AssertSecondQuoteKept(string db)
    {
        using var context = TestDb.Open(db);
        // Comparing with the array {2} requires exactly one row, belonging to quote 2: quote 1's
        // row must be gone and quote 2's must remain.
        Assert.Equal(new[] { 2 }, context.ProjectQuotePhases.Select(p => p.ProjectQuoteId));
        Assert.Equal(new[] { 2 }, context.ProjectQuoteBom.Select(b => b.ProjectQuoteId));
        Assert.Equal(new[] { 2 }, context.ProjectQuoteBomitems.Select(i => i.ProjectQuoteId));
    }

    [Fact]
    public void Saving_a_quote_with_no_options_keeps_the_other_quotes_rows_of_the_same_option()
    {
        string db = Guid.NewGuid().ToString();
        Seed(db);
        // The acting context is disposed before AssertSecondQuoteKept opens its own, so only what
        // Save wrote is seen.
        using (var context = TestDb.Open(db))
            new EMQuoteRepository(context).Save(new EMQuote { ID = 1, Name = "Quote 1", Salesperson = new EMProjectSalesperson { Name = "Dana Cole" },
                ParentProject = new EMProject { ID = 3 }, SelectedOptions = new List<EMOption>() });
        // With SelectedOptions empty, quote 1's option rows are expected to be dropped while quote
        // 2's identical keys survive.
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

    [Fact]
    public async Task A_new_option_added_to_a_quote_links_its_quote_phase_and_quote_BOM_to_its_new_phase_and_BOM()
    {
        string db = Guid.NewGuid().ToString();
        // No ids are set on the option, phase or BOM, so every key checked below comes from the
        // save.
        var option = new ProjectOptions { ProjectId = 3, OptionName = "New Option", UserId = 7, PricingType = "Discount From List", CreateDate = DateTime.Now,
            Phases = new List<ProjectPhases>(), QuoteOptions = new List<ProjectQuoteOptions>(), QuotePhases = new List<ProjectQuotePhases>(), QuoteBOMs = new List<ProjectQuoteBom>() };
        var phase = new ProjectPhases { ProjectId = 3, UserId = 7, PhaseName = "New Phase", PhaseUom = "", BOMs = new List<ProjectBom>() };
        // The BOM points at the option and phase objects themselves rather than at ids, since
        // those ids do not exist yet.
        phase.BOMs.Add(new ProjectBom { Bomname = "New BOM", ProjectId = 3, UserId = 7, ParentOption = option, ParentPhase = phase });
        option.Phases.Add(phase);
        using (var context = TestDb.Open(db))
            await new EMOptionRepository(context).AddFromBOMAsync(option, 1);

        using (var context = TestDb.Open(db))
        {
            // Assert.Single returns the only element and fails when there are zero rows or more
            // than one.
            var (savedPhase, bom) = (Assert.Single(context.ProjectPhases.ToList()), Assert.Single(context.ProjectBom.ToList()));
            var quotePhase = Assert.Single(context.ProjectQuotePhases.ToList());
            var quoteBom = Assert.Single(context.ProjectQuoteBom.ToList());
            // The quote phase must name quote 1 plus the option and phase ids the saved phase
            // received.
            Assert.Equal((1, savedPhase.ProjectOptionId, savedPhase.ProjectPhaseId), (quotePhase.ProjectQuoteId, quotePhase.ProjectOptionId, quotePhase.ProjectPhaseId));
            Assert.Equal((1, bom.ProjectOptionId, bom.ProjectPhaseId, bom.ProjectBomid), (quoteBom.ProjectQuoteId, quoteBom.ProjectOptionId, quoteBom.ProjectPhaseId, quoteBom.ProjectBomid));
        }
    }

    [Fact]
    public async Task A_new_phase_added_to_a_quote_links_its_quote_BOM_to_its_option_and_new_BOM()
    {
        string db = Guid.NewGuid().ToString();
        // Here the option already exists as id 5, so only the phase and BOM get new keys.
        var phase = new ProjectPhases { ProjectId = 3, UserId = 7, PhaseName = "New Phase", PhaseUom = "", ProjectOptionId = 5,
            BOMs = new List<ProjectBom>(), QuotePhases = new List<ProjectQuotePhases>(), QuoteBOMs = new List<ProjectQuoteBom>() };
        phase.BOMs.Add(new ProjectBom { Bomname = "New BOM", ProjectId = 3, UserId = 7, ProjectOptionId = 5 });
        using (var context = TestDb.Open(db))
            await new EMPhaseRepository(context).AddFromBOMAsync(phase, 1, true);

        using (var context = TestDb.Open(db))
        {
            var bom = Assert.Single(context.ProjectBom.ToList());
            var quoteBom = Assert.Single(context.ProjectQuoteBom.ToList());
            // Option 5 is taken from the phase; the phase and BOM ids must match those generated
            // for the saved BOM.
            Assert.Equal((1, 5, bom.ProjectPhaseId, bom.ProjectBomid), (quoteBom.ProjectQuoteId, quoteBom.ProjectOptionId, quoteBom.ProjectPhaseId, quoteBom.ProjectBomid));
        }
    }
}
