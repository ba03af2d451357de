// Stand-in for Infragistics's UltraListViewSubItemColumnsCollection (Infragistics is not served): a Collection<UltraListViewSubItemColumn>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemColumnsCollection : System.Collections.ObjectModel.Collection<UltraListViewSubItemColumn>
    {
        public UltraListViewSubItemColumn this[string key] => this.FirstOrDefault(c => c.Key == key);
        public UltraListViewSubItemColumn Add(string key) { var c = new UltraListViewSubItemColumn(key); Add(c); return c; }
        public void AddRange(IEnumerable<UltraListViewSubItemColumn> columns) { foreach (var c in columns) Add(c); }
    }
}
