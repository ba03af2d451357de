// Stand-in for DevExpress's BarSubItem (DevExpress is not served): a BarItem; only called members.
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
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        /// <summary>
        /// AddItem and ClearLinks do nothing here, while DevExpress's BarSubItem adds or clears its
        /// links.
        /// </summary>
        public void AddItem(DevExpress.XtraBars.BarButtonItem p0) { }
        public void ClearLinks() { }
        public event System.EventHandler GetItemData;
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; set; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public event EventHandler Popup;
    }
}
