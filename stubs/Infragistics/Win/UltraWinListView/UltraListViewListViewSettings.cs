// Stand-in for Infragistics's UltraListViewListViewSettings (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewListViewSettings
    {
        public Infragistics.Win.UltraWinListView.CheckBoxStyle CheckBoxStyle { get; set; }
        public int ColumnWidth { get; set; }
        public bool MultiColumn { get; set; }
        public Size ImageSize { get; set; }
    }
}
