// Stand-in for the query Entity Framework Core's SqlQuery<T> returns (later versions only): runs its SQL
// when enumerated, in the context's current transaction, and maps each row to TResult.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace Microsoft.EntityFrameworkCore.Query
{
    public sealed class RawSqlQuery<TResult> : IQueryable<TResult>, IAsyncEnumerable<TResult>
    {
        private readonly DatabaseFacade _database;
        private readonly string _sql;
        private readonly object[] _parameters;

        public RawSqlQuery(DatabaseFacade database, string sql, object[] parameters)
        {
            _database = database;
            _sql = sql;
            _parameters = parameters ?? Array.Empty<object>();
        }

        public Type ElementType => typeof(TResult);
        // Composing further (Where, Select, ...) runs the SQL and goes on in memory.
        public Expression Expression => this.ToList().AsQueryable().Expression;
        public IQueryProvider Provider => this.ToList().AsQueryable().Provider;

        public IEnumerator<TResult> GetEnumerator()
        {
            _database.OpenConnection();
            try
            {
                using (var command = CreateCommand())
                using (var reader = command.ExecuteReader())
                {
                    var map = Mapper(reader);
                    var rows = new List<TResult>();
                    while (reader.Read()) rows.Add(map(reader));
                    return rows.GetEnumerator();
                }
            }
            finally { _database.CloseConnection(); }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public async IAsyncEnumerator<TResult> GetAsyncEnumerator(CancellationToken cancellationToken = default)
        {
            await _database.OpenConnectionAsync(cancellationToken);
            try
            {
                using (var command = CreateCommand())
                using (var reader = await command.ExecuteReaderAsync(cancellationToken))
                {
                    var map = Mapper(reader);
                    while (await reader.ReadAsync(cancellationToken)) yield return map(reader);
                }
            }
            finally { _database.CloseConnection(); }
        }

        private DbCommand CreateCommand()
        {
            var command = _database.GetDbConnection().CreateCommand();
            command.Transaction = _database.CurrentTransaction?.GetDbTransaction();
            var names = new object[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++)
            {
                var parameter = _parameters[i] as DbParameter;
                if (parameter == null)
                {
                    parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = _parameters[i] ?? DBNull.Value;
                }
                command.Parameters.Add(parameter);
                names[i] = parameter.ParameterName.StartsWith("@") ? parameter.ParameterName : "@" + parameter.ParameterName;
            }
            command.CommandText = names.Length == 0 ? _sql : string.Format(_sql, names);
            return command;
        }

        private static Func<DbDataReader, TResult> Mapper(DbDataReader reader)
        {
            var type = Nullable.GetUnderlyingType(typeof(TResult)) ?? typeof(TResult);
            if (IsScalar(typeof(TResult)))
            {
                // Without a column named Value, FirstOrDefault yields 0 and the first column is
                // read; EF Core's scalar SqlQuery expects the result column to be named Value.
                int ordinal = Enumerable.Range(0, reader.FieldCount).FirstOrDefault(i => reader.GetName(i) == "Value");
                return r => (TResult)Convert(r.GetValue(ordinal), typeof(TResult));
            }
            var columns = Enumerable.Range(0, reader.FieldCount)
                .Select(i => (Ordinal: i, Property: type.GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)))
                .Where(c => c.Property != null && c.Property.CanWrite && IsScalar(c.Property.PropertyType))
                .ToList();
            return r =>
            {
                var row = Activator.CreateInstance<TResult>();
                foreach (var c in columns) c.Property.SetValue(row, Convert(r.GetValue(c.Ordinal), c.Property.PropertyType));
                return row;
            };
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(byte[]);
        }

        private static object Convert(object value, Type target)
        {
            var type = Nullable.GetUnderlyingType(target) ?? target;
            // A database NULL becomes the type's default here for a non-nullable value type, where
            // EF Core throws instead.
            if (value == null || value is DBNull) return type.IsValueType && type == target ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, value);
            return System.Convert.ChangeType(value, type);
        }
    }
}
