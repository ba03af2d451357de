// Stand-in for DevExpress's BarLinkContainerItem (DevExpress is not served): a bar item that shows the links it holds; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarItem
    {
        public DevExpress.XtraBars.LinksInfo LinksPersistInfo { get; } = new DevExpress.XtraBars.LinksInfo();
    }
}
