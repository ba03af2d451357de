// Stand-in for DevExpress's XtraForm (DevExpress is not served): a Form; only called members.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public void AddControl<T>(T control) where T : Control { Controls.Add(control); }
        public DevExpress.XtraEditors.FormBorderEffect FormBorderEffect { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void AddControl(object p0) { }
        public Color ActiveGlowColor { get; set; }
    }
}
