// Stand-in for Infragistics's SpellCheckingMode (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public enum SpellCheckingMode
    {
        AsYouType,
        Manual
    }
}
