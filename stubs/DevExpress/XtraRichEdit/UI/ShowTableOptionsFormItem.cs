// Stand-in for DevExpress's ShowTableOptionsFormItem (DevExpress is not served): a BarButtonItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ShowTableOptionsFormItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}
