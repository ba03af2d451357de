// Stand-in for Infragistics's ToolBase (Infragistics is not served): a tool of a toolbars manager, known by its key.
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
    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; }
        public object Tag { get; set; }
        public UltraToolbarsManager Manager { get; internal set; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        internal virtual Control CreateControl(UltraToolbarsManager manager)
        {
            var b = new Button { Text = SharedProps.Caption ?? Key, AutoSize = true, Enabled = SharedProps.Enabled };
            b.Click += (s, e) => manager.PerformToolClick(this);
            return b;
        }
        public ToolBase() { }
        public bool IsActiveTool { get; set; }
        public System.Windows.Forms.Control Control { get; set; }
        public bool Checked => (this as StateButtonTool)?.Checked ?? false;
        public void Dispose() => Control?.Dispose();
        public event Infragistics.Win.UltraWinToolbars.ToolKeyEventHandler ToolKeyDown;
        /// <summary>The caption the tool shows.</summary>
        public string CaptionResolved => SharedProps.Caption;
    }
}
