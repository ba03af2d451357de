// Stand-in for DevExpress's BaseLayoutItem (DevExpress is not served): a cell of a layout; it only keeps its place.
using System.ComponentModel;
using System.Drawing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public bool AllowHide { get; set; }
        public string Text { get; set; }
    }
}
