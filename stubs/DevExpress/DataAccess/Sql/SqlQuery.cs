// Stand-in for DevExpress's SqlQuery (DevExpress is not served): a named query of a SQL data source.
using System;
using System.Collections.Generic;

namespace DevExpress.DataAccess.Sql
{
    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public List<QueryParameter> Parameters { get; } = new List<QueryParameter>();
    }
}
