// Stand-in for DevExpress's DataConnectionBase (DevExpress is not served): a named data connection.
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Wizard.Model;
using System;

namespace DevExpress.DataAccess
{
    public abstract class DataConnectionBase : IDataConnection
    {
        public string Name { get; set; }
        public bool StoreConnectionNameOnly { get; set; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
        public bool ShouldSerializeConnectionParameters() => !StoreConnectionNameOnly;
    }
}
