// Stand-in for Infragistics's EditorButton (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton
    {
        public object Appearance { get; set; }
        public bool Enabled { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
    }
}
