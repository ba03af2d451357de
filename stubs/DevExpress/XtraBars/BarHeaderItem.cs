// Stand-in for DevExpress's BarHeaderItem (DevExpress is not served): a BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarHeaderItem : BarItem
    {
    }
}
