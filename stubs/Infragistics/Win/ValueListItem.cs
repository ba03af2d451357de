// Stand-in for Infragistics's ValueListItem (Infragistics is not served): a data value and the text shown for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Pairs a value with its text; ToString falls back to the value's string form when the text is
    /// null.
    /// </summary>
    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() => DisplayText ?? Convert.ToString(DataValue);
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; DisplayText = Convert.ToString(dataValue); }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public System.Windows.Forms.CheckState CheckState { get; set; }
    }
}
