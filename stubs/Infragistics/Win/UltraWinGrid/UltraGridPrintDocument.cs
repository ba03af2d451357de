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
    }
}
