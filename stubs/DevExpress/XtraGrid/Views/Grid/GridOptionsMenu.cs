// Stand-in for DevExpress's GridOptionsMenu (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        /// <summary>
        /// False by default here; DevExpress defaults EnableFooterMenu to true.
        /// </summary>
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool EnableGroupRowMenu { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowSummaryItemMode { get; set; }
        public bool EnableColumnMenu { get; set; } = true;
    }
}
