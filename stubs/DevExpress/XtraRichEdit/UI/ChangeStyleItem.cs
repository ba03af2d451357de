// Stand-in for DevExpress's ChangeStyleItem (DevExpress is not served): a BarEditItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ChangeStyleItem : DevExpress.XtraBars.BarEditItem
    {
    }
}
