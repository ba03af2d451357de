/*
 * Runs CreatePhasesAndBOMs on two temporary parts of quick quote 1 that share the phase name
 * Desks, one with a phase quantity and one without, and checks that each part becomes exactly one
 * BOM item.
 */
using System;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

/// <summary>
/// Joining the Globals collection keeps xUnit from running this test alongside other tests that
/// change Globals.LoggedInUser.
/// </summary>
[Collection("Globals")]
public class QuickQuoteRepositoryTests
{
    [Fact]
    public void Lines_sharing_a_phase_name_with_and_without_a_phase_quantity_each_go_on_the_order_once()
    {
        // The signed-in user is saved here and restored in finally, so a failing assertion cannot
        // leave user 7 in place for later tests.
        var saved = Globals.LoggedInUser;
        try
        {
            Globals.LoggedInUser = new EMUser { ID = 7 };
            using var context = TestDb.Open(Guid.NewGuid().ToString());
            context.TempQQParts.AddRange(new TempQQParts { TempQQID = 1, PartNumber = "DESK-1", QQPhase = "Desks", Qty2 = 1, ProfitMargin = 0, Deleted = 0 },
                new TempQQParts { TempQQID = 1, PartNumber = "DESK-2", QQPhase = "Desks", QQPhaseQty = 2, Qty2 = 1, ProfitMargin = 0, Deleted = 0 });
            context.SaveChanges();

            new EMQuickQuoteRepository(context).CreatePhasesAndBOMs(1, new EMOption { ID = 5, Project = new EMProject { ID = 3 } }, false);

            Assert.Equal(new[] { "DESK-1", "DESK-2" }, context.ProjectBomitems.Select(i => i.PartNumber).OrderBy(n => n).ToArray());
        }
        finally
        {
            Globals.LoggedInUser = saved;
        }
    }
}
