// Stand-in for Infragistics's LabelTool (Infragistics is not served): a ToolBase; only called members.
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
    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
        internal override Control CreateControl(UltraToolbarsManager manager) => new Label { Text = SharedProps.Caption, AutoSize = true };
        public LabelTool() { }
    }
}
