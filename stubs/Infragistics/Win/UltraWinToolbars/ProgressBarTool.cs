// Stand-in for Infragistics's ProgressBarTool (Infragistics is not served): a ToolBase; only called members.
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
    public class ProgressBarTool : ToolBase
    {
        public ProgressBarTool(string key) : base(key) { }
        public int Maximum { get; set; } = 100;
        public int Value { get; set; }
        internal override Control CreateControl(UltraToolbarsManager manager) => new ProgressBar { Width = 100, Maximum = Maximum, Value = Math.Min(Value, Maximum) };
    }
}
