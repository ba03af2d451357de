// Stand-in for Infragistics's ColumnEnumerator (Infragistics is not served): only called members.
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
    public class ColumnEnumerator
    {
        readonly IList<UltraGridColumn> columns;
        int index = -1;
        public ColumnEnumerator(IList<UltraGridColumn> columns) { this.columns = columns; }
        public UltraGridColumn Current => columns[index];
        public bool MoveNext() => ++index < columns.Count;
    }
}
