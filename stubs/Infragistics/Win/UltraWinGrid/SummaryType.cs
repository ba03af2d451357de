// Stand-in for Infragistics's SummaryType (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's SummaryType enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SummaryType
    {
        Sum, Average, Count, Minimum, Maximum, Formula, Custom
    }
}
