// Stand-in for DevExpress's ProcessNewValueEventArgs (DevExpress is not served): an EventArgs for a value typed into a lookup that its list lacks; only called members.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
}
