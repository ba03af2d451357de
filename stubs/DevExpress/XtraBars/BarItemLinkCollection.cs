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
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, string keyTip) => Add(item);
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) => Add(item, beginGroup);
        /// <summary>Adds a link to the item (an edit link for an edit item), which the item also lists among its links.</summary>
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item is BarEditItem ? new BarEditItemLink() : new BarItemLink();
            link.Item = item;
            link.BeginGroup = beginGroup;
            Add(link);
            if (item != null && item.Links != this) item.Links.Add(link);
            return link;
        }
    }
}
