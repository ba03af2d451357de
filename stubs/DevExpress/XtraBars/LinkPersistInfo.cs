// Stand-in for DevExpress's LinkPersistInfo (DevExpress is not served): a plain class; only called members.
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
    public class LinkPersistInfo
    {
        public LinkPersistInfo() { }
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; set; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// Only item, caption and group start are kept; the other arguments are ignored, unlike
        /// DevExpress.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, string keyTip, BarItemPaintStyle paintStyle) : this(item, beginGroup) { Caption = caption; }
        public string Caption { get; }
        public bool BeginGroup { get; }
    }
}
