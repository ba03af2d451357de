// Stand-in for Entity Framework Core's ExecuteDeleteAsync and ExecuteUpdateAsync (later versions only):
// one DELETE or UPDATE statement per 500 rows the query selects, by primary key, values as parameters.
// Like the real calls they bypass the change tracker and run in the context's current transaction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Storage;

namespace Microsoft.EntityFrameworkCore
{
    public static class SetBasedQueryableExtensions
    {
        private const int BatchSize = 500;

        public static Task<int> ExecuteDeleteAsync<TSource>(this IQueryable<TSource> source, CancellationToken cancellationToken = default)
            where TSource : class
            => ExecuteAsync(source, null, cancellationToken);

        public static Task<int> ExecuteUpdateAsync<TSource>(this IQueryable<TSource> source,
            Func<SetPropertyCalls<TSource>, SetPropertyCalls<TSource>> setPropertyCalls, CancellationToken cancellationToken = default)
            where TSource : class
            => ExecuteAsync(source, setPropertyCalls(new SetPropertyCalls<TSource>()), cancellationToken);

        private static async Task<int> ExecuteAsync<TSource>(IQueryable<TSource> source, SetPropertyCalls<TSource> setters, CancellationToken cancellationToken)
            where TSource : class
        {
            var context = ContextOf(source);
            var entityType = context.Model.FindEntityType(typeof(TSource))
                ?? throw new InvalidOperationException($"{typeof(TSource).Name} is not an entity of {context.GetType().Name}.");
            // EF Core's own ExecuteDeleteAsync and ExecuteUpdateAsync throw on a provider without
            // SQL, such as the in-memory one; this stub falls back instead.
            if (((IInfrastructure<IServiceProvider>)context).Instance.GetService(typeof(IRelationalConnection)) == null)
            {
                // A provider without SQL (the in-memory one): the rows are loaded, changed or removed,
                // and saved, with whatever else the context has pending.
                var rows = await source.ToListAsync(cancellationToken);
                foreach (var row in rows)
                {
                    var entry = context.Entry(row);
                    if (setters == null)
                    {
                        entry.State = EntityState.Deleted;
                        continue;
                    }
                    if (entry.State == EntityState.Detached) entry.State = EntityState.Unchanged;
                    foreach (var setter in setters.Setters)
                    {
                        entry.Property(setter.Key.Name).CurrentValue = setter.Value;
                        entry.Property(setter.Key.Name).IsModified = true;
                    }
                }
                await context.SaveChangesAsync(cancellationToken);
                return rows.Count;
            }
            // EF Core's statements need no key and run as one; here a one-column primary key is
            // required, the matching keys are read first, and each batch of up to 500 is a
            // separate statement, so 1,200 keys give three.
            var key = entityType.FindPrimaryKey()?.Properties.SingleOrDefault()
                ?? throw new InvalidOperationException($"{typeof(TSource).Name} needs a one-column key for a set-based statement.");
            var sql = context.GetService<ISqlGenerationHelper>();
            string table = sql.DelimitIdentifier(entityType.GetTableName(), entityType.GetSchema());

            var keys = await source.Select(e => EF.Property<object>(e, key.Name)).ToListAsync(cancellationToken);
            int affected = 0;
            for (int start = 0; start < keys.Count; start += BatchSize)
            {
                var values = new List<object>();
                string statement;
                if (setters == null)
                {
                    statement = "DELETE FROM " + table;
                }
                else
                {
                    var assignments = new List<string>();
                    foreach (var setter in setters.Setters)
                    {
                        var property = entityType.FindProperty(setter.Key)
                            ?? throw new InvalidOperationException($"{setter.Key.Name} is not a column of {typeof(TSource).Name}.");
                        var converter = property.GetValueConverter();
                        assignments.Add(sql.DelimitIdentifier(property.GetColumnName()) + " = {" + values.Count + "}");
                        values.Add(converter != null ? converter.ConvertToProvider(setter.Value) : setter.Value);
                    }
                    statement = "UPDATE " + table + " SET " + string.Join(", ", assignments);
                }
                var batch = keys.Skip(start).Take(BatchSize).ToList();
                statement += " WHERE " + sql.DelimitIdentifier(key.GetColumnName()) + " IN ("
                    + string.Join(", ", batch.Select((_, i) => "{" + (values.Count + i) + "}")) + ")";
                values.AddRange(batch);
                affected += await context.Database.ExecuteSqlRawAsync(statement, values, cancellationToken);
            }
            return affected;
        }

        /// <summary>The context a query of 3.1 runs against, from its query provider.</summary>
        internal static DbContext ContextOf(IQueryable source)
        {
            const BindingFlags Field = BindingFlags.Instance | BindingFlags.NonPublic;
            var compiler = source.Provider.GetType().GetField("_queryCompiler", Field)?.GetValue(source.Provider);
            var factory = compiler?.GetType().GetField("_queryContextFactory", Field)?.GetValue(compiler) as IQueryContextFactory;
            return factory?.Create().Context
                ?? throw new InvalidOperationException("A set-based statement needs a query of an Entity Framework Core context.");
        }
    }
}
