// Stand-in for Infragistics's UltraListViewColumnBase (Infragistics is not served): the base of a list view's columns; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewColumnBase : Infragistics.Shared.KeyedSubObjectBase
    {
        public virtual int Width { get; set; } = 100;
    }
}
