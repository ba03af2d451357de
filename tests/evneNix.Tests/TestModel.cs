#pragma warning disable EF1001 // BatchExecutor is EF's own internal save path
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using jalvoTec;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace evneNix.Tests
{
    /// <summary>
    /// The data layer's model as its OnModelCreating leaves it does not finish building (tables
    /// without a key by convention, keys of several columns marked by attribute, business objects
    /// and list-valued properties reached as if they were tables). For the tests it is finished here:
    /// each table keyed on its id column, the rest left out, so the screens' own code can run
    /// against SQLite.
    /// </summary>
    internal sealed class TestModelCustomizer : RelationalModelCustomizer
    {
        /// <summary>Navigations and properties found unmappable on earlier tries ("Type.Member").</summary>
        internal static readonly HashSet<string> Dropped = new HashSet<string>();

        public TestModelCustomizer(ModelCustomizerDependencies dependencies) : base(dependencies) { }

        public override void Customize(ModelBuilder modelBuilder, DbContext context)
        {
            base.Customize(modelBuilder, context);
            var tables = context.GetType().GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(p => p.PropertyType.GetGenericArguments()[0]).ToHashSet();
            foreach (IMutableEntityType entity in modelBuilder.Model.GetEntityTypes().ToList())
            {
                Type type = entity.ClrType;
                if (!tables.Contains(type)) { modelBuilder.Ignore(type); continue; }
            }
            foreach (Type type in tables)
            {
                var builder = modelBuilder.Entity(type);
                foreach (string member in Dropped.Where(d => d.StartsWith(type.Name + ".")))
                    builder.Ignore(member.Substring(type.Name.Length + 1));
                foreach (PropertyInfo p in type.GetProperties().Where(p => p.PropertyType == typeof(object) || p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() != typeof(Nullable<>) && p.PropertyType.GetGenericArguments()[0].IsPrimitive))
                    builder.Ignore(p.Name);
                // SQLite keeps a decimal as text and sums none: the tests keep it as a real number.
                foreach (PropertyInfo p in type.GetProperties().Where(p => p.CanWrite && (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) == typeof(decimal) && !Dropped.Contains(type.Name + "." + p.Name)))
                    builder.Property(p.Name).HasConversion<double>();
                if (builder.Metadata.IsKeyless || builder.Metadata.FindPrimaryKey() != null && !type.GetProperties().Any(p => p.IsDefined(typeof(KeyAttribute))))
                    continue;
                string[] marked = type.GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute))).Select(p => p.Name).ToArray();
                PropertyInfo id = marked.Length > 0 ? null : IdColumn(type);
                if (marked.Length > 0) builder.HasKey(marked);
                else if (id != null) builder.HasKey(id.Name);
                else builder.HasNoKey();
            }
        }

        private static PropertyInfo IdColumn(Type type)
        {
            var ints = type.GetProperties().Where(p => p.CanWrite && (p.PropertyType == typeof(int) || p.PropertyType == typeof(long) || p.PropertyType == typeof(short) || p.PropertyType == typeof(Guid))).ToList();
            string name = type.Name.ToLowerInvariant();
            string[] names = { name + "id", name.TrimEnd('s') + "id", name.EndsWith("ies") ? name.Substring(0, name.Length - 3) + "yid" : "", "id" };
            return names.Select(n => ints.FirstOrDefault(p => p.Name.ToLowerInvariant() == n)).FirstOrDefault(p => p != null)
                ?? ints.FirstOrDefault(p => p.Name.ToLowerInvariant().EndsWith("id"));
        }

        /// <summary>Builds the model, leaving out each member the build names as unmappable, until it finishes.</summary>
        internal static void Finish(Func<DbContext> context)
        {
            for (int tries = 0; ; tries++)
            {
                try { using (DbContext c = context()) { _ = c.Model; } return; }
                catch (InvalidOperationException ex) when (tries < 400)
                {
                    Match m = Regex.Match(ex.Message, @"(?:property|navigation property|navigation|relationships between|relationship from) '(\w+)\.(\w+)'");
                    if (!m.Success) m = Regex.Match(ex.Message, @"The navigation property '(\w+)' cannot be added to the entity type '(\w+)'") is Match n && n.Success ? Regex.Match(n.Groups[2].Value + "." + n.Groups[1].Value, @"(\w+)\.(\w+)") : m;
                    if (!m.Success || !Dropped.Add(m.Groups[1].Value + "." + m.Groups[2].Value)) throw;
                }
            }
        }
    }
}

namespace evneNix.Tests
{
    /// <summary>
    /// Saves a context's changes through the synchronous path. Under Mono, System.Data's
    /// DbConnection has a BeginTransactionAsync whose ValueTask is not the one EF Core 3.1 binds to,
    /// so EF's asynchronous save fails before it writes; the synchronous save does the same work.
    /// </summary>
    internal sealed class SyncBatchExecutor : Microsoft.EntityFrameworkCore.Update.Internal.BatchExecutor
    {
        public SyncBatchExecutor(ICurrentDbContext currentContext, Microsoft.EntityFrameworkCore.Storage.IExecutionStrategyFactory executionStrategyFactory)
            : base(currentContext, executionStrategyFactory) { }

        public override System.Threading.Tasks.Task<int> ExecuteAsync(IEnumerable<Microsoft.EntityFrameworkCore.Update.ModificationCommandBatch> commandBatches, Microsoft.EntityFrameworkCore.Storage.IRelationalConnection connection, System.Threading.CancellationToken cancellationToken = default)
            => System.Threading.Tasks.Task.FromResult(Execute(commandBatches, connection));
    }
}
