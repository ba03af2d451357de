// Stand-in for DevExpress's BarManager (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraBars.BarDockControls DockControls { get; } = new DevExpress.XtraBars.BarDockControls();
        public DevExpress.XtraBars.BarItems Items { get; } = new DevExpress.XtraBars.BarItems();
        public object Form { get; set; }
        public int MaxItemId { get; set; }
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
    }
}
