// Stand-in for Infragistics's StateButtonTool (Infragistics is not served): a ButtonTool; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class StateButtonTool : ButtonTool
    {
        public bool Checked { get; set; }
        public Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle ToolbarDisplayStyle { get; set; }
        public StateButtonTool() { }
        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        public string OptionSetKey { get; set; }
    }
}
