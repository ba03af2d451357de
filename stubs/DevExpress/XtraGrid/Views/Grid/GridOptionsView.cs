// Stand-in for DevExpress's GridOptionsView (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// These all start as false here, while DevExpress defaults ColumnAutoWidth,
        /// ShowColumnHeaders, ShowGroupPanel and ShowIndicator to true.
        /// </summary>
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
        public object GroupFooterShowMode { get; set; }
        public bool RowAutoHeight { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridBestFitMode BestFitMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowPreview { get; set; }
        public DevExpress.XtraEditors.WaitAnimationOptions WaitAnimationOptions { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DevExpress.XtraGrid.Views.Base.GridAnimationType AnimationType { get; set; }
    }
}
