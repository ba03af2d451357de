// Stand-in for Infragistics's UltraToolbarsCollection (Infragistics is not served): a Collection<UltraToolbar>; only called members.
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
    public class UltraToolbarsCollection : System.Collections.ObjectModel.Collection<UltraToolbar>
    {
        /// <summary>
        /// An unmatched key gives null here, unlike Infragistics, which throws.
        /// </summary>
        public UltraToolbar this[string key] => this.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        public void AddRange(IEnumerable<UltraToolbar> toolbars) { foreach (var t in toolbars) Add(t); }
        internal UltraToolbarsManager Manager { get; set; }
        protected override void InsertItem(int index, UltraToolbar item) { item.ToolbarsManager = Manager; base.InsertItem(index, item); }
    }
}
