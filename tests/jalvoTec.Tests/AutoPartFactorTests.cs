using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

// The auto-part screen's save of one criterion's include flags (EMAutoPartLibraryRepository.SaveCriterionAssignmentsAsync).
public class AutoPartFactorTests
{
    [Fact]
    public async Task A_CAT_code_is_assigned_to_listed_and_merged_parts_and_switched_off_again()
    {
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            context.Mfgcodes.Add(new Mfgcodes { MfgcodeId = 5, Mfgcode = "ABC ", CorporateDivisionId = 1, CreateDate = DateTime.Now });
            context.AutoParts.AddRange(
                new AutoParts { AutoPartId = 1, PartId = 10 },
                new AutoParts { AutoPartId = 2, PartId = 11, MergedIntoAutoPartID = 1 },
                new AutoParts { AutoPartId = 3, PartId = 12, IsRetired = true });
            context.SaveChanges();
        }

        using (var context = TestDb.Open(db))
            await new EMAutoPartLibraryRepository(context).SaveCriterionAssignmentsAsync(
                EMAutoPartCriterion.CATCode, 5, 1, new Dictionary<int, bool> { [1] = true, [3] = true });
        using (var context = TestDb.Open(db))
        {
            // The part merged into a listed one takes its flag; a retired part gets nothing.
            var rows = context.AutoPartMFGCodes.OrderBy(r => r.AutoPartId).ToList();
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.AutoPartId));
            Assert.All(rows, r => Assert.Equal((5, "ABC", 1, (short)1, 7), (r.MFGCodeId.Value, r.MFGCode, r.CorporateDivisionId.Value, r.UseForCalculation, r.UserId)));
        }

        using (var context = TestDb.Open(db))
            await new EMAutoPartLibraryRepository(context).SaveCriterionAssignmentsAsync(
                EMAutoPartCriterion.CATCode, 5, 1, new Dictionary<int, bool> { [1] = false });
        using (var context = TestDb.Open(db))
        {
            // Clearing keeps the rows and switches them off.
            var rows = context.AutoPartMFGCodes.OrderBy(r => r.AutoPartId).ToList();
            Assert.Equal(new[] { (1, (short)0), (2, (short)0) }, rows.Select(r => (r.AutoPartId, r.UseForCalculation)));
        }
    }
}
