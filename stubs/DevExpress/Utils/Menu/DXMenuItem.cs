// Stand-in for DevExpress's DXMenuItem (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Visible starts false here, while DevExpress's DXMenuItem is visible by default.
        /// </summary>
        public bool Visible { get; set; }
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, DevExpress.Utils.Svg.SvgImage svgImage) : this(caption, click) { SvgImage = svgImage; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public string Caption { get; set; }
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
