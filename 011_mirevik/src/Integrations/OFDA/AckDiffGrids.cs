/*
 * Drives a side-by-side comparison of purchase-order lines and acknowledgement XML lines in two
 * DevExpress grids, and lets the user resolve discrepancies before acknowledging. LoadAsync must
 * run first: it fetches both item lists, a data context and match options, runs the comparison,
 * configures columns, grouping by six issue flags, sorting and highlight rules, and then wires the
 * event handlers. Rows at the same row handle in the two grids are treated as a pair, so focus,
 * column order and width, scrolling, row height and group expansion are mirrored from one grid to
 * the other. Handlers are detached while mirroring so they do not fire back. The double-click,
 * drag-drop and public bulk actions confirm matches, add XML lines to the order, delete unmatched
 * order lines, copy options or reorder rows, and re-check whether the acknowledge button may be
 * enabled; ProcessAsync submits, runs the callback and closes the form.
 */
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.Integrations.OFDA;
using jalvoTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Integrations.OFDA
{
    public sealed class AckDiffGrids : IDisposable
    {
        /// <summary>
        /// Control whose cursor and parent form are used for wait cursors and for closing the
        /// window when loading fails or processing finishes.
        /// </summary>
        private readonly XtraUserControl host;
        private readonly GridView poItemsGridView;
        private readonly GridView xmlItemsGridView;
        private readonly DragDropEvents poItemsDragDropEvents;
        private readonly DragDropEvents xmlItemsDragDropEvents;
        private readonly BarButtonItem btnProcessAcknowledgement;
        /// <summary>
        /// Both ids are passed through unchanged to AckProcessing.GetItemsAsync in LoadAsync.
        /// </summary>
        private readonly int ofdaXmlId;
        private readonly int poId;
        /// <summary>
        /// Invoked only after a successful acknowledgement in ProcessAsync, just before the parent
        /// form closes.
        /// </summary>
        private readonly Action callback;
        private readonly AckProcessSettings settings;
        /// <summary>
        /// Match options returned by the loader and reused by matching, acknowledging and the
        /// acknowledge-button check; null until LoadAsync has fetched data.
        /// </summary>
        private AckMatchOptions _options;

        /// <summary>
        /// Data context returned by the loader; edits such as removed PO items are made against it,
        /// and Dispose releases it.
        /// </summary>
        public EMDataContext Context { get; private set; }

        private DevExpress.XtraGrid.GridControl gridControl1 => poItemsGridView.GridControl;

        private DevExpress.XtraGrid.GridControl gridControl2 => xmlItemsGridView.GridControl;

        /// <summary>
        /// Both lists are the grids' live data sources, so adding or removing entries followed by
        /// RefreshData changes what the grids show.
        /// </summary>
        private List<DiffItem> PoItems => gridControl1.DataSource as List<DiffItem>;

        private List<DiffItem> XmlItems => gridControl2.DataSource as List<DiffItem>;

        public AckDiffGrids(XtraUserControl host, GridView poItemsGridView, GridView xmlItemsGridView, DragDropEvents poItemsDragDropEvents, DragDropEvents xmlItemsDragDropEvents, BarButtonItem btnProcessAcknowledgement, int ofdaXmlId, int poId, Action callback, AckProcessSettings settings)
        {
            this.host = host;
            this.poItemsGridView = poItemsGridView;
            this.xmlItemsGridView = xmlItemsGridView;
            this.poItemsDragDropEvents = poItemsDragDropEvents;
            this.xmlItemsDragDropEvents = xmlItemsDragDropEvents;
            this.btnProcessAcknowledgement = btnProcessAcknowledgement;
            this.ofdaXmlId = ofdaXmlId;
            this.poId = poId;
            this.callback = callback;
            this.settings = settings;
        }

        /// <summary>
        /// Only the context is released; the grids, event subscriptions and tooltip controller are
        /// left to their owners.
        /// </summary>
        public void Dispose() => Context?.Dispose();

        /// <summary>
        /// addColumns runs after the comparison but before column setup, so any columns it adds get
        /// the same alignment, edit and width handling as the rest.
        /// </summary>
        public async Task LoadAsync(Action addColumns = null)
        {
            // put up a loading screen
            poItemsGridView.ShowLoadingPanel();
            xmlItemsGridView.ShowLoadingPanel();

            // Item1 and Item2 become the PO and XML grid sources, Item3 the context and Item4 the
            // match options.
            var dataSources = await AckProcessing.GetItemsAsync(ofdaXmlId, poId, settings);
            gridControl1.DataSource = dataSources.Item1;
            gridControl2.DataSource = dataSources.Item2;
            Context = dataSources.Item3;
            _options = dataSources.Item4;

            // If comparison fails, the hosting form is closed before the exception propagates, so
            // the user is not left with half-built grids.
            try
            {
                AckMatching.Compare(PoItems, XmlItems, _options);
            }
            catch
            {
                host.ParentForm.Close();
                throw;
            }
            addColumns?.Invoke();

            // Walking from the last column down, each column's absolute index is set to its
            // position plus the column count; the following loop then sets visible columns'
            // VisibleIndex to their collection position.
            for (int i = poItemsGridView.Columns.Count - 1; i >= 0; i--) poItemsGridView.Columns[i].AbsoluteIndex = i + poItemsGridView.Columns.Count;

            for (int i = 0; i < poItemsGridView.Columns.Count; i++)
            {
                if (poItemsGridView.Columns[i].Visible) poItemsGridView.Columns[i].VisibleIndex = i;
            }

            // Cells in both grids are centred.
            foreach (var col in poItemsGridView.Columns.Concat(xmlItemsGridView.Columns))
            {
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }

            foreach (GridColumn col in poItemsGridView.Columns)
            {
                // Only Quantity is editable, and only in the PO grid; the CellValueChanged handler
                // recomputes NotBalanced when it changes.
                col.OptionsColumn.AllowEdit = col.FieldName == "Quantity";
            }

            // One memo editor instance is registered with both grid controls so the multi-line
            // Options column renders the same way in each.
            var repositoryMemoEdit = new RepositoryItemMemoEdit();
            gridControl1.RepositoryItems.Add(repositoryMemoEdit);
            gridControl2.RepositoryItems.Add(repositoryMemoEdit);

            // The order of these flags sets both the merged sort order and the order of the
            // grouping levels, so changing it changes how rows cluster and how group text is built
            // in GridViews_CustomDrawGroupRow.
            string[] issues = { "NotMatchedLast", "OtherStatusFromManufacturer", "NotMatched", "NotBalanced", "OptionsDiscrepancy", "PriceDiscrepancy" };

            // Both views get identical column setup, sorting and grouping, which keeps the same
            // row handle pointing at a matching pair in each grid.
            foreach (var gridView in new[] { poItemsGridView, xmlItemsGridView })
            {
                gridView.Columns["Options"].ColumnEdit = repositoryMemoEdit;
                gridView.Columns["OtherStatusFromManufacturer"].Caption = "Other Status from Manufacturer";
                gridView.Columns["NotMatchedLast"].Caption = "NotMatchedLast";
                gridView.Columns["NotMatchedLast"].OptionsColumn.ShowInCustomizationForm = false;
                gridView.Columns["Index"].Visible = false;
                gridView.Columns["Index"].OptionsColumn.ShowInCustomizationForm = false;
                gridView.Columns["Fixed"].Visible = false;
                gridView.Columns["Fixed"].OptionsColumn.ShowInCustomizationForm = false;
                gridView.Columns["LineNumber"].Visible = false;
                gridView.Columns["Phase"].Visible = false;

                // Issue columns cannot be dragged, keeping the grouping layout fixed.
                foreach (string field in issues) gridView.Columns[field].OptionsColumn.AllowMove = false;

                gridView.Columns["PriceEach"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns["PriceEach"].DisplayFormat.FormatString = "N2";

                // A count summary is added to every group row; GridViews_CustomDrawGroupRow treats
                // it as the last text segment.
                gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);
                // The six issue flags are sorted as one merged level, then Index orders rows
                // within each group; drag-drop reordering works by rewriting Index and refreshing.
                gridView.SortInfo.ClearAndAddRange(new GridColumnSortInfo[]
                {
                    new GridMergedColumnSortInfo(issues.Select(field => gridView.Columns[field]).ToArray(), issues.Select(field => DevExpress.Data.ColumnSortOrder.Ascending).ToArray()),
                    new GridColumnSortInfo(gridView.Columns["Index"], DevExpress.Data.ColumnSortOrder.Ascending)
                });
                foreach (string field in issues) gridView.Columns[field].Group();
            }

            // maintain expanded/collapsed state
            poItemsGridView.ExpandAllGroups();
            xmlItemsGridView.ExpandAllGroups();

            // The first group row's text is split on ';' and counted for "Unchecked" segments; if
            // every issue flag reads Unchecked, the first group is the one with no issues, so it
            // is collapsed and focus moves to the second group row (handle -2).
            bool allChecked = poItemsGridView.GetGroupRowDisplayText(-1).Split(';').Count((str) => str.Contains("Unchecked")) == issues.Length;
            poItemsGridView.CollapseGroupRow(allChecked ? -1 : 0);
            xmlItemsGridView.CollapseGroupRow(allChecked ? -1 : 0);
            poItemsGridView.FocusedRowHandle = allChecked ? -2 : -1;
            xmlItemsGridView.FocusedRowHandle = allChecked ? -2 : -1;
            poItemsGridView.MakeRowVisible(-1);
            xmlItemsGridView.MakeRowVisible(-1);

            // resize the columns to be the size of the longest data in each
            poItemsGridView.BestFitColumns();
            xmlItemsGridView.BestFitColumns();

            // ensure width of the each po column is the same as its xml counterpart
            foreach (GridColumn col in poItemsGridView.Columns)
                col.Width = xmlItemsGridView.Columns[col.FieldName].Width;

            // highlight discrepancies and fixed rows
            foreach (var gridView in new[] { poItemsGridView, xmlItemsGridView })
            {
                // Red fills mark price, options and quantity discrepancies; the fourth rule tints
                // a whole row when Fixed is true, and FormatRules[3] reaches it on the assumption
                // that these are the view's first four rules.
                gridView.FormatRules.AddRange(new[]{
                    RedFill(gridView, "PriceDiscrepancy", "PriceEach"),
                    RedFill(gridView, "OptionsDiscrepancy", "Options"),
                    RedFill(gridView, "NotBalanced", "Quantity"),
                    new GridFormatRule {
                        Rule = new FormatConditionRuleExpression
                        {
                            Expression = "[Fixed] = true",
                            AllowAnimation = DevExpress.Utils.DefaultBoolean.True
                        },
                        Column = gridView.Columns["Fixed"],
                        ApplyToRow = true
                    }
                });
                (gridView.FormatRules[3].Rule as FormatConditionRuleExpression).Appearance.BackColor = Color.Cornsilk;
            }

            // Handlers are attached only after layout is finished, so the setup above does not
            // trigger the synchronisation handlers.
            AttachEventHandlers();
            CanAcknowledge();

            // remove the loading panel
            poItemsGridView.HideLoadingPanel();
            xmlItemsGridView.HideLoadingPanel();
        }

        /// <summary>
        /// Builds a rule that paints the applyTo column's cell with the predefined red fill when
        /// the boolean field in the same row is true.
        /// </summary>
        private static GridFormatRule RedFill(GridView gridView, string field, string applyTo)
        {
            return new GridFormatRule
            {
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "Red Fill",
                    Expression = "[" + field + "] = true"
                },
                Column = gridView.Columns[field],
                ColumnApplyTo = gridView.Columns[applyTo]
            };
        }

        /// <summary>
        /// Wires every cross-grid synchronisation and user-action handler; it is called once from
        /// LoadAsync, and calling it again would subscribe every handler twice.
        /// </summary>
        private void AttachEventHandlers()
        {
            // focus colors
            poItemsGridView.GotFocus += delegate { CompareCells(); };
            xmlItemsGridView.GotFocus += delegate { CompareCells(); };

            // Row synchronization
            poItemsGridView.FocusedRowChanged += GridViews_FocusedRowChanged;
            xmlItemsGridView.FocusedRowChanged += GridViews_FocusedRowChanged;

            // Column synchronization
            poItemsGridView.FocusedColumnChanged += GridViews_FocusedColumnChanged;
            xmlItemsGridView.FocusedColumnChanged += GridViews_FocusedColumnChanged;
            poItemsGridView.ColumnPositionChanged += GridViews_ColumnPositionChanged;
            xmlItemsGridView.ColumnPositionChanged += GridViews_ColumnPositionChanged;
            poItemsGridView.ColumnWidthChanged += GridViews_ColumnWidthChanged;
            xmlItemsGridView.ColumnWidthChanged += GridViews_ColumnWidthChanged;
            poItemsGridView.RowClick += GridViews_RowClick;
            xmlItemsGridView.RowClick += GridViews_RowClick;

            // balanced
            poItemsGridView.CellValueChanged += delegate (object sender, CellValueChangedEventArgs e)
            {
                // Edits are read from the focused rows of both grids, which row synchronisation
                // keeps on the same handle; a row counts as unbalanced only when its PO side is
                // matched and the two quantities differ.
                if (e.Column == poItemsGridView.Columns["Quantity"])
                {
                    var poItem = poItemsGridView.GetFocusedRow() as DiffItem;
                    var xmlItem = xmlItemsGridView.GetFocusedRow() as DiffItem;
                    poItem.NotBalanced = xmlItem.NotBalanced = !poItem.NotMatched && xmlItem.Quantity != poItem.Quantity;
                    poItemsGridView.RefreshData();
                    xmlItemsGridView.RefreshData();
                    CanAcknowledge();
                }
            };

            foreach (var gridView in new[] { poItemsGridView, xmlItemsGridView })
            {
                gridView.CustomColumnDisplayText += delegate (object sender, CustomColumnDisplayTextEventArgs e)
                {
                    // Options text longer than 20 lines is cut to the first 19 plus "..." so rows
                    // stay a manageable height; for example, 25 option lines display as 19 lines
                    // and an ellipsis, and the tooltip below still shows the full text.
                    if (e.Column.FieldName == "Options" && (e.Value as string)?.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) is string[] optionLines && optionLines.Length > 20)
                    {
                        e.DisplayText = string.Join(Environment.NewLine, new List<string>(optionLines.Take(19))
                        {
                            "..."
                        }
                        .ToArray());
                    }
                };
                // Row heights are computed from both grids' Options text, and LayoutChanged forces
                // the new heights to apply at once.
                gridView.CalcRowHeight += GridViews_CalcRowHeight;
                gridView.LayoutChanged();

                // Clearing grouping from the group menu is disabled because the issue grouping
                // drives the layout; Single throws if the menu holds no item, or more than one,
                // with that caption.
                gridView.PopupMenuShowing += delegate (object sender, PopupMenuShowingEventArgs e)
                {
                    if (e.MenuType == GridMenuType.Group)
                        e.Menu.Items.Single((menuItem) => menuItem.Caption == "Clear Grouping").Enabled = false;
                };

                gridView.CustomDrawGroupRow += GridViews_CustomDrawGroupRow;
                gridView.GroupRowExpanded += GridViews_GroupRowExpandedCollapsed;
                gridView.GroupRowCollapsed += GridViews_GroupRowExpandedCollapsed;
            }

            // tool tip
            gridControl1.ToolTipController = gridControl2.ToolTipController = new ToolTipController();
            // One tooltip controller is shared by both grids, so this handler serves both.
            gridControl1.ToolTipController.GetActiveObjectInfo += delegate (object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
            {
                // A tip is built only when no other tip is set and the pointer is over a grid
                // control.
                if (e.Info == null && e.SelectedControl as GridControl is GridControl gridControl)
                {
                    GridHitInfo info = (gridControl.FocusedView as GridView).CalcHitInfo(e.ControlMousePosition);
                    // For an Options cell, the tip shows the item's full Options text, keyed by
                    // row handle and column.
                    if (info.InRowCell && info.Column.FieldName == "Options") e.Info = new ToolTipControlInfo(info.RowHandle + " - " + info.Column, (info.View.GetRow(info.RowHandle) as DiffItem).Options);
                }
            };

            // scroll synchronization
            poItemsGridView.TopRowChanged += delegate { xmlItemsGridView.TopRowIndex = poItemsGridView.TopRowIndex; };
            // Setting one grid's top row fires the other's TopRowChanged in turn; equal row
            // heights from GridViews_CalcRowHeight keep the scrolled rows aligned.
            xmlItemsGridView.TopRowChanged += delegate { poItemsGridView.TopRowIndex = xmlItemsGridView.TopRowIndex; };

            // drag-drop
            poItemsDragDropEvents.BeginDragDrop += GridViewsDragDropEvents_BeginDragDrop;
            // Begin, over and drop share handlers across both grids; only EndDragDrop is split per
            // grid, so it knows which grid was the source.
            xmlItemsDragDropEvents.BeginDragDrop += GridViewsDragDropEvents_BeginDragDrop;
            poItemsDragDropEvents.DragOver += GridViewsDragDropEvents_DragOver;
            xmlItemsDragDropEvents.DragOver += GridViewsDragDropEvents_DragOver;
            poItemsDragDropEvents.DragDrop += GridViewsDragDropEvents_DragDrop;
            xmlItemsDragDropEvents.DragDrop += GridViewsDragDropEvents_DragDrop;
            poItemsDragDropEvents.EndDragDrop += delegate { EndDragDrop(poItemsGridView, xmlItemsGridView); };
            xmlItemsDragDropEvents.EndDragDrop += delegate { EndDragDrop(xmlItemsGridView, poItemsGridView); };
        }

        /// <summary>
        /// Restores the row-focus synchronisation that BeginDragDrop detached, then moves the other
        /// grid to the source grid's focused handle.
        /// </summary>
        private void EndDragDrop(GridView sourceGridView, GridView otherGridView)
        {
            poItemsGridView.LayoutChanged();
            xmlItemsGridView.LayoutChanged();
            poItemsGridView.FocusedRowChanged += GridViews_FocusedRowChanged;
            xmlItemsGridView.FocusedRowChanged += GridViews_FocusedRowChanged;
            otherGridView.FocusedRowHandle = sourceGridView.FocusedRowHandle;
        }

        /// <summary>
        /// A pair can be confirmed only when the PO side has a line number and the XML side has a
        /// part number; missing rows give null and yield false.
        /// </summary>
        private bool CanConfirm(int rowHandle) => (poItemsGridView.GetRow(rowHandle) as DiffItem)?.LineNumber != null && (xmlItemsGridView.GetRow(rowHandle) as DiffItem)?.PartNumber != null;

        /// <summary>
        /// Confirms the pair at rowHandle, marks both sides Fixed, then refreshes both grids, which
        /// may regroup the rows, and re-checks the acknowledge button.
        /// </summary>
        private void ConfirmMatch(int rowHandle)
        {
            if (!CanConfirm(rowHandle)) return;
            var poItem = poItemsGridView.GetRow(rowHandle) as DiffItem;
            var xmlItem = xmlItemsGridView.GetRow(rowHandle) as DiffItem;
            // The third argument is the number of XML items currently matched, counted before this
            // pair is matched.
            DiffItem.Match(poItem, xmlItem, XmlItems.Count((diffItem) => !diffItem.NotMatched), _options);
            poItem.Fixed = xmlItem.Fixed = true;
            poItemsGridView.RefreshData();
            xmlItemsGridView.RefreshData();
            poItemsGridView.MakeRowVisible(poItemsGridView.FocusedRowHandle);
            xmlItemsGridView.MakeRowVisible(xmlItemsGridView.FocusedRowHandle);
            CanAcknowledge();
        }

        /// <summary>
        /// Scans data rows from the bottom up and returns the last PO row that is not matched, has
        /// no other manufacturer status and passes the optional filter; the filter receives the XML
        /// row at the same handle, which may be null.
        /// </summary>
        private int LastNotMatchedRow(Func<DiffItem, DiffItem, bool> where = null)
        {
            for (int i = poItemsGridView.DataRowCount - 1; i >= 0; i--)
            {
                if (poItemsGridView.GetRow(i) is DiffItem poItem && poItem.NotMatched && !poItem.OtherStatusFromManufacturer && (where == null || where(poItem, xmlItemsGridView.GetRow(i) as DiffItem)))
                    return i;
            }

            // Returns the invalid handle when no row qualifies, so callers stop on any negative
            // value.
            return GridControl.InvalidRowHandle;
        }

        private int FirstNotMatchedRow()
        {
            int i = LastNotMatchedRow();
            // Goes from the last not-matched row to its group row and returns that group's first
            // child. For example, if row 7 qualifies in a group whose children start at row 4, the
            // result is 4.
            return i == GridControl.InvalidRowHandle ? i : poItemsGridView.GetChildRowHandle(poItemsGridView.GetParentRowHandle(i), 0);
        }

        /// <summary>
        /// Confirms pairs one at a time, starting from the top of the not-matched group.
        /// </summary>
        public void ConfirmAllMatched()
        {
            // Get the first row of the first filtered group as we make the changes (because it cannot be explicitly filtered to only show NotMatched = true).
            for (int i = FirstNotMatchedRow(); i >= 0 && (bool)poItemsGridView.GetRowCellValue(i, "NotMatched") && CanConfirm(i); i = FirstNotMatchedRow())
            {
                // Each confirmation refreshes and regroups the grids, so the next row is found
                // again rather than by stepping the handle; the loop ends when the top row is not
                // NotMatched or cannot be confirmed.
                ConfirmMatch(i);
            }

            // When focus has landed on a group row (negative handle), that group is expanded in
            // both grids.
            if (poItemsGridView.FocusedRowHandle < 0)
            {
                poItemsGridView.ExpandGroupRow(poItemsGridView.FocusedRowHandle);
                xmlItemsGridView.ExpandGroupRow(xmlItemsGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Creates a PO line from the XML row at rowHandle and returns false when no line was
        /// created, which also ends the AddAllToPOAsync loop.
        /// </summary>
        private async Task<bool> AddPOItem(int rowHandle)
        {
            host.Cursor = gridControl1.Cursor = gridControl2.Cursor = Cursors.WaitCursor;
            var xmlItem = xmlItemsGridView.GetRow(rowHandle) as DiffItem;
            // A delegate that resets all three cursors is also handed to the async call.
            var poItem = await AckProcessing.AddPOItemAsync(Context, xmlItem, settings.VendorRef, delegate { host.Cursor = gridControl1.Cursor = gridControl2.Cursor = Cursors.Default; });
            host.Cursor = gridControl1.Cursor = gridControl2.Cursor = Cursors.Default;
            if (poItem == null) return false;

            // The XML item itself becomes the PO grid entry for this row, with Index taken from
            // its line number so the Index sort places it in line order.
            xmlItem.POItem = poItem;
            if (xmlItem.LineNumber != null) xmlItem.Index = xmlItem.LineNumber.Value;
            xmlItem.Fixed = true;
            xmlItem.NotMatched = false;
            // The empty PO placeholder at this handle is removed before the XML item is added,
            // keeping the two lists the same length.
            poItemsGridView.DeleteRow(rowHandle);
            PoItems.Add(xmlItem);
            poItemsGridView.RefreshData();
            xmlItemsGridView.RefreshData();
            // After the refresh the pair may sit at a new handle, so both grids focus wherever the
            // XML item now appears.
            poItemsGridView.FocusedRowHandle = xmlItemsGridView.FocusedRowHandle = xmlItemsGridView.FindRow(xmlItem);
            CanAcknowledge();
            return true;
        }

        /// <summary>
        /// Repeatedly takes the lowest qualifying row: PO side empty, XML side has a part number,
        /// is not another manufacturer status or a status line, and is not already an unnumbered
        /// part on the PO.
        /// </summary>
        public async Task AddAllToPOAsync()
        {
            // The condition is evaluated again after every add because adding reorders rows; the
            // loop stops when no row qualifies or an add returns false.
            for (int rowHandle = LastNotMatchedRow((poItem, xmlItem) => poItem.LineNumber == null && xmlItem?.PartNumber != null && !xmlItem.OtherStatusFromManufacturer && !xmlItem.IsStatusLine && !AckProcessing.IsUnnumberedPartOnPO(Context, xmlItem)); rowHandle >= 0 && await AddPOItem(rowHandle); rowHandle = LastNotMatchedRow((poItem, xmlItem) => poItem.LineNumber == null && xmlItem?.PartNumber != null && !xmlItem.OtherStatusFromManufacturer && !xmlItem.IsStatusLine && !AckProcessing.IsUnnumberedPartOnPO(Context, xmlItem)))
            {
            }
        }

        /// <summary>
        /// Deletes the focused pair: the PO entity is removed from the context's set, and both diff
        /// items are removed from the grids' lists.
        /// </summary>
        private void DeletePOItem()
        {
            // Throws if the focused PO row has no POItem; DeleteAllMismatched filters on that
            // before calling.
            Context.ProjectPurchaseOrderItems.Remove((poItemsGridView.GetFocusedRow() as DiffItem).POItem);
            int i = poItemsGridView.FocusedRowHandle;
            PoItems.Remove(poItemsGridView.GetFocusedRow() as DiffItem);
            XmlItems.Remove(xmlItemsGridView.GetFocusedRow() as DiffItem);
            poItemsGridView.RefreshData();
            xmlItemsGridView.RefreshData();
            // Focus stays at the same handle, clamped to the new last row. For example, deleting
            // row 9 of 10 leaves 9 rows, so focus becomes min(9, 8) = 8.
            poItemsGridView.FocusedRowHandle = xmlItemsGridView.FocusedRowHandle = Math.Min(i, poItemsGridView.DataRowCount - 1);
            CanAcknowledge();
        }

        /// <summary>
        /// Deletes every PO line whose XML side has no part number, working from the bottom, until
        /// LastNotMatchedRow finds none.
        /// </summary>
        public void DeleteAllMismatched()
        {
            while (true)
            {
                int unmatchedRow = LastNotMatchedRow((poItem, xmlItem) => xmlItem?.PartNumber == null && poItem.POItem != null);
                if (unmatchedRow < 0)
                {
                    break;
                }
                // Both grids are focused on the row first because DeletePOItem acts on the focused
                // rows.
                poItemsGridView.FocusedRowHandle = (xmlItemsGridView.FocusedRowHandle = unmatchedRow);
                DeletePOItem();
            }
        }

        /// <summary>
        /// For every pair where both sides carry line numbers and the options differ, copies the
        /// XML options onto the PO entity and marks both sides fixed.
        /// </summary>
        public void FixAllOptions()
        {
            for (int i = 0; i < poItemsGridView.DataRowCount; i++)
            {
                var poItem = poItemsGridView.GetRow(i) as DiffItem;
                var xmlItem = xmlItemsGridView.GetRow(i) as DiffItem;
                // Both lines must be numbered because the PO side's POItem is written to.
                if ((poItem.LineNumber != null && xmlItem.LineNumber != null) && poItem.OptionsDiscrepancy)
                {
                    poItem.POItem.SifOptions = xmlItem.SifOptions;
                    poItem.OptionsDiscrepancy = xmlItem.OptionsDiscrepancy = false;
                    poItem.Fixed = xmlItem.Fixed = true;
                }
            }
            poItemsGridView.RefreshData();
            xmlItemsGridView.RefreshData();
            CanAcknowledge();
        }

        /// <summary>
        /// Opens the help guide through the shell's default handler.
        /// </summary>
        public static void OpenHelpGuide() => Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2635300901/Diff+Tool+Resolving+Order+Discrepancies+in+Web+Services");

        /// <summary>
        /// Submits the acknowledgement with the current XML items and options, then runs the
        /// callback and closes the hosting form.
        /// </summary>
        public async Task ProcessAsync()
        {
            host.Cursor = Cursors.WaitCursor;
            await AckProcessing.AcknowledgePOAsync(Context, XmlItems, _options, settings);
            host.Cursor = Cursors.Default;
            callback?.Invoke();
            host.ParentForm?.Close();
        }

        /// <summary>
        /// Enables acknowledgement only when every XML item is free of option and match problems,
        /// has no line number, or is an unmatched status line under the current options.
        /// </summary>
        private bool CanAcknowledge()
        {
            btnProcessAcknowledgement.Enabled = XmlItems.All((diffItem) => (!(diffItem.OptionsDiscrepancy || diffItem.NotMatched) || !diffItem.LineNumber.HasValue || AckMatching.IsUnmatchedStatusLine(diffItem, _options)));
            return btnProcessAcknowledgement.Enabled;
        }

        /// <summary>
        /// Highlights, in the focused column of both grids, text equal to the focused cell's value
        /// when the focused row is not matched, helping the user find the counterpart; otherwise it
        /// only clears earlier highlights.
        /// </summary>
        private void CompareCells()
        {
            var (currentGridView, otherGridView) = gridControl1.ContainsFocus ? (poItemsGridView, xmlItemsGridView) : (xmlItemsGridView, poItemsGridView);
            currentGridView.ClearInHeaderSearchText();
            otherGridView.ClearInHeaderSearchText();
            // Reading NotMatched as bool assumes the focused row is a data row; on a group row
            // FocusedValue is normally null, so the check short-circuits.
            if (currentGridView.FocusedValue != null && (bool)currentGridView.GetFocusedRowCellValue("NotMatched")) currentGridView.FocusedColumn.SearchText = otherGridView.FocusedColumn.SearchText = currentGridView.FocusedValue.ToString();
        }

        // Row synchronization
        private void GridViews_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            (sender == poItemsGridView ? xmlItemsGridView : poItemsGridView).FocusedRowHandle = e.FocusedRowHandle;
            // Row focus is mirrored by handle, which is valid because both grids share the same
            // sorting and grouping.
            CompareCells();
        }

        // Column synchronization
        private void GridViews_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Columns are matched by field name, because the two grids may order their columns
            // differently.
            var otherGridView = sender == poItemsGridView ? xmlItemsGridView : poItemsGridView;
            otherGridView.FocusedColumn = otherGridView.Columns[e.FocusedColumn.FieldName];
            CompareCells();
        }

        /// <summary>
        /// Copies every column's visible width to the other grid, detaching this handler there so
        /// the copy does not echo back.
        /// </summary>
        private void GridViews_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            var (currentGridView, otherGridView) = sender == poItemsGridView ? (poItemsGridView, xmlItemsGridView) : (xmlItemsGridView, poItemsGridView);
            otherGridView.ColumnWidthChanged -= GridViews_ColumnWidthChanged;
            foreach (GridColumn column in otherGridView.Columns) column.Width = currentGridView.Columns[column.FieldName].VisibleWidth;

            otherGridView.ColumnWidthChanged += GridViews_ColumnWidthChanged;
        }

        /// <summary>
        /// Mirrors a column move or hide onto the same field in the other grid.
        /// </summary>
        private void GridViews_ColumnPositionChanged(object sender, EventArgs e)
        {
            var column1 = sender as GridColumn;
            var otherGridView = column1.View == poItemsGridView ? xmlItemsGridView : poItemsGridView;
            otherGridView.ColumnPositionChanged -= GridViews_ColumnPositionChanged;
            var column2 = otherGridView.Columns[column1.FieldName];
            if (column1.Visible)
            {
                // The target position counts from the right: with 8 visible columns and 2 grouped,
                // columnPos is 5, so a column moved to index 1 puts its partner at index 4.
                int columnPos = column1.View.Columns.Count(col => col.Visible) - column1.View.Columns.Count(col => col.GroupIndex > -1) - 1;
                column2.VisibleIndex = columnPos - column1.VisibleIndex;
                // If the grid did not take the computed index, the partner is moved two places
                // further.
                if (column2.VisibleIndex != columnPos - column1.VisibleIndex) column2.VisibleIndex += 2;
            }
            else column2.Visible = false;
            otherGridView.ColumnPositionChanged += GridViews_ColumnPositionChanged;
        }

        /// <summary>
        /// Handles both grids: a left double-click resolves the pair under the cursor, and a
        /// right-click shows a price-difference menu.
        /// </summary>
        private async void GridViews_RowClick(object sender, RowClickEventArgs e)
        {
            // Group rows have negative handles and are ignored.
            if (e.RowHandle < 0) return;
            var (currentGridView, otherGridView) = sender == poItemsGridView ? (poItemsGridView, xmlItemsGridView) : (xmlItemsGridView, poItemsGridView);
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // allow opening Option Checker when OptionsDiscrepancy = true
                if ((bool)currentGridView.GetRowCellValue(e.RowHandle, "OptionsDiscrepancy"))
                {
                    // The option checker is opened with the XML item's PO line id, part number and
                    // option numbers; its callback clears the options flag and marks the pair
                    // fixed on both sides.
                    var diffItem = xmlItemsGridView.GetRow(e.RowHandle) as DiffItem;
                    ctlOptionDiscrepancyChecker optionsCtl = new ctlOptionDiscrepancyChecker(diffItem.POItem.ProjectPoitemId, diffItem.PartNumber, (from opt in diffItem.SifOptions select opt.OptionNumber).ToArray(), delegate
                    {
                        diffItem.OptionsDiscrepancy = false;
                        diffItem.Fixed = true;
                        poItemsGridView.SetRowCellValue(e.RowHandle, "OptionsDiscrepancy", false);
                        poItemsGridView.SetRowCellValue(e.RowHandle, "Fixed", true);
                        poItemsGridView.RefreshData();
                        xmlItemsGridView.RefreshData();
                        CanAcknowledge();
                    });
                    subs.AddV7ToolWindow(optionsCtl, "Options Checker", null);
                }
                if ((bool)currentGridView.GetRowCellValue(e.RowHandle, "NotMatched"))
                {
                    // Row-focus sync is detached during confirmation so the refresh, which can
                    // move rows, does not bounce focus between grids.
                    if (CanConfirm(e.RowHandle))
                    {
                        poItemsGridView.FocusedRowChanged -= GridViews_FocusedRowChanged;
                        xmlItemsGridView.FocusedRowChanged -= GridViews_FocusedRowChanged;
                        ConfirmMatch(e.RowHandle);
                        poItemsGridView.FocusedRowChanged += GridViews_FocusedRowChanged;
                        xmlItemsGridView.FocusedRowChanged += GridViews_FocusedRowChanged;
                    }
                    else if (currentGridView == xmlItemsGridView && xmlItemsGridView.GetRowCellValue(e.RowHandle, "LineNumber") != null && poItemsGridView.GetRowCellValue(e.RowHandle, "LineNumber") == null)
                    {
                        // single line status line that isn't on the order
                        await AddPOItem(e.RowHandle);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                var menu = new GridViewMenu(currentGridView);
                menu.CloseUp += delegate { menu.Dispose(); };
                // Both differences are other grid minus this grid. For example, this side 10.00 ×
                // 2 and other side 12.50 × 2 give a PriceEA difference of 2.50 and an ExtPrice
                // difference of 5.00.
                if ((bool)currentGridView.GetRowCellValue(e.RowHandle, ("PriceDiscrepancy")))
                {
                    decimal thisPriceEach = (decimal)currentGridView.GetRowCellValue(e.RowHandle, "PriceEach");
                    decimal otherPriceEach = (decimal)otherGridView.GetRowCellValue(e.RowHandle, "PriceEach");
                    menu.Items.Add(new DXMenuItem($"PriceEA Difference: {otherPriceEach - thisPriceEach}"));
                    // Quantity is unboxed as double and then converted, so the cell must hold a
                    // double.
                    menu.Items.Add(new DXMenuItem($"ExtPrice Difference: {(otherPriceEach * (decimal)(double)otherGridView.GetRowCellValue(e.RowHandle, "Quantity")) - (thisPriceEach * (decimal)(double)currentGridView.GetRowCellValue(e.RowHandle, "Quantity"))}"));
                }
                menu.Show(e.Location);
            }
        }

        /// <summary>
        /// Rewrites the group caption as a list of the issue flags that are checked, followed by
        /// the row count. Text is always taken from the PO grid, relying on both grids grouping
        /// identically.
        /// </summary>
        private void GridViews_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Splits the merged group text into segments and keeps only the checked flags, with ":
            // Checked" removed, plus the trailing count segment.
            var strings = poItemsGridView.GetGroupRowDisplayText(e.RowHandle).Split(new string[] { " ; ", " (" }, StringSplitOptions.RemoveEmptyEntries).Where((str) => !str.Contains("Unchecked") && !str.Trim().StartsWith("NotMatchedLast")).Select((str) => str.Replace(": Checked", "").Trim());
            // The last segment is the count summary; everything before it is an issue name, and an
            // empty list displays as "None".
            var issues = strings.Take(strings.Count() - 1);

            if (!issues.Any()) issues = new[] { "None" };
            (e.Info as GridGroupRowInfo).GroupText = $"Issues: {string.Join(", ", issues)} ({strings.Last()}";
        }

        /// <summary>
        /// Mirrors a group's expanded state to the same group handle in the other grid, detaching
        /// the handlers there to avoid recursion.
        /// </summary>
        private void GridViews_GroupRowExpandedCollapsed(object sender, RowEventArgs e)
        {
            var (senderGridView, otherGridView) = sender == poItemsGridView ? (poItemsGridView, xmlItemsGridView) : (xmlItemsGridView, poItemsGridView);
            otherGridView.GroupRowExpanded -= GridViews_GroupRowExpandedCollapsed;
            otherGridView.GroupRowCollapsed -= GridViews_GroupRowExpandedCollapsed;

            otherGridView.SetRowExpanded(e.RowHandle, senderGridView.GetRowExpanded(e.RowHandle));

            otherGridView.GroupRowExpanded += GridViews_GroupRowExpandedCollapsed;
            otherGridView.GroupRowCollapsed += GridViews_GroupRowExpandedCollapsed;
        }

        /// <summary>
        /// Each data row gets the taller of the two grids' Options heights, so paired rows line up
        /// and scroll together.
        /// </summary>
        private void GridViews_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (e.RowHandle >= 0)
                using (var memo = new MemoEdit())
                {
                    // The display text is measured, already cut to 20 lines at most by
                    // CustomColumnDisplayText, using a temporary memo editor.
                    memo.EditValue = poItemsGridView.GetRowCellDisplayText(e.RowHandle, "Options");
                    int poOptionsHeight = memo.CalcBestSize().Height;

                    memo.EditValue = xmlItemsGridView.GetRowCellDisplayText(e.RowHandle, "Options");
                    int xmlOptionsHeight = memo.CalcBestSize().Height;

                    e.RowHeight = Math.Max(poOptionsHeight, xmlOptionsHeight);
                }
        }

        /// <summary>
        /// Only a focused data row that is not matched and has a line number may be dragged.
        /// </summary>
        private void GridViewsDragDropEvents_BeginDragDrop(object sender, BeginDragDropEventArgs e)
        {
            var gridView = gridControl1.ContainsFocus ? poItemsGridView : xmlItemsGridView;
            e.Cancel = !(!gridView.IsGroupRow(gridView.FocusedRowHandle) && (bool)gridView.GetFocusedRowCellValue("NotMatched")) || gridView.GetFocusedRowCellValue("LineNumber") == null;
            if (!e.Cancel)
            {
                // Row-focus sync is detached for the drag so that DragOver can use the other
                // grid's focus as a drop-target preview; EndDragDrop reattaches it.
                poItemsGridView.FocusedRowChanged -= GridViews_FocusedRowChanged;
                xmlItemsGridView.FocusedRowChanged -= GridViews_FocusedRowChanged;
                poItemsGridView.FocusedRowChanged -= GridViews_FocusedRowChanged;
                xmlItemsGridView.FocusedRowChanged -= GridViews_FocusedRowChanged;
            }
        }

        /// <summary>
        /// Decides per hover whether the drop is a reorder within one grid, a copy from the XML
        /// grid into an empty PO row, or not allowed.
        /// </summary>
        private void GridViewsDragDropEvents_DragOver(object sender, DragOverEventArgs e)
        {
            var dragOver = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            try
            {
                // Reading HitInfo throws when there is no grid hit information; the event is then
                // marked handled and nothing else happens.
                var _ = dragOver.HitInfo;
            }
            catch (NullReferenceException)
            {
                e.Handled = true;
                return;
            }
            var (currentGridView, otherGridView) = e.Source != poItemsGridView ? (xmlItemsGridView, poItemsGridView) : (poItemsGridView, xmlItemsGridView);
            // Reordering is allowed only onto a not-matched row with a line number in the same
            // grid; the other grid's focus marks where the row would land.
            if (e.Source == e.Target && dragOver.HitInfo.InDataRow && (bool)currentGridView.GetRowCellValue(dragOver.HitInfo.RowHandle, "NotMatched") && currentGridView.GetRowCellValue(dragOver.HitInfo.RowHandle, "LineNumber") != null)
            {
                // Dragging up from row 6 onto row 2 targets 3 if inserting after and 2 if before;
                // dragging down from 3 onto 6 targets 5 if before and 6 if after.
                if (dragOver.HitInfo.RowHandle < currentGridView.FocusedRowHandle) otherGridView.FocusedRowHandle = dragOver.HitInfo.RowHandle + (dragOver.InsertType == InsertType.After ? 1 : 0);
                else if (dragOver.HitInfo.RowHandle > currentGridView.FocusedRowHandle) otherGridView.FocusedRowHandle = dragOver.HitInfo.RowHandle - (dragOver.InsertType == InsertType.Before ? 1 : 0);
                else otherGridView.FocusedRowHandle = currentGridView.FocusedRowHandle;
                CompareCells();
            }
            // allow dropping an XML item onto an empty PO row to add it to the order
            else if (e.Source == xmlItemsGridView && e.Target == poItemsGridView && dragOver.HitInfo.InDataRow && poItemsGridView.GetRowCellValue(dragOver.HitInfo.RowHandle, "LineNumber") == null)
                e.Action = DragDropActions.Copy;
            else
            {
                // Disallowed targets clear the preview by re-aligning the other grid's focus with
                // the source row.
                e.Action = DragDropActions.None;
                e.Cursor = Cursors.No;
                otherGridView.FocusedRowHandle = currentGridView.FocusedRowHandle;
                CompareCells();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Completes a drop: a move rewrites Index values, and a copy adds the focused XML line to
        /// the PO.
        /// </summary>
        private async void GridViewsDragDropEvents_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            var (currentGridView, otherGridView) = e.Source != poItemsGridView ? (xmlItemsGridView, poItemsGridView) : (poItemsGridView, xmlItemsGridView);
            if (e.Action == DragDropActions.Move)
            {
                // The target handle comes from the other grid's focus, which DragOver set as the
                // preview.
                int fromRowHandle = currentGridView.FocusedRowHandle;
                int toRowHandle = otherGridView.FocusedRowHandle;
                if (fromRowHandle < toRowHandle)
                {
                    // Moving down shifts rows between source and target up by one, then places the
                    // source at the target. For example, from 2 to 5, rows 3, 4 and 5 get Index 2,
                    // 3 and 4, and the dragged row gets 5.
                    for (int i = fromRowHandle; i < toRowHandle; i++) (currentGridView.GetRow(i + 1) as DiffItem).Index = i;
                    (currentGridView.GetRow(fromRowHandle) as DiffItem).Index = toRowHandle;
                }
                else if (fromRowHandle > toRowHandle)
                {
                    // Moving up shifts the rows between them down by one, then places the source
                    // at the target.
                    for (int i = fromRowHandle; i > toRowHandle; i--) (currentGridView.GetRow(i - 1) as DiffItem).Index = i;
                    (currentGridView.GetRow(fromRowHandle) as DiffItem).Index = toRowHandle;
                }
                // The Index sort reorders the rows on refresh; only the dragged grid's items are
                // renumbered.
                currentGridView.RefreshData();
            }
            else if (e.Action == DragDropActions.Copy)
            {
                // The copy adds the XML item at the XML grid's focused handle, and only when the
                // PO row at that handle is still empty.
                e.Handled = true;
                // add PO item
                if (poItemsGridView.GetRowCellValue(xmlItemsGridView.FocusedRowHandle, "LineNumber") == null) await AddPOItem(xmlItemsGridView.FocusedRowHandle);
            }
            e.Handled = true;
        }
    }
}
