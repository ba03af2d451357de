// Stand-in for Telerik's Parameter (Telerik is not served): a named value passed to a report; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.Reporting
{
    public class Parameter
    {
        public Parameter(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
