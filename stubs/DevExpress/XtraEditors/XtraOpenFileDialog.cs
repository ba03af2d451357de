// Stand-in for DevExpress's XtraOpenFileDialog (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        public string FileName { get; set; }
        public string Filter { get; set; }
        public bool ShowDialog(object p0) => false;
        public string Title { get; set; }
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
    }
}
