// Stand-in for DevExpress's PopupMenuShowingEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public new DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; } = new DevExpress.Utils.Menu.DXPopupMenu();
        /// <summary>
        /// Settable here, while DevExpress exposes HitInfo as read-only.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; set; }
        public GridMenuType MenuType { get; set; }
        public bool Allow { get; set; }
        public System.Drawing.Point Point { get; set; }
    }
}
