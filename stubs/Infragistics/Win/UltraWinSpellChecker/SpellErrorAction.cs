// Stand-in for Infragistics's SpellErrorAction (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinSpellChecker
{
    public enum SpellErrorAction
    {
        Default,
        Ignore,
        ReplaceWord
    }
}
