// Stand-in for DevExpress's ViewFocusEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class ViewFocusEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; set; }
    }
}
