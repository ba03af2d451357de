// Stand-in for DevExpress's Bar (DevExpress is not served): a toolbar of a BarManager: its item links and where it docks; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager, string name) { Manager = manager; BarName = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public bool Visible { get; set; } = true;
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public DevExpress.XtraBars.BarCanDockStyle CanDockStyle { get; set; }
        public DevExpress.XtraBars.BarOptions OptionsBar { get; } = new DevExpress.XtraBars.BarOptions();
    }
}
