// Stand-in for DevExpress's PopupFilterMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode
    {
        Default,
        StartsWith,
        Contains
    }
}
