// Stand-in for Infragistics's SelectedRowsCollection (Infragistics is not served): a List<UltraGridRow>; only called members.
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
    public class SelectedRowsCollection : List<UltraGridRow>
    {
        /// <summary>The collection seen as Infragistics' sparse collection: its Count is the number of selected rows.</summary>
        public static explicit operator Infragistics.Shared.SparseCollectionBase(SelectedRowsCollection rows) => new Counted(rows);
        sealed class Counted : Infragistics.Shared.SparseCollectionBase
        {
            readonly SelectedRowsCollection rows;
            public Counted(SelectedRowsCollection rows) { this.rows = rows; }
            public override int Count => rows.Count;
        }
        /// <summary>The selected rows as an array.</summary>
        public object[] All => ToArray();
        public new void Clear() { foreach (var r in ToArray()) r.Selected = false; base.Clear(); }
    }
}
