// Stand-in for DevExpress's BarToggleSwitchItem (DevExpress is not served): a BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarToggleSwitchItem : BarItem
    {
        public bool Checked { get; set; }
        public event DevExpress.XtraBars.ItemClickEventHandler CheckedChanged;
    }
}
