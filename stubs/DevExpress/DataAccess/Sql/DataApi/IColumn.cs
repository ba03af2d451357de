// Stand-in for DevExpress's IColumn (DevExpress is not served): one column of a query's result.
using System;

namespace DevExpress.DataAccess.Sql.DataApi
{
    public interface IColumn
    {
        string Name { get; }
        Type Type { get; }
    }
}
