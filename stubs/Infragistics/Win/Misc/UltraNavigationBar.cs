// Stand-in for Infragistics's UltraNavigationBar (Infragistics is not served): a path bar of locations; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Nothing is drawn, ActionButtons and the settings start null, and ActionButtonClicked is
    /// never raised here, unlike Infragistics.
    /// </summary>
    public class UltraNavigationBar : Control
    {
        public event EventHandler<Infragistics.Win.Misc.UltraWinNavigationBar.ActionButtonEventArgs> ActionButtonClicked;
        public Infragistics.Win.DefaultableBoolean DrawsFocusRect { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public Infragistics.Win.Misc.UltraNavigationBarLocation SelectedLocation { get; set; }
        public Infragistics.Win.DefaultableBoolean SelectedLocationImageVisible { get; set; }
        public UltraNavigationBarActionButtonsCollection ActionButtons { get; set; }
        public NavigationBarSettings LocationSettings { get; set; }
        public NavigationBarPreviousLocationsSettings PreviousLocationsSettings { get; set; }
        public UltraNavigationBarLocation RootLocation { get; set; }
    }
}
