// Stand-in for Infragistics's ToolsCollectionBase (Infragistics is not served): tools found by key, whatever its case.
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
        readonly Func<UltraToolbarsManager> owner;
        public ToolsCollectionBase() { }
        /// <summary>The tools of a toolbar or menu of the given manager: a tool placed by key is the manager's own.</summary>
        internal ToolsCollectionBase(Func<UltraToolbarsManager> owner) { this.owner = owner; }
        public ToolBase this[string key] => this.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => this[key] != null;
        public void AddRange(IEnumerable<ToolBase> tools) { foreach (var t in tools) Add(t); }
        public void InsertTool(int index, string key) => Insert(index, Placed(key));
        public ToolBase AddTool(string key) { var tool = Placed(key); Add(tool); return tool; }
        ToolBase Placed(string key) => owner?.Invoke()?.Tools[key] ?? new ToolBase(key);
    }
}
