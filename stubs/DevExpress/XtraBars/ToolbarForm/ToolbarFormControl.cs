// Stand-in for DevExpress's ToolbarFormControl (DevExpress is not served): the title bar of a toolbar form, holding its item links; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarFormControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraBars.ToolbarForm.ToolbarFormManager Manager { get; set; }
        public DevExpress.XtraBars.BarItemLinkCollection TitleItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public DevExpress.XtraBars.ToolbarForm.ToolbarForm ToolbarForm { get; set; }
    }
}
