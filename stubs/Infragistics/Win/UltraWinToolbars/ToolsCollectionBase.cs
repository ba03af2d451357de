// Stand-in for Infragistics's ToolsCollectionBase (Infragistics is not served): tools found by key.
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
    public class ToolsCollectionBase : System.Collections.ObjectModel.Collection<ToolBase>
    {
        public ToolBase this[string key] => this.FirstOrDefault(t => t.Key == key);
        public bool Exists(string key) => this.Any(t => t.Key == key);
        public void AddRange(IEnumerable<ToolBase> tools) { foreach (var t in tools) Add(t); }
        public void InsertTool(int arg0, string arg1) { }
        public ToolBase AddTool(string key) { var tool = new ToolBase(key); Add(tool); return tool; }
    }
}
