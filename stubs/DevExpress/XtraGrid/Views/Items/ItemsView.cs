// Stand-in for DevExpress's ItemsView (DevExpress is not served): a ColumnView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Items
{
    /// <summary>
    /// Holds find, selection and HTML template settings; CalcHitInfo always gives null and
    /// ScrollToEnd does nothing.
    /// </summary>
    public class ItemsView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public DevExpress.XtraGrid.Views.Items.ItemsViewHitInfo CalcHitInfo(System.Drawing.Point p0) => default;
        public object HtmlImages { get; set; }
        public event DevExpress.XtraGrid.Views.Base.ColumnViewHyperlinkClickEventHandler HyperlinkClick;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event DevExpress.XtraGrid.Views.Items.QueryItemTemplateEventHandler QueryItemTemplate;
        public void ScrollToEnd() { }
        public string SelectedText { get; set; }
        public DevExpress.Utils.Html.HtmlTemplate HtmlTemplate { get; set; } = new DevExpress.Utils.Html.HtmlTemplate();
        public DevExpress.XtraGrid.Views.Items.ItemsViewOptionsSelection OptionsSelection { get; set; } = new DevExpress.XtraGrid.Views.Items.ItemsViewOptionsSelection();
    }
}
