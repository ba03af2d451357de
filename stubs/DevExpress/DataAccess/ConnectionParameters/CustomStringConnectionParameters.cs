// Stand-in for DevExpress's CustomStringConnectionParameters (DevExpress is not served): a connection given as a connection string (an "XpoProvider=...;" part names the provider).
using System;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters() { }
        public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }
}
