// Stand-in for DevExpress's TextAlignment (DevExpress is not served): where text sits in a control.
using System;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight,
        TopJustify, MiddleJustify, BottomJustify
    }
}
