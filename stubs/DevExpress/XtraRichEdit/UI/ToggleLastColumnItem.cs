// Stand-in for DevExpress's ToggleLastColumnItem (DevExpress is not served): a BarCheckItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ToggleLastColumnItem : DevExpress.XtraBars.BarCheckItem
    {
    }
}
