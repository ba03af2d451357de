// Stand-in for Infragistics's StateEditorButton (Infragistics is not served): an EditorButton; only called members.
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
    public class StateEditorButton : EditorButton
    {
        public StateEditorButton() { }
        public StateEditorButton(string key) : base(key) { }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState { get; set; }
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler AfterCheckStateChanged;
        public object Appearance { get; set; }
        public Infragistics.Win.UIElementButtonStyle ButtonStyle { get; set; }
        public Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle DisplayStyle { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
    }
}
