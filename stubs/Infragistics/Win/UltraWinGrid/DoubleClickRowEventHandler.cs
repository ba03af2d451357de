// Stand-in for Infragistics's DoubleClickRowEventHandler delegate (Infragistics is not served): the event handler the code hooks up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
