// Stand-in for DevExpress's FlyoutPanel (DevExpress is not served): a XtraUserControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanel : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
