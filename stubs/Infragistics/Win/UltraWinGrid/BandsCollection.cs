// Stand-in for Infragistics's BandsCollection (Infragistics is not served): a grid's bands by index or key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandsCollection : System.Collections.ObjectModel.Collection<UltraGridBand>
    {
        internal UltraGrid Grid { get; set; }
        /// <summary>
        /// An unknown key adds a new band in this stub, where Infragistics throws.
        /// </summary>
        public UltraGridBand this[string key] => GetOrAdd(key);
        internal UltraGridBand GetOrAdd(string key)
        {
            var band = this.FirstOrDefault(b => b.Key == key);
            if (band == null) { band = new UltraGridBand(key, Count) { Grid = Grid }; Add(band); }
            return band;
        }
        public new BandEnumerator GetEnumerator() => new BandEnumerator(this);
    }
}
