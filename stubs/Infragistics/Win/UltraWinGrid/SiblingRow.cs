// Stand-in for Infragistics's SiblingRow (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SiblingRow
    {
        First,
        Last,
        Next,
        Previous
    }
}
