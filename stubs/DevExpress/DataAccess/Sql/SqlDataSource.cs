// Stand-in for DevExpress's SqlDataSource (DevExpress is not served): a SQL Server data source: Fill runs its queries through SqlClient and
// keeps each result by query name.
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.XtraReports.Parameters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataSource
    {
        private SqlDataConnection connection = new SqlDataConnection();
        public SqlDataSource() { }
        public SqlDataSource(string connectionName) { ConnectionName = connectionName; }
        public string Name { get; set; }
        public string ConnectionName { get => connection.Name; set => connection.Name = value; }
        public SqlDataConnection Connection => connection;
        public DataConnectionParametersBase ConnectionParameters { get => connection.ConnectionParameters; set => connection.ConnectionParameters = value; }
        /// <summary>A connection that stores its name only keeps its connection string out of the layout file.</summary>
        public bool ShouldSerializeConnectionParameters() => !connection.StoreConnectionNameOnly;
        public List<SqlQuery> Queries { get; } = new List<SqlQuery>();
        [JsonIgnore] public ResultSet Result { get; private set; } = new ResultSet();

        /// <summary>Raised before custom SQL runs; without a handler only a SELECT may run.</summary>
        public event EventHandler<ValidateCustomSqlQueryEventArgs> ValidateCustomSqlQuery;

        /// <summary>Runs every query; a parameter whose value is an expression "?Name" takes that report parameter's value.</summary>
        public void Fill(IEnumerable<Parameter> reportParameters)
        {
            var values = reportParameters.ToDictionary(p => p.Name, p => p.Value);
            var result = new ResultSet();
            // Only SQL Server is reached here, through SqlClient and the connection string;
            // DevExpress picks the provider from the connection parameters.
            using (var db = new SqlConnection(connection.ConnectionString))
            {
                db.Open();
                foreach (var query in Queries)
                {
                    using (var command = db.CreateCommand())
                    {
                        if (query is CustomSqlQuery custom)
                        {
                            var args = new ValidateCustomSqlQueryEventArgs(custom, custom.Sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase));
                            ValidateCustomSqlQuery?.Invoke(this, args);
                            if (!args.Valid) throw new InvalidOperationException("The custom SQL of query " + query.Name + " is not allowed.");
                            command.CommandText = custom.Sql;
                        }
                        else
                        {
                            command.CommandText = ((StoredProcQuery)query).StoredProcName;
                            command.CommandType = CommandType.StoredProcedure;
                        }
                        foreach (var p in query.Parameters)
                            command.Parameters.AddWithValue(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, ValueOf(p, values) ?? DBNull.Value);
                        var table = new DataTable(query.Name);
                        using (var reader = command.ExecuteReader()) table.Load(reader);
                        result.Add(query.Name, table);
                    }
                }
            }
            Result = result;
        }

        private static object ValueOf(QueryParameter p, Dictionary<string, object> values)
        {
            if (!(p.Value is Expression e)) return p.Value;
            var text = (e.ExpressionString ?? "").Trim();
            if (text.StartsWith("?")) return values.TryGetValue(text.Substring(1), out var v) ? v : null;
            if (text.Length > 1 && text.StartsWith("'") && text.EndsWith("'")) return text.Substring(1, text.Length - 2).Replace("''", "'");
            // Any other expression is converted here as a plain literal of its result type,
            // whereas DevExpress evaluates the whole criteria expression, operators and functions
            // included.
            return text.Length == 0 || text.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : Convert.ChangeType(text, e.ResultType, CultureInfo.InvariantCulture);
        }
    }
}
