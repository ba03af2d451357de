// Stand-in for DevExpress's SplitterItemFixedStyles (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraLayout
{
    public enum SplitterItemFixedStyles
    {
        None, LeftTop
    }
}
