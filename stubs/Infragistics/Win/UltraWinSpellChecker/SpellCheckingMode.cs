// Stand-in for Infragistics's SpellCheckingMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinSpellChecker
{
    public enum SpellCheckingMode
    {
        Manual, AsYouType
    }
}
