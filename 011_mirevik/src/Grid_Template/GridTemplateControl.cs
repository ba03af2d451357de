/*
 * Hosts a DevExpress grid in the right panel of a split container and manages saved grid layouts
 * in an accordion list on the left. When the grid loads, each view gets default options,
 * commission masking, layout lists from the database and a default layout, applied in an order
 * that puts the user default first, then the company default, then a marketplace default. Save,
 * delete, refresh, import, export and advanced edit all go through the same name key,
 * "GridControlName.ViewName", and reload the accordion afterwards. A shared zoom level scales row
 * and header fonts against per-view baselines, and fonts are unzoomed around every layout save or
 * restore. Panel width, collapsed state and zoom are stored in user preferences under a
 * "Parent.Grid" prefix.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.My.Resources;
using mirevik.Updates;
using jalvoTec;
using GridLayoutOptions = evneNix.Grid_Template.GridLayoutOptions;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DevExpress.Utils.Menu.DXMenuItem;
using Font = System.Drawing.Font;
using AccordionControlElement = DevExpress.XtraBars.Navigation.AccordionControlElement;

namespace mirevik.Grid_Template
{
    [Designer(typeof(GridTemplateControlDesigner))]
    public partial class GridTemplateControl : DevExpress.XtraEditors.XtraUserControl, ISupportInitialize
    {
        /// <summary>
        /// The zoom range is 70 to 200 percent, and each Ctrl+wheel notch moves it 10 points, so
        /// 100 reaches the floor in three steps down and the ceiling in ten steps up.
        /// </summary>
        private const int MinZoomPercent = 70;
        private const int MaxZoomPercent = 200;
        private const int ZoomStepPercent = 10;

        // Per-view baselines so the row height and header/row fonts are
        // re-scaled from their unzoomed size instead of compounding on every
        // adjustment.
        private sealed class ZoomBaseline
        {
            /// <summary>
            /// These fonts are the unzoomed appearance fonts, captured when the view is first
            /// tracked and replaced after each layout restore.
            /// </summary>
            public Font RowFont;
            public Font HeaderFont;
            /// <summary>
            /// Zero means not yet measured; the CalcRowHeight handler fills it in from the first
            /// real row it sees.
            /// </summary>
            public int RowHeight;
        }

        /// <summary>
        /// Builds the key used for database lookups and for every dictionary below, for example
        /// "gridControl1.gridView1". It matches FocusedViewName when the view belongs to this
        /// control's grid.
        /// </summary>
        private readonly Func<BaseView, string> gridLayoutName = view => $"{view.GridControl.Name}.{view.Name}";

        /// <summary>
        /// Maps a view key to the GridLayoutId last applied to it, so that a rebuilt accordion can
        /// reselect that layout without applying it again.
        /// </summary>
        private readonly Dictionary<string, int> selectedLayout = new Dictionary<string, int>();
        /// <summary>
        /// Holds column snapshots taken before any saved layout was restored, so that designer
        /// columns a layout leaves out can be added back later.
        /// </summary>
        private readonly Dictionary<string, List<GridColumn>> designerColumns = new Dictionary<string, List<GridColumn>>();
        /// <summary>
        /// Once a key is in this set, LoadLayoutsList stops taking snapshots for it, which keeps
        /// the snapshot at the designer's column set and not at whatever a layout produced.
        /// </summary>
        private readonly HashSet<string> layoutRestoredViews = new HashSet<string>();

        /// <summary>
        /// Keyed by the view instance rather than by name, so detail view clones each get their own
        /// baseline.
        /// </summary>
        private readonly Dictionary<GridView, ZoomBaseline> zoomBaselines = new Dictionary<GridView, ZoomBaseline>();
        /// <summary>
        /// One zoom level is shared by every tracked view in this control and is persisted per
        /// parent and grid name.
        /// </summary>
        private int zoomPercent = 100;

        private readonly ToolTipController zoomHintController = new ToolTipController();
        /// <summary>
        /// The 1200 ms timer hides the zoom hint; because it is restarted on every zoom change, the
        /// hint disappears 1.2 seconds after the last change.
        /// </summary>
        private readonly System.Windows.Forms.Timer zoomHintTimer = new System.Windows.Forms.Timer { Interval = 1200 };

        /// <summary>
        /// Raised after a layout is restored, with the grid's focused GridView as sender, which may
        /// be null if the focused view is not a GridView.
        /// </summary>
        public event EventHandler LayoutApplied;

        /// <summary>
        /// Set in the Load handler from the first child of the right panel, so it is null before
        /// Load and any member that uses it needs Load to have run.
        /// </summary>
        internal GridControl GridControl { get; private set; }

        /// <summary>
        /// Gives the same "Grid.View" key as gridLayoutName, but always for the focused view.
        /// </summary>
        private string FocusedViewName => GridControl.Name + "." + GridControl.FocusedView.Name;

        /// <summary>The designer brackets the control's initialization; the grid is set up on Load.</summary>
        public void BeginInit() { }

        /// <summary>
        /// Does nothing; the grid setup all happens in the Load handler.
        /// </summary>
        public void EndInit() { }

        public GridTemplateControl()
        {
            // The designer layout must exist before the code below wires events to its controls.
            InitializeComponent();

            // In the designer there is no logged-in user or connection string, so everything below
            // is skipped there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Marketplace default menu items are kept only for certain user IDs, and only when the
            // connection string names one of two catalogs; the comparison is done on a lower-cased
            // copy, so case in the connection string does not matter.
            var isMarketplaceUser = (Globals.LoggedInUser.ID == 1 || Globals.LoggedInUser.ID == 53) && Globals.ConnectionString.ToLower().Contains("catalog=marketplace");
            isMarketplaceUser = isMarketplaceUser || (Globals.LoggedInUser.ID == 1 || Globals.LoggedInUser.ID == 4) && Globals.ConnectionString.ToLower().Contains("catalog=emanage-systemcenter");

            if (!isMarketplaceUser)
            {
                // The two marketplace items are removed by caption each time the menu opens, not
                // once, which keeps them hidden from these users whenever the popup is shown.
                settingsPopupMenu.BeforePopup += (sender, e) =>
                {
                    settingsPopupMenu.ItemLinks.Remove(settingsPopupMenu.ItemLinks.SingleOrDefault(item => item.Caption == "Add Marketplace Default"));
                    settingsPopupMenu.ItemLinks.Remove(settingsPopupMenu.ItemLinks.SingleOrDefault(item => item.Caption == "Delete Marketplace Default"));
                };
            }

            // Layout items must be selectable, because selection is what applies a layout; header
            // clicks are kept from expanding the single "Grid Layouts" group.
            accordionControl1.AllowItemSelection = true;
            accordionControl1.ExpandGroupOnHeaderClick = false;
            accordionControl1.ExpandItemOnHeaderClick = false;

            Load += (sender, e) =>
            {
                // The grid must be the first control placed in Panel2; the as-cast gives null for
                // anything else, and the next line then dereferences it.
                GridControl = splitContainerControl1.Panel2.Controls[0] as GridControl;
                // Each time the user focuses another view, such as a detail view, the accordion is
                // rebuilt with that view's saved layouts.
                GridControl.FocusedViewChanged += async (f, g) =>
                {
                    if (g.View != null) await LoadLayoutsList(g.View);
                };

                // Defaults are applied when the grid itself loads, after this control's Load has
                // set GridControl.
                GridControl.Load += async (h, i) => await ApplyDefaults();
                // Collapsed states are stored as "Parent.Grid=True" or "Parent.Grid=False" entries
                // joined by semicolons; at most one entry per prefix is expected.
                var clpsdStatuses = UserPreferences.Current.GetString("emanage.GridTemplatePanelStates", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                var clpsdStatus = clpsdStatuses.SingleOrDefault(kv => kv.StartsWith(Parent.Name + "." + GridControl.Name));

                RestorePanelSize();
                // With no stored entry, the null-coalescing keeps whatever collapsed state the
                // designer set.
                splitContainerControl1.Collapsed = clpsdStatus?.EndsWith("True") ?? splitContainerControl1.Collapsed;

                zoomHintTimer.Tick += HideZoomHint;
                // The saved zoom is read before any view is tracked, so that TrackZoom applies it
                // to each view as it is added.
                RestoreZoomPercent();
                foreach (var existingView in GridControl.Views.OfType<GridView>())
                {
                    TrackZoom(existingView);
                }

                // Views created later, such as detail views opened at run time, are tracked as
                // they register, so they follow the shared zoom too.
                GridControl.ViewRegistered += (j, k) =>
                {
                    if (k.View is GridView trackedView) TrackZoom(trackedView);
                };
            };

            // Rewrites only this grid's entry in the semicolon list, replacing it if its prefix is
            // already present and appending it otherwise.
            splitContainerControl1.SplitGroupPanelCollapsed += (sender, e) =>
            {
                var clpsdStatuses = UserPreferences.Current.GetString("emanage.GridTemplatePanelStates", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var clpsdStatusIndex = clpsdStatuses.Select((kv, i) => new { kv, i }).SingleOrDefault(a => a.kv.StartsWith(Parent.Name + "." + GridControl.Name))?.i;

                if (clpsdStatusIndex != null) clpsdStatuses[clpsdStatusIndex.Value] = Parent.Name + "." + GridControl.Name + "=" + e.Collapsed.ToString();
                else clpsdStatuses.Add(Parent.Name + "." + GridControl.Name + "=" + e.Collapsed.ToString());

                UserPreferences.Current.SetString("emanage.GridTemplatePanelStates", string.Join(";", clpsdStatuses));
            };

            // Every splitter move saves the width; SavePanelSize ignores moves made while the
            // panel is collapsed.
            splitContainerControl1.SplitterMoved += (sender, e) => SavePanelSize();
        }

        /// <summary>
        /// Rebuilds the accordion list for one view from the GridLayout table, marks defaults with
        /// context buttons and reselects the layout remembered for that view. ApplyDefaultLayout
        /// reads the list this builds, so it has to run first.
        /// </summary>
        private async Task LoadLayoutsList(BaseView view)
        {
            // The method is awaited from event handlers that may fire while the control is being
            // torn down, so it does nothing in that case.
            if (Disposing) return;

            if (view is GridView gView)
            {
                // A snapshot is taken only until a layout has been restored for this key; later
                // calls would otherwise capture columns that a layout had shaped.
                if (!layoutRestoredViews.Contains(gridLayoutName(view)))
                    designerColumns[gridLayoutName(view)] = gView.Columns.Cast<GridColumn>().Select(SnapshotColumn).ToList();
            }

            using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var layouts = new List<GridLayout>();
            // User ID 1 sees every layout for the grid; everyone else sees public layouts (Pub ==
            // 1) and their own.
            if (Globals.LoggedInUser.ID == 1)
            {
                // Only the ID, name and company default flag are projected, so the layout blob is
                // not loaded just to fill the list.
                layouts = await ctx.GridLayout.AsNoTracking().Where(gl => gl.GridName == gridLayoutName(view)).OrderBy(gl => gl.Name).Select(gl => new GridLayout { GridLayoutId = gl.GridLayoutId, Name = gl.Name, Companydefault = gl.Companydefault }).ToListAsync();
            }
            else
            {
                layouts = await ctx.GridLayout.AsNoTracking().Where(gl => gl.GridName == gridLayoutName(view) && (gl.Pub == 1 || gl.UserId == ctx.CurrentUserID)).OrderBy(gl => gl.Name).Select(gl => new GridLayout { GridLayoutId = gl.GridLayoutId, Name = gl.Name, Companydefault = gl.Companydefault }).ToListAsync();
            }

            // Finds this user's personal default among the listed layouts; at most one such row is
            // expected, and with none the ID below is null, so no item gets the personal mark.
            var layoutDefaults = await ctx.GridLayoutDefault.AsNoTracking().SingleOrDefaultAsync(gld => layouts.Select(@_ => @_.GridLayoutId).Contains(gld.GridLayoutId) && gld.UserId == em7User.CurrentUser.UserID);
            var layoutDefaultId = layoutDefaults?.GridLayoutId;

            // The accordion holds a single group, and its items are cleared and rebuilt on every
            // call, which drops the old separator as well.
            accordionControl1.Elements.Single().Elements.Clear();
            foreach (var layout in layouts)
            {
                var el = new AccordionControlElement(ElementStyle.Item) { Tag = layout.GridLayoutId, Text = layout.Name };
                int clId;

                if (layout.Companydefault == 1)
                {
                    // The company default and personal default buttons are template buttons that
                    // are hidden and disabled on the control; each marked item gets its own clone,
                    // made visible.
                    clId = el.ContextButtons.Add(accordionControl1.ItemContextButtons.Single(button => button.Name == "companyDefaultContextButton").Clone() as ContextItem);
                    el.ContextButtons[clId].Visibility = ContextItemVisibility.Visible;
                }

                if (layout.GridLayoutId == layoutDefaultId)
                {
                    clId = el.ContextButtons.Add(accordionControl1.ItemContextButtons.Single(button => button.Name == "userDefaultContextButton").Clone() as ContextItem);
                    el.ContextButtons[clId].Visibility = ContextItemVisibility.Visible;
                }

                accordionControl1.Elements.Single().Elements.Add(el);
            }

            // The handler is detached while reselecting so that restoring the highlight does not
            // apply the layout a second time.
            accordionControl1.SelectedElementChanged -= accordionControl1_SelectedElementChanged;
            // If no layout is remembered for this view, the comparison is against null, and since
            // every item's Tag is an int, nothing matches and the selection is cleared.
            accordionControl1.SelectedElement = accordionControl1.Elements.Single().Elements.SingleOrDefault(elem => elem.Tag as int? == (selectedLayout.TryGetValue(gridLayoutName(view), out var l) ? l : default(int?)));
            accordionControl1.SelectedElementChanged += accordionControl1_SelectedElementChanged;
        }

        /// <summary>
        /// Loads one saved layout's bytes and restores them onto the view. Fonts are unzoomed first
        /// and rezoomed afterwards, so the restored fonts become the new baseline rather than
        /// compounding with the current zoom.
        /// </summary>
        private async Task ApplyLayout(BaseView view, int gridLayoutId)
        {
            using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            // SingleAsync throws if the ID no longer exists, which can happen if another session
            // deleted the layout.
            var layout = await ctx.GridLayout.SingleAsync(gl => gl.GridLayoutId == gridLayoutId);

            using var stream = new MemoryStream(layout.Layout);
            SetZoomedFonts(view as GridView, false);
            view.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
            ReapplyZoom(view as GridView);

            // Recording the ID lets LoadLayoutsList reselect this item after a later rebuild.
            if (selectedLayout.ContainsKey(gridLayoutName(view))) selectedLayout[gridLayoutName(view)] = gridLayoutId;
            else selectedLayout.Add(gridLayoutName(view), gridLayoutId);

            // Runs after the restore, because the restore can drop designer columns that this adds
            // back hidden.
            RestoreNewColumns(view);

            LayoutApplied?.Invoke(GridControl?.FocusedView as GridView, EventArgs.Empty);
        }

        /// <summary>
        /// Picks which layout a view starts with. It prefers the item carrying the personal default
        /// button, then the company default, then the first item in name order. With no saved
        /// layouts at all, it falls back to a marketplace default stored for the grid name.
        /// </summary>
        private async Task ApplyDefaultLayout(BaseView view)
        {
            var layoutElements = accordionControl1.Elements.Single().Elements;
            var defaultElement = layoutElements.SingleOrDefault(elem => elem.ContextButtons.Any(button => button.Name == "userDefaultContextButton"))
                ?? layoutElements.SingleOrDefault(elem => elem.ContextButtons.Any(button => button.Name == "companyDefaultContextButton"))
                ?? layoutElements.FirstOrDefault();

            // A saved layout was found, so it is applied and selection state is left to
            // ApplyLayout.
            if (defaultElement != null)
            {
                await ApplyLayout(view, (int)defaultElement.Tag);
                return;
            }

            using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            // At most one marketplace row per grid name is expected here;
            // mplaceDefaultButtonItem_ItemClick removes any extra rows when it writes.
            var layout = await ctx.MarketplaceDefaultGridLayouts2.SingleOrDefaultAsync(md => md.GridName == gridLayoutName(view));
            var data = layout?.BINLayout;

            if (data != null)
            {
                using var stream = new MemoryStream(data);
                SetZoomedFonts(view as GridView, false);
                view.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
                ReapplyZoom(view as GridView);
                RestoreNewColumns(view);

                LayoutApplied?.Invoke(GridControl?.FocusedView as GridView, EventArgs.Empty);
            }

            // Whether or not a marketplace layout was applied, no saved item is selected, and the
            // view's remembered ID is dropped so that a list rebuild does not reselect anything.
            accordionControl1.SelectedElement = null;
            selectedLayout.Remove(gridLayoutName(view));
        }

        /// <summary>
        /// Goes through the grid's views from the deepest detail level up, sets menu and view
        /// options, and attaches the popup, unbound data, display text and editor handlers. It then
        /// loads each view's layout list and applies its default layout.
        /// </summary>
        public async Task ApplyDefaults()
        {
            // Because the loop ends with the level-0 view, the accordion is left showing the
            // master view's layouts.
            foreach (var view in GridControl.ViewCollection.OrderByDescending(view => view.DetailLevel))
            {
                var gView = view as GridView;

                if (gView != null)
                {
                    gView.OptionsView.ShowGroupedColumns = true;
                    gView.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    gView.OptionsMenu.EnableGroupRowMenu = true;
                    gView.OptionsMenu.ShowFooterItem = true;
                    gView.OptionsMenu.EnableFooterMenu = true;
                    gView.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.True;
                    gView.OptionsMenu.ShowSummaryItemMode = DefaultBoolean.True;
                    gView.OptionsMenu.EnableGroupPanelMenu = true;
                    gView.OptionsMenu.ShowConditionalFormattingItem = true;
                    gView.OptionsFilter.FilterEditorAllowCustomExpressions = DefaultBoolean.True;
                    // Each pass adds another subscription, so calling ApplyDefaults more than once
                    // stacks handlers on the same view.
                    gView.PopupMenuShowing += (sender, e) => CreateRightClickMenus(sender, e);
                    gView.CustomUnboundColumnData += (sender, e) =>
                    {
                        // An unbound column declared as object takes the runtime type of the first
                        // non-null value it sees; for example, a decimal value switches the column
                        // to decimal, so sorting and summaries treat it as numeric.
                        if (e.ValueType == typeof(object) && e.Value != null) e.Column.UnboundDataType = e.Value.GetType();
                    };

                    gView.CustomColumnDisplayText += (sender, e) =>
                    {
                        // Users holding either commission right see real values. For everyone
                        // else, any field whose name contains "Comm", other than VendorCommission,
                        // shows the text "HIDDEN".
                        if (Globals.LoggedInUser.CheckRight("Commissions are visible in grids") || Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS")) return;
                        if (!e.Column.FieldName.Contains("Comm") || e.Column.FieldName == "VendorCommission") return;
                        e.DisplayText = "HIDDEN";
                    };

                    gView.ShowingEditor += (cSender, ce) =>
                    {
                        // The same rule blocks editing a masked commission cell and also locks the
                        // column down, so its value cannot be exposed through sorting, grouping,
                        // filtering or summaries.
                        if (Globals.LoggedInUser.CheckRight("Commissions are visible in grids") || Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS")) return;

                        var fieldName = gView.FocusedColumn.FieldName;
                        if (!fieldName.Contains("Comm") || fieldName == "VendorCommission") return;

                        var column = gView.Columns[fieldName];
                        if (column == null) return;

                        column.OptionsColumn.AllowGroup = DefaultBoolean.False;
                        column.OptionsColumn.AllowIncrementalSearch = false;
                        column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        column.OptionsColumn.AllowSort = DefaultBoolean.False;
                        column.OptionsColumn.ShowInExpressionEditor = false;
                        column.OptionsFilter.AllowFilter = false;
                        column.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
                        column.OptionsFilter.AllowInHeaderSearch = DefaultBoolean.False;
                        column.AllowSummaryMenu = false;
                        column.Summary.Clear();
                        ce.Cancel = true;
                    };
                    // Applies the same lock to all matching columns up front, not only after
                    // someone tries to edit one.
                    RestrictCommissionColumns(gView);

                    // Only when no saved layout is selected, each column's minimum width is set to
                    // its header's best width, so headers are not truncated; the Image column of
                    // viewDocuments is left alone.
                    if (accordionControl1.SelectedElement == null)
                    {
                        foreach (GridColumn column in gView.Columns)
                        {
                            if (view.Name != "viewDocuments" || column.FieldName != "Image")
                            {
                                var width = column.GetHeaderBestWidth();
                                column.MinWidth = width;
                            }
                        }
                        // Turning auto width off lets those minimum widths push the grid into
                        // horizontal scrolling instead of squeezing the columns.
                        gView.OptionsView.ColumnAutoWidth = false;
                    }
                }
                // The list must be loaded before ApplyDefaultLayout, which picks its default from
                // the accordion items this builds.
                await LoadLayoutsList(view);
                await ApplyDefaultLayout(view);
                LayoutApplied?.Invoke(GridControl?.FocusedView as GridView, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds custom items to the grid's right-click menus: alignment, calculated column, rename,
        /// pinning, display formats, checkbox editors and view toggles on column headers, and
        /// footer modes on group footers. It then hides Best Fit on commission value columns.
        /// </summary>
        private void CreateRightClickMenus(object sender, PopupMenuShowingEventArgs e)
        {
            var gView = sender as GridView;
            if (gView == null) return;

            if (e.MenuType == GridMenuType.Column)
            {
                var cellAlignmentSubmenu = new DXSubMenuItem("Cell Alignment");
                // The lambdas capture the event args, so each item acts on the column that was
                // right-clicked when this menu was built.
                cellAlignmentSubmenu.Items.Add(new DXMenuItem("Left", (sender2, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near));
                cellAlignmentSubmenu.Items.Add(new DXMenuItem("Center", (sender2, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center));
                cellAlignmentSubmenu.Items.Add(new DXMenuItem("Right", (sender2, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far));
                e.Menu.Items.Add(cellAlignmentSubmenu);
                e.Menu.Items.Add(new DXMenuItem("Create Calculated Column", (_, _) => gView.AddUnboundColumn()) { BeginGroup = true });
                e.Menu.Items.Add(new DXMenuItem("Rename Column", (sender2, ev) => EditColumnHeader(sender, e)));
                e.Menu.Items.Add(new DXMenuItem("Hide Columns And Show Chooser", (sender2, ev) => HideColumnsShowChooser(sender, e)));
                // Clears the filter of every column in the view, not only the clicked one.
                e.Menu.Items.Add(new DXMenuItem("Clear All Filters", (sender2, ev) => (sender as GridView).Columns.ForEach(col => col.ClearFilter())));

                var pinColumnSubmenu = new DXSubMenuItem("Pin Column");
                // Pin items check for a null column, because a column-type menu can also open over
                // the header panel away from any header.
                pinColumnSubmenu.Items.Add(new DXMenuItem("To Left", (sender2, ev) => { if (e.HitInfo.Column != null) e.HitInfo.Column.Fixed = FixedStyle.Left; }));
                pinColumnSubmenu.Items.Add(new DXMenuItem("To Right", (sender2, ev) => { if (e.HitInfo.Column != null) e.HitInfo.Column.Fixed = FixedStyle.Right; }));
                pinColumnSubmenu.Items.Add(new DXMenuItem("Unpin", (sender2, ev) => { if (e.HitInfo.Column != null) e.HitInfo.Column.Fixed = FixedStyle.None; }));
                e.Menu.Items.Add(pinColumnSubmenu);

                var displayFormatMenu = new DXSubMenuItem("Display Format");

                var numericSubmenu = new DXSubMenuItem("Numeric");
                displayFormatMenu.Items.Add(numericSubmenu);
                // c2 is currency with 2 decimals, n2 and n3 are grouped numbers with 2 or 3
                // decimals, P2 multiplies by 100 and adds a percent sign, and N0 rounds to a whole
                // number; for example 0.125 with P2 shows as 12.50 %.
                numericSubmenu.Items.Add(new DXMenuItem("Currency", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "c2")));
                numericSubmenu.Items.Add(new DXMenuItem("Decimal (0.00)", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "n2")));
                numericSubmenu.Items.Add(new DXMenuItem("Decimal (0.000)", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "n3")));
                numericSubmenu.Items.Add(new DXMenuItem("Percent", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "P2")));
                numericSubmenu.Items.Add(new DXMenuItem("Whole Number", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "N0")));

                var dateTimeSubmenu = new DXSubMenuItem("Date/Time");
                displayFormatMenu.Items.Add(dateTimeSubmenu);
                // Standard .NET date formats are used: d is the short date, t the short time and g
                // the short date followed by the short time.
                dateTimeSubmenu.Items.Add(new DXMenuItem("Date", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "d")));
                dateTimeSubmenu.Items.Add(new DXMenuItem("Time", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "t")));
                dateTimeSubmenu.Items.Add(new DXMenuItem("Date & Time", (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "g")));

                var checkboxSubmenu = new DXSubMenuItem("Checkbox");
                displayFormatMenu.Items.Add(checkboxSubmenu);
                checkboxSubmenu.Items.Add(new DXMenuItem("Checkbox (0/1)", (sender2, ev) => SetColumnAsCheckbox(sender, e)));
                checkboxSubmenu.Items.Add(new DXMenuItem("Remove Checkbox (0/1)", (sender2, ev) => RemoveColumnCheckbox(sender, e)));

                e.Menu.Items.Add(displayFormatMenu);

                var viewOptionsMenu = new DXSubMenuItem("View Options");
                viewOptionsMenu.Items.Add(new DXMenuItem("Toggle Search Bar", (sender2, ev) => (sender as GridView).OptionsFind.AlwaysVisible = !(sender as GridView).OptionsFind.AlwaysVisible));
                viewOptionsMenu.Items.Add(new DXMenuItem("Toggle Filter Panel", (sender2, ev) => ToggleFilterPanelVisibility(sender, e)));
                viewOptionsMenu.Items.Add(new DXMenuItem("Toggle Auto Row Height", (sender2, ev) => (sender as GridView).OptionsView.RowAutoHeight = !(sender as GridView).OptionsView.RowAutoHeight));
                e.Menu.Items.Add(viewOptionsMenu);
            }
            else if (e.MenuType == GridMenuType.GroupFooter)
            {
                var footerVisabilityMenu = new DXSubMenuItem("Group Footer Visability");
                footerVisabilityMenu.Items.Add(new DXMenuItem("Hide", (sender2, ev) => (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden));
                footerVisabilityMenu.Items.Add(new DXMenuItem("Visible If Expanded", (sender2, ev) => (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded));
                footerVisabilityMenu.Items.Add(new DXMenuItem("Always Visible", (sender2, ev) => (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways));
                e.Menu.Items.Add(footerVisabilityMenu);
            }

            // This check uses only the "Commissions are visible in grids" right. It hides Best Fit
            // on decimal or double columns whose name contains "Comm", apart from the listed
            // non-value fields, so that auto-sizing does not hint at the hidden widths.
            if (!Globals.LoggedInUser.CheckRight("Commissions are visible in grids") && e.HitInfo.InColumn)
            {
                if ((e.HitInfo.Column.ColumnType == typeof(decimal) || e.HitInfo.Column.ColumnType == typeof(double)) && (e.HitInfo.Column.FieldName.Contains("Comm") && e.HitInfo.Column.FieldName != "VendorCommission" && e.HitInfo.Column.FieldName != "DefaultCommissionAccount" && e.HitInfo.Column.FieldName != "VendorCommissionSalesAccount" && e.HitInfo.Column.FieldName != "OFDAComments" && e.HitInfo.Column.FieldName != "CommissionUseMargin"))
                {
                    // The built-in Best Fit item is found by its tag, the GridStringId of that
                    // menu entry, rather than by its localized caption.
                    var sub = e.Menu.Items.FirstOrDefault(x => Equals(x.Tag, GridStringId.MenuColumnBestFit));
                    if (sub != null) sub.Visible = false;
                }
            }
        }

        // SAVE BUTTON
        private async void saveButton_Click(object sender, EventArgs e)
        {
            // Fonts are unzoomed for the duration of the dialog, so a layout saved from it stores
            // the unzoomed sizes; they are rezoomed at the end whether or not the user saved.
            var zoomedView = GridControl.FocusedView as GridView;
            SetZoomedFonts(zoomedView, false);
            // The dialog gets the focused view, its key and the selected layout ID, if there is
            // one, so that it can update that layout or save it under a new name.
            var frm = new GridLayoutOptions(GridControl.FocusedView, FocusedViewName, accordionControl1.SelectedElement?.Tag as int?);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var layouts = accordionControl1.Elements.Single().Elements;
                // The item IDs are captured before saving, so that a layout created by the dialog
                // can be found afterwards as the one new ID.
                var elementTagsBefore = layouts.Select(@_ => @_.Tag as int?).ToArray();
                var currentLayoutId = accordionControl1.SelectedElement?.Tag as int?;

                await frm.Save();
                await LoadLayoutsList(GridControl.FocusedView);

                // The set difference is empty when an existing layout was overwritten. For
                // example, IDs {4,7} before and {4,7,9} after gives 9, which is selected;
                // otherwise the previously selected layout is selected again.
                int? newLayoutId = layouts.Select(@_ => @_.Tag as int?).Except(elementTagsBefore).SingleOrDefault();
                if (!newLayoutId.HasValue) accordionControl1.SelectElement(layouts.Single(el => el.Tag as int? == currentLayoutId));
                else accordionControl1.SelectElement(layouts.Single(el => el.Tag as int? == newLayoutId));
            }
            SetZoomedFonts(zoomedView, true);
        }

        // DELETE BUTTON
        private async void deleteButton_Click(object sender, EventArgs e)
        {
            // Only acts when a saved layout is selected. It deletes the layout row and every user
            // default row that points to it in one SaveChanges, so no default is left pointing at
            // a removed layout.
            if (accordionControl1.SelectedElement?.Tag is int gridLayoutId)
            {
                using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                ctx.GridLayout.Remove(ctx.GridLayout.Single(gl => gl.GridLayoutId == gridLayoutId));
                ctx.GridLayoutDefault.RemoveRange(ctx.GridLayoutDefault.Where(gld => gld.GridLayoutId == gridLayoutId));
                await ctx.SaveChangesAsync();

                await LoadLayoutsList(GridControl.FocusedView);
                // The selection is cleared after the rebuild; the view keeps its current columns
                // until another layout is chosen.
                accordionControl1.SelectedElement = null;
            }
        }

        // REGULAR DETAILED SETTINGS
        private async void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            // Setting the selection to null also raises this event, and the null check makes that
            // a no-op.
            if (e.Element != null) await ApplyLayout(GridControl.FocusedView, (int)e.Element.Tag);
        }

        private void accordionControl1_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            // Only the options button on the group header opens the settings popup, placed just
            // under the button's bottom-left corner.
            if (e.Item.Name == "optionsContextButton") settingsPopupMenu.ShowPopup(new System.Drawing.Point(e.ScreenBounds.Left, e.ScreenBounds.Bottom));
        }

        private void printButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the grid's print dialog for its current content.
            GridControl.PrintDialog();
        }

        private void exportButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Files|*.xlsx;*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                // The extension picks the format: "sales.xls" exports as XLS, and any other name,
                // such as "sales.xlsx", exports as XLSX. Both use WYSIWYG mode, so the file
                // follows the grid's current display.
                if (saveFileDialog.FileName.EndsWith(".xls"))
                {
                    var options = new DevExpress.XtraPrinting.XlsExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                    GridControl.ExportToXls(saveFileDialog.FileName, options);
                }
                else
                {
                    var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                    GridControl.ExportToXlsx(saveFileDialog.FileName, options);
                }
            }
        }

        private void importXmlButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Create the OpenFileDialog.
            var openFileDialog = new OpenFileDialog { Filter = "XML files (*.xml)|*.xml" };

            // Show the OpenFileDialog and check if the user selected a file.
            if (openFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(openFileDialog.FileName))
            {
                try
                {
                    // An import restores the full layout from the file onto the focused view. Any
                    // exception from the restore or the follow-up steps ends in the same "invalid
                    // layout" message.
                    GridControl.FocusedView.RestoreLayoutFromXml(openFileDialog.FileName, OptionsLayoutBase.FullLayout);
                    // An imported file carries fonts that were never unzoomed, so zoom is reset to
                    // 100 and those fonts become the baseline.
                    ResetZoomAfterImport(GridControl.FocusedView as GridView);
                    RestoreNewColumns(GridControl.FocusedView);
                }
                catch
                {
                    MessageBox.Show("\"" + openFileDialog.FileName + "\" does not contain a valid XML layout", "Invalid Layout", MessageBoxButtons.OK);
                }
            }
        }

        private void exportXmlButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var saveFileDialog = new SaveFileDialog { Filter = "XML files (*.xml)|*.xml" };
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                // The layout is written with unzoomed fonts, so importing it later does not double
                // the zoom.
                SetZoomedFonts(GridControl.FocusedView as GridView, false);
                GridControl.FocusedView.SaveLayoutToXml(saveFileDialog.FileName, OptionsLayoutBase.FullLayout);
                SetZoomedFonts(GridControl.FocusedView as GridView, true);
            }
        }

        private async void advancedEditButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Advanced Edit works on a stored layout, so a saved item must be selected. The known
            // field names are passed so the editor can offer columns the layout itself may lack.
            if (accordionControl1.SelectedElement?.Tag is int layoutId)
            {
                var applied = await GridLayoutAdvancedEdit.ShowFor(layoutId, GridControl.FocusedView, KnownFieldNames());
                // When the editor reports a change, the layout is read back from the database and
                // applied again.
                if (applied) await ApplyLayout(GridControl.FocusedView, layoutId);
            }
            else
            {
                XtraMessageBox.Show("Select a saved layout on the left before using Advanced Edit.", "Advanced Edit");
            }
        }

        /// <summary>
        /// Returns the designer snapshot's field names together with the view's current fields,
        /// case-insensitively deduplicated, so "Price" and "price" count once.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> KnownFieldNames()
        {
            var fields = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (designerColumns.TryGetValue(gridLayoutName(GridControl.FocusedView), out var designer)) fields.UnionWith(designer.Select(c => c.FieldName));
            if (GridControl.FocusedView is GridView gv) foreach (GridColumn c in gv.Columns) fields.Add(c.FieldName);
            return fields;
        }

        private async void mplaceDefaultButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the focused view's layout as the marketplace default for its grid key. A copy
            // is also written to an XML file in the user's application data folder, and the same
            // layout goes to the database as bytes.
            var gridName = FocusedViewName;
            SetZoomedFonts(GridControl.FocusedView as GridView, false);
            // The file is saved with the fonts already unzoomed, like the stream below, and the
            // folder must already exist for the write to succeed.
            GridControl.FocusedView.SaveLayoutToXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $@"\emanage\GridLayouts\{gridName} - mplace.xml", OptionsLayoutBase.FullLayout);

            byte[] layout;
            using (var stream = new System.IO.MemoryStream())
            {
                GridControl.FocusedView.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
                layout = stream.ToArray();
            }
            SetZoomedFonts(GridControl.FocusedView as GridView, true);

            using var ctx = new EMDataContext();
            var ids = await MarketplaceLayoutIdsAsync(ctx, gridName);

            // With no row for the grid, a new one is inserted.
            if (ids.Count == 0)
            {
                ctx.MarketplaceDefaultGridLayouts2.Add(new MarketplaceDefaultGridLayouts2 { GridName = gridName, BINLayout = layout, IsXML = true, CreateDate = DateTime.Now });
            }
            else
            {
                // Otherwise the first row is updated through an attached stub, with only the
                // layout, the XML flag and the date marked modified, and any other rows are
                // deleted by key. For example, IDs [5, 9, 12] update row 5 and delete rows 9 and
                // 12.
                var stub = new MarketplaceDefaultGridLayouts2 { MarketplaceDefGridLayoutID = ids[0], BINLayout = layout, IsXML = true, CreateDate = DateTime.Now };
                ctx.MarketplaceDefaultGridLayouts2.Attach(stub);
                ctx.Entry(stub).Property(md => md.BINLayout).IsModified = true;
                ctx.Entry(stub).Property(md => md.IsXML).IsModified = true;
                ctx.Entry(stub).Property(md => md.CreateDate).IsModified = true;

                ctx.MarketplaceDefaultGridLayouts2.RemoveRange(ids.Skip(1).Select(id => new MarketplaceDefaultGridLayouts2 { MarketplaceDefGridLayoutID = id }));
            }

            await ctx.SaveChangesAsync();
        }

        private async void delMPlaceButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var gridName = FocusedViewName;

            using var ctx = new EMDataContext();
            var ids = await MarketplaceLayoutIdsAsync(ctx, gridName);

            // Deletes every marketplace row for the focused grid key; the message is shown even
            // when there were none to delete.
            ctx.MarketplaceDefaultGridLayouts2.RemoveRange(ids.Select(id => new MarketplaceDefaultGridLayouts2 { MarketplaceDefGridLayoutID = id }));
            await ctx.SaveChangesAsync();
            XtraMessageBox.Show("Layout cleared successfully.");
        }

        /// <summary>
        /// Fetches only the keys, untracked, so the callers can attach or remove stub entities
        /// without loading the layout blobs.
        /// </summary>
        private static Task<List<int>> MarketplaceLayoutIdsAsync(EMDataContext ctx, string gridName) => ctx.MarketplaceDefaultGridLayouts2.AsNoTracking().Where(md => md.GridName == gridName).Select(md => md.MarketplaceDefGridLayoutID).ToListAsync();

        private async void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refresh remembers the selected layout ID, rebuilds the list, and selects that item
            // again if it still exists; if it was deleted elsewhere, nothing is selected.
            var currentLayoutId = accordionControl1.SelectedElement?.Tag as int?;
            await LoadLayoutsList(GridControl.FocusedView);

            var currentElement = accordionControl1.Elements.Single().Elements.SingleOrDefault(el => el.Tag as int? == currentLayoutId);
            if (currentElement != null) accordionControl1.SelectElement(currentElement);
        }

        // SPLIT CONTAINER METHODS
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public SplitContainerControl SplitContainer => splitContainerControl1;

        /// <summary>
        /// Backs DesignTimeCollapsed; the designer writes this value into InitializeComponent,
        /// where it sets the split container's starting collapsed state.
        /// </summary>
        private bool _collapsed = true;

        [DesignOnly(true), Category("Custom"), DefaultValue(true),
         Description("Sets the initial collapsed state of the inner SplitContainerControl")]
        public bool DesignTimeCollapsed
        {
            // Returns the stored value, which may differ from the live state once the user
            // collapses or expands the panel at run time.
            get => _collapsed;
            set
            {
                // Only acts on a change, setting both the field and the split container, and
                // repaints so the designer shows the new state at once.
                if (value != splitContainerControl1.Collapsed)
                {
                    _collapsed = splitContainerControl1.Collapsed = value;
                    splitContainerControl1.Invalidate();
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // In the designer the panel follows DesignTimeCollapsed; at run time the current
            // state, which may come from user preferences, is kept.
            splitContainerControl1.Collapsed = DesignMode ? DesignTimeCollapsed : splitContainerControl1.Collapsed;
        }

        // REMEMBER PANEL SIZE SETTINGS
        private void RestorePanelSize()
        {
            // Widths are stored as "Parent.Grid=width" entries joined by semicolons. The text
            // after the last '=' is parsed, so "Form1.gridControl1=300" restores a 300 pixel
            // splitter position, and zero, negative or non-numeric values are ignored.
            var sizeStatuses = UserPreferences.Current.GetString("emanage.GridTemplatePanelSizes", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            var sizeStatus = sizeStatuses.SingleOrDefault(kv => kv.StartsWith(Parent.Name + "." + GridControl.Name));

            if (sizeStatus != null)
            {
                var parts = sizeStatus.Split('=');
                if (int.TryParse(parts.Last(), out var savedWidth) && savedWidth > 0)
                {
                    splitContainerControl1.SplitterPosition = savedWidth;
                }
            }
        }

        private void SavePanelSize()
        {
            // A collapsed panel or a non-positive position is not saved, so expanding again later
            // restores the last real width.
            if (splitContainerControl1.Collapsed || splitContainerControl1.SplitterPosition <= 0) return;

            var sizeStatuses = UserPreferences.Current.GetString("emanage.GridTemplatePanelSizes", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var sizeStatusIndex = sizeStatuses.Select((kv, i) => new { kv, i }).SingleOrDefault(a => a.kv.StartsWith(Parent.Name + "." + GridControl.Name))?.i;

            if (sizeStatusIndex != null)
                sizeStatuses[sizeStatusIndex.Value] = Parent.Name + "." + GridControl.Name + "=" + splitContainerControl1.SplitterPosition;
            else
                sizeStatuses.Add(Parent.Name + "." + GridControl.Name + "=" + splitContainerControl1.SplitterPosition);

            UserPreferences.Current.SetString("emanage.GridTemplatePanelSizes", string.Join(";", sizeStatuses));
        }

        // RIGHT CLICK MENUS

        private void EditColumnHeader(object sender, PopupMenuShowingEventArgs e)
        {
            // Renaming only works when the click landed on a column header.
            if (!e.HitInfo.InColumnPanel) return;

            // Get the header info of the column to determine its position
            var viewInfo = (sender as GridView).GetViewInfo() as GridViewInfo;
            // The header's on-screen rectangle positions the inline editor over it. The rectangle
            // is trimmed by 3 pixels in width and height and moved down 3, so a header at (100, 0,
            // 80, 24) gives an editor at (100, 3, 77, 21).
            var headerBounds = viewInfo.ColumnsInfo[e.HitInfo.Column].Bounds;

            headerBounds.Width -= 3;
            headerBounds.Height -= 3;
            headerBounds.Y += 3;

            // The editor is parented to the GridControl, so it floats over the header and starts
            // with the current caption.
            var headerEdit = new TextEdit
            {
                Parent = (sender as GridView).GridControl,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default,
                Bounds = headerBounds,
                EditValue = e.HitInfo.Column.GetCaption()
            };

            // Commits the text as the caption and hides the editor; it runs on Enter or when focus
            // leaves, and both can happen for one edit, which just sets the same caption twice.
            void CommitHeader(object leaveSender, EventArgs ev)
            {
                e.HitInfo.Column.Caption = headerEdit.Text;
                headerEdit.Hide();
            }

            headerEdit.Leave += CommitHeader;
            headerEdit.KeyDown += (keySender, ke) =>
            {
                if (ke.KeyCode == Keys.Return) CommitHeader(null, null);
            };

            headerEdit.Show();
            headerEdit.Focus();
        }

        /// <summary>
        /// Sets the clicked column's display format type and .NET format string; only the display
        /// text changes, not the stored values.
        /// </summary>
        private void SetColumnDisplayFormat(object sender, PopupMenuShowingEventArgs e, FormatType type, string formatString)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var column = e.HitInfo.Column;

            if (column != null)
            {
                column.DisplayFormat.FormatType = type;
                column.DisplayFormat.FormatString = formatString;
            }
        }

        /// <summary>
        /// Shows the clicked column as a checkbox, checked for a short value of 1 and unchecked for
        /// 0, with null drawn as an inactive indeterminate box. Each use registers a new repository
        /// item with the grid.
        /// </summary>
        private void SetColumnAsCheckbox(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var view = sender as GridView;
            var column = e.HitInfo.Column;
            if (view == null || column == null) return;

            var gridControl = view.GridControl;
            if (gridControl == null) return;

            var repo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
            {
                ValueChecked = (short)1,
                ValueUnchecked = (short)0,
                NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive
            };

            gridControl.RepositoryItems.Add(repo);
            column.ColumnEdit = repo;
        }

        /// <summary>
        /// Only an editor of exactly the RepositoryItemCheckEdit type is removed, so a column whose
        /// editor is any other type keeps it.
        /// </summary>
        private void RemoveColumnCheckbox(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var view = sender as GridView;
            var column = e.HitInfo.Column;
            if (view == null || column == null) return;

            var gridControl = view.GridControl;
            if (gridControl == null) return;

            if (column.ColumnEdit?.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit))
            {
                column.ColumnEdit = null;
            }
        }

        /// <summary>
        /// Marks the view as restored, which ends snapshotting for it. It then adds back, hidden,
        /// each designer column whose field the restored layout lacks, so the user can bring it
        /// back from the column chooser. For example, if the designer had Price and Qty and the
        /// layout only Qty, a hidden Price column is added.
        /// </summary>
        private void RestoreNewColumns(BaseView view)
        {
            layoutRestoredViews.Add(gridLayoutName(view));
            if (view is GridView gView && designerColumns.TryGetValue(gridLayoutName(view), out var columns))
            {
                // Add back the designer columns the saved layout did not
                // restore, without wiping columns the user created at runtime.
                var existingColumnNames = new HashSet<string>(gView.Columns.Cast<GridColumn>().Select(c => c.FieldName), StringComparer.OrdinalIgnoreCase);

                gView.BeginUpdate();
                try
                {
                    foreach (var gridColumn in columns.Where(c => !existingColumnNames.Contains(c.FieldName)))
                    {
                        var added = gView.Columns.AddField(gridColumn.FieldName);
                        // The designer's name is reused only if no current column already has it,
                        // so two columns never share a name.
                        if (gView.Columns.ColumnByName(gridColumn.Name) == null) added.Name = gridColumn.Name;
                        CopyColumnSettings(gridColumn, added);
                        // Added columns start hidden, so the restored layout's visible set stays
                        // as saved.
                        added.Visible = false;
                    }
                }
                finally
                {
                    gView.EndUpdate();
                }
            }
            // A restored layout can turn sorting, filtering or summaries back on for commission
            // columns, so the lock is applied again for users without the rights.
            if (view is GridView restoredView) RestrictCommissionColumns(restoredView);
        }

        private static void RestrictCommissionColumns(GridView gView)
        {
            // Users holding either commission right keep full column options; for everyone else,
            // each column whose field contains "Comm", except VendorCommission, is locked down.
            if (Globals.LoggedInUser.CheckRight("Commissions are visible in grids") || Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS")) return;

            foreach (GridColumn column in gView.Columns)
            {
                // Columns without a field name are skipped, since Contains would fail on a null
                // name.
                if (column.FieldName == null || !column.FieldName.Contains("Comm") || column.FieldName == "VendorCommission") continue;

                column.OptionsColumn.AllowGroup = DefaultBoolean.False;
                column.OptionsColumn.AllowIncrementalSearch = false;
                column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                column.OptionsColumn.AllowSort = DefaultBoolean.False;
                column.OptionsColumn.ShowInExpressionEditor = false;
                column.OptionsFilter.AllowFilter = false;
                column.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
                column.OptionsFilter.AllowInHeaderSearch = DefaultBoolean.False;
                column.AllowSummaryMenu = false;
                column.Summary.Clear();
            }
        }

        /// <summary>
        /// Builds a separate GridColumn that is not part of any view, so later changes to the live
        /// column do not reach the copy.
        /// </summary>
        private static GridColumn SnapshotColumn(GridColumn column)
        {
            var snapshot = new GridColumn { FieldName = column.FieldName, Name = column.Name };
            CopyColumnSettings(column, snapshot);
            return snapshot;
        }

        /// <summary>
        /// Copies the display, filter, width, appearance and summary settings used when a snapshot
        /// is made or a column is re-added. The editor is assigned rather than duplicated, so both
        /// columns share the same repository item.
        /// </summary>
        private static void CopyColumnSettings(GridColumn source, GridColumn target)
        {
            target.Caption = source.Caption;
            target.CustomizationCaption = source.CustomizationCaption;
            target.ToolTip = source.ToolTip;
            target.DisplayFormat.Assign(source.DisplayFormat);
            target.GroupFormat.Assign(source.GroupFormat);
            target.UnboundDataType = source.UnboundDataType;
            target.UnboundExpression = source.UnboundExpression;
            target.ShowUnboundExpressionMenu = source.ShowUnboundExpressionMenu;
            target.ColumnEdit = source.ColumnEdit;
            target.SortMode = source.SortMode;
            target.FilterMode = source.FilterMode;
            target.Width = source.Width;
            target.MinWidth = source.MinWidth;
            target.MaxWidth = source.MaxWidth;
            target.OptionsColumn.Assign(source.OptionsColumn);
            target.OptionsFilter.Assign(source.OptionsFilter);
            target.AppearanceCell.Assign(source.AppearanceCell);
            target.AppearanceHeader.Assign(source.AppearanceHeader);
            target.Summary.Assign(source.Summary);
        }

        private void HideColumnsShowChooser(object sender, PopupMenuShowingEventArgs e)
        {
            // Hides every column first, so the user builds the visible set from an empty grid in
            // the column chooser.
            var view = sender as GridView;
            foreach (GridColumn column in view.Columns)
                column.Visible = false;
            view.ShowCustomization();
        }

        private void ToggleFilterPanelVisibility(object sender, PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;
            // Switches between always shown and never shown; any other mode, such as the default,
            // counts as not shown and becomes ShowAlways.
            view.OptionsView.ShowFilterPanelMode = view.OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways ? ShowFilterPanelMode.Never : ShowFilterPanelMode.ShowAlways;
        }

        /// <summary>
        /// Registers a view for zoom once. It captures the view's current fonts as the baseline and
        /// hooks row height scaling, Ctrl+wheel and Ctrl+0, and applies the current zoom at once if
        /// it is not 100.
        /// </summary>
        private void TrackZoom(GridView view)
        {
            if (zoomBaselines.ContainsKey(view)) return;

            var baseline = new ZoomBaseline { RowFont = view.Appearance.Row.Font, HeaderFont = view.Appearance.HeaderPanel.Font };
            zoomBaselines.Add(view, baseline);

            view.CalcRowHeight += (sender, e) =>
            {
                // Negative handles are group and special rows, which keep their own heights.
                if (e.RowHandle < 0) return;
                // The first data row sets the unzoomed baseline by dividing out the current zoom.
                // At 120 percent a measured 24 becomes 20, and 150 percent then gives rows of 20 *
                // 150 / 100 = 30; integer division truncates.
                if (baseline.RowHeight == 0) baseline.RowHeight = e.RowHeight * 100 / zoomPercent;
                if (zoomPercent != 100) e.RowHeight = baseline.RowHeight * zoomPercent / 100;
            };

            view.MouseWheel += (sender, e) =>
            {
                // A plain wheel scrolls as usual; only Ctrl+wheel zooms, and the event is marked
                // handled so the grid does not also scroll.
                if ((ModifierKeys & Keys.Control) != Keys.Control) return;
                SetZoomPercent(zoomPercent + (e.Delta > 0 ? ZoomStepPercent : -ZoomStepPercent));
                if (e is DXMouseEventArgs dxArgs) dxArgs.Handled = true;
            };

            view.KeyDown += (sender, e) =>
            {
                // Ctrl+0 on the main row or the number pad resets zoom to 100 percent.
                if (e.Control && (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0))
                {
                    SetZoomPercent(100);
                    e.Handled = true;
                }
            };

            // A view registered after zoom was changed, such as a new detail view, picks up the
            // shared level right away.
            if (zoomPercent != 100) ApplyZoom(view);
        }

        private void SetZoomPercent(int percent)
        {
            // Clamps the request, so 200 + 10 stays 200. The hint still shows the clamped value,
            // even when nothing changes.
            percent = Math.Min(MaxZoomPercent, Math.Max(MinZoomPercent, percent));
            ShowZoomHint(percent);

            if (percent == zoomPercent) return;

            zoomPercent = percent;
            // Every tracked view is rescaled, and the level is saved once for the whole control.
            foreach (var view in zoomBaselines.Keys) ApplyZoom(view);
            SaveZoomPercent();
        }

        private void ApplyZoom(GridView view)
        {
            // Sizes always come from the baseline, so 8.25 pt at 120 percent is 9.9 pt whatever
            // the earlier zoom was, and repeated steps do not compound.
            var baseline = zoomBaselines[view];
            view.BeginUpdate();
            try
            {
                view.Appearance.Row.Font = new Font(baseline.RowFont.FontFamily, baseline.RowFont.Size * zoomPercent / 100f);
                view.Appearance.HeaderPanel.Font = new Font(baseline.HeaderFont.FontFamily, baseline.HeaderFont.Size * zoomPercent / 100f);
            }
            finally
            {
                view.EndUpdate();
            }
            // Forces a layout recalculation, so row heights are measured again through the
            // CalcRowHeight handler at the new zoom.
            view.LayoutChanged();
        }

        private void RestoreZoomPercent()
        {
            // Uses the same "Parent.Grid=value" format as the panel settings. A saved value
            // outside the allowed range is clamped, so 250 loads as 200, and a value that does not
            // parse leaves the zoom at 100.
            var zoomStatuses = UserPreferences.Current.GetString("emanage.GridTemplateZoomLevels", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            var zoomStatus = zoomStatuses.SingleOrDefault(kv => kv.StartsWith(Parent.Name + "." + GridControl.Name));

            if (zoomStatus != null)
            {
                var parts = zoomStatus.Split('=');
                if (int.TryParse(parts.Last(), out var savedZoom)) zoomPercent = Math.Min(MaxZoomPercent, Math.Max(MinZoomPercent, savedZoom));
            }
        }

        private void SaveZoomPercent()
        {
            var zoomStatuses = UserPreferences.Current.GetString("emanage.GridTemplateZoomLevels", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Replaces this grid's entry if its prefix is present and appends it otherwise,
            // keeping other grids' entries.
            var zoomStatusIndex = zoomStatuses.Select((kv, i) => new { kv, i }).SingleOrDefault(a => a.kv.StartsWith(Parent.Name + "." + GridControl.Name))?.i;

            if (zoomStatusIndex != null) zoomStatuses[zoomStatusIndex.Value] = Parent.Name + "." + GridControl.Name + "=" + zoomPercent;
            else zoomStatuses.Add(Parent.Name + "." + GridControl.Name + "=" + zoomPercent);

            UserPreferences.Current.SetString("emanage.GridTemplateZoomLevels", string.Join(";", zoomStatuses));
        }

        private void ShowZoomHint(int percent)
        {
            // The hint is placed near the grid's top-right corner, 170 pixels in from the right
            // edge and 12 down, in screen coordinates.
            var point = GridControl.PointToScreen(new Point(GridControl.Width - 170, 12));
            zoomHintController.ShowHint("Zoom Percent: " + percent + "%", point);

            // Restarting the timer pushes back the hide, so quick repeated zooms keep one hint on
            // screen.
            zoomHintTimer.Stop();
            zoomHintTimer.Start();
        }

        private void HideZoomHint(object sender, EventArgs e)
        {
            // Stopping the timer makes this a one-shot hide until the next zoom change starts it
            // again.
            zoomHintTimer.Stop();
            zoomHintController.HideHint();
        }

        private void ReapplyZoom(GridView view)
        {
            // Views that were never tracked, or that are not GridViews, are ignored.
            if (view == null || !zoomBaselines.TryGetValue(view, out var baseline)) return;

            // The fonts are unzoomed before a restore, so the fonts now held, the layout's own or
            // the unzoomed ones it left, become the new unzoomed baseline; resetting RowHeight to 0
            // makes the next measured row set the height baseline again.
            baseline.RowFont = view.Appearance.Row.Font;
            // The header font baseline is replaced the same way as the row font.
            baseline.HeaderFont = view.Appearance.HeaderPanel.Font;
            baseline.RowHeight = 0;

            // The baseline is at 100 percent, so the current zoom is applied on top of it.
            if (zoomPercent != 100) ApplyZoom(view);
        }

        private void SetZoomedFonts(GridView view, bool zoomed)
        {
            // A layout is saved, and restored, over the unzoomed fonts, so that restoring it does
            // not take the zoomed fonts as the new baseline.
            if (view == null || !zoomBaselines.TryGetValue(view, out var baseline)) return;
            // With zoomed set to true, the current zoom is applied again from the baseline;
            // otherwise the baseline fonts are put back unscaled.
            if (zoomed)
            {
                if (zoomPercent != 100) ApplyZoom(view);
                return;
            }
            view.Appearance.Row.Font = baseline.RowFont;
            view.Appearance.HeaderPanel.Font = baseline.HeaderFont;
        }

        private void ResetZoomAfterImport(GridView view)
        {
            // An imported layout's fonts are treated as unzoomed, so the shared zoom returns to
            // 100, is saved, and those fonts become the baseline for all later zooming.
            zoomPercent = 100;
            SaveZoomPercent();
            ReapplyZoom(view);
        }
    }
}
