using System;
using System.Collections.Generic;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

// The screens reach the database and the signed-in user through static settings: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace evneNix.Tests
{
    /// <summary>
    /// A fresh in-memory SQLite database with the data layer's tables, which every EMDataContext
    /// the screens make (they are given no options) opens while the test runs; signed in as user 1
    /// of division 1.
    /// </summary>
    internal sealed class TestDatabase : IDisposable
    {
        private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:;Foreign Keys=False");

        public TestDatabase()
        {
            _connection.Open();
            Globals.ConfigureDatabase = options => options.UseSqlite(_connection).ReplaceService<Microsoft.EntityFrameworkCore.Infrastructure.IModelCustomizer, TestModelCustomizer>()
                .ReplaceService<Microsoft.EntityFrameworkCore.Update.IBatchExecutor, SyncBatchExecutor>();
            Globals.ConnectionString = "Data Source=:memory:";
            var division = new EMCorporateDivision { ID = 1, Name = "Main", Active = true };
            Globals.LoggedInUser = new EMUser { ID = 1, DefaultDivision = division, CorporateDivisions = new[] { division } };
            TestModelCustomizer.Finish(Context);
            using (var context = Context())
            {
                // The tables are made one by one: a table whose SQL Server defaults SQLite cannot
                // read is left out (no screen under test uses one).
                foreach (string statement in context.Database.GenerateCreateScript().Split(new[] { ";\r\n", ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (string.IsNullOrWhiteSpace(statement)) continue;
                    // SQLite reads no "(max)" size in a column type ("varbinary(MAX)"): it goes.
                    try { context.Database.ExecuteSqlRaw(System.Text.RegularExpressions.Regex.Replace(statement, @"\(max\)", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase)); }
                    catch (SqliteException) { }
                }
            }
        }

        public EMDataContext Context() => new EMDataContext(Globals.ConnectionString, 1);

        /// <summary>Stores the given rows.</summary>
        public void Add(params object[] rows)
        {
            using (var context = Context())
            {
                context.AddRange(rows);
                context.SaveChanges();
            }
        }

        public void Dispose()
        {
            Globals.ConfigureDatabase = null;
            _connection.Dispose();
        }
    }
}
