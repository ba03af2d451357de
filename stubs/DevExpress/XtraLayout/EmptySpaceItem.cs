// Stand-in for DevExpress's EmptySpaceItem (DevExpress is not served): an empty layout cell.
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
    /// <summary>
    /// An empty layout item whose best-fit weight starts at 100.
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public DevExpress.XtraLayout.TextAlignModeItem TextAlignMode { get; set; }
        public int BestFitWeight { get; set; } = 100;
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
    }
}
