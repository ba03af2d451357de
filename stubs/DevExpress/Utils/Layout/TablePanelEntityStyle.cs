// Stand-in for DevExpress's TablePanelEntityStyle (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle
    {
        Relative,
        AutoSize,
    }
}
