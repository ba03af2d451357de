// Stand-in for DevExpress's CommandLayoutChangedEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class CommandLayoutChangedEventArgs : EventArgs
    {
    }
}
