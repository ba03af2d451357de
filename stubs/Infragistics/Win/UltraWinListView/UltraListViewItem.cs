// Stand-in for Infragistics's UltraListViewItem (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem
    {
        public object Tag { get; set; }
        public CheckState CheckState { get; set; }
        public bool IsSelected { get; set; }
        public object Value { get; set; }
        public UltraListViewItem() { }
        public UltraListViewItem(object value) { Value = value; }
        public UltraListViewItem Clone() => (UltraListViewItem)MemberwiseClone();
    }
}
