/*
 * Saves the shipping details edited on screen (ship-to company, customer order, attention,
 * mark-for and special instructions) back to the current purchase order. The values are copied
 * onto the order only when at least one differs, and are then saved through a repository on a
 * fresh data context. If the save throws, the earlier values are put back, the error is shown and
 * the row and order display are refreshed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;

using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;


namespace mirevik
{
	public partial class ctlPurchaseOrders : XtraUserControl
	{
		private async Task SavePurchaseOrderDetailsAsync()
		{
			var currentPo = this.CurrentPO;
			// Nothing is read or saved while isRunning is set or no purchase order is current.
			if (this.isRunning || (currentPo == null))
				return;
			
			// Read the inputs currently displayed
			var shipCompany = cboShipTo.EditValue as EMCompany;
			// The as-cast yields null when EditValue is not a boxed int, so a cleared selection
			// counts as "no order".
			var orderId = cboCustomerOrder.EditValue as int?;
			var attention = NullIfEmpty(this.txtAttention.Text?.Trim());
			var markFor = NullIfEmpty(this.txtMarkFor.Text);
			var specialInstructions = NullIfEmpty(this.txtSpecialInstructions.Text);

			// Check for changes to the shipping details
			if ((currentPo.ShipToID != shipCompany?.ID) ||
			    (currentPo.OrderID != orderId) ||
			    (NullIfEmpty(currentPo.Attention) != attention) ||
			    (NullIfEmpty(currentPo.MarkFor) != markFor) ||
			    (NullIfEmpty(currentPo.SpecialInstructions) != specialInstructions))
			{
				// Preserve backup of current shipping details
				var backupShipTarget = (currentPo.ShipToID, currentPo.ShipToName, 
				                        currentPo.OrderID, currentPo.Order, 
				                        currentPo.Attention, currentPo.MarkFor, 
				                        currentPo.SpecialInstructions);
				
				// The entity is changed before the save so the repository receives the new values;
				// the tuple above is what the catch block restores from.
				currentPo.ShipToID = shipCompany?.ID;
				currentPo.ShipToName = shipCompany?.Name;
				currentPo.OrderID = orderId;
				// Order stays null when no entry in _orders has a matching ID.
				currentPo.Order = _orders.FirstOrDefault(o => o.ID == orderId);
				currentPo.Attention = attention;
				currentPo.MarkFor = markFor;
				currentPo.SpecialInstructions = specialInstructions;
				
				// Then attempt to update details on purchase order
				try
				{
					using (var dataContext = new EMDataContext())
					{
						var poRepo = new EMVendorPurchaseOrderRepository(dataContext);
						await poRepo.UpdatePurchaseOrderDetailsAsync(currentPo);
					}
					
					// The grid row is refreshed only after the save has completed without
					// throwing.
					this.RefreshPurchaseOrderRow(currentPo);
				}
				catch (System.Exception ex)
				{
					// The tuple's positions follow the order of the backup above, so both must be
					// kept in step.
					currentPo.ShipToID = backupShipTarget.Item1;
					currentPo.ShipToName = backupShipTarget.Item2;
					currentPo.OrderID = backupShipTarget.Item3;
					currentPo.Order = backupShipTarget.Item4;
					currentPo.Attention = backupShipTarget.Item5;
					currentPo.MarkFor = backupShipTarget.Item6;
					currentPo.SpecialInstructions = backupShipTarget.Item7;
					
					XtraMessageBox.Show("An error occurred while saving the purchase order:\n\n" + ex.Message);
					
					this.RefreshPurchaseOrderRow(currentPo);
					this.ShowPurchaseOrder(this.CurrentPO);
				}
			}
		}
	}
}
