// Stand-in for Infragistics's ToolbarsCollection (Infragistics is not served): a list of UltraToolbar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolbarsCollection : List<Infragistics.Win.UltraWinToolbars.UltraToolbar>
    {
        public UltraToolbar this[string key] => Find(t => t.Key == key);
    }
}
