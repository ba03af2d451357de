// Stand-in for DevExpress's ItemClickEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public BarItem Item { get; set; }
        public BarItemLink Link { get; set; }
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
    }
}
