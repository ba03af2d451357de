// Stand-in for Infragistics's UltraTabControl (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// A bare Panel imitating the tab control: it draws no tabs, setting SelectedTab raises no
    /// event, none of its events fire, and its style settings take no effect; Tabs and
    /// SharedControls are plain collections.
    /// </summary>
    public class UltraTabControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public Infragistics.Win.UltraWinTabControl.UltraTab SelectedTab { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabsCollection Tabs { get; } = new Infragistics.Win.UltraWinTabControl.UltraTabsCollection();
        public Infragistics.Win.DefaultableInteger InterTabSpacing { get; set; }
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler SelectedTabChanged;
        public object SharedControlsPage { get; set; }
        public List<Control> SharedControls { get; } = new List<Control>();
        public Infragistics.Win.DefaultableBoolean ShowTabListButton { get; set; }
        public Infragistics.Win.UltraWinTabControl.UltraTabControlStyle Style { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public Size TabPadding { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.UltraWinTabControl.ViewStyle ViewStyle { get; set; }
        public event Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler ActiveTabChanging;
        public object CloseButtonLocation { get; set; }
        public event Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler SelectedTabChanging;
        public event Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler ActiveTabChanged;
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public void BeginInit() { }
        public void EndInit() { }
        public System.Drawing.Color BackColorInternal { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowPartialTabs { get; set; }
        public bool UseAppStyling { get; set; }
        public int AutoSelectDelay { get; set; }
    }
}
