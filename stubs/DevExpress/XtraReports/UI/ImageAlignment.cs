// Stand-in for DevExpress's ImageAlignment (DevExpress is not served): where a picture sits in its box.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum ImageAlignment
    {
        Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight
    }
}
