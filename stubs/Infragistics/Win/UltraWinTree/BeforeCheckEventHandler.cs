// Stand-in for Infragistics's BeforeCheckEventHandler (Infragistics is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);
}
