// Stand-in for Infragistics's PropertyCategories (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    [Flags]
    public enum PropertyCategories
    {
        None = 0
    }
}
