// Stand-in for Infragistics's MultiCellSelectionMode (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's MultiCellSelectionMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum MultiCellSelectionMode
{
    Default,
    Standard,
    Snaking
}
}
