// Stand-in for Infragistics's SpellOptions (Infragistics is not served): the spell checker's settings; only called members.
namespace Infragistics.Win.UltraWinSpellChecker
{
    public class SpellOptions
    {
        /// <summary>Words of at least this many letters are tried as two joined words.</summary>
        public int SplitWordThreshold { get; set; }
    }
}
