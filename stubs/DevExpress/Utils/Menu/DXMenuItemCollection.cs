// Stand-in for DevExpress's DXMenuItemCollection (DevExpress is not served): a list of DXMenuItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemCollection : List<DevExpress.Utils.Menu.DXMenuItem>
    {
    }
}
