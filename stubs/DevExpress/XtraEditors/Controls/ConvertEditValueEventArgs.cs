// Stand-in for DevExpress's ConvertEditValueEventArgs (DevExpress is not served): an EventArgs for converting an editor's value to or from its text; only called members.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
}
