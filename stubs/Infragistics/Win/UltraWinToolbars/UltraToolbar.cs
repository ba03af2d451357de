// Stand-in for Infragistics's UltraToolbar (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbar
    {
        public Infragistics.Win.UltraWinToolbars.ToolsCollection NonInheritedTools { get; } = new Infragistics.Win.UltraWinToolbars.ToolsCollection();
        public Infragistics.Win.UltraWinToolbars.ToolbarSettings Settings { get; set; } = new Infragistics.Win.UltraWinToolbars.ToolbarSettings();
        public int DockedColumn { get; set; }
        public Infragistics.Win.UltraWinToolbars.DockedPosition DockedPosition { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool ShowInToolbarList { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public UltraToolbar() { }
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; set; }
    }
}
