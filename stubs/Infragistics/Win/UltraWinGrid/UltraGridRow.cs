// Stand-in for Infragistics's UltraGridRow (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        public bool IsDataRow { get; set; }
        public bool Selected { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridBand Band { get; set; }
        public Infragistics.Win.UltraWinGrid.CellsCollection Cells { get; } = new Infragistics.Win.UltraWinGrid.CellsCollection();
        public void Update() { }
        public void Activate() { }
        public UltraGridRow GetSibling(SiblingRow sibling) => null;
        public bool Expanded { get; set; }
        public void GetCellValue(string p0) { }
        public int Index { get; set; }
        public object ListObject { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinGrid.ChildBandsCollection ChildBands { get; set; } = new Infragistics.Win.UltraWinGrid.ChildBandsCollection();
        public Infragistics.Win.UltraWinGrid.DataErrorInfo DataErrorInfo { get; set; } = new Infragistics.Win.UltraWinGrid.DataErrorInfo();
    }
}
