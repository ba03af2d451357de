// Stand-in for Infragistics's GroupByMode (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's GroupByMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupByMode
{
    Date,
    Default,
    FirstCharacter,
    FirstFourCharacters,
    FirstThreeCharacters,
    FirstTwoCharacters,
    Hour,
    Month,
    Quarter,
    Text,
    Value,
    Year,
    FirstFourChars,
    FirstThreeChars,
    FirstTwoChars
}
}
