// Stand-in for Infragistics's ToolsCollection (Infragistics is not served): a list of ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolsCollection : List<Infragistics.Win.UltraWinToolbars.ToolBase>
    {
        public ToolBase this[string key] => Find(t => t.Key == key);
    }
}
