// Stand-in for Infragistics's ButtonToolClickEventHandler (Infragistics is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public delegate void ButtonToolClickEventHandler(object sender, ButtonToolClickEventArgs e);
}
