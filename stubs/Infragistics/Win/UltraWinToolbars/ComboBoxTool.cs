// Stand-in for Infragistics's ComboBoxTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ComboBoxTool : ToolBase
    {
        public object Value { get; set; }
        public Infragistics.Win.ValueList ValueList { get; set; }
        public bool AutoComplete { get; set; }
        public Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
        public int SelectedIndex { get; set; }
        public ComboBoxTool() { }
        public ComboBoxTool(string key) : base(key) { }
    }
}
