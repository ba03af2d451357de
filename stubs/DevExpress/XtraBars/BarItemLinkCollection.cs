// Stand-in for DevExpress's BarItemLinkCollection (DevExpress is not served): a list of BarItemLink; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var link = new BarItemLink { Item = item }; Add(link); return link; }
        public BarItemLink Add(BarItem item, string keyTip) => Add(item);
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) => Add(item, beginGroup);
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = new BarItemLink { Item = item, BeginGroup = beginGroup }; Add(link); return link; }
    }
}
