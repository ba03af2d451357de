// Stand-in for Infragistics's SpellErrorEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSpellChecker
{
    public delegate void SpellErrorEventHandler(object sender, Infragistics.Win.UltraWinSpellChecker.SpellErrorEventArgs e);
}
