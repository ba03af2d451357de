// Stand-in for Infragistics's UltraNavigationBarLocationsCollection (Infragistics is not served): the child locations of a location; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraNavigationBarLocationsCollection : System.Collections.ObjectModel.Collection<UltraNavigationBarLocation>
    {
        public UltraNavigationBarLocation this[string key] => this.FirstOrDefault(l => l.Key == key);
        public UltraNavigationBarLocation Add(string key, string text) { var l = new UltraNavigationBarLocation { Key = key, Text = text }; Add(l); return l; }
    }
}
