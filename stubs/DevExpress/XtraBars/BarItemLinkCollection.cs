// Stand-in for DevExpress's BarItemLinkCollection (DevExpress is not served): a list of BarItemLink; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : List<BarItemLink>
    {
    }
}
