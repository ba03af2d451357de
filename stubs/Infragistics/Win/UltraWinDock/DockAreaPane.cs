// Stand-in for Infragistics's DockAreaPane (Infragistics is not served): an area of docked panes; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; }
        public DockedLocation DockedLocation { get; }
        public System.Guid DockedBefore { get; set; }
        public System.Drawing.Point FloatingLocation { get; set; }
        public int SelectedTabIndex { get; set; }
        public System.Drawing.Size Size { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; set; }
    }
}
