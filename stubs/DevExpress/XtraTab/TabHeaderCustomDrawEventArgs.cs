// Stand-in for DevExpress's TabHeaderCustomDrawEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabHeaderCustomDrawEventArgs : EventArgs
    {
        public System.Drawing.Rectangle Bounds { get; set; }
        /// <summary>
        /// The DefaultDraw methods paint nothing here, unlike DevExpress.
        /// </summary>
        public void DefaultDrawBackground() { }
        public void DefaultDrawButtons() { }
        public void DefaultDrawImage() { }
        public System.Drawing.Graphics Graphics { get; set; }
        public bool Handled { get; set; }
        public DevExpress.XtraTab.ViewInfo.BaseTabHeaderViewInfo TabHeaderInfo { get; set; } = new DevExpress.XtraTab.ViewInfo.BaseTabHeaderViewInfo();
    }
}
