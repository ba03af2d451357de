// Stand-in for DevExpress's BarItemLink (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        public DevExpress.XtraBars.BarItem Item { get; set; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public Rectangle ScreenBounds { get; set; }
        public bool Visible { get; set; }
        public BarItemLink() { }
        public BarItemLink(BarItem item) { Item = item; }
    }
}
