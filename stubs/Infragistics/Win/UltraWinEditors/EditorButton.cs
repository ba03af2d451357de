// Stand-in for Infragistics's EditorButton (Infragistics is not served): a button inside an editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
