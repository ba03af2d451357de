// Stand-in for DevExpress's CommandLayoutChangedEventHandler (DevExpress is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void CommandLayoutChangedEventHandler(object sender, CommandLayoutChangedEventArgs e);
}
