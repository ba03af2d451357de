// Stand-in for DevExpress's DocumentEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentEventArgs : EventArgs
    {
        public DevExpress.XtraBars.Docking2010.Views.BaseDocument Document { get; set; }
    }
}
