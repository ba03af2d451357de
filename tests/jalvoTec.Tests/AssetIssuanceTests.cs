/*
 * Lists company asset issuances through EMCompanyAssetRepository and checks that two issuances of
 * the same asset come back with their own ids, not a shared value. Rows are seeded through one
 * context and read through a fresh one on the same named in-memory store. This way the result
 * comes from stored data rather than from tracked entities.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.Models;
using jalvoTec.Repositories.Inventory;
using Xunit;

public class AssetIssuanceTests
{
    [Fact]
    public async Task Each_listed_issuance_carries_its_own_id()
    {
        string db = Guid.NewGuid().ToString();
        using (var seed = TestDb.Open(db))
        {
            seed.Employees.Add(new Employees { EmployeeId = 3, FirstName = "Ann", LastName = "Lee", Picture = new EmployeePictures { EmployeeId = 3 } });
            seed.Companies.Add(new Companies { CompanyId = 4, CompanyName = "Acme", LocationName = "Main" });
            seed.Projects.Add(new Projects { ProjectId = 6, ProjectName = "Lobby" });
            // Two issuances of one asset: the asset manager opens an issuance's details by its ID.
            seed.CompanyAssetIssuance.AddRange(
                new CompanyAssetIssuance { CompanyAssetIssuanceId = 11, CompanyAssetId = 2, EmployeeId = 3, CompanyId = 4, ProjectId = 6, Qty = 1, NoteOut = "Van", NoteIn = "", Condition = "Good" },
                new CompanyAssetIssuance { CompanyAssetIssuanceId = 12, CompanyAssetId = 2, EmployeeId = 3, CompanyId = 4, ProjectId = 6, Qty = 2, NoteOut = "Site", NoteIn = "", Condition = "Good" });
            seed.SaveChanges();
        }
        using var context = TestDb.Open(db);

        var issuances = await new EMCompanyAssetRepository(context).GetIssuanceWithObjects();

        // OrderBy on a bool puts false first, so the "Van" issuance comes before "Site" and must
        // pair with id 11, the other with id 12.
        Assert.Equal(new[] { (11, 2, "Van"), (12, 2, "Site") }, issuances.OrderBy(i => i.NoteOut == "Site").Select(i => (i.ID, i.CompanyAssetId, i.NoteOut)));
    }
}
