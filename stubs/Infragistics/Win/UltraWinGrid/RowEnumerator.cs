// Stand-in for Infragistics's RowEnumerator (Infragistics is not served): walks a rows collection; only called members.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowEnumerator : IEnumerator<UltraGridRow>
    {
        readonly IList<UltraGridRow> rows;
        int index = -1;
        public RowEnumerator(IList<UltraGridRow> rows) { this.rows = rows; }
        public UltraGridRow Current => rows[index];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++index < rows.Count;
        public void Reset() => index = -1;
        public void Dispose() { }
    }
}
