// Stand-in for Infragistics's GroupBoxBorderStyle (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default,
        Rectangular3D,
        RectangularRounded,
        RoundedSoftFlat,
        HeaderDoubleSolid,
        HeaderSolid,
        RectangularSolid,
    }
}
