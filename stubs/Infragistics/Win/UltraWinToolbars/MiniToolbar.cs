// Stand-in for Infragistics's MiniToolbar (Infragistics is not served): the mini toolbar of a toolbars manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class MiniToolbar
    {
        public ToolsCollectionBase NonInheritedTools { get; } = new ToolsCollectionBase();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }
}
