// Stand-in for Infragistics's TextBoxTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class TextBoxTool : ToolBase
    {
        public TextBoxTool(string key) : base(key) { }
        public string Text { get; set; }
        public bool Locked { get; set; }
        public event ToolKeyEventHandler ToolKeyDown;
        internal override Control CreateControl(UltraToolbarsManager manager)
        {
            var t = new TextBox { Text = Text, Width = InstanceProps.Width > 0 ? InstanceProps.Width : 120, ReadOnly = Locked };
            t.TextChanged += (s, e) => Text = t.Text;
            t.KeyDown += (s, e) => ToolKeyDown?.Invoke(this, new ToolKeyEventArgs(this, e));
            return t;
        }
        public TextBoxTool() { }
    }
}
