// Stand-in for Infragistics's UltraNavigationBarActionButtonsCollection (Infragistics is not served): the action buttons of a navigation bar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraNavigationBarActionButtonsCollection : System.Collections.ObjectModel.Collection<UltraNavigationBarActionButton>
    {
        public void AddRange(UltraNavigationBarActionButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}
