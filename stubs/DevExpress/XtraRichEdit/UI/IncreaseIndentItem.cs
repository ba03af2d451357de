// Stand-in for DevExpress's IncreaseIndentItem (DevExpress is not served): a BarButtonItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class IncreaseIndentItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
