// Stand-in for Infragistics's ToolPropsBase (Infragistics is not served): the settings a tool's instances share.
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
    public class ToolPropsBase
    {
        public string Caption { get; set; }
        public string CustomizerCaption { get; set; }
        public string AccessibleName { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Spring { get; set; }
        public bool AllowMultipleInstances { get; set; }
        public bool ShowInCustomizer { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public Infragistics.Win.AppearancesHolder AppearancesSmall { get; } = new Infragistics.Win.AppearancesHolder();
        public Infragistics.Win.AppearancesHolder AppearancesLarge { get; } = new Infragistics.Win.AppearancesHolder();
    }
}
