// Stand-in for Infragistics's AllowColSizing (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSizing
    {
        Default,
        None,
        Free,
        Synchronized
    }
}
