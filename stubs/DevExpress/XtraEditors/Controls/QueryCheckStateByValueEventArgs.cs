// Stand-in for DevExpress's QueryCheckStateByValueEventArgs (DevExpress is not served): an EventArgs asking which check state a bound value shows; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }
}
