// Stand-in for Telerik's PropertyGridItem (Telerik is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class PropertyGridItem
    {
        public string ErrorMessage { get; set; }
        public System.Type PropertyType { get; set; }
    }
}
