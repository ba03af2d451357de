// Stand-in for DevExpress's SqlDataConnection (DevExpress is not served): a connection to SQL Server.
using DevExpress.DataAccess.ConnectionParameters;
using System;
using System.Text.RegularExpressions;

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataConnection : DataConnectionBase
    {
        public SqlDataConnection() { }
        public SqlDataConnection(string name, DataConnectionParametersBase connectionParameters) { Name = name; ConnectionParameters = connectionParameters; }

        /// <summary>The connection string for SqlClient, without the "XpoProvider=...;" part.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ConnectionString =>
            Regex.Replace((ConnectionParameters as CustomStringConnectionParameters)?.ConnectionString ?? "", @"XpoProvider=[^;]*;?", "", RegexOptions.IgnoreCase);
    }
}
