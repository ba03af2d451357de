// Stand-in for Infragistics's UltraExplorerBarItem (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItem
    {
        public string Key { get; set; }
        public string Tag { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        /// <summary>
        /// A new item starts hidden in this stub, unlike Infragistics, where it starts visible.
        /// </summary>
        public bool Visible { get; set; }
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItemSettings Settings { get; set; } = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItemSettings();
    }
}
