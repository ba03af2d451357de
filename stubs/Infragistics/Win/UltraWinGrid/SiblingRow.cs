// Stand-in for Infragistics's SiblingRow (Infragistics is not served): an enum; only called members.
using System;
// Stand-in for Infragistics's SiblingRow enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SiblingRow
    {
        First, Last, Previous, Next
    }
}
