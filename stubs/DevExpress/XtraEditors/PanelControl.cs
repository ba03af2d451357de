// Stand-in for DevExpress's PanelControl (DevExpress is not served): a Panel; only called members.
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
    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
    }
}
