// Stand-in for Infragistics's UltraGridRow (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow : GridItemBase
    {
        public bool IsDataRow { get; set; }
        public Infragistics.Win.UltraWinGrid.CellsCollection Cells { get; } = new Infragistics.Win.UltraWinGrid.CellsCollection();
        public void Update() { }
        public void Activate() { }
        public UltraGridRow GetSibling(SiblingRow sibling) => null;
    }
}
