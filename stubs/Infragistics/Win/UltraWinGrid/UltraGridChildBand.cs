// Stand-in for Infragistics's UltraGridChildBand (Infragistics is not served): only called members.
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
    public class UltraGridChildBand
    {
        public UltraGridBand Band { get; set; }
        public List<UltraGridRow> Rows { get; } = new List<UltraGridRow>();
    }
}
