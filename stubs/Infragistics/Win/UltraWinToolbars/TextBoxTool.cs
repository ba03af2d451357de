// Stand-in for Infragistics's TextBoxTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class TextBoxTool : ToolBase
    {
        public bool Locked { get; set; }
        public string Text { get; set; }
        public TextBoxTool() { }
        public TextBoxTool(string key) : base(key) { }
    }
}
