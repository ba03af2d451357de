/*
 * Seeds one auto-part phase and asks EMAutoPartRepository to create phases for it. It then reads
 * the store back to check that exactly one project BOM and one quote BOM were written and linked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

// The BOM workspace adds auto-part phases to an option on the quote (EMAutoPartRepository.CreatePhasesForAutoPartsAsync).
[Collection("Globals")]
public class AutoPartPhaseTests
{
    [Fact]
    public async Task A_phase_added_on_the_quote_links_its_quote_BOM_to_its_new_BOM()
    {
        // Globals is shared static state; the Globals collection keeps this test from running at
        // the same time as the other tests in that collection.
        Globals.LoggedInUser = new EMUser { ID = 7, FullName = "Test User" };
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            context.AutoPartPhases.Add(new AutoPartPhases { AutoPartPhaseID = 4, PhaseName = "2) Framing", CreateDate = DateTime.Now });
            context.SaveChanges();
        }

        using (var context = TestDb.Open(db))
            await new EMAutoPartRepository(context).CreatePhasesForAutoPartsAsync(5, 9, 3, new HashSet<int> { 4 }, "Auto Parts");
        using (var context = TestDb.Open(db))
        {
            var bom = Assert.Single(context.ProjectBom.ToList());
            var quoteBom = Assert.Single(context.ProjectQuoteBom.ToList());
            // The quote BOM must point at the new BOM's id and at quote 3, the third argument
            // passed above.
            Assert.Equal((bom.ProjectBomid, 3), (quoteBom.ProjectBomid, quoteBom.ProjectQuoteId));
        }
    }
}
