// Stand-in for Infragistics's UltraGridPrintDocument (Infragistics is not served): a PrintDocument; only called members.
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
    public class UltraGridPrintDocument : System.Drawing.Printing.PrintDocument
    {
        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { container.Add(this); }
        /// <summary>
        /// Printing ignores Grid in this stub, unlike Infragistics, which prints the grid.
        /// </summary>
        public UltraGrid Grid { get; set; }
        public PageSection PageBody { get; } = new PageSection();
        public RowPropertyCategories RowProperties { get; set; }
        public Infragistics.Win.UltraWinGrid.ColumnClipMode ColumnClipMode { get; set; }
    }
}
