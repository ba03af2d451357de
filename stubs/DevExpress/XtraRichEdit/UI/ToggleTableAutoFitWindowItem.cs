// Stand-in for DevExpress's ToggleTableAutoFitWindowItem (DevExpress is not served): a BarButtonItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ToggleTableAutoFitWindowItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
