// Stand-in for Infragistics's PopupControlContainerTool (Infragistics is not served): a drop-down that shows a control on the manager's form, after the manager's BeforeToolDropdown.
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
    public class PopupControlContainerTool : ToolBase
    {
        public PopupControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        /// <summary>
        /// The control is shown where it sits in the manager's DockWithinContainer, not in a popup
        /// under the tool as in Infragistics.
        /// </summary>
        public void DropDown()
        {
            if (Manager != null && !Manager.RaiseBeforeToolDropdown(this) || Control == null) return;
            if (Control.Parent == null) Manager?.DockWithinContainer?.Controls.Add(Control);
            Control.Visible = true;
            Control.BringToFront();
        }
        internal override Control CreateControl(UltraToolbarsManager manager)
        {
            var b = new Button { Text = (SharedProps.Caption ?? Key) + " \u25BE", AutoSize = true, Enabled = SharedProps.Enabled };
            b.Click += (s, e) =>
            {
                manager.PerformToolClick(this);
                if (Control != null && Control.Visible && Control.Parent != null) Close(); else DropDown();
            };
            return b;
        }
        public PopupControlContainerTool() { }
        public void Close() { if (Control != null) Control.Visible = false; }
    }
}
