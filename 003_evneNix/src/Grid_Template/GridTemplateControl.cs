/*
 * Hosts a DevExpress GridControl in the right panel of a split container and lists saved grid
 * layouts in an accordion on the left. When the control loads, it takes the first child of Panel2
 * as the grid. It hooks focus changes to rebuild the layout list, and hooks the grid's Load to
 * ApplyDefaults, which configures each view and applies its default layout. Layout rows are read
 * from and written to the database through EMDataContext. Selecting a list item restores that
 * layout's bytes into the focused view and records the id in selectedLayout, keyed by
 * "GridName.ViewName". The left panel's collapsed state is saved per parent and grid in
 * application settings.
 */
namespace evneNix.Grid_Template
{
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using evneNix.Properties;
    using jalvoTec;
    using jalvoTec.BusinessObjects;
    using Globals = jalvoTec.BusinessObjects.Globals;
    using jalvoTec.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// The Designer attribute names the empty ControlDesigner subclass declared after this class.
    /// </summary>
    [Designer(typeof(GridTemplateControlDesigner))]
    public class GridTemplateControl : XtraUserControl
    {
        /// <summary>
        /// A control that does all of the boilerplate work of associating stored GridLayout
        /// to their respective <see cref="GridView"/> instances found in <see cref="GridControl"/>
        /// and provides methods/events for saving a new layout.
        /// </summary>

        internal GridControl GridControl { get; private set; }

        /// <summary>
        /// The name of the currently focused <see cref="GridView"/> instance preceded by the
        /// name of it's ancestor <see cref="GridControl"/>
        /// </summary>
        string FocusedViewName => this.GridControl.Name + "." + this.GridControl.FocusedView.Name;

        /// <summary>
        /// Event triggered after a new GridLayout is applied to <see cref="GridControl.MainView"/>
        /// or any of the detailed views in <see cref="GridControl"/> that use
        /// <see cref="GridView"/>s layout style
        /// </summary>
        public event EventHandler LayoutApplied;

        /// <summary>
        /// An inline function for creating the layout name of a given view
        /// from the name of its <see cref="GridControl"/> and its own name
        /// </summary>
        readonly Func<BaseView, string> gridLayoutName = (view) => view.GridControl.Name + '.' + view.Name;
        /// <summary>
        /// Collection of currently applied Layouts using <see cref="AccordionControlElement.Tag"/>
        /// from <see cref="AccordionControl.Elements"/> for any the <see cref="AccordionControl.Elements"/>
        /// that share a name with <see cref="BaseView.Name"/> from <see cref="GridView.GridControl.FocusedView"/>
        /// </summary>
        readonly Dictionary<string, int> selectedLayout = new Dictionary<string, int>();

        /// <summary>
        /// Case-insensitive set of the field names the last GridView passed to LoadLayoutsList had
        /// before any layout was applied there. RestoreNewColumns adds back any of these names that
        /// a restored layout lacks. The field is shared across views, so it always reflects the
        /// most recent LoadLayoutsList call.
        /// </summary>
        HashSet<string> defaultColNames = new HashSet<string>();

        /// <summary>
        /// Backs DesignTimeCollapsed. It starts true to match that property's DefaultValue.
        /// </summary>
        bool _collapsed = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The accordion holds one top-level group, accordionControlElement1. LoadLayoutsList
        /// replaces that group's children with one item per layout, each with Tag set to the
        /// GridLayoutId. Every lookup here goes through Elements.Single(), so the group must stay
        /// the only top-level element.
        /// </summary>
        private AccordionControl accordionControl1;
        private AccordionControlElement accordionControlElement1;
        private SplitContainerControl splitContainerControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private SimpleButton deleteButton;
        private SimpleButton saveButton;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private AccordionControlSeparator accordionControlSeparator1;
        /// <summary>
        /// Popup opened from the group's options context button. The designer gives it Print and
        /// Export items.
        /// </summary>
        private PopupMenu settingsPopupMenu;
        private BarButtonItem printButtonItem;
        private BarButtonItem exportButtonItem;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Handler wiring happens here and in the Load handler, not in InitializeComponent.
        /// GridControl is therefore null until this control's Load has run.
        /// </summary>
        public GridTemplateControl()
        {
            this.InitializeComponent();

            // When the designer creates the control, it returns before Globals, settings or the
            // grid are touched. The designer view then gets only what InitializeComponent sets up.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            bool isMarketplaceConnection = (Globals.LoggedInUser.ID == 1 || Globals.LoggedInUser.ID == 53) && Globals.ConnectionString.ToLower().Contains("catalog=marketplace");
            isMarketplaceConnection |= (Globals.LoggedInUser.ID == 1 || Globals.LoggedInUser.ID == 4) && Globals.ConnectionString.ToLower().Contains("catalog=emanage-systemcenter");

            // For every other user or connection, each popup of the settings menu first removes
            // the links captioned "Add Marketplace Default" and "Delete Marketplace Default".
            if (!isMarketplaceConnection)
            {
                this.settingsPopupMenu.BeforePopup += (sender, e) =>
                {
                    this.settingsPopupMenu.ItemLinks.Remove(this.settingsPopupMenu.ItemLinks.SingleOrDefault(item => item.Caption == "Add Marketplace Default"));
                    this.settingsPopupMenu.ItemLinks.Remove(this.settingsPopupMenu.ItemLinks.SingleOrDefault(item => item.Caption == "Delete Marketplace Default"));
                };
            }

            // Item selection is enabled and header clicks do not expand anything. A click on a
            // layout item therefore only changes the selection, which in turn applies the layout.
            accordionControl1.AllowItemSelection = true;
            accordionControl1.ExpandGroupOnHeaderClick = false;
            accordionControl1.ExpandItemOnHeaderClick = false;

            this.Load += (sender, e) =>
            {
                // Precondition: the hosting form must place a GridControl as the first control in
                // Panel2, reachable through the SplitContainer property. If it is not a
                // GridControl, the `as` yields null and the next line throws.
                GridControl = (this.splitContainerControl1.Panel2).Controls[0] as GridControl;
                // Whenever another view of the grid gets focus, such as an expanded detail view,
                // the accordion is rebuilt with that view's layouts. A null view is ignored.
                GridControl.FocusedViewChanged += async (d, f) =>
                {
                    if (f.View != null) await LoadLayoutsList(f.View);
                };

                GridControl.Load += async (g, i) => await ApplyDefaults();

                // Settings are stored as "Parent.Grid=True;Other.Grid=False". For example, parent
                // "OrdersForm" and grid "gridControl1" look for an entry starting with
                // "OrdersForm.gridControl1". If there is no match, the current collapsed state is
                // kept.
                var kvPairs = Settings.Default.GridTemplatePanelStates.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                var kv = kvPairs.SingleOrDefault(kv => kv.StartsWith(this.Parent.Name + "." + GridControl.Name));

                // An entry ending in "True" collapses the panel; any other ending expands it.
                this.splitContainerControl1.Collapsed = kv?.EndsWith("True") ?? this.splitContainerControl1.Collapsed;
            };

            // Each time the panel collapses or expands, the matching entry is overwritten in place
            // or appended. The list is joined back with ';' and the settings are saved right away.
            this.splitContainerControl1.SplitGroupPanelCollapsed += (sender, e) =>
                {
                    var kvPairs = Settings.Default.GridTemplatePanelStates.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    // Finds the index of the entry whose prefix is "Parent.Grid", using the same
                    // prefix match as the Load handler, so the existing entry is replaced rather
                    // than duplicated.
                    var kv = kvPairs.Select((kv, i) => new { kv, i }).SingleOrDefault(a => a.kv.StartsWith(this.Parent.Name + "." + GridControl.Name))?.i;
                    if (kv is not null) kvPairs[(int)kv] = this.Parent.Name + "." + GridControl.Name + "=" + e.Collapsed.ToString();
                    else kvPairs.Add(this.Parent.Name + "." + GridControl.Name + "=" + e.Collapsed.ToString());

                    Settings.Default.GridTemplatePanelStates = string.Join(";", kvPairs);
                    Settings.Default.Save();
                };
        }

