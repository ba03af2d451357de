// Stand-in for DevExpress's form icon options (DevExpress is not served): passes the icon settings to the form.
using System.Drawing;
using System.Windows.Forms;
// Stand-in for DevExpress's FormIconOptions (DevExpress is not served): passes the icon settings to the form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form form;

        public FormIconOptions(Form form) { this.form = form; }

        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
}
