// Stand-in for DevExpress's IRow (DevExpress is not served): one row of a query's result.
using System;

namespace DevExpress.DataAccess.Sql.DataApi
{
    public interface IRow
    {
        object this[int index] { get; }
        object this[string column] { get; }
    }
}
