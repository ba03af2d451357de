using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Shows the change history of a project's orders and of their parts. The orders selected in
    /// the upper grid (at first the orders passed in, or all of them when none are given) fill
    /// the parts grid below, which the Phase(s) and Part(s) criteria narrow further. Each pane
    /// has a header button that toggles it to fullscreen.
    /// </summary>
    public partial class ctlOrderChangeHistory : XtraUserControl
    {
        private readonly int _projectId;
        private readonly HashSet<int> _orderIds;
        private readonly HashSet<int> _itemIds;

        private List<EMOrder> _orders = new List<EMOrder>();

        /// <summary>
        /// Guards the programmatic selection and item-list updates against re-entering the event
        /// handlers that respond to user interaction.
        /// </summary>
        private bool _updating;

        /// <summary>
        /// Layout saved when a pane goes fullscreen; null while no pane is fullscreen.
        /// </summary>
        private MemoryStream _layoutBackup;

        public ctlOrderChangeHistory(int projectId, HashSet<int> orderIds, HashSet<int> itemIds)
        {
            InitializeComponent();
            _projectId = projectId;
            // A null set is treated as empty. An empty order set selects every order, and an empty
            // part set checks no parts.
            _orderIds = orderIds ?? new HashSet<int>();
            _itemIds = itemIds ?? new HashSet<int>();

            // Applying a grid template layout can make the views editable again, so read-only is
            // reapplied after each one.
            gridTemplateOrderHistory.LayoutApplied += (s, e) => MakeReadOnly();
            gridTemplateOrderItemHistory.LayoutApplied += (s, e) => MakeReadOnly();
            Disposed += (s, e) =>
            {
                // The backup exists only while a pane is fullscreen, so it is disposed here if the
                // control closes in that state.
                _layoutBackup?.Dispose();
            };
        }

        private async void ctlOrderChangeHistory_Load(object sender, EventArgs e)
        {
            MakeReadOnly();

            viewOrderHistory.ShowLoadingPanel();
            // The exception is kept rather than shown in the catch so the loading panel is hidden
            // first. On failure _orders stays the empty list, and the grids are still bound to it.
            Exception loadException = null;
            try
            {
                using (var dataContext = new EMDataContext())
                {
                    var orderRepository = new EMOrderRepository(dataContext);
                    _orders = await orderRepository.GetOrderHistoryAsync(_projectId);
                }
            }
            catch (Exception ex)
            {
                loadException = ex;
            }

            // The message box below is modal and the control can be disposed during the await or
            // while it is open, so the disposal is checked on both sides of it before touching any
            // control.
            if (IsDisposed) return;
            viewOrderHistory.HideLoadingPanel();
            if (loadException != null)
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading the change history:\n\n" + loadException.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (IsDisposed) return;

            lookItemOrder.DataSource = _orders;

            // Selecting rows one by one raises SelectionChanged for each row. The flag stops each
            // one from rebuilding the parts, and RefreshItems runs once at the end instead.
            _updating = true;
            try
            {
                gridOrderHistory.DataSource = _orders;

                // With no order IDs given every order is selected, otherwise only the given ones.
                viewOrderHistory.BeginSelection();
                viewOrderHistory.ClearSelection();
                for (int i = 0; i < viewOrderHistory.DataRowCount; i++)
                {
                    // For example, given order IDs {3, 7}, only rows for orders 3 and 7 are
                    // selected. IDs with no matching row are ignored.
                    if (_orderIds.Count == 0 || (viewOrderHistory.GetRow(i) is EMOrder order && _orderIds.Contains(order.ID)))
                        viewOrderHistory.SelectRow(i);
                }
                viewOrderHistory.EndSelection();
            }
            finally
            {
                _updating = false;
            }

            // The parts passed in start checked.
            RefreshItems(_itemIds.Cast<object>());
        }

        private void layoutGroupOrders_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
                ToggleFullScreen(layoutGroupOrders);
        }

        private void layoutGroupItems_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen")
                ToggleFullScreen(layoutGroupItems);
        }

        /// <summary>
        /// Shows only the 'target' group, hiding the rest. Parts fullscreen shows Criteria (the
        /// part selector) above Parts. Click again to restore the layout saved at entry.
        /// </summary>
        private void ToggleFullScreen(LayoutControlGroup target)
        {
            layoutControlOrderChangeHistory.BeginUpdate();
            try
            {
                // One backup serves both panes. While either pane is fullscreen, either button
                // restores the saved layout instead of switching panes.
                if (_layoutBackup == null)
                {
                    _layoutBackup = new MemoryStream();
                    layoutControlOrderChangeHistory.SaveLayoutToStream(_layoutBackup);
                    // Rewind so the restore reads the stream from the start.
                    _layoutBackup.Position = 0;
                    foreach (BaseLayoutItem item in layoutControlOrderChangeHistory.Root.Items)
                        if (item != target && !(target == layoutGroupItems && item == layoutGroupCriteria))
                            item.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    _layoutBackup.Position = 0;
                    layoutControlOrderChangeHistory.RestoreLayoutFromStream(_layoutBackup);
                    _layoutBackup.Dispose();
                    _layoutBackup = null;
                }
            }
            finally
            {
                layoutControlOrderChangeHistory.EndUpdate();
            }
        }

        /// <summary>
        /// History is audit data, so every view is made read-only again whenever a grid
        /// template applies a layout.
        /// </summary>
        private void MakeReadOnly()
        {
            foreach (var view in new GridView[] { viewOrderHistory, viewOrderHistoryChanges, viewOrderItemHistory, viewOrderItemHistoryChanges })
                view.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Null, empty and blank phases all share the key "", which is listed as "(No Phase)".
        /// </summary>
        private static string PhaseKey(EMOrderItem item) => (item.Phase ?? "").Trim();

        /// <summary>
        /// Rebuilds the phase and part criteria from the selected orders' parts and shows the parts
        /// matching the checked phases and parts (all of them when nothing is checked).
        /// </summary>
        private void RefreshItems(IEnumerable<object> checkParts = null)
        {
            // Distinct relies on EMOrderItem equality to drop an item that is reached through more
            // than one selected order.
            var items = SelectedOrders().SelectMany(o => o.OrderItems).Distinct().ToList();
            _updating = true;
            try
            {
                // No extra values are passed for phases. A checked phase survives only if the
                // selected orders still have it, otherwise it drops out.
                var phases = RebuildChecks(cboPhases,
                    items.Select(PhaseKey).Distinct().OrderBy(p => p)
                        .Select(p => new CheckedListBoxItem(p, p.Length == 0 ? "(No Phase)" : p)),
                    null);
                // When no phase is checked, all items pass.
                var phaseItems = phases.Count == 0 ? items : items.Where(i => phases.Contains(PhaseKey(i))).ToList();
                // Parts are listed only from items in the checked phases, so a checked part
                // outside them is dropped.
                var parts = RebuildChecks(cboParts,
                    phaseItems.OrderBy(i => i.PartNumber)
                        .Select(i => new CheckedListBoxItem(i.ID, i.PartNumber + " - " + i.Description)),
                    checkParts);
                // For example, with phase A checked and part 12 checked, only part 12 from phase A
                // shows. With nothing checked, every part of the selected orders shows.
                gridOrderItemHistory.DataSource = parts.Count == 0 ? phaseItems : phaseItems.Where(i => parts.Contains(i.ID)).ToList();
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>
        /// Replaces the combo's items, keeping the values that were checked plus 'alsoCheck', and
        /// returns the values that end up checked.
        /// </summary>
        private static List<object> RebuildChecks(CheckedComboBoxEdit combo, IEnumerable<CheckedListBoxItem> items, IEnumerable<object> alsoCheck)
        {
            // The checked values are read before Clear, which would discard them.
            var checkedValues = new HashSet<object>(combo.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(i => i.CheckState == CheckState.Checked)
                .Select(i => i.Value));
            if (alsoCheck != null) checkedValues.UnionWith(alsoCheck);

            combo.Properties.Items.BeginUpdate();
            try
            {
                combo.Properties.Items.Clear();
                foreach (var item in items)
                {
                    item.CheckState = checkedValues.Contains(item.Value) ? CheckState.Checked : CheckState.Unchecked;
                    combo.Properties.Items.Add(item);
                }
            }
            finally
            {
                combo.Properties.Items.EndUpdate();
            }
            // Syncs the edit value with the new check states. Any EditValueChanged this raises is
            // ignored while _updating is set.
            combo.RefreshEditValue();

            // Only values present in the new items can come back as checked, so stale or unmatched
            // alsoCheck values are dropped.
            return combo.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(i => i.CheckState == CheckState.Checked)
                .Select(i => i.Value)
                .ToList();
        }

        private void viewOrderHistory_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (!_updating) RefreshItems();
        }

        private void cboPhases_EditValueChanged(object sender, EventArgs e)
        {
            if (!_updating) RefreshItems();
        }

        private void cboParts_EditValueChanged(object sender, EventArgs e)
        {
            if (!_updating) RefreshItems();
        }

        private void viewOrderHistory_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || !(e.Row is EMOrder order)) return;

            // The order's own changes plus its parts' changes recorded against this order.
            var history = order.History
                .Concat(order.OrderItems.SelectMany(i => i.History).Where(h => h.OrderID == order.ID))
                .ToList();
            // The count includes part changes only when they are recorded against this order, so a
            // part shared across orders does not inflate every order's count.
            if (e.Column == colOrderHistoryChanges)
                e.Value = history.Count;
            else if (e.Column == colOrderHistoryLastChanged && history.Count > 0)
                e.Value = history.Max(h => h.ChangeDate);
        }

        private void viewOrderItemHistory_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || !(e.Row is EMOrderItem item)) return;

            if (e.Column == colOrderItemHistoryChanges)
                e.Value = item.History.Count;
            else if (e.Column == colOrderItemHistoryLastChanged && item.History.Count > 0)
                e.Value = item.History.Max(h => h.ChangeDate);
        }

        private EMOrder GetOrderAt(int rowHandle) => viewOrderHistory.GetRow(rowHandle) as EMOrder;
        /// <summary>The orders selected in the order grid.</summary>
        private IEnumerable<EMOrder> SelectedOrders() => viewOrderHistory.GetSelectedRows().Select(GetOrderAt).Where(o => o != null);
    }
}
