// Stand-in for DevExpress's BarAndDockingController (DevExpress is not served): look-and-feel settings shared by bar managers; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, System.ComponentModel.ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public DevExpress.XtraBars.BarManagerProperties PropertiesBar { get; } = new DevExpress.XtraBars.BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
