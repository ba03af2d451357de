// Stand-in for Infragistics's MultiCellSelectionMode (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum MultiCellSelectionMode
    {
        Default,
        Standard,
        Snaking
    }
}
