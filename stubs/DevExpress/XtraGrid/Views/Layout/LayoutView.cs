// Stand-in for DevExpress's LayoutView (DevExpress is not served): a grid view that shows records as cards; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewCard TemplateCard { get; set; }
    }
}
