// Stand-in for DevExpress's FlyoutPanelControl (DevExpress is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public object FlyoutPanel { get; set; }
        public void AddControl(Control control) { Controls.Add(control); }
        /// <summary>
        /// BorderStyle and Appearance are only stored here, while DevExpress's control paints with
        /// them.
        /// </summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
