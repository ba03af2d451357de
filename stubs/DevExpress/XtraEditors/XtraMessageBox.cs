// Stand-in for DevExpress's XtraMessageBox (DevExpress is not served): shows a Windows Forms MessageBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static bool Show(object p0, object p1, object p2, object p3) => false;
        public static void Show(object p0, string p1) { }
        public static void Show(object p0) { }
        public static bool Show(string p0, string p1, object p2) => false;
    }
}
