// Stand-in for DevExpress's TileControl (DevExpress is not served): a panel of tiles; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TileControl : FlowLayoutPanel
    {
    }
}
