// Stand-in for DevExpress's DocumentManager (DevExpress is not served): hosts child forms as documents of a view; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component
    {
        public DevExpress.XtraBars.Ribbon.RibbonControl MenuManager { get; set; }
        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView View { get; set; }
        public System.Windows.Forms.ContainerControl ContainerControl { get; set; }
        public DevExpress.XtraBars.Docking2010.Views.BaseViewCollection ViewCollection { get; set; }
    }
}
