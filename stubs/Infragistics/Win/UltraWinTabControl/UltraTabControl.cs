// Stand-in for Infragistics's UltraTabControl (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : Panel
    {
        public Infragistics.Win.UltraWinTabControl.UltraTab SelectedTab { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabsCollection Tabs { get; } = new Infragistics.Win.UltraWinTabControl.UltraTabsCollection();
        public Infragistics.Win.DefaultableInteger InterTabSpacing { get; set; }
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler SelectedTabChanged;
        public object SharedControlsPage { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowTabListButton { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabControlStyle Style { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public Size TabPadding { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.UltraWinTabControl.ViewStyle ViewStyle { get; set; }
    }
}
