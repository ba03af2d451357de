// Stand-in for Infragistics's UltraDockManager (Infragistics is not served): the dock manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class UltraDockManager : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UltraDockManager() { }
        public UltraDockManager(System.ComponentModel.IContainer container) { container?.Add(this); }
        public bool CompressUnpinnedTabs { get; set; }
        /// <summary>
        /// DockAreas starts null here; in Infragistics it is a read-only collection that already
        /// exists.
        /// </summary>
        public DockAreasCollection DockAreas { get; set; }
        public System.Windows.Forms.ContainerControl HostControl { get; set; }
    }
}
