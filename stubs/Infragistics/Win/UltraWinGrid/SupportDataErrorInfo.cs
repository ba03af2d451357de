// Stand-in for Infragistics's SupportDataErrorInfo (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SupportDataErrorInfo
{
    RowsAndCells,
    RowsOnly
}
}
