// Stand-in for Infragistics's RowsCollection (Infragistics is not served): the rows of a band, one per item of the data source.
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
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly List<UltraGridRow> rows;
        public RowsCollection(UltraGrid grid, UltraGridBand band, IList list)
        {
            rows = new List<UltraGridRow>();
            for (var i = 0; i < list.Count; i++) rows.Add(new UltraGridRow(grid, band, list, i));
        }
        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        public List<UltraGridRow> FixedRows { get; } = new List<UltraGridRow>();
        public UltraGridRow[] GetFilteredInNonGroupByRows() => rows.Where(r => !r.Hidden).ToArray();
        public UltraGridRow[] All => rows.ToArray();
        /// <summary>
        /// Does nothing in this stub, unlike Infragistics, which expands the rows.
        /// </summary>
        public void ExpandAll(bool recursive) { }
        public RowEnumerator GetEnumerator() => new RowEnumerator(rows);
        IEnumerator<UltraGridRow> IEnumerable<UltraGridRow>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public UltraGridRow[] GetAllNonGroupByRows() => rows.ToArray();
        public IEnumerable<UltraGridRow> GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType rowType, object band, object lowestBand) => rowType == GridRowType.DataRow ? rows : Enumerable.Empty<UltraGridRow>();
        public void CollapseAll(bool recursive) { foreach (var row in rows) row.Expanded = false; }
        public IEnumerable<UltraGridRow> GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType rowType) => GetRowEnumerator(rowType, null, null);
    }
}
