// Stand-in for Infragistics's UltraToolbar (Infragistics is not served): only called members.
// Stand-in for Infragistics's UltraToolbar (Infragistics is not served): a toolbar: the keys of the tools it shows and where it docks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbar : UltraToolbarBase
    {
        public Infragistics.Win.UltraWinToolbars.ToolbarSettings Settings { get; set; } = new Infragistics.Win.UltraWinToolbars.ToolbarSettings();
        public int DockedColumn { get; set; }
        public Infragistics.Win.UltraWinToolbars.DockedPosition DockedPosition { get; set; }
    public class UltraToolbar
: UltraToolbarBase
    {
        public UltraToolbar() { }
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public DockedPosition DockedPosition { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool ShowInToolbarList { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public UltraToolbar() { }
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolsCollection Tools { get; set; } = new Infragistics.Win.UltraWinToolbars.ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public ToolsCollectionBase NonInheritedTools { get; } = new ToolsCollectionBase();
        public ToolsCollectionBase Tools => NonInheritedTools;
        public bool IsMainMenuBar { get; set; }
    }
}
