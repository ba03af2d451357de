// Stand-in for Infragistics's UltraTabsCollection (Infragistics is not served): a list of UltraTab; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabsCollection : List<Infragistics.Win.UltraWinTabControl.UltraTab>
    {
        public UltraTab this[string key] => Find(t => t.Key == key);
        public bool Exists(string key) => this[key] != null;
    }
}
