// Stand-in for Infragistics's BandsCollection (Infragistics is not served): a list of UltraGridBand; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandsCollection : List<Infragistics.Win.UltraWinGrid.UltraGridBand>
    {
        public UltraGridBand this[string key] => Find(b => b.Key == key);
    }
}
