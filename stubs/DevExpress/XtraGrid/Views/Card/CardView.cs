// Stand-in for DevExpress's CardView (DevExpress is not served): a ColumnView showing records as cards; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// Nothing in this stub raises DoubleClick, unlike DevExpress, where double-clicking the view
    /// raises it.
    /// </summary>
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public CardView() { }
        public CardView(DevExpress.XtraGrid.GridControl grid) { GridControl = grid; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
        public int DetailHeight { get; set; }
        public event EventHandler DoubleClick;
        public DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind OptionsFind { get; } = new DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind();
    }
}
