// Stand-in for Infragistics's GroupByMode (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupByMode
    {
        Default,
        Date,
        FirstCharacter,
        FirstFourChars,
        FirstThreeChars,
        FirstTwoChars,
        Hour,
        Month,
        Quarter,
        Text,
        Value,
        Year
    }
}
