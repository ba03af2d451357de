// Stand-in for Infragistics's FontListTool (Infragistics is not served): a ComboBoxTool; only called members.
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
    public class FontListTool : ComboBoxTool
    {
        public FontListTool(string key) : base(key) { }
        public int SelectedIndex { get; set; }
        public FontListTool() { }
    }
}
