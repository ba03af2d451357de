// Stand-in for DevExpress's RibbonPageChangingEventArgs (DevExpress is not served): a CancelEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public DevExpress.XtraBars.Ribbon.RibbonPage Page { get; set; }
    }
}
