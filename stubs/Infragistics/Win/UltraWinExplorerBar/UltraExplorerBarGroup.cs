// Stand-in for Infragistics's UltraExplorerBarGroup (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroup
    {
        public bool Expanded { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItemsCollection Items { get; set; } = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItemsCollection();
    }
}
