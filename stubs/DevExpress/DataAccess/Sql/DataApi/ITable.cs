// Stand-in for DevExpress's ITable (DevExpress is not served): one query's result.
using System;
using System.Collections.Generic;

namespace DevExpress.DataAccess.Sql.DataApi
{
    public interface ITable : IEnumerable<IRow>
    {
        IEnumerable<IColumn> Columns { get; }
        IRow this[int index] { get; }
    }
}
