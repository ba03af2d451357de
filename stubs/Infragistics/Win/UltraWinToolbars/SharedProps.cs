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
        public bool AllowMultipleInstances { get; set; }
        public string Caption { get; set; }
        public string CustomizerCaption { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolDisplayStyle DisplayStyle { get; set; }
        public int MinWidth { get; set; }
        public bool ShowInCustomizer { get; set; }
        public bool Spring { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public Infragistics.Win.UltraWinToolbars.AppearancesSmall AppearancesSmall { get; set; } = new Infragistics.Win.UltraWinToolbars.AppearancesSmall();
        public bool Enabled { get; set; }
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
