// Stand-in for DevExpress's SidePanel (DevExpress is not served): a panel docked to a side; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SidePanel : Panel
    {
    }
}
