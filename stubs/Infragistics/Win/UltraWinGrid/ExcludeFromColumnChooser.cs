// Stand-in for Infragistics's ExcludeFromColumnChooser (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ExcludeFromColumnChooser
    {
        Default,
        True,
        False
    }
}
