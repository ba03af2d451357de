// Stand-in for DevExpress's DockManager (DevExpress is not served): the dock panels' manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public System.Windows.Forms.ContainerControl Form { get; set; }
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; set; }
    }
}
