// Stand-in for Infragistics's Error (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public class Error
    {
        public List<string> Suggestions { get; set; } = new List<string>();
        public int EndIndex { get; set; }
        public int StartIndex { get; set; }
        public string CheckedWord { get; set; }
    }
}
