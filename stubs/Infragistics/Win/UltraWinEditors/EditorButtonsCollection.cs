// Stand-in for Infragistics's EditorButtonsCollection (Infragistics is not served): an editor's buttons, found by key.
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
    public class EditorButtonsCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public EditorButton this[string key] => this.FirstOrDefault(b => b.Key == key);
        public void AddRange(IEnumerable<EditorButton> buttons) { foreach (var b in buttons) Add(b); }
        public void AddRange(EditorButtonBase[] buttons) { foreach (var b in buttons) Add((EditorButton)b); }
        // base.Add: a call of Add here would pick this overload again and never end.
        public void Add(EditorButtonBase button) => base.Add((EditorButton)button);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}
