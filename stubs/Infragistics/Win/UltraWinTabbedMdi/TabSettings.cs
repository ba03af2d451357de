// Stand-in for Infragistics's TabSettings (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class TabSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public MdiTabDragStyle AllowDrag { get; set; }
        public Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility CloseButtonVisibility { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public MdiTabCloseAction TabCloseAction { get; set; }
    }
}
