// Stand-in for Infragistics's UltraToolbarBase (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarBase
    {
        public Infragistics.Win.UltraWinToolbars.ToolsCollection NonInheritedTools { get; } = new Infragistics.Win.UltraWinToolbars.ToolsCollection(null);
        public virtual ToolsCollectionBase Tools => NonInheritedTools;
    }
}
