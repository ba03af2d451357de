// Stand-in for DevExpress's AdornerUIEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public delegate void AdornerUIEventHandler(object sender, AdornerUIEventArgs e);
}
