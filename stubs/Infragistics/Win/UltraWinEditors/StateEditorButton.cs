// Stand-in for Infragistics's StateEditorButton (Infragistics is not served): an EditorButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class StateEditorButton : EditorButton
    {
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler AfterCheckStateChanged;
        public object Appearance { get; set; }
        public Infragistics.Win.UIElementButtonStyle ButtonStyle { get; set; }
        public CheckState CheckState { get; set; }
        public bool Checked { get; set; }
        public Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle DisplayStyle { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public StateEditorButton() { }
        public StateEditorButton(string key) : base(key) { }
    }
}
