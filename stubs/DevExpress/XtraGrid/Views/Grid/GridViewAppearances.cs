// Stand-in for DevExpress's GridViewAppearances (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public DevExpress.Utils.AppearanceObject EvenRow { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TopNewRow { get; set; } = new DevExpress.Utils.AppearanceObject();
    }
}
