using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

// The auto-part screen's save of one criterion's include flags and factor rows (EMAutoPartLibraryRepository.SaveCriterionAssignmentsAsync).
public class AutoPartFactorTests
{
    [Fact]
    public async Task A_CAT_code_is_assigned_to_listed_and_merged_parts_with_factor_rows_and_switched_off_again()
    {
        string db = Guid.NewGuid().ToString();
        using (var context = TestDb.Open(db))
        {
            context.Mfgcodes.Add(new Mfgcodes { MfgcodeId = 5, Mfgcode = "ABC ", CorporateDivisionId = 1, CreateDate = DateTime.Now });
            context.AutoParts.AddRange(
                new AutoParts { AutoPartId = 1, PartId = 10 },
                new AutoParts { AutoPartId = 2, PartId = 11, MergedIntoAutoPartID = 1 },
                new AutoParts { AutoPartId = 3, PartId = 12, IsRetired = true });
            context.AutoPartFactors.Add(new AutoPartFactors { AutoPartId = 1, TypeId = 9, PricingFactorType = (byte)EMAutoPartPricingFactorType.FactorDivisor });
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
            // The part's divisor row moves to the code and is deactivated; each listed part gets a
            // new divisor row for the code in the division.
            var factors = context.AutoPartFactors.OrderBy(f => f.AutoPartFactorId).ToList();
            Assert.Equal(new[] { (1, 5, 5, true), (1, 5, 5, false), (3, 5, 5, false) },
                factors.Select(f => (f.AutoPartId, f.TypeId, f.InclusiveItemId, f.DeactivatedOn.HasValue)));
            Assert.Equal(7, factors[0].DeactivatedBy);
            Assert.All(factors.Skip(1), f => Assert.Equal((1, (byte)EMAutoPartPricingFactorType.FactorDivisor, 0m, 7, (int?)null),
                (f.SupplyingDivisionId.Value, f.PricingFactorType, f.Factor, f.UserId, f.FactorId)));
        }

        using (var context = TestDb.Open(db))
            await new EMAutoPartLibraryRepository(context).SaveCriterionAssignmentsAsync(
                EMAutoPartCriterion.CATCode, 5, 1, new Dictionary<int, bool> { [1] = false });
        using (var context = TestDb.Open(db))
        {
            // Clearing keeps the rows and switches them off.
            var rows = context.AutoPartMFGCodes.OrderBy(r => r.AutoPartId).ToList();
            Assert.Equal(new[] { (1, (short)0), (2, (short)0) }, rows.Select(r => (r.AutoPartId, r.UseForCalculation)));
            // An excluded part's divisor rows fall back to no item's scope, and it gets a new row.
            Assert.Equal(new[] { (1, 0), (1, 0), (3, 5), (1, 5) },
                context.AutoPartFactors.OrderBy(f => f.AutoPartFactorId).AsEnumerable().Select(f => (f.AutoPartId, f.TypeId)));
        }
    }
}
