// Stand-in for DevExpress's FixedStyle (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        Left,
        None,
        Right
    }
}
