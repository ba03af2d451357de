// Stand-in for DevExpress's DXPopupMenu (DevExpress is not served): a DXSubMenuItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : DevExpress.Utils.Menu.DXSubMenuItem
    {
    }
}
