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
    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Setting this in the stub draws no border, since it hides Panel.BorderStyle without
        /// passing the value on; in DevExpress it sets the panel's border.
        /// </summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public void AddControl(Control control) => Controls.Add(control);
        public void BeginInit() { }
        public void EndInit() { }
        public void AddControl<T>(T control) where T : Control => Controls.Add(control);
    }
}
