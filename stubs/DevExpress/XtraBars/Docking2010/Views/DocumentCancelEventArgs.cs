// Stand-in for DevExpress's DocumentCancelEventArgs (DevExpress is not served): event data that can cancel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DevExpress.XtraBars.Docking2010.Views.BaseDocument Document { get; set; }
    }
}
