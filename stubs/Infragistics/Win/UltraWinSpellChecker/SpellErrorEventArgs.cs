// Stand-in for Infragistics's SpellErrorEventArgs (Infragistics is not served): a misspelt word and what to do with it; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public class SpellErrorEventArgs : EventArgs
    {
        public SpellErrorEventArgs(Infragistics.Win.UltraWinSpellChecker.Error spellingError) { SpellingError = spellingError; }
        public Infragistics.Win.UltraWinSpellChecker.Error SpellingError { get; }
        public Infragistics.Win.UltraWinSpellChecker.SpellErrorAction Action { get; set; }
        public string ReplaceWord { get; set; }
    }
}
