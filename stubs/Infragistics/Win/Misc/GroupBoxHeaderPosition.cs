// Stand-in for Infragistics's GroupBoxHeaderPosition (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderPosition
    {
        Default,
        TopInsideBorder,
        TopOutsideBorder,
        TopOnBorder
    }
}
