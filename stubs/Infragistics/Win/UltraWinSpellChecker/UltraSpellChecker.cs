// Stand-in for Infragistics's UltraSpellChecker (Infragistics is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public class UltraSpellChecker : Component
    {
        public void AddWordToUserDictionary(object p0) { }
        public void IgnoreAll(object p0) { }
        public bool ShowDialogsModal { get; set; }
        public SpellCheckingMode Mode { get; set; }
    }
}
