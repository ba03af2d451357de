// Stand-in for Infragistics's UltraTabStripControl (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabStripControl : Panel
    {
        public object ActiveTab { get; set; }
        public event Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler ActiveTabChanging;
        public Infragistics.Win.UltraWinTabControl.UltraTab SelectedTab { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public object TabOrientation { get; set; }
        public System.Drawing.Size TabPadding { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabsCollection Tabs { get; set; } = new Infragistics.Win.UltraWinTabControl.UltraTabsCollection();
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler SelectedTabChanged;
        public Control.ControlCollection SharedControls => Controls;
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler SelectedTabChanging;
        public int MaxTabWidth { get; set; }
        public int MaxVisibleTabRows { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowTabListButton { get; set; }
        public int TabsPerRow { get; set; }
        public Infragistics.Win.UltraWinTabControl.ViewStyle ViewStyle { get; set; }
    }
}
