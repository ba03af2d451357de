// Stand-in for DevExpress's NavigationPageBase (DevExpress is not served): a Panel that is one page of a navigation control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public string PageText { get; set; }
    }
}
