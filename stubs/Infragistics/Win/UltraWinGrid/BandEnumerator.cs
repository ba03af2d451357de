// Stand-in for Infragistics's BandEnumerator (Infragistics is not served): only called members.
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
    public class BandEnumerator
    {
        readonly IList<UltraGridBand> bands;
        int index = -1;
        public BandEnumerator(IList<UltraGridBand> bands) { this.bands = bands; }
        public UltraGridBand Current => bands[index];
        public bool MoveNext() => ++index < bands.Count;
    }
}
