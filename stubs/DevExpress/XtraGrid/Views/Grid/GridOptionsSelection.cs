// Stand-in for DevExpress's GridOptionsSelection (DevExpress is not served): a plain class; only called members.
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
    public class GridOptionsSelection
    {
        /// <summary>
        /// False by default here; DevExpress defaults EnableAppearanceFocusedCell to true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public string CheckBoxSelectorField { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
}
