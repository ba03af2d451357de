// Stand-in for Infragistics's FilterButtonTool (Infragistics is not served): a FilterTool; only called members.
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
    public class FilterButtonTool : FilterTool
    {
        public FilterButtonTool(string key) : base(key) { }
    }
}
