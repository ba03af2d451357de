// Stand-in for DevExpress's ResultSet (DevExpress is not served): the results of a data source's queries, by query name; a name not there gives null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DevExpress.DataAccess.Sql.DataApi
{
    public class ResultSet
    {
        private readonly Dictionary<string, ITable> tables = new Dictionary<string, ITable>();
        public ITable this[string queryName] => queryName != null && tables.TryGetValue(queryName, out var t) ? t : null;
        internal void Add(string name, DataTable table) => tables[name] = new Table(table);

        private sealed class Table : ITable
        {
            private readonly DataTable table;
            public Table(DataTable table) { this.table = table; }
            public IEnumerable<IColumn> Columns => table.Columns.Cast<DataColumn>().Select(c => (IColumn)new Column(c));
            public IRow this[int index] => new Row(table.Rows[index]);
            public IEnumerator<IRow> GetEnumerator() => table.Rows.Cast<DataRow>().Select(r => (IRow)new Row(r)).GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private sealed class Row : IRow
        {
            private readonly DataRow row;
            public Row(DataRow row) { this.row = row; }
            public object this[int index] => row[index];
            public object this[string column] => row[column];
        }

        private sealed class Column : IColumn
        {
            private readonly DataColumn column;
            public Column(DataColumn column) { this.column = column; }
            public string Name => column.ColumnName;
            public Type Type => column.DataType;
        }
    }
}
