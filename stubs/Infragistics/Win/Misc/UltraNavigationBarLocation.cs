// Stand-in for Infragistics's UltraNavigationBarLocation (Infragistics is not served): a location of the navigation bar; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraNavigationBarLocation
    {
        public UltraNavigationBarLocation() { }
        public UltraNavigationBarLocation(string key, string text) { Key = key; Text = text; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraNavigationBarLocationsCollection Locations { get; set; }
        public NavigationBarSettings Settings { get; set; }
    }
}
