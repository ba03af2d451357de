// Stand-in for Infragistics's PopupMenuTool (Infragistics is not served): a menu of tools, shown as a context menu.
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
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollectionBase(() => Manager); }
        public ToolsCollectionBase Tools { get; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        internal ContextMenuStrip CreateMenu(UltraToolbarsManager manager)
        {
            var menu = new ContextMenuStrip();
            foreach (var t in Tools)
            {
                var root = manager.Tools[t.Key] ?? t;
                if (!root.SharedProps.Visible) continue;
                var item = new ToolStripMenuItem(root.SharedProps.Caption ?? root.Key) { Enabled = root.SharedProps.Enabled };
                item.Click += (s, e) => manager.PerformToolClick(root);
                menu.Items.Add(item);
            }
            return menu;
        }
        internal override Control CreateControl(UltraToolbarsManager manager)
        {
            var b = new Button { Text = (SharedProps.Caption ?? Key) + " \u25BE", AutoSize = true };
            // A handler that sets Cancel in BeforeToolDropdown still gets the menu shown in this
            // stub, unlike Infragistics, where cancelling stops the drop-down.
            b.Click += (s, e) => { manager.RaiseBeforeToolDropdown(this); CreateMenu(manager).Show(b, new Point(0, b.Height)); };
            return b;
        }
        public PopupMenuTool() { Tools = new ToolsCollectionBase(() => Manager); }
        public void ResetTools() => Tools.Clear();
    }
}
