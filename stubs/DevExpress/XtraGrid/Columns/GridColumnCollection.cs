// Stand-in for DevExpress's GridColumnCollection (DevExpress is not served): a list of GridColumn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn AddField(string fieldName) { var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(column); return column; }
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
        public GridColumn AddVisible(string fieldName, string caption) { var column = AddField(fieldName); column.Caption = caption; column.Visible = true; column.VisibleIndex = this.Count(c => c.Visible) - 1; return column; }
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void ForEach(Action<GridColumn> action) { foreach (var c in this.ToList()) action(c); }
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
    }
}