        /// <summary>
        /// Rebuilds the accordion with the layouts stored for the given view and marks the personal
        /// and company defaults with badges. It then reselects the item this control last applied
        /// to that view. It returns early while the control is disposing.
        /// </summary>
        async Task LoadLayoutsList(BaseView view)
        {
            if (this.Disposing) return;

            if (view is GridView focusedGridView)
            {
                // The column snapshot is taken before any layout is restored during ApplyDefaults.
                // ApplyLayout then uses it to re-add columns the saved layout does not know.
                this.defaultColNames = new HashSet<string>(
                    focusedGridView.Columns.Cast<GridColumn>().Select(c => c.FieldName),
                    StringComparer.OrdinalIgnoreCase
                );
            }

            using var ctx = new EMDataContext();

            // Loads layouts whose GridName equals "GridControlName.ViewName", keeping those that
            // are public (Pub == 1) or owned by ctx.CurrentUserID. They are sorted by name and
            // only the id, name and company-default flag are projected.
            var layouts = await ctx.GridLayout
                .Where(gl => gl.GridName == gridLayoutName(view) && (gl.Pub == 1 || gl.UserId == ctx.CurrentUserID))
                .OrderBy(gl => gl.Name)
                .Select(gl => new { gl.GridLayoutId, gl.Name, gl.Companydefault })
                .ToArrayAsync();

            // The personal default is the GridLayoutDefault row for the logged-in user's ID whose
            // layout is among those just listed. SingleOrDefault throws if more than one such row
            // exists.
            var defaultLayout = await ctx.GridLayoutDefault
                .SingleOrDefaultAsync(gld => layouts.Select(_ => _.GridLayoutId).Contains(gld.GridLayoutId) && gld.UserId == Globals.LoggedInUser.ID);
            int? defaultLayoutId = defaultLayout?.GridLayoutId;

            // Clearing the group's children also removes the separator the designer added. After a
            // rebuild the group holds only layout items.
            this.accordionControl1.Elements.Single().Elements.Clear();
            foreach (var layout in layouts)
            {
                var el = new AccordionControlElement(ElementStyle.Item)
                {
                    Tag = layout.GridLayoutId,
                    Text = layout.Name
                };

                // The badge templates in ItemContextButtons are hidden. A clone is added to this
                // item only and made visible. ApplyDefaultLayout finds the marked items again by
                // these button names.
                if (layout.Companydefault == 1)
                {
                    int companyIndex = el.ContextButtons.Add(this.accordionControl1.ItemContextButtons.Single(button => button.Name == "companyDefaultContextButton").Clone() as ContextItem);
                    el.ContextButtons[companyIndex].Visibility = ContextItemVisibility.Visible;
                }

                if (layout.GridLayoutId == defaultLayoutId)
                {
                    int userIndex = el.ContextButtons.Add(this.accordionControl1.ItemContextButtons.Single(button => button.Name == "userDefaultContextButton").Clone() as ContextItem);
                    el.ContextButtons[userIndex].Visibility = ContextItemVisibility.Visible;
                }

                this.accordionControl1.Elements.Single().Elements.Add(el);
            }
            // The handler is detached while SelectedElement is set, so restoring the highlight
            // does not apply the layout again. The chosen element is the one whose Tag equals
            // selectedLayout["Grid.View"]. When no entry exists or no item matches, nothing is
            // selected.
            this.accordionControl1.SelectedElementChanged -= this.accordionControl1_SelectedElementChanged;
            this.accordionControl1.SelectedElement = this.accordionControl1.Elements.Single().Elements.SingleOrDefault(elem => (int)elem.Tag is int tagId && this.selectedLayout.TryGetValue(gridLayoutName(view), out int layoutId) && tagId == layoutId);
            this.accordionControl1.SelectedElementChanged += this.accordionControl1_SelectedElementChanged;
        }

