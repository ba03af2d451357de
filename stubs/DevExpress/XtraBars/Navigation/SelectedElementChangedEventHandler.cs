// Stand-in for DevExpress's SelectedElementChangedEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);
}
