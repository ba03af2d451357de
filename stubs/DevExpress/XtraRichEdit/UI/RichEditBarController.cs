// Stand-in for DevExpress's RichEditBarController (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class RichEditBarController : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
        public System.Collections.Generic.List<DevExpress.XtraBars.BarItem> BarItems { get; set; } = new System.Collections.Generic.List<DevExpress.XtraBars.BarItem>();
        public RichEditBarController() { }
        public RichEditBarController(IContainer container) { container?.Add(this); }
    }
}
