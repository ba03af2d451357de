// Stand-in for DevExpress's DocumentCancelEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
}
