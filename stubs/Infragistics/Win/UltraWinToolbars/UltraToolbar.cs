// Stand-in for Infragistics's UltraToolbar (Infragistics is not served): a toolbar: the keys of the tools it shows and where it docks.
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
    public class UltraToolbar
: UltraToolbarBase
    {
        public UltraToolbar() { NonInheritedTools = new ToolsCollectionBase(() => ToolbarsManager); }
        public UltraToolbar(string key) : this() { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public DockedPosition DockedPosition { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool ShowInToolbarList { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public ToolsCollectionBase NonInheritedTools { get; }
        public override ToolsCollectionBase Tools => NonInheritedTools;
        public bool IsMainMenuBar { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; internal set; }
    }
}
