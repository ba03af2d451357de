// Stand-in for DevExpress's LayoutControlItem (DevExpress is not served): the layout cell of one control; hiding it hides the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; }
        public Control Control { get => control; set { control = value; ApplyVisibility(); } }
        public DevExpress.Utils.HorzAlignment ContentHorzAlignment { get; set; }
        public new DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get => base.Visibility; set { base.Visibility = value; ApplyVisibility(); } }
        void ApplyVisibility() { if (control != null) control.Visible = base.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
    }
}
