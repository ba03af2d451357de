// Stand-in for Infragistics's SummaryType (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SummaryType
    {
        Average,
        Count,
        Maximum,
        Minimum,
        Sum
    }
}
