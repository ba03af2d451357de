// Stand-in for DevExpress's HeaderElementInfoCollection (DevExpress is not served): the parts of an accordion item's header, in order; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class HeaderElementInfoCollection : System.Collections.ObjectModel.Collection<HeaderElementInfo>
    {
        public void AddRange(HeaderElementInfo[] items) { foreach (var i in items) Add(i); }
    }
}
