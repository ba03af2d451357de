// Stand-in for Infragistics's FilterTool (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class FilterTool
    {
        public FilterTool() { }
        public FilterTool(string key) { Key = key; }
        public string Key { get; set; }
    }
}
