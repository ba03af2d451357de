// Stand-in for DevExpress's LayoutOptionsView (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutOptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowExpandAnimation { get; set; }
    }
}
