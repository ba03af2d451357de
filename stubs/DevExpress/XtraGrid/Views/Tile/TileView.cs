// Stand-in for DevExpress's TileView (DevExpress is not served): a grid view that shows records as tiles; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// Keeps a tile view's options, layout collections, template and events; BestFitColumns and
    /// Layout are empty, so neither sizes columns nor rearranges tiles.
    /// </summary>
    public class TileView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        public event EventHandler<TileViewItemCustomDrawEventArgs> CustomDrawTile;
        public event EventHandler DoubleClick;
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewColumnSet ColumnSet { get; } = new TileViewColumnSet();
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public DevExpress.XtraEditors.TableLayout.TableColumnDefinitionCollection TileColumns { get; } = new DevExpress.XtraEditors.TableLayout.TableColumnDefinitionCollection();
        public DevExpress.XtraEditors.TableLayout.TableRowDefinitionCollection TileRows { get; } = new DevExpress.XtraEditors.TableLayout.TableRowDefinitionCollection();
        public DevExpress.XtraEditors.TableLayout.TableSpanCollection TileSpans { get; } = new DevExpress.XtraEditors.TableLayout.TableSpanCollection();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public int DetailHeight { get; set; }
        public int RowHeight { get; set; }
        public string ViewCaption { get; set; }
        public void BestFitColumns() { }
        public void Layout() { }
        public DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind OptionsFind { get; } = new DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind();
    }
}
