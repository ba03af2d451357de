// Stand-in for Infragistics's UltraOptionSet (Infragistics is not served): a GroupBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : GroupBox
    {
        public object Value { get; set; }
        public Infragistics.Win.ValueListItemsCollection Items { get; } = new Infragistics.Win.ValueListItemsCollection();
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public int CheckedIndex { get; set; }
    }
}
