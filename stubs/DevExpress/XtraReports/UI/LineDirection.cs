// Stand-in for DevExpress's LineDirection (DevExpress is not served): a line's direction.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum LineDirection
    {
        Horizontal, Vertical, Slant, BackSlant
    }
}
