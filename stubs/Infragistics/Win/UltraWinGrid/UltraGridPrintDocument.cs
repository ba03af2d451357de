// Stand-in for Infragistics's UltraGridPrintDocument (Infragistics is not served): a PrintDocument; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridPrintDocument : System.Drawing.Printing.PrintDocument
    {
        public Infragistics.Win.Printing.PageSection PageBody { get; set; } = new Infragistics.Win.Printing.PageSection();
        public object Grid { get; set; }
        public Infragistics.Win.UltraWinGrid.RowPropertyCategories RowProperties { get; set; }
        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { container?.Add(this); }
    }
}
