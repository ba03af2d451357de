// Stand-in for DevExpress's TreeListColumnCollection (DevExpress is not served): the columns of a tree list, found by index, name or field; only called members.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList owner;
        public TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public TreeListColumn this[string name] => this.FirstOrDefault(c => c.Name == name) ?? this.FirstOrDefault(c => c.FieldName == name);
        public void AddRange(TreeListColumn[] columns) { foreach (var column in columns) Add(column); }
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        /// <summary>Adds a new column and returns it.</summary>
        public TreeListColumn Add() { var column = new TreeListColumn(); Add(column); return column; }
    }
}
