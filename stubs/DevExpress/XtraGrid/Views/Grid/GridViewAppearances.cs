// Stand-in for DevExpress's GridViewAppearances (DevExpress is not served): a plain class; only called members.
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
    /// <summary>
    /// Holds one appearance object for each part of a grid view's rows and header, each made with
    /// the view.
    /// </summary>
    public class GridViewAppearances
    {
        public DevExpress.Utils.AppearanceObject EvenRow { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TopNewRow { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Row { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Preview { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject VertLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject OddRow { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
