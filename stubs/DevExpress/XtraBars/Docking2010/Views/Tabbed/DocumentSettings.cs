// Stand-in for DevExpress's DocumentSettings (DevExpress is not served): a document's settings attached to a form; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentSettings
    {
        public static void Attach(System.Windows.Forms.UserControl arg0, DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings arg1) { }
        public static string Caption { get; set; }
    }
}
