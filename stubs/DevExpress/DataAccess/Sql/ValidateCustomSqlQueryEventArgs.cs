// Stand-in for DevExpress's ValidateCustomSqlQueryEventArgs (DevExpress is not served): whether a query's SQL text may run.
using System;

namespace DevExpress.DataAccess.Sql
{
    public class ValidateCustomSqlQueryEventArgs : EventArgs
    {
        public ValidateCustomSqlQueryEventArgs(CustomSqlQuery query, bool valid) { CustomSqlQuery = query; Valid = valid; }
        public CustomSqlQuery CustomSqlQuery { get; }
        public bool Valid { get; set; }
    }
}
