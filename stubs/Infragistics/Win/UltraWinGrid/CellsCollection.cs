// Stand-in for Infragistics's CellsCollection (Infragistics is not served): a row's cells by column key.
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
    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        public CellsCollection(UltraGridRow row) { this.row = row; }
        IEnumerable<string> Keys => row.Band != null ? row.Band.Columns.Select(c => c.Key) : Enumerable.Empty<string>();
        public int Count => Keys.Count();
        public UltraGridCell this[string key] => new UltraGridCell(row, key);
        public UltraGridCell this[int index] => new UltraGridCell(row, Keys.ElementAt(index));
        public UltraGridCell this[UltraGridColumn column] => new UltraGridCell(row, column.Key);
        public IEnumerator<UltraGridCell> GetEnumerator() => Keys.Select(k => new UltraGridCell(row, k)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Always true in this stub, because the indexer makes a cell for any key; Infragistics
        /// checks for a column with that key.
        /// </summary>
        public bool Exists(string key) => this[key] != null;
    }
}
