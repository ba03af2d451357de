/*
 * Handles three asynchronous purchase-order edits: setting send and issue dates, adding master
 * parts to a PO, and filling vendor lead times for its items. Each method saves or loads through a
 * short-lived EMDataContext and repository, then updates the in-memory POs or items and refreshes
 * the grid. The methods share the cached item lists in _itemsByPO and _currentItems, which they
 * update in place. Because the user can select a different PO during an await, each method checks
 * CurrentPO again afterwards before touching the visible items.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
	public partial class ctlPurchaseOrders : XtraUserControl
	{
		/// <summary>
		/// Every PO ID is passed to the repository, but only non-null dates are copied onto the
		/// in-memory objects, so a null argument leaves that local date unchanged.
		/// </summary>
		private async Task ApplyPurchaseOrderDatesAsync(List<EMVendorPurchaseOrder> pos, DateTime? sendOn, DateTime? issuedOn)
		{
			using (EMDataContext dataContext = new EMDataContext())
			{
				await new EMVendorPurchaseOrderRepository(dataContext).UpdatePurchaseOrderDatesAsync(pos.Select((EMVendorPurchaseOrder p) => p.ID), sendOn, issuedOn);
			}
			foreach (EMVendorPurchaseOrder po in pos)
			{
				if (sendOn.HasValue)
				{
					po.SendToVendorOn = sendOn;
				}
				if (issuedOn.HasValue)
				{
					po.IssuedToVendorOn = issuedOn;
				}
			}
			viewPurchaseOrders.RefreshData();
		}

		private async Task AddPartsAsync(List<EMMasterPart> parts)
		{
			EMVendorPurchaseOrder po = CurrentPO;
			// _addingParts blocks a second add from starting while one is still awaiting.
			if (po == null || po.IsRevised || parts == null || parts.Count == 0 || _addingParts)
			{
				return;
			}
			_addingParts = true;
			try
			{
				EMPhase phase = null;
				if (IsProject)
				{
					phase = SelectPhase("Select a Phase to add the specified parts to.");
					// The add is cancelled when the project has phases and none was picked. The
					// outer finally still clears _addingParts.
					if (_phases.Count > 0 && phase == null)
					{
						return;
					}
				}
				viewPOItems.ShowLoadingPanel();
				try
				{
					try
					{
						// Duplicate parts are merged by ID. For example, two entries for part 7
						// with quantities 2 and 3 become {7: 5}.
						Dictionary<int, decimal> quantities = parts.GroupBy((EMMasterPart p) => p.ID).ToDictionary((IGrouping<int, EMMasterPart> g) => g.Key, (IGrouping<int, EMMasterPart> g) => g.Sum((EMMasterPart p) => p.QuantityToAdd));
						List<EMVendorPurchaseOrderItem> addedItems;
						using (EMDataContext dataContext = new EMDataContext())
						{
							addedItems = await new EMVendorPurchaseOrderRepository(dataContext).AddPartsToPurchaseOrderAsync(po.ID, quantities, phase, _useActualCost, _autoAdjustActual);
						}
						// The user may have switched POs during the await. The new items go to
						// whichever list currently holds this PO's items.
						if (CurrentPO?.ID == po.ID)
						{
							addedItems.ForEach(_currentItems.Add);
						}
						else
						{
							_itemsByPO[po.ID].AddRange(addedItems);
						}
						RecalculateFromItems(po);
						RefreshPurchaseOrderRow(po);
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show("An error occurred while adding parts:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				finally
				{
					viewPOItems.HideLoadingPanel();
				}
			}
			finally
			{
				_addingParts = false;
			}
		}

		private async Task LoadLeadTimesAsync(EMVendorPurchaseOrder po)
		{
			// A PO is queried at most once. Its ID is recorded before the item lookup, so it stays
			// marked as requested even when no items are cached.
			if (!_leadTimesRequested.Add(po.ID) || !_itemsByPO.TryGetValue(po.ID, out List<EMVendorPurchaseOrderItem> items))
			{
				return;
			}
			try
			{
				// Only Zalvovex items with both a part number and an MFG code are sent, and
				// surcharge lines are skipped. Items that share a part number are sent once, using
				// the first item's MFG code.
				Dictionary<string, string> partCodes = items
					.Where((EMVendorPurchaseOrderItem i) => i.IsZalvovex && !string.IsNullOrWhiteSpace(i.ExtendedPartNumber) && !string.IsNullOrWhiteSpace(i.MFGCode) && (i.ExtendedDescription ?? string.Empty).IndexOf("surcharge", StringComparison.OrdinalIgnoreCase) < 0)
					.GroupBy((EMVendorPurchaseOrderItem i) => i.ExtendedPartNumber)
					.ToDictionary((IGrouping<string, EMVendorPurchaseOrderItem> g) => g.Key, (IGrouping<string, EMVendorPurchaseOrderItem> g) => g.First().MFGCode);
				if (partCodes.Count == 0)
				{
					return;
				}
				Dictionary<string, string> leadTimes = await ZalvovexLynxService.GetLeadTimesBatch(partCodes);
				// Every item with a returned part number gets the lead time, including duplicates.
				foreach (EMVendorPurchaseOrderItem item in items.Where((EMVendorPurchaseOrderItem i) => i.ExtendedPartNumber != null && leadTimes.ContainsKey(i.ExtendedPartNumber)))
				{
					item.LeadTime = leadTimes[item.ExtendedPartNumber];
				}
				if (CurrentPO?.ID == po.ID)
				{
					viewPOItems.RefreshData();
				}
			}
			catch
			{
			}
		}

		private async Task LoadPhasesAndOrdersAsync()
		{
			if (!IsProject)
			{
				return;
			}
			using (EMDataContext dataContext = new EMDataContext())
			{
				// Both queries run one after the other on the same context.
				_phases = await new EMPhaseRepository(dataContext).GetPhasesOnProjectOrdersAsync(_projectId.Value);
				_orders = await new EMOrderRepository(dataContext).GetForProjectDropDown(_projectId.Value);
			}
		}
	}
}
