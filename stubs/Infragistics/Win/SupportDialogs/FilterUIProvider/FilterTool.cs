// Stand-in for Infragistics's FilterTool (Infragistics is not served): an item of a column's filter menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class FilterTool
    {
        public FilterTool(string key) { Key = key; }
        public string Key { get; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public FilterTool() { }
    }
}
