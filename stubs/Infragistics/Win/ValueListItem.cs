// Stand-in for Infragistics's ValueListItem (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; DisplayText = dataValue?.ToString(); }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public override string ToString() => DisplayText;
    }
}
