// Stand-in for DevExpress's CheckBoxState (DevExpress is not served): a check box's state.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum CheckBoxState
    {
        Unchecked, Checked, Indeterminate
    }
}
