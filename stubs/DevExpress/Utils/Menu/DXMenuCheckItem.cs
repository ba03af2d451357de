// Stand-in for DevExpress's DXMenuCheckItem (DevExpress is not served): a DXMenuItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler click) : base(caption, click) { Checked = check; Image = image; }
        public bool Checked { get; set; }
    }
}
