// Stand-in for Infragistics's UltraExplorerBarGroupSettings (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroupSettings
    {
        public Infragistics.Win.DefaultableBoolean AllowEdit { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleItemArea { get; set; }
        public Infragistics.Win.UIElementButtonStyle HeaderButtonStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean HeaderVisible { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowToolTips { get; set; }
        public object Style { get; set; }
        public Infragistics.Win.UltraWinExplorerBar.GroupAppearances AppearancesSmall { get; set; } = new Infragistics.Win.UltraWinExplorerBar.GroupAppearances();
        public Infragistics.Win.Margins ItemAreaInnerMargins { get; set; } = new Infragistics.Win.Margins();
        public Infragistics.Win.Margins ItemAreaOuterMargins { get; set; } = new Infragistics.Win.Margins();
    }
}
