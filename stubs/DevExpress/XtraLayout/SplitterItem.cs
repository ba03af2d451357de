// Stand-in for DevExpress's SplitterItem (DevExpress is not served): a BaseLayoutItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraLayout
{
    public class SplitterItem : BaseLayoutItem
    {
        public DevExpress.XtraLayout.SplitterItemResizeMode ResizeMode { get; set; }
        /// <summary>
        /// Setting IsCollapsed only stores the flag here. DevExpress collapses the item beside the
        /// splitter.
        /// </summary>
        public bool IsCollapsed { get; set; }
        public DevExpress.Utils.DefaultBoolean IsCollapsible { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowSplitGlyph { get; set; }
        public DevExpress.XtraLayout.SplitterItemFixedStyles FixedStyle { get; set; }
        public bool Inverted { get; set; }
        public event System.EventHandler Click;
        public DevExpress.Utils.AppearanceObject AppearanceItemCaptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
