// Stand-in for Infragistics's SharedProps (Infragistics is not served): a ToolPropsBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class SharedProps : ToolPropsBase
    {
        public Infragistics.Win.UltraWinToolbars.AppearancesSmall AppearancesSmall { get; set; } = new Infragistics.Win.UltraWinToolbars.AppearancesSmall();
        public string Category { get; set; }
        public string ToolTipTextFormatted { get; set; }
        public string ToolTipTitle { get; set; }
        public System.Windows.Forms.Shortcut Shortcut { get; set; }
        public string ToolTipText { get; set; }
        public Infragistics.Win.UltraWinToolbars.AppearancesSmall AppearancesLarge { get; set; } = new Infragistics.Win.UltraWinToolbars.AppearancesSmall();
        public string NotificationBadgeText { get; set; }
        public int MergeOrder { get; set; }
    }
}
