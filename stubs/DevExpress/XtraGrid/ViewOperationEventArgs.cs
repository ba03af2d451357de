// Stand-in for DevExpress's ViewOperationEventArgs (DevExpress is not served): the view a grid registered; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(DevExpress.XtraGrid.Views.Base.BaseView view) { View = view; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; }
    }
}
