// Stand-in for DevExpress's DXSubMenuItem (DevExpress is not served): a DXMenuItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : DXMenuItem
    {
        public DevExpress.Utils.Menu.DXMenuItemCollection Items { get; } = new DevExpress.Utils.Menu.DXMenuItemCollection();
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
    }
}
