// Stand-in for Infragistics's ChildRow (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ChildRow
    {
        First,
        Last
    }
}
