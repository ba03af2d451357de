// Stand-in for Infragistics's Error (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public class Error
    {
        public string CheckedWord { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public List<string> Suggestions { get; } = new List<string>();
    }
}
