// Stand-in for DevExpress's GridOptionsDetail (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        /// <summary>
        /// False by default here; DevExpress defaults EnableMasterViewMode to true.
        /// </summary>
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
        public DetailMode DetailMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }
}
