// Stand-in for DevExpress's BarButtonGroup (DevExpress is not served): a BarItem that groups other items' links on one row; only called members.
using System;

namespace DevExpress.XtraBars
{
    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
    }
}
