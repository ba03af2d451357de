// Stand-in for Infragistics's ActiveTabChangedEventHandler (Infragistics is not served): the handler of its event; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
}
