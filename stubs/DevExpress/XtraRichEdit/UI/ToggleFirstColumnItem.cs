// Stand-in for DevExpress's ToggleFirstColumnItem (DevExpress is not served): a BarCheckItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ToggleFirstColumnItem : DevExpress.XtraBars.BarCheckItem
    {
    }
}
