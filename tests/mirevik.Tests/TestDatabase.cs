using System;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using mirevik;

// The screens reach the database and the signed-in user through static settings: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh EF Core in-memory database that every EMDataContext the screens make opens while the test
/// runs (through the data layer's hook); signed in as user 1 of division 1.
/// </summary>
internal sealed class TestDatabase : IDisposable
{
    public TestDatabase()
    {
        string name = Guid.NewGuid().ToString();
        Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(name)
            .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning));
        Globals.ConnectionString = "in-memory";
        var division = new EMCorporateDivision { ID = 1, Name = "Main", Active = true };
        Globals.LoggedInUser = new EMUser { ID = 1, DefaultDivision = division, CorporateDivisions = new[] { division } };
        em7User.StartSession(new em7User());
    }

    public EMDataContext Context() => new EMDataContext(Globals.ConnectionString, 1);

    public void Add(params object[] rows)
    {
        using (var context = Context())
        {
            context.AddRange(rows);
            context.SaveChanges();
        }
    }

    public void Dispose() => Globals.ConfigureDatabase = null;
}