        /// <summary>
        /// Reads the layout bytes by id (SingleAsync throws if the id is gone) and restores the
        /// full layout into the view. It records the id in selectedLayout, re-adds snapshot columns
        /// the layout lacks, then raises LayoutApplied.
        /// </summary>
        async Task ApplyLayout(BaseView view, int gridLayoutId)
        {
            using (var ctx = new EMDataContext())
            {
                var gridLayout = await ctx.GridLayout.SingleAsync(gl => gl.GridLayoutId == gridLayoutId);

                using var stream = new MemoryStream(gridLayout.Layout);
                view.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
                if (this.selectedLayout.ContainsKey(gridLayoutName(view))) this.selectedLayout[gridLayoutName(view)] = gridLayoutId;
                else this.selectedLayout.Add(gridLayoutName(view), gridLayoutId);

                RestoreNewColumns(view);

                // The sender is the grid's focused view cast to GridView, not the view parameter.
                // It can be null or a different view, for example while ApplyDefaults walks detail
                // views.
                this.LayoutApplied?.Invoke((this.GridControl?.FocusedView as GridView), EventArgs.Empty);
            }
        }
        /// <summary>
        /// Chooses what to apply for a view using the list LoadLayoutsList just built, in this
        /// order: the item badged as personal default, then the company default, then the first
        /// item by name. Each SingleOrDefault throws if two items carry the same badge.
        /// </summary>
        async Task ApplyDefaultLayout(BaseView view)
        {
            var accordionControlElement = this.accordionControl1.Elements.Single().Elements.SingleOrDefault(elem => elem.ContextButtons.Any(button => button.Name == "userDefaultContextButton")) ??
                                          this.accordionControl1.Elements.Single().Elements.SingleOrDefault(elem => elem.ContextButtons.Any(button => button.Name == "companyDefaultContextButton")) ??
                                          this.accordionControl1.Elements.Single().Elements.FirstOrDefault();

            if (accordionControlElement != null)
            {
                await this.ApplyLayout(view, (int)accordionControlElement.Tag);
            }
            else
            {
                // Only reached when the view has no saved layouts at all. It falls back to the
                // MarketplaceDefaultGridLayouts2 row for this grid name, whose delete-then-insert
                // save keeps one row per name. With no such row, the view keeps its designed
                // layout.
                using (var ctx = new EMDataContext())
                {
                    var defaultLayout = await ctx.MarketplaceDefaultGridLayouts2.SingleOrDefaultAsync(md => md.GridName == gridLayoutName(view));

                    var layout = defaultLayout?.BINLayout;
                    defaultLayout = null;

                    if (layout != null)
                    {
                        using (var stream = new MemoryStream(layout)) view.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
                    }

                    // Clears the highlight and forgets any applied id for this view, so a later
                    // LoadLayoutsList selects nothing. The selection-changed handler ignores the
                    // resulting null element.
                    this.accordionControl1.SelectedElement = null;
                    this.selectedLayout.Remove(gridLayoutName(view));
                }
            }
        }

        /// <summary>
        /// Called when <see cref="GridControl"/> loads to set up every view
        /// and apply its default layout
        /// </summary>
        public async Task ApplyDefaults()
        {
            // Views are ordered by DetailLevel descending, so the main view (level 0) comes last.
            // The accordion is shared, so after the loop it shows the main view's layouts.
            foreach (BaseView view in GridControl.ViewCollection.OrderByDescending(view => view.DetailLevel))
            {
                if (view is GridView gView)
                {
                    gView.OptionsView.ShowGroupedColumns = true;
                    gView.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    gView.OptionsMenu.EnableGroupRowMenu = true;
                    gView.OptionsMenu.ShowFooterItem = true;
                    gView.OptionsMenu.EnableFooterMenu = true;
                    gView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    gView.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
                    gView.OptionsMenu.EnableGroupPanelMenu = true;
                    gView.OptionsMenu.ShowConditionalFormattingItem = true;


                    // The lambdas built in CreateRightClickMenus capture the event args, so each
                    // menu action works on the column that was under the cursor when the menu
                    // opened.
                    gView.PopupMenuShowing += (sender, e) => CreateRightClickMenus(sender, e);

                    gView.CustomUnboundColumnData += (sender, e) =>
                    {
                        // An unbound column declared as object takes the runtime type of the first
                        // non-null value it receives as its UnboundDataType.
                        if (e.ValueType == typeof(object) && e.Value != null) e.Column.UnboundDataType = e.Value.GetType();
                    };

                    // This check runs before LoadLayoutsList for the view. Only when no layout
                    // item is selected does every column's minimum width become its header's best
                    // width, with auto width turned off. The Image column of a view named
                    // "viewDocuments" is excluded.
                    if (this.accordionControl1.SelectedElement == null)
                    {
                        foreach (GridColumn col in gView.Columns)
                        {
                            if (view.Name != "viewDocuments" || col.FieldName != "Image")
                            {
                                var bestWidth = col.GetHeaderBestWidth();
                                col.MinWidth = bestWidth;
                            }
                        }

                        gView.OptionsView.ColumnAutoWidth = false;
                    }
                }

                // The order matters. LoadLayoutsList builds the list and column snapshot, and
                // ApplyDefaultLayout reads both.
                await this.LoadLayoutsList(view);
                await this.ApplyDefaultLayout(view);
            }
        }

