// Stand-in for Infragistics's ActiveTabChangingEventHandler (Infragistics is not served): a delegate; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void ActiveTabChangingEventHandler(object sender, ActiveTabChangingEventArgs e);
}
