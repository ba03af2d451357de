// Stand-in for DevExpress's XtraUserControl (DevExpress is not served): an UserControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }
}
