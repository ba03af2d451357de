// Stand-in for DevExpress's CustomSqlQuery (DevExpress is not served): a query given as SQL text.
using System;

namespace DevExpress.DataAccess.Sql
{
    public class CustomSqlQuery : SqlQuery
    {
        public CustomSqlQuery() { }
        public CustomSqlQuery(string name, string sql) { Name = name; Sql = sql; }
        public string Sql { get; set; }
    }
}
