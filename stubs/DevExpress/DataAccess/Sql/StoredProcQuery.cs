// Stand-in for DevExpress's StoredProcQuery (DevExpress is not served): a query that runs a stored procedure.
using System;

namespace DevExpress.DataAccess.Sql
{
    public class StoredProcQuery : SqlQuery
    {
        public StoredProcQuery() { }
        public StoredProcQuery(string name, string storedProcName) { Name = name; StoredProcName = storedProcName; }
        public string StoredProcName { get; set; }
    }
}
