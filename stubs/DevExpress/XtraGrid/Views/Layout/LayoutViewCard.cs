// Stand-in for DevExpress's LayoutViewCard (DevExpress is not served): the card template of a layout view; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
    }
}
