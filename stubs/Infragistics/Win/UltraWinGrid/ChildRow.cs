// Stand-in for Infragistics's ChildRow (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's ChildRow enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ChildRow
    {
        Last, First
    }
}
