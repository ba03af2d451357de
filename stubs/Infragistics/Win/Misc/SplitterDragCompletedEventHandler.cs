// Stand-in for Infragistics's SplitterDragCompletedEventHandler (Infragistics is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public delegate void SplitterDragCompletedEventHandler(object sender, SplitterDragCompletedEventArgs e);
}
