// Stand-in for Infragistics's ValueList (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueList
    {
        public Infragistics.Win.ValueListItemsCollection ValueListItems { get; } = new Infragistics.Win.ValueListItemsCollection();
        public ValueList() { }
        public ValueList(int key) { }
        public ValueList Clone() { var copy = new ValueList(); copy.ValueListItems.AddRange(ValueListItems); return copy; }
    }
}
