// Stand-in for DevExpress's VerticalAnchorStyles (DevExpress is not served): how a control follows its container's height.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles
    {
        None, Top, Bottom, Both
    }
}
