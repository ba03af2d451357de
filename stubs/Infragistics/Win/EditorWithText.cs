// Stand-in for Infragistics's EditorWithText (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class EditorWithText
    {
        public EditorWithText(TextBox textBox) { TextBox = textBox; }
        public TextBox TextBox { get; }
        public int SelectionStart { get; set; }
    }
}
