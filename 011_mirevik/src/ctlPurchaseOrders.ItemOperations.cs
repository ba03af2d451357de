/*
 * Runs edits on purchase-order items and their options. Each method opens its own EMDataContext,
 * makes one repository call, and disposes the context before touching the UI. ConfigureAwait(true)
 * resumes on the captured context, so later grid and item updates run on the UI thread. Delete and
 * move report the items the repository refused and then reload the affected orders. Reordering and
 * the option edits instead patch the objects in memory and call RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
	public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
	{
		private async Task DeleteItemsAsync(List<EMVendorPurchaseOrderItem> items, EMVendorPurchaseOrder po)
		{
			Dictionary<int, string> blocked;
			using (var db = new EMDataContext())
			{
				var repo = new EMVendorPurchaseOrderRepository(db);
				blocked = await repo.DeletePurchaseOrderItemsAsync(
					items.Select(i => i.ID),
					_useActualCost,
					_autoAdjustActual).ConfigureAwait(true);
			}
			// Blocked maps item IDs to reasons. Each ID is described by looking it up with First
			// in the passed items, which throws if the ID is not among them.
			ShowBlocked(blocked, id => DescribeItem(items.First(i => i.ID == id)));
			await RefreshPurchaseOrdersAsync(new[] { po.ID }).ConfigureAwait(true);
		}

		private async Task MoveItemsAsync(List<EMVendorPurchaseOrderItem> items, EMVendorPurchaseOrder po, EMVendorPurchaseOrder target)
		{
			Dictionary<int, string> blocked;
			using (var db = new EMDataContext())
			{
				var repo = new EMVendorPurchaseOrderRepository(db);
				blocked = await repo.MovePurchaseOrderItemsAsync(
					items.Select(i => i.ID),
					target.ID,
					_useActualCost,
					_autoAdjustActual).ConfigureAwait(true);
			}
			ShowBlocked(blocked, id => DescribeItem(items.First(i => i.ID == id)));
			// Both orders are reloaded because the items leave one and join the other.
			await RefreshPurchaseOrdersAsync(new[] { po.ID, target.ID }, target.ID).ConfigureAwait(true);
		}

		private async Task ReorderAssignLineNumbersAsync()
		{
			List<EMVendorPurchaseOrderItem> ordered;
			{
				// Collects the grid's rows in their shown order, dropping any row that is not an
				// item.
				var visible = Enumerable.Range(0, viewPOItems.RowCount)
					.Select(h => viewPOItems.GetRow(h) as EMVendorPurchaseOrderItem)
					.Where(i => i != null)
					.ToList();
				var visibleIds = new HashSet<int>(visible.Select(i => i.ID));
				var gridItems = viewPOItems.DataController.ListSource.Cast<EMVendorPurchaseOrderItem>();
				// Items hidden from the view go after the visible ones, so every item is numbered.
				// For example, visible B, A plus hidden C gives B=1, A=2, C=3.
				ordered = visible.Concat(gridItems.Where(i => !visibleIds.Contains(i.ID))).ToList();
			}
			using (var db = new EMDataContext())
			{
				var repo = new EMVendorPurchaseOrderRepository(db);
				await repo.AssignLineNumbersAsync(ordered.Select(i => i.ID).ToList()).ConfigureAwait(true);
			}
			// Mirrors the saved numbering locally instead of reloading from the database.
			for (int i = 0; i < ordered.Count; i++) ordered[i].LineNumber = i + 1;
			viewPOItems.RefreshData();
		}

		private async Task AddOptionsAsync(List<EMVendorPurchaseOrderItem> items)
		{
			List<EMPartOption> options;
			using (var db = new EMDataContext())
			{
				var repo = new EMVendorPurchaseOrderRepository(db);
				options = await repo.AddSifOptionsAsync(items.Select(i => i.ID)).ConfigureAwait(true);
			}
			foreach (var option in options)
				items.First(i => i.ID == option.POItemID).Options.Add(option);
			items.ForEach(RebuildFullText);
			viewPOItems.RefreshData();
		}

		private async Task DeleteOptionsAsync(List<EMPartOption> options)
		{
			using (var db = new EMDataContext())
			{
				var repo = new EMVendorPurchaseOrderRepository(db);
				await repo.DeleteSifOptionsAsync(options.Select(o => o.ID)).ConfigureAwait(true);
			}
			// Items are taken from _currentItems, so options whose item is not loaded are skipped.
			// Distinct makes each item's text rebuild only once.
			var affectedItems = options
				.Select(o => _currentItems.FirstOrDefault(i => i.ID == o.POItemID))
				.Where(i => i != null)
				.Distinct()
				.ToList();
			foreach (var option in options)
				affectedItems.FirstOrDefault(i => i.ID == option.POItemID)?.Options.Remove(option);
			affectedItems.ForEach(RebuildFullText);
			viewPOItems.RefreshData();
		}
	}
}
