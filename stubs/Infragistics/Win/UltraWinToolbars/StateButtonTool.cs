// Stand-in for Infragistics's StateButtonTool (Infragistics is not served): a ButtonTool; only called members.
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
    public class StateButtonTool : ButtonTool
    {
        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        public string OptionSetKey { get; set; }
        /// <summary>
        /// Checking a tool here leaves other tools of its option set checked, unlike Infragistics.
        /// </summary>
        public bool Checked { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
        public StateButtonToolbarDisplayStyle ToolbarDisplayStyle { get; set; }
        public StateButtonTool() { }
        public event Infragistics.Win.UltraWinToolbars.ToolClickEventHandler ToolClick;
        public Infragistics.Win.UltraWinToolbars.ToolDisplayStyle CustomizedDisplayStyle { get; set; }
    }
}
