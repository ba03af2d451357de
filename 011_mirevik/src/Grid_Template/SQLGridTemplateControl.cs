/*
 * Hosts a grid that the parent places in the split container's right panel, and adds saved-layout
 * management, per-user preferences, column tools and zoom around it. The left accordion lists the
 * layouts stored in the database for the focused view, keyed by grid and view name. Selecting one
 * restores it; RestoreNewColumns then re-adds designer columns the layout lacks, and the zoom is
 * re-based on the restored fonts. Panel size, collapsed state and zoom are kept as
 * "Parent.Grid=value" entries in user preference strings. Most runtime wiring waits for the Load
 * handler, because the grid must already be in the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using mirevik.Updates;
using jalvoTec;
using GridLayoutOptions = evneNix.Grid_Template.GridLayoutOptions;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Component = System.ComponentModel.Component;
using Timer = System.Windows.Forms.Timer;
using SortOrder = DevExpress.Data.ColumnSortOrder;

namespace mirevik.Grid_Template;

[Designer(typeof(SQLGridTemplateControlDesigner))]
public partial class SQLGridTemplateControl : XtraUserControl
{
    #region Members

    /// <summary>
    /// Zoom limits in percent. SetZoomPercent and RestoreZoomPercent clamp into 70..200, and each
    /// Ctrl+wheel notch moves the level by 10.
    /// </summary>
    private const int MinZoomPercent = 70;
    private const int MaxZoomPercent = 200;
    private const int ZoomStepPercent = 10;
    public DragRecordType recordType;
    private string _sqlQuery;

    #endregion

    #region properties

    /// <summary>
    /// The GridControl in Panel2. It is assigned only in the Load handler, so any member that uses
    /// it before Load sees null.
    /// </summary>
    internal GridControl grid { get; set; }

    /// <summary>
    /// Key for the focused view, e.g. "gridControl1.gridView1". Stored layouts, column snapshots
    /// and the restored-view set are all keyed by it, so focusing another view switches which
    /// layouts apply. It needs grid and its FocusedView to be set.
    /// </summary>
    private string gridviewName => $"{grid.Name}.{grid.FocusedView.Name}";

    public string SQLQuery
    {
        get => _sqlQuery;
        set
        {
            // An unchanged value returns early. Otherwise the read-only View SQL editor in the
            // options menu is updated to show the new query.
            if (_sqlQuery == value) return;
            _sqlQuery = value;
            if (viewSQLMemoEdit != null) viewSQLMemoEdit.EditValue = value;
        }
    }

    /// <summary>
    /// Per-view copies of the columns as they stood before any layout restore. RestoreNewColumns
    /// uses them to put back columns that a saved layout lacks.
    /// </summary>
    private readonly Dictionary<string, List<GridColumn>> designerColumns = new();
    /// <summary>
    /// Views whose layout has been restored at least once. After a key is added, LoadLayoutsList no
    /// longer re-snapshots that view, so the snapshot keeps the pre-restore columns.
    /// </summary>
    private readonly HashSet<string> layoutRestoredViews = new();
    /// <summary>
    /// Unzoomed fonts and row height for each tracked view. Zoomed sizes are always computed from
    /// these and not from the current fonts, so repeated zoom steps don't compound.
    /// </summary>
    private readonly Dictionary<GridView, ZoomBaseline> zoomBaselines = new();
    /// <summary>
    /// One zoom level shared by every tracked view of this control, persisted per parent and grid
    /// name.
    /// </summary>
    private int zoomPercent = 100;
    private readonly ToolTipController zoomHintController = new();
    /// <summary>
    /// Restarted on each zoom change, so the hint disappears 1200 ms after the last change.
    /// </summary>
    private readonly Timer zoomHintTimer = new() { Interval = 1200 };
    /// <summary>
    /// Columns that allow inline editing with direct database write-back. LoadEditableFields
    /// replaces this list, and it is passed by reference to the configuration form.
    /// </summary>
    private BindingList<EMEditableField> _configuredFields = new();

    private class ZoomBaseline
    {
        /// <summary>
        /// A RowHeight of 0 means not yet recorded. The CalcRowHeight handler fills it in from the
        /// first data row it measures.
        /// </summary>
        public Font RowFont;
        public Font HeaderFont;
        public int RowHeight;
    }

    /// <summary>
    /// Accepts a letter or underscore followed by letters, digits or underscores, e.g.
    /// "Order_Date1" but not "1st" or "Order Date". It vets table and column names before they are
    /// spliced into UPDATE text.
    /// </summary>
    private static readonly Regex SafeIdent = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$", RegexOptions.Compiled);

    #endregion

    #region Ctor

    public SQLGridTemplateControl()
    {
        InitializeComponent();

        // In the designer only the designer-built controls are needed. All the wiring below reads
        // globals and the database, so it is skipped there.
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

        // Two user/catalog pairs qualify: user 1 or 53 on a connection string containing
        // "catalog=marketplace", or user 1 or 4 on the second named catalog. The comparison
        // ignores case because the string is lowered first.
        var isUsersMarketplace = Globals.LoggedInUser.ID is 1 or 53
                                 && Globals.ConnectionString.ToLower().Contains("catalog=marketplace");
        isUsersMarketplace |= Globals.LoggedInUser.ID is 1 or 4
                              && Globals.ConnectionString.ToLower().Contains("catalog=emanage-systemcenter");

        if (!isUsersMarketplace)
        {
            // Hide the marketplace items for users outside the marketplace databases.
            settingsPopupMenu.BeforePopup += (sender, e) =>
            {
                // Runs before each popup and removes the two marketplace links by caption. The
                // items stay defined in the designer but don't appear for other users.
                settingsPopupMenu.ItemLinks.Remove(
                    settingsPopupMenu.ItemLinks.SingleOrDefault(item => item.Caption == "Add Marketplace Default"));
                settingsPopupMenu.ItemLinks.Remove(
                    settingsPopupMenu.ItemLinks.SingleOrDefault(item => item.Caption == "Delete Marketplace Default"));
            };
        }


        // Items are made selectable so that choosing a layout raises SelectedElementChanged, and
        // clicking a header doesn't expand or collapse groups.
        accordionControl1.AllowItemSelection = true;
        accordionControl1.ExpandGroupOnHeaderClick = false;
        accordionControl1.ExpandItemOnHeaderClick = false;

        Load += (sender, e) =>
        {
            // Precondition: Panel2's first control is a GridControl. If it isn't, grid is null and
            // the loop below throws.
            grid = splitContainerControl1.Panel2.Controls[0] as GridControl;
            // Only views already in grid.Views get these options and handlers. Views registered
            // later get only zoom tracking, through ViewRegistered.
            foreach (GridView view in grid.Views)
            {
                view.OptionsView.ShowGroupedColumns = true;
                view.OptionsMenu.ShowGroupSummaryEditorItem = true;
                view.OptionsMenu.EnableGroupRowMenu = true;
                view.OptionsMenu.ShowFooterItem = true;
                view.OptionsMenu.EnableFooterMenu = true;
                view.OptionsView.ShowGroupPanel = false;
                view.OptionsFind.AlwaysVisible = true;
                view.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.True;
                view.OptionsMenu.ShowSummaryItemMode = DefaultBoolean.True;
                view.OptionsMenu.EnableGroupPanelMenu = true;
                view.OptionsMenu.ShowConditionalFormattingItem = true;
                view.OptionsFilter.FilterEditorAllowCustomExpressions = DefaultBoolean.True;


                view.PopupMenuShowing += (o, @event) => { CreateRightClickMenus(o, @event); };
                // The lambda is static, so it captures nothing. String cells are shown trimmed for
                // every user. Commission columns ("Comm" in the field name, VendorCommission
                // excepted) show "HIDDEN" unless the user holds either visibility right.
                view.CustomColumnDisplayText += static (sender, e) =>
                {
                    if (e.Value == null) return;
                    if (e.Column.ColumnType == typeof(string) && e.Value is string trimStr)
                        e.DisplayText = trimStr.Trim();

                    if (Globals.LoggedInUser.CheckRight("Commissions are visible in grids") ||
                        Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS"))
                        return;

                    if (!e.Column.FieldName.Contains("Comm") ||
                        e.Column.FieldName == "VendorCommission") return;

                    e.DisplayText = "HIDDEN";
                };
                
                // For users without the visibility rights, this cancels editing of a commission
                // column. It also strips grouping, sorting, filtering and summaries from that
                // column.
                view.ShowingEditor += (sender, e) =>
                {

                    if (Globals.LoggedInUser.CheckRight("Commissions are visible in grids") ||
                        Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS"))
                        return;

                    {//Prevent editing inside editor - Comission fields
                        // The focused column is the one whose cell the editor is about to open in.
                        var fieldName = view.FocusedColumn.FieldName;
                        if (!fieldName.Contains("Comm") || fieldName == "VendorCommission") return;
                        var col = view.Columns[fieldName];
                        if (col == null)
                            return;

                        col.OptionsColumn.AllowGroup = DefaultBoolean.False;
                        col.OptionsColumn.AllowIncrementalSearch = false;
                        col.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        col.OptionsColumn.AllowSort = DefaultBoolean.False;
                        col.OptionsColumn.ShowInExpressionEditor = false;
                        col.OptionsFilter.AllowFilter = false;
                        col.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
                        col.OptionsFilter.AllowInHeaderSearch = DefaultBoolean.False;
                        col.AllowSummaryMenu = false;
                        col.Summary.Clear();
                        e.Cancel = true;
                    }
                };
                // Writes each edit straight back to the database. Only columns listed in
                // _configuredFields are written, and the row is found through the field's identity
                // column. A null or DBNull key skips the write.
                view.CellValueChanged += (sender, e) =>
                {
                    var editableField = _configuredFields.SingleOrDefault(f => f.ColumnName == e.Column.FieldName);
                    if (editableField == null) return;
                    var rowHandle = e.RowHandle;
                    object keyVal = view.GetRowCellValue(rowHandle, editableField.UpdateIdentityColumn);
                    if (keyVal == null || keyVal == System.DBNull.Value) return;

                    // Identifiers can't be parameters, so they are checked against SafeIdent and
                    // bracketed; a failing name throws InvalidOperationException out of this
                    // handler. Example: table "dbo.Orders", column "Status" and key "OrderID" give
                    // UPDATE [dbo].[Orders] SET [Status] = @pValue WHERE [OrderID] = @pId.
                    string qTable  = QuoteQualifiedIdentifier(editableField.UpdateTable);
                    string qColumn = QuoteIdentifier(editableField.ColumnName);
                    string qKey    = QuoteIdentifier(editableField.UpdateIdentityColumn);

                    string sql = $"UPDATE {qTable} SET {qColumn} = @pValue WHERE {qKey} = @pId";

                    // ToDbValue normalizes both values: nulls and blank strings become NULL, and
                    // check states become 1 or 0.
                    object dbValue  = ToDbValue(e.Value);
                    object keyValue = ToDbValue(keyVal);

                    // Opens a context with the global connection string and user ID for this one
                    // update. It is disposed when the handler returns.
                    using var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

                    var pValue = new Microsoft.Data.SqlClient.SqlParameter("@pValue", dbValue ?? DBNull.Value);
                    var pId    = new Microsoft.Data.SqlClient.SqlParameter("@pId",    keyValue ?? DBNull.Value);

                    // same SQL, just execute via context.Database
                    sql = $"UPDATE {qTable} SET {qColumn} = @pValue WHERE {qKey} = @pId";
                    // The value and key travel as parameters, never as SQL text. The parameter
                    // objects are created fresh for this call.
                    int affected = ctx.Database.ExecuteSqlRaw(sql,
                        new Microsoft.Data.SqlClient.SqlParameter("@pValue", dbValue ?? DBNull.Value),
                        new Microsoft.Data.SqlClient.SqlParameter("@pId",    keyValue ?? DBNull.Value));


                    // Any count but one is reported: zero when the key no longer matches a row,
                    // more when the key column isn't unique. The grid keeps the edited value
                    // either way.
                    if (affected != 1)
                    {
                        XtraMessageBox.Show($"Update affected {affected} rows, expected 1 row.",
                            "Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                };
                // Locks the commission columns once when the view is wired, before any layout
                // restore. RestoreNewColumns repeats this after each restore.
                RestrictCommissionColumns(view);
                // Runs once per view in this loop. Each call reloads the configured fields and
                // reapplies them to every view of the grid.
                LoadEditableFields();
            }

            // Layout lists are per view, because gridviewName includes the focused view's name.
            // Focusing a different view therefore reloads the accordion.
            grid.FocusedViewChanged += (o, @eventArgs) =>
            {
                if (eventArgs.View != null)
                {
                    LoadLayoutsList();
                }
            };

            // Attached inside the control's Load, so it relies on the grid's own Load firing after
            // this point.
            grid.Load += (o, eventArgs) =>
            {
                ApplyDefaultLayout();
                //auto adjust column width if no saved layouts found with our specific grids
                if (accordionControl1.SelectedElement == null && grid.FocusedView != null)
                {
                    // Runs when no layout element is selected, which includes the fallback in
                    // ApplyDefaultLayout that clears the selection. Each column gets its header
                    // best width as MinWidth, except the Image column of viewDocuments. Auto width
                    // is then turned off so these widths hold.
                    foreach (GridColumn col in (grid.FocusedView as GridView).Columns)
                        if (grid.FocusedView.Name != "viewDocuments" || col.FieldName != "Image")
                        {
                            // Calculate the required width
                            var mw = col.GetHeaderBestWidth();
                            col.MinWidth = mw;
                        }


                    (grid.FocusedView as GridView).OptionsView.ColumnAutoWidth = false;
                }
            };

            // Panel states share one preference string of "Parent.Grid=True/False" entries
            // separated by ';', e.g.
            // "ordersPage.gridControl1=True;contactsPage.gridControl1=False". Entries match by
            // prefix, and SingleOrDefault throws if two entries share it.
            var gridPanels =
                UserPreferences.Current.GetString("emanage.GridTemplatePanelStates", ""
                    ).Split([';'], StringSplitOptions.RemoveEmptyEntries);
            var setting = gridPanels.SingleOrDefault(kv =>
                kv.StartsWith(Parent.Name + "." + grid.Name));

            // The size is restored before the collapsed state is applied.
            RestorePanelSize();

            // A value ending in "True" collapses the panel and any other stored value expands it.
            // With no entry, the designer's collapsed state stays.
            splitContainerControl1.Collapsed = setting?.EndsWith("True") ?? splitContainerControl1.Collapsed;

            // The zoom level is restored before the views are tracked, so TrackZoom applies the
            // saved level to each view right away.
            zoomHintTimer.Tick += HideZoomHint;
            RestoreZoomPercent();
            foreach (var view in grid.Views.OfType<GridView>())
            {
                TrackZoom(view);
            }
            // Views registered later, such as detail views, get zoom tracking when they appear.
            grid.ViewRegistered += (o, @e) =>
            {
                var newView = @e.View as GridView;
                if (newView != null) TrackZoom(newView);
            };
            // Fills the accordion for whichever view is focused at load.
            LoadLayoutsList();
        };

        // Saves the state on every collapse or expand. This control's entry is replaced, or
        // appended if missing, and entries for other parent/grid pairs are kept.
        splitContainerControl1.SplitGroupPanelCollapsed += (sender, e) =>
        {
            //Save State
            var gridPanels =
                UserPreferences.Current.GetString("emanage.GridTemplatePanelStates", ""
                    ).Split([';'], StringSplitOptions.RemoveEmptyEntries).ToList();
            var setting = gridPanels.Select((kv, i) => new { kv, i }).SingleOrDefault(a =>
                a.kv.StartsWith(Parent.Name + "." + grid.Name))?.i;
            if (setting != null)
                gridPanels[(int)setting] = Parent.Name + "." + grid.Name + "=" + e.Collapsed;
            else
                gridPanels.Add(Parent.Name + "." + grid.Name + "=" + e.Collapsed);
            UserPreferences.Current.SetString("emanage.GridTemplatePanelStates", string.Join(";", gridPanels));
        };
        splitContainerControl1.SplitterMoved += (sender, e) => SavePanelSize();

        ApplyRecordTypeSettings();
    }

    #endregion

    /// <summary>
    /// Adds items to the view's built-in popup menu. Column header menus get alignment, calculated
    /// column, rename, hide, filter clearing, pinning, display formats, checkbox and view toggles;
    /// the group panel menu gets footer modes. The lambdas capture e, so each item acts on the
    /// column under the mouse when the menu opened.
    /// </summary>
    private void CreateRightClickMenus(object sender, PopupMenuShowingEventArgs e)
    {
        var gView = sender as GridView;
        if (gView == null) return;

        // Menu for right-click on the column header
        if (e.MenuType == GridMenuType.Column)
        {
            // Add a menu item for changing cell alignment
            var cellAlignmentMenu = new DXSubMenuItem("Cell Alignment");
            cellAlignmentMenu.Items.Add(new DXMenuItem("Left",
                (sender2, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near));
            cellAlignmentMenu.Items.Add(new DXMenuItem("Center",
                (sender2, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center));
            cellAlignmentMenu.Items.Add(new DXMenuItem("Right",
                (sender2, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far));
            e.Menu.Items.Add(cellAlignmentMenu);


            //Create Unbound Column
            e.Menu.Items.Add(new DXMenuItem("Create Calculated Column",
                (_, _) => gView.AddUnboundColumn()) { BeginGroup = true });

            e.Menu.Items.Add(new DXMenuItem("Rename Column", (sender2, ev) => EditColumnHeader(sender, e)));
            e.Menu.Items.Add(new DXMenuItem("Hide Columns And Show Chooser", (sender2, ev) => HideColumnsShowChooser(sender, e)));
            // Clears the filter on every column of this view, not only the clicked one.
            e.Menu.Items.Add(new DXMenuItem("Clear All Filters", (sender2, ev) => (sender as GridView).Columns.ForEach(col => col.ClearFilter())));

            // Add Pin Column Menu Item
            var pinColMenu = new DXSubMenuItem("Pin Column");
            pinColMenu.Items.Add(new DXMenuItem("To Left", (sender2, ev) =>
            {
                if (e.HitInfo.Column != null)
                    e.HitInfo.Column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }));

            pinColMenu.Items.Add(new DXMenuItem("To Right", (sender2, ev) =>
            {
                if (e.HitInfo.Column != null)
                    e.HitInfo.Column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            }));

            pinColMenu.Items.Add(new DXMenuItem("Unpin", (sender2, ev) =>
            {
                if (e.HitInfo.Column != null)
                    e.HitInfo.Column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            }));

            e.Menu.Items.Add(pinColMenu);

            // Add Display Format Menu
            var displayFormatMenu = new DXSubMenuItem("Display Format");

            // Numeric submenu
            var numericSubMenu = new DXSubMenuItem("Numeric");
            displayFormatMenu.Items.Add(numericSubMenu);
            numericSubMenu.Items.Add(new DXMenuItem("Currency",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "c2")));
            numericSubMenu.Items.Add(new DXMenuItem("Decimal (0.00)",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "n2")));
            numericSubMenu.Items.Add(new DXMenuItem("Decimal (0.000)",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "n3")));
            numericSubMenu.Items.Add(new DXMenuItem("Percent",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "P2")));
            numericSubMenu.Items.Add(new DXMenuItem("Whole Number",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "N0")));


            // DateTime submenu
            var dateTimeSubMenu = new DXSubMenuItem("Date/Time");
            displayFormatMenu.Items.Add(dateTimeSubMenu);
            dateTimeSubMenu.Items.Add(new DXMenuItem("Date",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "d")));
            dateTimeSubMenu.Items.Add(new DXMenuItem("Time",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "t")));
            dateTimeSubMenu.Items.Add(new DXMenuItem("Date & Time",
                (sender2, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "g")));


            var checkboxMenu = new DXSubMenuItem("Checkbox");
            displayFormatMenu.Items.Add(checkboxMenu);
            checkboxMenu.Items.Add(new DXMenuItem("Checkbox (0/1)",
                (sender2, ev) => SetColumnAsCheckbox(sender, e)));
            checkboxMenu.Items.Add(new DXMenuItem("Remove Checkbox (0/1)",
                (sender2, ev) => RemoveColumnCheckbox(sender, e)));

            e.Menu.Items.Add(displayFormatMenu);


            var searchBarMenu = new DXSubMenuItem("View Options");

            // Add the "Toggle Search Bar" and "Toggle Filter Panel" entries
            searchBarMenu.Items.Add(new DXMenuItem("Toggle Search Bar",
                (sender2, ev) =>
                    (sender as GridView).OptionsFind.AlwaysVisible =
                        !(sender as GridView).OptionsFind.AlwaysVisible));

            searchBarMenu.Items.Add(new DXMenuItem("Toggle Filter Panel",
                (sender2, ev) => ToggleFilterPanelVisibility(sender, e)));

            searchBarMenu.Items.Add(new DXMenuItem("Toggle Auto Row Height",
                (sender2, ev) =>
                    (sender as GridView).OptionsView.RowAutoHeight = !(sender as GridView).OptionsView.RowAutoHeight));

            e.Menu.Items.Add(searchBarMenu);
        }
        else if (e.MenuType == GridMenuType.GroupPanel)
        {
            var footerVisibilityMenu = new DXSubMenuItem("Group Footer Visability");

            footerVisibilityMenu.Items.Add(new DXMenuItem("Hide",
                (sender2, ev) =>
                    (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden));
            footerVisibilityMenu.Items.Add(new DXMenuItem("Visible If Expanded",
                (sender2, ev) =>
                    (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded));
            footerVisibilityMenu.Items.Add(new DXMenuItem("Always Visible",
                (sender2, ev) =>
                    (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways));

            e.Menu.Items.Add(footerVisibilityMenu);
        }

        // Runs for every menu type. It hides the footer Sum item on decimal or double commission
        // columns when the user lacks the "Commissions are visible in grids" right. The listed
        // field names are exempt even though they contain "Comm".
        if (!Globals.LoggedInUser.CheckRight("Commissions are visible in grids") &&
            e.HitInfo.InColumn)
            if ((e.HitInfo.Column.ColumnType == typeof(decimal)
                 || e.HitInfo.Column.ColumnType == typeof(double))
                && (e.HitInfo.Column.FieldName.Contains("Comm") &&
                    e.HitInfo.Column.FieldName != "VendorCommission" &&
                    e.HitInfo.Column.FieldName != "DefaultCommissionAccount" &&
                    e.HitInfo.Column.FieldName != "VendorCommissionSalesAccount" &&
                    e.HitInfo.Column.FieldName != "OFDAComments")
                && e.HitInfo.Column.FieldName != "CommissionUseMargin")
            {
                // The Sum entry is found by its Tag, the grid's localization ID, so the lookup
                // works whatever caption is shown.
                var summary = e.Menu.Items.FirstOrDefault(x => Equals(x.Tag, GridStringId.MenuFooterSum));
                if (summary != null) summary.Visible = false;
            }
    }

    #region FUNCTIONS

    #region GET-SET VALUES

    // Load and display the layouts
    /// <summary>
    /// Refreshes the layout list
    /// </summary>
    private void LoadLayoutsList()
    {
        // Nothing is loaded once disposal has begun.
        if (Disposing) return;

        // put in the initial xtragrid columns so that we can recreate them if the user
        // deleted or adds a column then clicks a layout in the accordion
        var gridView = grid.FocusedView as GridView;
        // Snapshots are taken only until the first layout restore of this view, so they record the
        // designer-built columns. Later calls keep that first snapshot.
        if (gridView != null && !layoutRestoredViews.Contains(gridviewName))
            // fresh snapshots, not the live columns, so that RestoreNewColumns
            // copies settings from column objects that a layout restore does not touch
            designerColumns[gridviewName] =
                gridView.Columns.Cast<GridColumn>().Select(SnapshotColumn).ToList();

        // Lists public layouts (Pub == 1) plus the current user's own for this view, ordered by
        // name. The query is deferred and runs when it is enumerated.
        using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        var layouts = ctx.GridLayout
            .Where(gl => gl.GridName == gridviewName &&
                         (gl.Pub == 1 || gl.UserId == ctx.CurrentUserID))
            .OrderBy(gl => gl.Name)
            .Select(gl => new
            {
                gl.GridLayoutId,
                gl.Name,
                gl.Companydefault
            });

        // Finds the current user's default among the listed layouts. The layouts query is composed
        // into this one, and SingleOrDefault throws if the user has more than one matching row.
        var companyDefaultId = ctx.GridLayoutDefault
            .SingleOrDefault(gld =>
                layouts.Select(gl => gl.GridLayoutId).Contains(gld.GridLayoutId) &&
                gld.UserId == em7User.CurrentUser.UserID
            )?.GridLayoutId;


        // Empties and refills the single root group, which also drops its designer separator.
        accordionControl1.Elements.Single().Elements.Clear();

        foreach (var layout in layouts)
        {
            // Tag holds the layout ID. Selection, save, delete, refresh and advanced edit all read
            // it back from here.
            var layoutElement = new AccordionControlElement(ElementStyle.Item) { Tag = layout.GridLayoutId, Text = layout.Name };
            // Company-wide defaults get a clone of the company-default marker. Its Name is what
            // ApplyDefaultLayout searches for.
            if (layout.Companydefault == 1)
            {
                var companyDefaultId1 = layoutElement.ContextButtons
                    .Add(accordionControl1.ItemContextButtons.Single(button => button.Name == "companyDefaultContextButton").Clone() as ContextItem);
                layoutElement.ContextButtons[companyDefaultId1].Visibility = ContextItemVisibility.Hidden;
            }

            // The user's own default gets a clone of the personal-default marker. One layout can
            // carry both markers.
            if (layout.GridLayoutId == companyDefaultId)
            {
                var userDefaultId = layoutElement.ContextButtons
                    .Add(accordionControl1.ItemContextButtons.Single(button => button.Name == "userDefaultContextButton").Clone() as ContextItem);
                layoutElement.ContextButtons[userDefaultId].Visibility = ContextItemVisibility.Hidden;
            }

            accordionControl1.Elements.Single().Elements.Add(layoutElement);
        }
    }

    // Apply the selected layout
    /// <summary>
    /// Applies the selected layout in the accordion
    /// </summary>
    private void ApplyLayout(int gridLayoutId)
    {
        // Single throws if no layout with this ID exists any more.
        using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        var layout = ctx.GridLayout.Single(gl => gl.GridLayoutId == gridLayoutId);

        using var stream = new MemoryStream(layout.Layout);
        // The fonts go back to the baseline before the restore. ReapplyZoom then re-records the
        // baseline from the restored fonts and scales again, so the layout's fonts become the new
        // 100% fonts.
        SetZoomedFonts(grid.FocusedView as GridView, false);
        grid.FocusedView.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
        ReapplyZoom(grid.FocusedView as GridView);
        // Columns added in the designer but missing from the stored layout come back hidden.
        RestoreNewColumns();
    }

    /// <summary>
    /// Resets the grid layout if default layout otherwise saved gridlayout is applied
    /// </summary>
    public void ApplyDefaultLayout()
    {
        // Preference order is the personal default, then the company default, then the first
        // listed layout. SingleOrDefault throws if two elements carry the same marker.
        var selectedElem = accordionControl1.Elements.Single().Elements.SingleOrDefault(elem => elem.ContextButtons.Any(button => button.Name == "userDefaultContextButton"));
        if (selectedElem == null)
        {
            selectedElem = accordionControl1.Elements.Single()
                                            .Elements.SingleOrDefault(
                                                 elem => elem.ContextButtons.Any(
                                                         button => button.Name == "companyDefaultContextButton"))
                           ?? accordionControl1.Elements.Single().Elements.FirstOrDefault();
        }

        if (selectedElem != null)
        {
            // Clearing the selection first makes SelectedElementChanged fire even when this
            // element was already selected, so the layout is applied again.
            accordionControl1.SelectedElement = null;
            accordionControl1.SelectedElement = selectedElem;
        }
        else
        {
            // With no listed layouts, this tries the view's company-default layout and then the
            // marketplace default. If neither exists, the grid keeps its designer layout.
            using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var layout = ctx.GridLayout.SingleOrDefault(gl =>
                                                gl.GridName == gridviewName && gl.Companydefault == 1)?.Layout
                         ?? ctx.MarketplaceDefaultGridLayouts2
                               .SingleOrDefault(md => md.GridName == gridviewName)?.BINLayout;
            if (layout != null)
            {
                using var stream = new MemoryStream(layout);
                SetZoomedFonts(grid.FocusedView as GridView, false);
                grid.FocusedView.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
                ReapplyZoom(grid.FocusedView as GridView);
                RestoreNewColumns();
                accordionControl1.SelectedElement = null;
            }
        }
    }

    // Save the current layout to the database
    [SuppressMessage("Major Code Smell", "S4481:\"Task\" values should not be ignored",
                     Justification = "Somehow getting a value out of this is beyond me right now")]
    private async void saveButton_Click(object sender, EventArgs e)
    {
        // The view is captured once, so the same view gets its zoom back even if focus moves while
        // the dialog is open. The layout is saved with unzoomed fonts, so a stored layout never
        // carries a zoomed size.
        var zoomedView = grid.FocusedView as GridView;
        SetZoomedFonts(zoomedView, false);
        var options = new GridLayoutOptions(
            grid.FocusedView,
            gridviewName,
            accordionControl1.SelectedElement?.Tag as int?);

        if (options.ShowDialog() == DialogResult.OK)
        {
            var elements = accordionControl1.Elements.Single().Elements;
            // IDs present before saving. After the reload, an ID not in this list is the new
            // layout.
            var currentLayoutId = elements.Select(
                                               el => el.Tag as int?)
                                          .ToArray();
            var currentSelectedLayoutId = accordionControl1.SelectedElement?.Tag as int?;

            await options.Save();

            LoadLayoutsList();

            // elements is the same collection that LoadLayoutsList clears and refills, so it now
            // holds the reloaded items. Selecting the new layout, or reselecting the previous one,
            // reapplies it through SelectedElementChanged.
            var newLayout = elements.Select(el => el.Tag as int?)
                                    .Except(currentLayoutId).SingleOrDefault();
            if (newLayout == null)
                accordionControl1.SelectElement(
                    elements.Single(el => el.Tag as int? == currentSelectedLayoutId));
            else
                accordionControl1.SelectElement(
                    elements.Single(el => el.Tag as int? == newLayout));
        }
        // Zoom is reapplied whether the dialog was accepted or cancelled.
        SetZoomedFonts(zoomedView, true);
    }

    // Delete the selected layout from the database
    [SuppressMessage("Major Code Smell", "S4481:\"Task\" values should not be ignored",
                     Justification = "Somehow getting a value out of this is beyond me right now")]
    private async void deleteButton_Click(object sender, EventArgs e)
    {
        // Get selected AccordionControlElement tag
        if (accordionControl1.SelectedElement?.Tag is int gridLayoutId)
        {
            // Deletes the layout and every default assignment that points to it, for all users, in
            // one SaveChanges. With nothing selected, the button does nothing.
            using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

            ctx.GridLayout.Remove(
                ctx.GridLayout.Single(gl => gl.GridLayoutId == gridLayoutId));

            ctx.GridLayoutDefault.RemoveRange(
                ctx.GridLayoutDefault.Where(gld => gld.GridLayoutId == gridLayoutId));

            await ctx.SaveChangesAsync();

            LoadLayoutsList();

            // The grid keeps the deleted layout's appearance; only the selection is cleared.
            accordionControl1.SelectedElement = null;
        }
    }

    /// <summary>
    /// Opens the advance layout editor, and applies layout if changed
    /// </summary>
    private async void advancedEditButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (accordionControl1.SelectedElement?.Tag is int gridLayoutId)
        {
            // ShowFor gets the known field names, and its result says whether to reapply. Only a
            // true result reads the stored layout again and applies it.
            if (await GridLayoutAdvancedEdit.ShowFor(gridLayoutId, grid.FocusedView,
                        KnownFieldNames()))
                ApplyLayout(gridLayoutId);
        }
        else
        {
            XtraMessageBox.Show("Select a saved layout on the left before using Advanced Edit.", "Advanced Edit");
        }
    }

    /// <summary>
    /// Case-insensitive union of the snapshot's field names and the focused view's current columns.
    /// Names that differ only in case count once.
    /// </summary>
    private IEnumerable<string> KnownFieldNames()
    {
        var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        // columns declared in the designer for this grid/view
        if (designerColumns.TryGetValue(gridviewName, out var designer))
            names.UnionWith(designer.Select(c => c.FieldName));

        // plus the view's actual columns (covers runtime-added and query columns)
        if (grid.FocusedView is GridView gv)
            foreach (GridColumn c in gv.Columns)
                names.Add(c.FieldName);

        return names;
    }

    #endregion SET\GET VALUES

    #region RIGHT-CLICK MENUS

    private void accordionControl1_SelectedElementChanged(object sender,
        SelectedElementChangedEventArgs e)
    {
        // Tag is always an int layout ID set by LoadLayoutsList. Clearing the selection passes a
        // null element, which does nothing.
        if (e.Element != null) ApplyLayout((int)e.Element.Tag);
    }

    /// <summary>
    /// Saves the focused view's unzoomed layout as the marketplace default in two places: an XML
    /// file under the user's application data folder and a binary blob in the database.
    /// </summary>
    private async void mplaceDefaultButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        var gridName = gridviewName;
        SetZoomedFonts(grid.FocusedView as GridView, false);

        // XML copy to the GridLayouts folder
        grid.FocusedView.SaveLayoutToXml(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
            + "\\emanage\\GridLayouts\\" + gridName + " - mplace.xml",
            OptionsLayoutBase.FullLayout);

        // binary layout blob
        byte[] layout;
        using (var stream = new MemoryStream())
        {
            grid.FocusedView.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
            layout = stream.ToArray();
        }
        // Zoom is restored as soon as the layout is captured, before the database work.
        SetZoomedFonts(grid.FocusedView as GridView, true);

        // Uses the parameterless context, unlike the layout methods above.
        using var ctx = new EMDataContext();

        var ids = await MarketplaceLayoutIdsAsync(ctx, gridName);

        // Acts as an upsert by grid name. With no row it inserts one; otherwise it overwrites the
        // first row and deletes the rest, leaving one. Example: IDs [12, 15, 20] update row 12 and
        // remove rows 15 and 20.
        if (ids.Count == 0)
        {
            // no row yet -> insert one
            ctx.MarketplaceDefaultGridLayouts2.Add(new MarketplaceDefaultGridLayouts2
            {
                GridName = gridName,
                BINLayout = layout,
                IsXML = true,
                CreateDate = DateTime.Now
            });
        }
        else
        {
            // rewrite the first existing row
            var stub = new MarketplaceDefaultGridLayouts2
            {
                MarketplaceDefGridLayoutID = ids[0],
                BINLayout = layout,
                IsXML = true,
                CreateDate = DateTime.Now
            };
            // Stub entities avoid loading the rows. Attach tracks the stub as unchanged, and only
            // the three properties flagged as modified are written, so GridName keeps its stored
            // value.
            ctx.MarketplaceDefaultGridLayouts2.Attach(stub);
            ctx.Entry(stub).Property(md => md.BINLayout).IsModified = true;
            ctx.Entry(stub).Property(md => md.IsXML).IsModified = true;
            ctx.Entry(stub).Property(md => md.CreateDate).IsModified = true;

            // collapse any duplicates to one row
            ctx.MarketplaceDefaultGridLayouts2.RemoveRange(
                ids.Skip(1).Select(id => new MarketplaceDefaultGridLayouts2
                {
                    MarketplaceDefGridLayoutID = id
                }));
        }

        // The insert, or the update plus deletes, go out in one SaveChanges.
        await ctx.SaveChangesAsync();
    }

    /// <summary>
    /// Removes every marketplace-default row for this view through key-only stubs. With no rows it
    /// still saves and shows the message.
    /// </summary>
    private async void delMPlaceButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        var gridName = gridviewName;

        using var ctx = new EMDataContext();

        var ids = await MarketplaceLayoutIdsAsync(ctx, gridName);
        ctx.MarketplaceDefaultGridLayouts2.RemoveRange(
            ids.Select(id => new MarketplaceDefaultGridLayouts2
            {
                MarketplaceDefGridLayoutID = id
            }));

        await ctx.SaveChangesAsync();

        XtraMessageBox.Show("Layout cleared successfully.");
    }

    /// <summary>
    /// Read without tracking, so stubs with the same keys can later be attached without clashing
    /// with tracked entities.
    /// </summary>
    private static Task<List<int>> MarketplaceLayoutIdsAsync(
        EMDataContext ctx, string gridName)
        => ctx.MarketplaceDefaultGridLayouts2.AsNoTracking()
              .Where(md => md.GridName == gridName)
              .Select(md => md.MarketplaceDefGridLayoutID)
              .ToListAsync();

    /// <summary>
    /// Reloads the list and reselects the previously selected layout by ID, which applies it again.
    /// If that layout is gone, nothing is selected.
    /// </summary>
    private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
    {
        var currentLayoutId = accordionControl1.SelectedElement?.Tag as int?;

        LoadLayoutsList();

        var currentElement = accordionControl1
               .Elements.Single().Elements.SingleOrDefault(
                    el => (el.Tag as int?) == currentLayoutId
                );
        if (currentElement != null)
            accordionControl1.SelectElement(currentElement);
    }

    #endregion RIGHT-CLICK MENUS

    #region HEADER EDITING

    /// <summary>
    /// Reads "Parent.Grid=pixels" from the panel-size preference string. For example,
    /// "ordersPage.gridControl1=378" sets SplitterPosition to 378.
    /// </summary>
    private void RestorePanelSize()
    {
        var settings = UserPreferences.Current.GetString("emanage.GridTemplatePanelSizes", "").Split([';'], StringSplitOptions.RemoveEmptyEntries);
        var sett = settings.SingleOrDefault(kv =>
                kv.StartsWith(Parent.Name + "." + grid.Name)
            );
        // A value that isn't a number, or is zero or negative, leaves the designer position in
        // place.
        if (sett != null && int.TryParse(sett.Split('=').Last(), out var i))
            if (i > 0)
                splitContainerControl1.SplitterPosition = i;
    }

    /// <summary>
    /// Nothing is saved while the panel is collapsed or the position isn't positive, so the last
    /// real width is what gets restored.
    /// </summary>
    private void SavePanelSize()
    {
        //Save State
        if (splitContainerControl1.Collapsed) return;
        if (!(splitContainerControl1.SplitterPosition > 0)) return;
        var panelSizes =
            UserPreferences.Current.GetString("emanage.GridTemplatePanelSizes", ""
                ).Split([';'], StringSplitOptions.RemoveEmptyEntries).ToList();
        var setting = panelSizes.Select((kv, i) => new { kv, i }).SingleOrDefault(a =>
            a.kv.StartsWith(Parent.Name + "." + grid.Name))?.i;
        if (setting != null)
            panelSizes[(int)setting] =
                Parent.Name + "." + grid.Name + "=" + splitContainerControl1.SplitterPosition;
        else
            panelSizes.Add(
                Parent.Name + "." + grid.Name + "=" + splitContainerControl1.SplitterPosition);
        UserPreferences.Current.SetString("emanage.GridTemplatePanelSizes", string.Join(";", panelSizes));
    }

    /// <summary>
    /// Works only for hits in the column header panel. It lays a borderless TextEdit over the
    /// header cell, 3 px narrower and shorter and moved down 3 px. The caption is written when
    /// Enter is pressed or the editor loses focus.
    /// </summary>
    private void EditColumnHeader(object sender, PopupMenuShowingEventArgs e)
    {
        if (!e.HitInfo.InColumnPanel) return;

        var viewInfo = (sender as GridView).GetViewInfo() as GridViewInfo;
        var colBounds = viewInfo.ColumnsInfo[e.HitInfo.Column].Bounds;
        colBounds.Width -= 3;
        colBounds.Height -= 3;
        colBounds.Y += 3;

        // Create a new TextBox to edit the column header text
        var headerEdit = new TextEdit
        {
            Parent = (sender as GridView).GridControl, BorderStyle = BorderStyles.NoBorder, Bounds = colBounds, EditValue = e.HitInfo.Column.GetCaption()
        };

        // Set the text of the TextBox to the current column header text
        // Show the TextBox and set focus to it
        EventHandler commitHeader = (ev, ev2) =>
        {
            // Any text is accepted as the caption, including an empty one.
            e.HitInfo.Column.Caption = headerEdit.Text;
            headerEdit.Hide();
        };
        headerEdit.Leave += commitHeader;
        headerEdit.KeyDown += (sender, e) =>
        {
            if (e.KeyCode == Keys.Return) commitHeader(null, null);
        };
        headerEdit.Show();
        headerEdit.Focus();
    }

    #endregion TEXT EDIT

    /// <summary>
    /// Formats apply only from the header panel and use .NET format strings, e.g. "c2" shows 1234.5
    /// as currency with two decimals and "N0" shows 1,235; both depend on culture.
    /// </summary>
    private void SetColumnDisplayFormat(object sender, PopupMenuShowingEventArgs e,
        FormatType type, string formatString)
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
    /// Shows the column as a checkbox whose stored values are short 1 and 0, with nulls drawn
    /// unchecked.
    /// </summary>
    private void SetColumnAsCheckbox(object sender, PopupMenuShowingEventArgs e)
    {
        if (!e.HitInfo.InColumnPanel) return; // Ensure the context menu was triggered on a column
        var view = sender as GridView;
        var column = e.HitInfo.Column;

        if (view is null || column is null) return;
        var gridControl = view.GridControl;
        if (gridControl is null) return;

        // Create and add a CheckEdit repository item
        var checkEdit = new RepositoryItemCheckEdit()
        {
            ValueChecked = (short)1,
            ValueUnchecked = (short)0,
            NullStyle = StyleIndeterminate.Unchecked
        };
        // Each use adds a new repository item to the grid.
        gridControl.RepositoryItems.Add(checkEdit);

        // Set the column editor to the CheckEdit
        column.ColumnEdit = checkEdit;
    }

    private void RemoveColumnCheckbox(object sender, PopupMenuShowingEventArgs e)
    {
        if (!e.HitInfo.InColumnPanel) return; // Ensure the context menu was triggered on a column
        var view = sender as GridView;
        var column = e.HitInfo.Column;

        if (view is null || column is null) return;
        var gridControl = view.GridControl;
        if (gridControl is null) return;

        // Only an editor of exactly this type is removed; other editors and subclasses stay.
        if (column.ColumnEdit?.GetType() == typeof(RepositoryItemCheckEdit))
        {
            column.ColumnEdit = null;
        }
    }

    // Re-adds designer columns that the restored layout does not contain
    private void RestoreNewColumns()
    {
        // Does nothing without a focused GridView.
        var gridView = grid?.FocusedView as GridView;
        if (gridView == null) return;
        // Record that this view has been restored, so that LoadLayoutsList
        // does not snapshot its columns again.
        layoutRestoredViews.Add(gridviewName);
        // Runs both before and after the columns are added, so re-added commission columns are
        // locked too.
        RestrictCommissionColumns(gridView);

        // Without a snapshot there are no designer columns to compare against.
        if (!designerColumns.TryGetValue(gridviewName, out var savedColumns)) return;

        // Case-insensitive, like KnownFieldNames. A snapshot column is re-added only when no
        // current column has its field name.
        var existingColumnNames = new HashSet<string>(
            gridView.Columns.Cast<GridColumn>().Select(c => c.FieldName), StringComparer.OrdinalIgnoreCase);

        // Additions are batched between BeginUpdate and EndUpdate. The finally block keeps the
        // view from staying in update mode if a copy throws.
        gridView.BeginUpdate();
        try
        {
            foreach (var savedColumn in savedColumns.Where(c => !existingColumnNames.Contains(c.FieldName)))
            {
                // AddField assigns a generated "colN" Name, so keep the
                // designer's name if no other column already holds it
                var newColumn = gridView.Columns.AddField(savedColumn.FieldName);
                if (gridView.Columns.ColumnByName(savedColumn.Name) == null)
                    newColumn.Name = savedColumn.Name;
                CopyColumnSettings(savedColumn, newColumn);
                // Re-added columns stay hidden, so the restored layout's visible set doesn't
                // change. They can be shown again from the column chooser.
                newColumn.Visible = false;
            }
        }
        finally
        {
            RestrictCommissionColumns(gridView);
            gridView.EndUpdate();
        }
    }

    // Fresh GridColumn carrying the design-time configuration of the
    // original — see the note on designerColumns.
    private static GridColumn SnapshotColumn(GridColumn column)
    {
        // The snapshot belongs to no view, so later layout restores never alter it.
        var snapshot = new GridColumn { FieldName = column.FieldName, Name = column.Name };
        CopyColumnSettings(column, snapshot);
        return snapshot;
    }

    /// <summary>
    /// Copies design-time column configuration from source to target. The
    /// column editor is shared, not cloned.
    /// </summary>
    private static void CopyColumnSettings(GridColumn source, GridColumn target)
    {
        // Copies captions, formats, unbound settings, editor, modes, widths, options, appearances
        // and summaries. Visibility, position and pinning are not copied.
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
        var view = sender as GridView;
        // Every column is hidden first, so the visible set is rebuilt from the chooser.
        foreach (GridColumn column in view.Columns) column.Visible = false;
        view.ShowCustomization();
    }

    private void ApplyRecordTypeSettings()
    {
        switch (recordType)
        {
            case DragRecordType.Project:
                break;
            case DragRecordType.Company:
                break;
            case DragRecordType.Contact:
                break;
        }
    }

    /// <summary>
    /// Loads the editable fields configured for this grid's name and enables editing on matching
    /// columns in every column view. It returns early before grid is assigned.
    /// </summary>
    public void LoadEditableFields()
    {
        if (grid == null) return;

        using (var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
        {
            var repository = new EMEditableFieldsRepository(ctx);
            var fields = repository.GetConfiguredFields(grid.Name);
            // Replaces the list; it stays as loaded until this method runs again.
            _configuredFields = new BindingList<EMEditableField>(fields);
        }

        // With no configured fields, columns keep their current edit settings.
        if (_configuredFields.Count == 0) return;

        foreach (var columnView in grid.ViewCollection.OfType<ColumnView>())
        {
            foreach (var field in _configuredFields)
            {
                var column = columnView.Columns.ColumnByFieldName(field.ColumnName);
                if (column == null) continue;

                // fields tied to a right stay read-only for users without it
                if (field.ApplicationRightId.HasValue && field.ApplicationRightId != 0 &&
                    !Globals.LoggedInUser.CheckRight(field.ApplicationRightId.Value))
                    continue;

                // Reached only when the field needs no right, or the user holds it; otherwise the
                // column keeps its current edit settings.
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.ReadOnly = false;

                if (!string.IsNullOrEmpty(field.DropDownList))
                {
                    // A named dropdown list gives the column a combo box of that list's active
                    // values. This costs one database query per field per view.
                    var comboBox = BuildRepositoryComboBox(field.DropDownList, columnView);
                    column.ColumnEdit = comboBox;
                }
            }
        }
    }

    private RepositoryItemComboBox BuildRepositoryComboBox(string dropDownList, ColumnView view)
    {
        using var ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
        var dropDownValues = new EMDropDownValues(ctx);
        // A user without a default division queries division 0.
        var divisionId = Globals.LoggedInUser?.DefaultDivision?.ID;
        var values = dropDownValues.GetActiveDropDownValuesNoAsync(dropDownList, divisionId.GetValueOrDefault());

        var comboBox = new RepositoryItemComboBox();
        comboBox.Items.AddRange(values);
        // Empty cells show blank rather than a null placeholder.
        comboBox.NullText = "";
        return comboBox;
    }


    /// <summary>
    /// Cancelling the dialog or giving an empty name does nothing.
    /// </summary>
    private void exportXmlButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Create a new SaveFileDialog instance
        var saveFileDialog = new SaveFileDialog
        {
            Filter = @"XML files (*.xml)|*.xml"
        };

        if (saveFileDialog.ShowDialog() == DialogResult.OK &&
            !string.IsNullOrEmpty(saveFileDialog.FileName))
        {
            // Exported with unzoomed fonts so the file holds the base sizes, then the zoom is put
            // back.
            SetZoomedFonts(grid.FocusedView as GridView, false);
            // Save the grid layout to the specified XML file
            grid.FocusedView.SaveLayoutToXml(saveFileDialog.FileName, OptionsLayoutBase.FullLayout);
            SetZoomedFonts(grid.FocusedView as GridView, true);
        }
    }

    /// <summary>
    /// Replaces the focused view's layout from a chosen XML file. Any exception from the restore or
    /// the follow-up steps shows the invalid-layout message.
    /// </summary>
    private void importXmlButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        var openFileDialog = new OpenFileDialog
        {
            Filter = @"XML files (*.xml)|*.xml"
        };

        if (openFileDialog.ShowDialog() == DialogResult.OK &&
            !string.IsNullOrEmpty(openFileDialog.FileName))
        {
            try
            {

                grid.FocusedView.RestoreLayoutFromXml(openFileDialog.FileName,
                    OptionsLayoutBase.FullLayout);
                // The imported fonts become the new baseline, and the zoom resets to 100% and is
                // saved.
                ResetZoomAfterImport(grid.FocusedView as GridView);
                RestoreNewColumns();
            }
            catch
            {
                MessageBox.Show(@"""" + openFileDialog.FileName +
                                    @""" does not contain a valid XML layout",
                    "Invalid Layout", MessageBoxButtons.OK);
            }
        }
    }

    private void exportButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Create a SaveFileDialog to prompt the user to select a save location and filename
        var saveFileDialog = new SaveFileDialog
        {
            Filter = "Excel Files|*.xlsx;*.xls" // Filter to show only Excel files
        };

        if (saveFileDialog.ShowDialog() == DialogResult.OK &&
            !string.IsNullOrEmpty(saveFileDialog.FileName))
        {
            // A name ending in ".xls" uses the XLS exporter and any other name the XLSX exporter.
            // WYSIWYG exports the grid as it is displayed.
            if (saveFileDialog.FileName.EndsWith(".xls"))
            {// Set export options
                var exportOptions = new XlsExportOptionsEx
                {
                    ExportType = ExportType.WYSIWYG
                };

                // Export the GridControl to the selected file
                grid.ExportToXls(saveFileDialog.FileName, exportOptions);
            }
            else
            {// Set export options
                var exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = ExportType.WYSIWYG
                };

                // Export the GridControl to the selected file
                grid.ExportToXlsx(saveFileDialog.FileName, exportOptions);
            }
        }
    }

    private void printButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        grid.PrintDialog();
    }

    #region PANEL VISABILITY TOGGLES

    /// <summary>
    /// ShowAlways toggles to Never. Any other mode, including the default, goes to ShowAlways.
    /// </summary>
    private void ToggleFilterPanelVisibility(object sender, PopupMenuShowingEventArgs e)
    {
        var view = sender as GridView;
        view!.OptionsView.ShowFilterPanelMode = view.OptionsView.ShowFilterPanelMode ==
                                                ShowFilterPanelMode.ShowAlways
            ? ShowFilterPanelMode.Never
            : ShowFilterPanelMode.ShowAlways;
    }

    #endregion PANEL VISABILITY TOGGLES



    private void accordionControl1_ContextButtonClick(object sender,
        ContextItemClickEventArgs e)
    {
        // Show the "Grid Options" popup menu for the options context button
        if (e.Item.Name == "optionsContextButton")
        {
            // Only the options button opens the menu, just below the button's screen bounds.
            // Clicks on the default markers do nothing.
            settingsPopupMenu.ShowPopup(new Point(e.ScreenBounds.Left, e.ScreenBounds.Bottom));
        }
    }

    /// <summary>
    /// The list is passed by ref so the form can replace this control's list. The form opens as a
    /// tool window.
    /// </summary>
    private void btnConfigureEditableFields_ItemClick(object sender, ItemClickEventArgs e)
    {
        var configForm = new ConfigureEditableFields(grid, grid.MainView as GridView, grid.Name,
            ref _configuredFields);
        subs.AddDXToolWindow(configForm, "Configure Editable Fields", null);
    }

    #endregion FUNCTIONS

    /// <summary>
    /// Throws on blank or non-matching names; a valid name is wrapped in brackets, e.g. "OrderID"
    /// gives "[OrderID]". SafeIdent allows no bracket characters, so the wrapped name needs no
    /// escaping.
    /// </summary>
    private static string QuoteIdentifier(string name)
    {
        if (string.IsNullOrWhiteSpace(name) || !SafeIdent.IsMatch(name))
            throw new InvalidOperationException("Invalid identifier: " + name);
        return "[" + name + "]";
    }

    private static string QuoteQualifiedIdentifier(string qualified)
    {
        // Each dot-separated part is checked on its own, so "dbo..Orders" or a trailing dot throws
        // on the empty part.
        if (string.IsNullOrWhiteSpace(qualified)) throw new InvalidOperationException("Empty identifier");
        var parts = qualified.Split('.');
        return string.Join(".", parts.Select(QuoteIdentifier)); // [dbo].[Users]
    }

    /// <summary>
    /// Unless the user holds either visibility right, locks down commission columns ("Comm" in the
    /// field name, VendorCommission excepted). It blocks grouping, sorting, filtering, merging,
    /// incremental search and the expression editor, and removes existing summaries. The values
    /// themselves are hidden by the CustomColumnDisplayText handler.
    /// </summary>
    private static void RestrictCommissionColumns(GridView view)
    {
        if (view == null) return;
        if (Globals.LoggedInUser.CheckRight("Commissions are visible in grids") ||
            Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS"))
            return;
        foreach (GridColumn col in view.Columns)
        {
            if (!col.FieldName.Contains("Comm") || col.FieldName == "VendorCommission") continue;
            col.OptionsColumn.AllowGroup = DefaultBoolean.False;
            col.OptionsColumn.AllowIncrementalSearch = false;
            col.OptionsColumn.AllowMerge = DefaultBoolean.False;
            col.OptionsColumn.AllowSort = DefaultBoolean.False;
            col.OptionsColumn.ShowInExpressionEditor = false;
            col.OptionsFilter.AllowFilter = false;
            col.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
            col.OptionsFilter.AllowInHeaderSearch = DefaultBoolean.False;
            col.AllowSummaryMenu = false;
            col.Summary.Clear();
        }
    }

    /// <summary>
    /// false puts the baseline fonts back for saving or restoring a layout, and true reapplies the
    /// current zoom. Untracked views are left alone.
    /// </summary>
    private void SetZoomedFonts(GridView view, bool zoomed)
    {
        if (view == null || !zoomBaselines.TryGetValue(view, out var baseline)) return;
        if (zoomed)
        {
            if (zoomPercent != 100) ApplyZoom(view);
            return;
        }
        view.Appearance.Row.Font = baseline.RowFont;
        view.Appearance.HeaderPanel.Font = baseline.HeaderFont;
    }

    /// <summary>
    /// Examples: CheckState.Checked gives 1, "   " gives DBNull, an enum value gives its underlying
    /// integer, and 42 stays 42.
    /// </summary>
    private static object ToDbValue(object value)
    {
        if (value is CheckState cs) // DevExpress CheckEdit state
            value = (cs == CheckState.Checked) ? 1 : 0;

        if (value == null || value == DBNull.Value)
            return DBNull.Value;

        if (value is string s)
            return string.IsNullOrWhiteSpace(s) ? DBNull.Value : s;

        var t = value.GetType();
        if (t.IsEnum)
            return Convert.ChangeType(value, Enum.GetUnderlyingType(t));

        return value;
    }

    #region ZOOM

    /// <summary>
    /// Records the view's current fonts as its baseline once, then hooks row height, Ctrl+wheel and
    /// Ctrl+0. Tracking the same view again returns early, so the handlers are never attached
    /// twice.
    /// </summary>
    private void TrackZoom(GridView view)
    {
        if (zoomBaselines.ContainsKey(view)) return;

        var baseline = new ZoomBaseline
        {
            RowFont = view.Appearance.Row.Font, HeaderFont = view.Appearance.HeaderPanel.Font
        };
        zoomBaselines.Add(view, baseline);

        // Scale row heights with the zoom, relative to the unzoomed row height
        view.CalcRowHeight += (s, e) =>
        {
            // Negative handles, such as group rows, keep their own heights.
            if (e.RowHandle < 0) return;
            // The first data row fixes the baseline height by undoing the current zoom: a 24 px
            // row at 120% gives 24*100/120 = 20. Later rows at 120% get 20*120/100 = 24. Integer
            // division rounds down.
            if (baseline.RowHeight == 0) baseline.RowHeight = e.RowHeight * 100 / zoomPercent;
            if (zoomPercent != 100)
                e.RowHeight = baseline.RowHeight * zoomPercent / 100;
        };
        view.MouseWheel += (s, e) =>
        {
            if ((ModifierKeys & Keys.Control) != Keys.Control) return;
            // Wheel up zooms in 10 points and wheel down zooms out 10. Marking the event handled
            // stops the wheel from scrolling the grid.
            SetZoomPercent(zoomPercent + (e.Delta > 0 ? ZoomStepPercent : -10));
            if (e is DXMouseEventArgs dxArgs) dxArgs.Handled = true;
        };
        view.KeyDown += (s, e) =>
        {
            // Ctrl+0 on either the main row or the keypad resets the zoom to 100%.
            if (e.Control && (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0))
            {
                SetZoomPercent(100);
                e.Handled = true;
            }
        };
        // A view tracked while the zoom isn't 100% is scaled at once.
        if (zoomPercent != 100) ApplyZoom(view);
    }

    private void SetZoomPercent(int percent)
    {
        // Clamps the level, e.g. 200 + 10 = 210 becomes 200. The hint shows even when the value is
        // unchanged; only a real change rescales every tracked view and saves.
        percent = Math.Min(MaxZoomPercent, Math.Max(MinZoomPercent, percent));
        ShowZoomHint(percent);
        if (percent == zoomPercent) return;
        zoomPercent = percent;
        foreach (var view in zoomBaselines.Keys) ApplyZoom(view);
        SaveZoomPercent();
    }

    /// <summary>
    /// Applies the zoom level to the row and header fonts, relative to the
    /// recorded baselines.
    /// </summary>
    private void ApplyZoom(GridView view)
    {
        // Sizes are baseline times percent, e.g. 8.25 pt at 120% gives 9.9 pt.
        var baseline = zoomBaselines[view];

        view.BeginUpdate();
        try
        {
            view.Appearance.Row.Font = new Font(baseline.RowFont.FontFamily,
                baseline.RowFont.Size * zoomPercent / 100f);
            view.Appearance.HeaderPanel.Font = new Font(baseline.HeaderFont.FontFamily,
                baseline.HeaderFont.Size * zoomPercent / 100f);
        }
        finally
        {
            view.EndUpdate();
        }

        // Called after EndUpdate so the view recomputes its layout, row heights included, with the
        // new fonts.
        view.LayoutChanged();
    }

    private void RestoreZoomPercent()
    {
        // Uses the same "Parent.Grid=value" scheme as the panel settings. A stored 250 is clamped
        // to 200, and a missing or non-numeric entry leaves the current level.
        var settings = UserPreferences.Current.GetString("emanage.GridTemplateZoomLevels", "").Split([';'], StringSplitOptions.RemoveEmptyEntries);
        var setting = settings.SingleOrDefault(kv => kv.StartsWith(Parent.Name + "." + grid.Name));
        if (setting != null && int.TryParse(setting.Split('=').Last(), out var percent))
            zoomPercent = Math.Min(MaxZoomPercent, Math.Max(MinZoomPercent, percent));
    }

    /// <summary>
    /// Replaces this control's entry, or appends one, leaving other grids' levels intact.
    /// </summary>
    private void SaveZoomPercent()
    {
        var zoomLevels =
            UserPreferences.Current.GetString("emanage.GridTemplateZoomLevels", ""
                ).Split([';'], StringSplitOptions.RemoveEmptyEntries).ToList();
        var setting = zoomLevels.Select((kv, i) => new { kv, i }).SingleOrDefault(a =>
            a.kv.StartsWith(Parent.Name + "." + grid.Name))?.i;
        if (setting != null)
            zoomLevels[(int)setting] = Parent.Name + "." + grid.Name + "=" + zoomPercent;
        else
            zoomLevels.Add(Parent.Name + "." + grid.Name + "=" + zoomPercent);
        UserPreferences.Current.SetString("emanage.GridTemplateZoomLevels", string.Join(";", zoomLevels));
    }

    private void ShowZoomHint(int percent)
    {
        // The hint sits 170 px left of the grid's right edge and 12 px down, in screen
        // coordinates.
        var screenPoint = grid.PointToScreen(new Point(grid.Width - 170, 12));
        zoomHintController.ShowHint("Zoom Percent: " + percent + "%", screenPoint);
        // Restarting the timer pushes the hide back to 1200 ms after this call.
        zoomHintTimer.Stop();
        zoomHintTimer.Start();
    }

    private void HideZoomHint(object sender, EventArgs e)
    {
        zoomHintTimer.Stop();
        zoomHintController.HideHint();
    }

    /// <summary>
    /// Re-applies the zoom after a layout restore against the new
    /// base fonts, re-recording the baselines.
    /// </summary>
    private void ReapplyZoom(GridView view)
    {
        if (view == null || !zoomBaselines.TryGetValue(view, out var baseline)) return;
        // A layout restore can replace the appearance fonts, so the baselines are taken again from
        // what the layout just set over the unzoomed fonts. RowHeight is cleared so that
        // CalcRowHeight records it afresh.
        baseline.RowFont = view.Appearance.Row.Font;
        baseline.HeaderFont = view.Appearance.HeaderPanel.Font;
        baseline.RowHeight = 0;
        if (zoomPercent != 100) ApplyZoom(view);
    }

    private void ResetZoomAfterImport(GridView view)
    {
        // The imported fonts are taken as unzoomed, so the level returns to 100% and is saved
        // before the baseline is re-recorded. Other tracked views keep their current fonts.
        zoomPercent = 100;
        SaveZoomPercent();
        ReapplyZoom(view);
    }

    #endregion
}
