// Stand-in for DevExpress's WindowsUIButtonPanel (DevExpress is not served): a panel of buttons; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        public WindowsUIButtonCollection Buttons { get; set; }
    }
}
