// Stand-in for Infragistics's DockableControlPane (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// The five-argument constructor ignores its ids and indexes here, unlike Infragistics, which
    /// stores them.
    /// </summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane() { }
        public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex) { }
        public System.Windows.Forms.Panel Control { get; set; }
        public System.Drawing.Rectangle OriginalControlBounds { get; set; }
        public System.Drawing.Size Size { get; set; }
        public string Text { get; set; }
    }
}
