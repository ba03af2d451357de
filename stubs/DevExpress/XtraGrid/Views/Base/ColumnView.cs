// Stand-in for DevExpress's ColumnView (DevExpress is not served): a BaseView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
    }
}
