// Stand-in for Infragistics's GroupByMode (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupByMode
    {
        Default
    }
}