        //GridView/BandedGridView/AdvBandedGridView
        private void CreateRightClickMenus(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gView = sender as GridView;

            if (gView == null) return;

            if (e.MenuType == GridMenuType.Column)
            {
                var alignmentItem = new DevExpress.Utils.Menu.DXSubMenuItem("Cell Alignment");
                alignmentItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Left", (sender, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near));
                alignmentItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Center", (sender, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center));
                alignmentItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Right", (sender, ev) => e.HitInfo.Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far));

                e.Menu.Items.Add(alignmentItem);
                // Opens the view's unbound-column creation through the AddUnboundColumn extension,
                // which is called on the view itself.
                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Create Calculated Column", (_, _) => gView.AddUnboundColumn()) { BeginGroup = true });
                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Rename Column", (menuSender, ev) => this.EditColumnHeader(sender, e)));
                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hide Columns And Show Chooser", (menuSender, ev) => this.HideColumnsShowChooser(sender, e)));
                // Clears the filter of every column in the view, not only the clicked one.
                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Clear All Filters", (menuSender, ev) => (sender as GridView).Columns.ForEach(col => col.ClearFilter())));

                var pinColumnItem = new DevExpress.Utils.Menu.DXSubMenuItem("Pin Column");
                pinColumnItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("To Left", (sender, ev) =>
                {
                    if (e.HitInfo.Column != null)
                    {
                        e.HitInfo.Column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                    }
                }));
                pinColumnItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("To Right", (sender, ev) =>
                {
                    if (e.HitInfo.Column != null)
                    {
                        e.HitInfo.Column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                    }
                }));
                pinColumnItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Unpin", (sender, ev) =>
                {
                    if (e.HitInfo.Column != null)
                    {
                        e.HitInfo.Column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
                    }
                }));
                e.Menu.Items.Add(pinColumnItem);

                var formatSubMenu = new DevExpress.Utils.Menu.DXSubMenuItem("Display Format");

                var numericSubItem = new DevExpress.Utils.Menu.DXSubMenuItem("Numeric");
                formatSubMenu.Items.Add(numericSubItem);
                // Standard .NET numeric format strings: "c2" is currency with two decimals,
                // "n2"/"n3" grouped decimals, and "N0" a whole number. "P2" multiplies by 100, so
                // 0.125 shows as 12.50% in a culture-dependent form.
                numericSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Currency", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "c2")));
                numericSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Decimal (0.00)", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "n2")));
                numericSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Decimal (0.000)", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "n3")));
                numericSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Percent", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "P2")));
                numericSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Whole Number", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.Numeric, "N0")));

                var dateTimeSubItem = new DevExpress.Utils.Menu.DXSubMenuItem("Date/Time");
                formatSubMenu.Items.Add(dateTimeSubItem);
                // "d", "t" and "g" are the short date, short time, and short date plus short time
                // patterns of the current culture.
                dateTimeSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Date", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "d")));
                dateTimeSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Time", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "t")));
                dateTimeSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Date & Time", (menuSender, ev) => SetColumnDisplayFormat(sender, e, FormatType.DateTime, "g")));

                var checkboxSubItem = new DevExpress.Utils.Menu.DXSubMenuItem("Checkbox");
                formatSubMenu.Items.Add(checkboxSubItem);
                checkboxSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Checkbox (0/1)", (menuSender, ev) => SetColumnAsCheckbox(sender, e)));
                checkboxSubItem.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Remove Checkbox (0/1)", (menuSender, ev) => RemoveColumnCheckbox(sender, e)));

                e.Menu.Items.Add(formatSubMenu);

                var viewOptions = new DevExpress.Utils.Menu.DXSubMenuItem("View Options");
                viewOptions.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Toggle Search Bar", (menuSender, ename) => (sender as GridView).OptionsFind.AlwaysVisible = !(sender as GridView).OptionsFind.AlwaysVisible));

                viewOptions.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Toggle Filter Panel", (menuSender, ename) => this.ToggleFilterPanelVisibility(sender, e)));
                viewOptions.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Toggle Auto Row Height", (menuSender, ename) => (sender as GridView).OptionsView.RowAutoHeight = !(sender as GridView).OptionsView.RowAutoHeight));

                e.Menu.Items.Add(viewOptions);
            }
            else if (e.MenuType == GridMenuType.GroupFooter)
            {
                var _value = new DevExpress.Utils.Menu.DXSubMenuItem("Group Footer Visability");
                _value.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hide", (menuSender, ename) => (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden));
                _value.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Visible If Expanded", (menuSender, ename) => (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded));
                _value.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Always Visible", (menuSender, ename) => (sender as GridView).OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways));
                e.Menu.Items.Add(_value);
            }

            // Applies to header clicks on decimal or double columns whose FieldName contains
            // "Comm", matched case-sensitively. For example, "SalesCommission" loses the Best Fit
            // item, while the five listed names such as "VendorCommission" keep it. The item is
            // found by its GridStringId tag.
            if (!Globals.LoggedInUser.CheckRight("Commissions are visible in grids"))
            {
                if (e.HitInfo.InColumn)
                {
                    if ((e.HitInfo.Column.ColumnType == typeof(decimal) || e.HitInfo.Column.ColumnType == typeof(double))
                        && e.HitInfo.Column.FieldName.Contains("Comm")
                        && e.HitInfo.Column.FieldName != "VendorCommission"
                        && e.HitInfo.Column.FieldName != "DefaultCommissionAccount"
                        && e.HitInfo.Column.FieldName != "VendorCommissionSalesAccount"
                        && e.HitInfo.Column.FieldName != "OFDAComments"
                        && e.HitInfo.Column.FieldName != "CommissionUseMargin")
                    {
                        var hidden = e.Menu.Items.FirstOrDefault(x => Equals(x.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit));
                        if (hidden != null) hidden.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens GridLayoutOptions for the focused view with the selected layout id, or null. After
        /// OK, the layout ids are snapshotted, the save awaited and the list reloaded. The id that
        /// was not there before is selected. If no new id appeared, for example when an existing
        /// layout was overwritten, the previous item is reselected.
        /// </summary>
        async void saveButton_Click(object sender, EventArgs e)
        {
            var layoutOptions = new GridLayoutOptions(GridControl.FocusedView, this.FocusedViewName, this.accordionControl1.SelectedElement?.Tag as int?);
            var dialogResult = layoutOptions.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                // _page is the group's live child collection, so after LoadLayoutsList it already
                // holds the rebuilt items.
                var _page = accordionControl1.Elements.Single().Elements;
                var _controlElems = _page.Select(el => el.Tag as int?).ToArray();
                var currentLayoutId = this.accordionControl1.SelectedElement?.Tag as int?;

                await layoutOptions.Save();
                await LoadLayoutsList(GridControl.FocusedView);

                var newLayoutId = _page.Select(el => el.Tag as int?).Except(_controlElems).SingleOrDefault();
                if (newLayoutId == null) this.accordionControl1.SelectElement(_page.Single(el => el.Tag as int? == currentLayoutId));
                else this.accordionControl1.SelectElement(_page.Single(el => el.Tag as int? == newLayoutId));
            }
        }

        /// <summary>
        /// Deletes the selected layout and every GridLayoutDefault row pointing at it in one
        /// SaveChanges call. It then rebuilds the list and clears the selection. Nothing happens
        /// when no item is selected.
        /// </summary>
        async void deleteButton_Click(object sender, EventArgs e)
        {
            if (this.accordionControl1.SelectedElement is not null && this.accordionControl1.SelectedElement.Tag is int)
            {
                int gridLayoutId = (int)this.accordionControl1.SelectedElement.Tag;
                using (var ctx = new EMDataContext())
                {
                    ctx.GridLayout.Remove(ctx.GridLayout.Single(gl => gl.GridLayoutId == gridLayoutId));
                    ctx.GridLayoutDefault.RemoveRange(ctx.GridLayoutDefault.Where(gld => gld.GridLayoutId == gridLayoutId));
                    await ctx.SaveChangesAsync();

                    await this.LoadLayoutsList(this.GridControl.FocusedView);
                    this.accordionControl1.SelectedElement = null;
                }
            }
        }

        /// <summary>
        /// Every selection change, by the user or via SelectElement, applies that item's layout to
        /// the currently focused view. Clearing the selection does nothing.
        /// </summary>
        private async void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            if (e.Element is not null) await this.ApplyLayout(GridControl.FocusedView, (int)e.Element.Tag);
        }

        private void accordionControl1_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            // Only the group's options button opens the settings popup, placed at the button's
            // bottom-left corner. Clicks on the default badges are not handled here.
            if (e.Item.Name == "optionsContextButton") this.settingsPopupMenu.ShowPopup(new Point(e.ScreenBounds.Left, e.ScreenBounds.Bottom));
        }

        private void printButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.GridControl.PrintDialog();
        }

        private void exportButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Files|*.xlsx;*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                // Only a name ending in ".xls" uses the legacy XLS exporter. Every other name,
                // including ".xlsx", goes through XLSX. Both exports use WYSIWYG mode, which
                // mirrors the grid's on-screen appearance.
                if (saveFileDialog.FileName.EndsWith(".xls"))
                {
                    var xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                    this.GridControl.ExportToXls(saveFileDialog.FileName, xlsExportOptions);
                }
                else
                {
                    var xlsExportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                    this.GridControl.ExportToXlsx(saveFileDialog.FileName, xlsExportOptions);
                }
            }
        }

        private void importXmlButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog
            {
                Filter = "XML files (*.xml)|*.xml",
            };

            if (openDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(openDialog.FileName))
            {
                try
                {
                    // Any exception during the restore is reported as an invalid layout file, and
                    // the view keeps whatever state the failed restore left.
                    GridControl.FocusedView.RestoreLayoutFromXml(openDialog.FileName, OptionsLayoutBase.FullLayout);
                }
                catch
                {
                    MessageBox.Show($"\"{openDialog.FileName}\" does not contain a valid XML layout", "Invalid Layout", MessageBoxButtons.OK);
                }
            }
        }

        private void exportXmlButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog
            {
                Filter = "XML files (*.xml)|*.xml",
            };

            if (saveDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(saveDialog.FileName))
                GridControl.FocusedView.SaveLayoutToXml(saveDialog.FileName, OptionsLayoutBase.FullLayout);
        }

        private void mplaceDefaultButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Writes an XML copy to %AppData%\emanage\GridLayouts\"Grid.View - mplace.xml" and
            // then stores the same layout in the database.
            GridControl.FocusedView.SaveLayoutToXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\GridLayouts\" + FocusedViewName + " - mplace.xml", OptionsLayoutBase.FullLayout);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                GridControl.FocusedView.SaveLayoutToStream(memoryStream, OptionsLayoutBase.FullLayout);

                SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);

                SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
                // The existing row for this grid name is deleted before the stored procedure
                // inserts the new one. This keeps at most one row per name, which
                // ApplyDefaultLayout's SingleOrDefaultAsync relies on.
                sqlCommand.CommandText = @"DELETE MarketplaceDefaultGridLayouts2 WHERE GridName = @GridName";
                sqlCommand.Parameters.Add(new SqlParameter("@GridName", FocusedViewName) { DbType = DbType.String });
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();

                sqlCommand.Parameters.Clear();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "InsertMarketplaceGridLayoutXML2";
                sqlCommand.Parameters.Add(new SqlParameter("@GridName", FocusedViewName) { DbType = DbType.String });
                // The layout serialized by SaveLayoutToStream is sent as binary, with @IsXML set
                // to 1.
                sqlCommand.Parameters.Add(new SqlParameter("@BINLayout", memoryStream.ToArray()) { DbType = DbType.Binary });
                sqlCommand.Parameters.Add(new SqlParameter("@IsXML", SqlDbType.Bit) { Value = 1 });

                sqlCommand.ExecuteNonQuery();

                sqlConnection.Close();
            }
        }

        private void delMPlaceButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Single quotes in the name are doubled for the SQL literal, so a name a'b becomes
            // 'a''b'.
            string sqlCommand = "DELETE MarketplaceDefaultGridLayouts2 WHERE GridName = '" + FocusedViewName.Replace("'", "''") + "'";
            subs.PerformUpdateQry(sqlCommand);
            Interaction.MsgBox("Layout Cleared Succesfully", MsgBoxStyle.OkOnly, null);
        }

        async void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloading rebuilds the items, so the current id is captured first to find the
            // matching item again.
            var currentLayoutId = this.accordionControl1.SelectedElement?.Tag as int?;

            await LoadLayoutsList(GridControl.FocusedView);
            // Reselect the element that was selected before the reload, if one element's Tag
            // still equals that id.
            var currentElement = this.accordionControl1.Elements.Single().Elements.SingleOrDefault(el => el.Tag as int? == currentLayoutId);
            if (currentElement != null) this.accordionControl1.SelectElement(currentElement);
        }

        #region Grid Column Extended Right Click Menu         

        /// <summary>
        /// Lays a borderless TextEdit over the clicked header, 3 px smaller in each dimension and
        /// shifted down 3 px, prefilled with the current caption. Leaving the editor or pressing
        /// Enter copies its text into Caption and hides it. Clicks outside the header panel do
        /// nothing.
        /// </summary>
        void EditColumnHeader(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var view = ((GridView)sender).GetViewInfo() as GridViewInfo;
            Rectangle bounds = view.ColumnsInfo[e.HitInfo.Column].Bounds;
            bounds.Width -= 3;
            bounds.Height -= 3;
            bounds.Y = bounds.Y + 3;

            TextEdit headerEdit = new TextEdit
            {
                Parent = ((GridView)sender).GridControl,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Bounds = bounds,
                EditValue = e.HitInfo.Column.GetCaption()
            };

            EventHandler applyCaption = (editSender, ev) =>
            {
                e.HitInfo.Column.Caption = headerEdit.Text;
                headerEdit.Hide();
            };

            headerEdit.Leave += applyCaption;

            headerEdit.KeyDown += (editSender, keyArgs) =>
            {
                if (keyArgs.KeyCode == Keys.Return) applyCaption(null, null);
            };

            headerEdit.Show();
            headerEdit.Focus();
        }
        /// <summary>
        /// Works only for clicks in the header panel. It sets the format type and string on the
        /// clicked column's DisplayFormat.
        /// </summary>
        private void SetColumnDisplayFormat(object sender, PopupMenuShowingEventArgs e, FormatType type, string formatString)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var column = e.HitInfo.Column;
            if (column is not null)
            {
                column.DisplayFormat.FormatType = type;
                column.DisplayFormat.FormatString = formatString;
            }
        }

        /// <summary>
        /// Shows the clicked column as a checkbox that writes Int16 1 when checked and 0 when
        /// unchecked, and displays null as unchecked. Each call adds a new repository item to the
        /// grid's RepositoryItems.
        /// </summary>
        private void SetColumnAsCheckbox(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var column = e.HitInfo.Column;

            if (gridView is null || column is null) return;

            var gridControl = gridView.GridControl;
            if (gridControl is null) return;

            var repositoryItemCheckEdit = new RepositoryItemCheckEdit
            {
                ValueChecked = (Int16)1,
                ValueUnchecked = (Int16)0,
                NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked
            };

            gridControl.RepositoryItems.Add(repositoryItemCheckEdit);
            column.ColumnEdit = repositoryItemCheckEdit;
        }

        private void RemoveColumnCheckbox(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InColumnPanel) return;

            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var column = e.HitInfo.Column;

            if (gridView is null || column is null) return;

            var gridControl = gridView.GridControl;
            if (gridControl is null) return;

            var columnEditType = column.ColumnEdit?.GetType();
            // The type must be exactly RepositoryItemCheckEdit, so a subclass editor is left in
            // place.
            if (columnEditType == typeof(RepositoryItemCheckEdit))
            {
                column.ColumnEdit = null;
            }
        }


        /// <summary>
        /// Adds back, hidden and with no visible index, every snapshot field name the restored
        /// layout did not include. The column chooser can then still offer it. With snapshot
        /// {A,B,C} and a layout holding A and B, only C is added. Names are compared
        /// case-insensitively.
        /// </summary>
        private void RestoreNewColumns(BaseView view)
        {
            if (view is GridView gridView)
            {
                var existingColNames = new HashSet<string>(
                    gridView.Columns.Cast<GridColumn>().Select(c => c.FieldName),
                    StringComparer.OrdinalIgnoreCase
                );

                foreach (var colName in defaultColNames)
                {
                    if (!existingColNames.Contains(colName))
                    {
                        var newCol = gridView.Columns.AddField(colName);
                        newCol.Visible = false;
                        newCol.VisibleIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Hides every column and opens the customization form, so the user can pick columns to
        /// show from an empty view.
        /// </summary>
        private void HideColumnsShowChooser(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gridView = sender as GridView;
            foreach (GridColumn column in gridView.Columns)
                column.Visible = false;
            gridView.ShowCustomization();
        }
        private void ToggleFilterPanelVisibility(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gridView = sender as GridView;
            // Switches between ShowAlways and Never. Any other current mode counts as not
            // ShowAlways and becomes ShowAlways.
            gridView.OptionsView.ShowFilterPanelMode = gridView.OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways ? ShowFilterPanelMode.Never : ShowFilterPanelMode.ShowAlways;
        }
        #endregion


        #region Other
        /// <summary>
        /// Exposes the split container so its contents are serialized with the hosting form. This
        /// is how a form places its GridControl in Panel2, where the Load handler looks for it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public SplitContainerControl SplitContainer => this.splitContainerControl1;

        [DesignOnly(true)]
        [Category("Custom")]
        [DefaultValue(true)]
        [Description("Sets the initial collapsed state of the inner SplitContainerControl")]
        public bool DesignTimeCollapsed
        {
            get => this._collapsed;
            set
            {
                // _collapsed is written only when the value differs from the split container's
                // current state. The split container is then invalidated so the designer redraws
                // it.
                if (value != this.splitContainerControl1.Collapsed)
                {
                    this._collapsed = this.splitContainerControl1.Collapsed = value;
                    this.splitContainerControl1.Invalidate();
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In design mode the designer-set DesignTimeCollapsed value is applied. At run time
            // the state is left as is, and the Load handler then applies any saved setting.
            this.splitContainerControl1.Collapsed = this.DesignMode ? this.DesignTimeCollapsed : this.splitContainerControl1.Collapsed;
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AccordionContextButton companyDefaultContextButton = new AccordionContextButton();
            AccordionContextButton userDefaultContextButton = new AccordionContextButton();
            AccordionContextButton optionsContextButton = new AccordionContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridTemplateControl));
            accordionControl1 = new AccordionControl();
            contextMenuStrip1 = new ContextMenuStrip(components);
            refreshToolStripMenuItem = new ToolStripMenuItem();
            accordionControlElement1 = new AccordionControlElement();
            accordionControlSeparator1 = new AccordionControlSeparator();
            splitContainerControl1 = new SplitContainerControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            deleteButton = new SimpleButton();
            saveButton = new SimpleButton();
            settingsPopupMenu = new PopupMenu(components);
            printButtonItem = new BarButtonItem();
            exportButtonItem = new BarButtonItem();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((ISupportInitialize)accordionControl1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)settingsPopupMenu).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // accordionControl1
            // 
            accordionControl1.Appearance.Group.Default.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            accordionControl1.Appearance.Group.Default.Options.UseFont = true;
            accordionControl1.ContextMenuStrip = contextMenuStrip1;
            accordionControl1.Dock = DockStyle.Fill;
            accordionControl1.Elements.AddRange(new AccordionControlElement[] { accordionControlElement1 });
            companyDefaultContextButton.AlignmentOptions.Panel = ContextItemPanel.Center;
            companyDefaultContextButton.AlignmentOptions.Position = ContextItemPosition.Far;
            companyDefaultContextButton.Enabled = false;
            companyDefaultContextButton.Id = new Guid("7323fe4f-7ccf-4b53-90e6-cc87036e332e");
            companyDefaultContextButton.ImageOptionsCollection.ItemNormal.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage1");
            companyDefaultContextButton.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(16, 16);
            companyDefaultContextButton.Name = "companyDefaultContextButton";
            companyDefaultContextButton.Padding = new Padding(5, 0, 0, 0);
            companyDefaultContextButton.ToolTip = "Company Default";
            companyDefaultContextButton.Visibility = ContextItemVisibility.Hidden;
            userDefaultContextButton.AlignmentOptions.Panel = ContextItemPanel.Center;
            userDefaultContextButton.AlignmentOptions.Position = ContextItemPosition.Far;
            userDefaultContextButton.Enabled = false;
            userDefaultContextButton.Id = new Guid("f824a557-69e9-4f7e-b981-05cfb6f71b6e");
            userDefaultContextButton.ImageOptionsCollection.ItemNormal.Image = (Image)resources.GetObject("resource.Image");
            userDefaultContextButton.Name = "userDefaultContextButton";
            userDefaultContextButton.Padding = new Padding(5, 0, 0, 0);
            userDefaultContextButton.ToolTip = "Personal Default";
            userDefaultContextButton.Visibility = ContextItemVisibility.Hidden;
            accordionControl1.ItemContextButtons.Add(companyDefaultContextButton);
            accordionControl1.ItemContextButtons.Add(userDefaultContextButton);
            accordionControl1.Location = new Point(0, 0);
            accordionControl1.Margin = new Padding(4, 4, 4, 4);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ShowFilterControl = ShowFilterControl.Never;
            accordionControl1.ShowGroupExpandButtons = false;
            accordionControl1.ShowItemExpandButtons = false;
            accordionControl1.Size = new Size(290, 470);
            accordionControl1.TabIndex = 0;
            accordionControl1.ContextButtonClick += accordionControl1_ContextButtonClick;
            accordionControl1.SelectedElementChanged += accordionControl1_SelectedElementChanged;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { refreshToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(128, 28);
            // 
            // refreshToolStripMenuItem
            // 
            refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            refreshToolStripMenuItem.Size = new Size(127, 24);
            refreshToolStripMenuItem.Text = "Refresh";
            refreshToolStripMenuItem.Click += refreshToolStripMenuItem_Click;
            // 
            // accordionControlElement1
            // 
            optionsContextButton.AlignmentOptions.Panel = ContextItemPanel.Center;
            optionsContextButton.AlignmentOptions.Position = ContextItemPosition.Far;
            optionsContextButton.Id = new Guid("b1829376-f817-4492-9f23-970110a3bed9");
            optionsContextButton.ImageOptionsCollection.ItemNormal.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage");
            optionsContextButton.ImageOptionsCollection.ItemNormal.SvgImageSize = new Size(20, 20);
            optionsContextButton.Name = "optionsContextButton";
            optionsContextButton.ToolTip = "GridOptions";
            optionsContextButton.Visibility = ContextItemVisibility.Visible;
            accordionControlElement1.ContextButtons.Add(optionsContextButton);
            accordionControlElement1.Elements.AddRange(new AccordionControlElement[] { accordionControlSeparator1 });
            accordionControlElement1.Expanded = true;
            accordionControlElement1.Name = "accordionControlElement1";
            accordionControlElement1.Text = "Grid Layouts";
            // 
            // accordionControlSeparator1
            // 
            accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Margin = new Padding(4, 4, 4, 4);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            splitContainerControl1.Panel1.Controls.Add(accordionControl1);
            splitContainerControl1.Panel1.Controls.Add(tablePanel1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(842, 522);
            splitContainerControl1.SplitterPosition = 294;
            splitContainerControl1.TabIndex = 1;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(deleteButton);
            tablePanel1.Controls.Add(saveButton);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 470);
            tablePanel1.Margin = new Padding(4, 4, 4, 4);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanel1.Size = new Size(290, 48);
            tablePanel1.TabIndex = 1;
            // 
            // deleteButton
            // 
            tablePanel1.SetColumn(deleteButton, 1);
            deleteButton.Dock = DockStyle.Fill;
            deleteButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            deleteButton.ImageOptions.SvgImage = (SvgImage)resources.GetObject("deleteButton.ImageOptions.SvgImage");
            deleteButton.ImageOptions.SvgImageSize = new Size(15, 15);
            deleteButton.Location = new Point(151, 6);
            deleteButton.Margin = new Padding(6, 6, 6, 6);
            deleteButton.Name = "deleteButton";
            tablePanel1.SetRow(deleteButton, 0);
            deleteButton.Size = new Size(133, 36);
            deleteButton.TabIndex = 1;
            deleteButton.Text = "Delete";
            deleteButton.Click += deleteButton_Click;
            // 
            // saveButton
            // 
            tablePanel1.SetColumn(saveButton, 0);
            saveButton.Dock = DockStyle.Fill;
            saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            saveButton.ImageOptions.SvgImage = (SvgImage)resources.GetObject("saveButton.ImageOptions.SvgImage");
            saveButton.ImageOptions.SvgImageSize = new Size(12, 12);
            saveButton.Location = new Point(6, 6);
            saveButton.Margin = new Padding(6, 6, 6, 6);
            saveButton.Name = "saveButton";
            tablePanel1.SetRow(saveButton, 0);
            saveButton.Size = new Size(133, 36);
            saveButton.TabIndex = 0;
            saveButton.Text = "Save";
            saveButton.Click += saveButton_Click;
            // 
            // settingsPopupMenu
            // 
            settingsPopupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(printButtonItem), new LinkPersistInfo(exportButtonItem) });
            settingsPopupMenu.Manager = barManager1;
            settingsPopupMenu.MenuCaption = "Grid Options";
            settingsPopupMenu.Name = "settingsPopupMenu";
            settingsPopupMenu.ShowCaption = true;
            // 
            // printButtonItem
            // 
            printButtonItem.Caption = "Print Grid";
            printButtonItem.Id = 0;
            printButtonItem.ImageOptions.SvgImage = (SvgImage)resources.GetObject("printButtonItem.ImageOptions.SvgImage");
            printButtonItem.Name = "printButtonItem";
            printButtonItem.ItemClick += printButtonItem_ItemClick;
            // 
            // exportButtonItem
            // 
            exportButtonItem.Caption = "Export Grid to Excel";
            exportButtonItem.Id = 1;
            exportButtonItem.ImageOptions.SvgImage = (SvgImage)resources.GetObject("exportButtonItem.ImageOptions.SvgImage");
            exportButtonItem.Name = "exportButtonItem";
            exportButtonItem.ItemClick += exportButtonItem_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { printButtonItem, exportButtonItem });
            barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new Padding(4, 4, 4, 4);
            barDockControlTop.Size = new Size(842, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 522);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new Padding(4, 4, 4, 4);
            barDockControlBottom.Size = new Size(842, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new Padding(4, 4, 4, 4);
            barDockControlLeft.Size = new Size(0, 522);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(842, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new Padding(4, 4, 4, 4);
            barDockControlRight.Size = new Size(0, 522);
            // 
            // GridTemplateControl
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new Padding(4, 4, 4, 4);
            Name = "GridTemplateControl";
            Size = new Size(842, 522);
            ((ISupportInitialize)accordionControl1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)settingsPopupMenu).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }

    /// <summary>Design-time support named by the control's Designer attribute; the default control designer.</summary>
    internal class GridTemplateControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
    }
}
