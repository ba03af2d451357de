// Stand-in for DevExpress's ViewFocusEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);
}
