// Stand-in for Infragistics's UltraGridRow (Infragistics is not served): a row of the grid over one item of the data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        readonly UltraGrid grid;
        readonly IList list;
        bool selected;
        public UltraGridRow(UltraGrid grid, UltraGridBand band, IList list, int index) { this.grid = grid; this.list = list; Band = band; Index = index; Cells = new CellsCollection(this); }
        public UltraGrid Grid => grid;
        public UltraGridBand Band { get; }
        public int Index { get; }
        public object ListObject => Index < list.Count ? list[Index] : null;
        public CellsCollection Cells { get; }
        public bool IsDataRow => true;
        public bool Hidden { get; set; }
        public bool Fixed { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public List<UltraGridChildBand> ChildBands { get; } = new List<UltraGridChildBand>();
        public bool Selected
        {
            get => selected;
            set { selected = value; if (value) { if (!grid.Selected.Rows.Contains(this)) grid.Selected.Rows.Add(this); } else grid.Selected.Rows.Remove(this); }
        }
        public void Activate() => grid.ActiveRow = this;
        public bool Update() { (ListObject as DataRowView)?.EndEdit(); return true; }
        public UltraGridRow GetSibling(SiblingRow which)
        {
            var i = which == SiblingRow.First ? 0 : which == SiblingRow.Last ? grid.Rows.Count - 1 : which == SiblingRow.Next ? Index + 1 : Index - 1;
            return i >= 0 && i < grid.Rows.Count ? grid.Rows[i] : null;
        }
        public void Delete() { if (ListObject is DataRowView drv) drv.Delete(); else if (!list.IsFixedSize && !list.IsReadOnly) list.Remove(ListObject); }
        public bool Expanded { get; set; }
        public object GetCellValue(string key) => Cells[key].Value;
        public bool HasParent() => ParentRow != null;
        public Infragistics.Win.UltraWinGrid.DataErrorInfo DataErrorInfo { get; set; } = new Infragistics.Win.UltraWinGrid.DataErrorInfo();
        public UltraGridRow ParentRow { get; set; }
        /// <summary>
        /// Does nothing in this stub, unlike Infragistics, which expands this row and all of its
        /// descendant rows.
        /// </summary>
        public void ExpandAll() { }
        public bool HasNextSibling() => GetSibling(SiblingRow.Next) != null;
        public int Height { get; set; } = 20;
        public bool IsGroupByRow => false;
        /// <summary>
        /// Leaves Height as it is in this stub, unlike Infragistics, which resizes the row to fit
        /// its cells' contents.
        /// </summary>
        public void PerformAutoSize() { }
        public object Tag { get; set; }
    }
}
