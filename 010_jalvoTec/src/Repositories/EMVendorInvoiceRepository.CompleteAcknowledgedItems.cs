/*
 * Links purchase-order acknowledgements to an invoice once they count as complete. It totals
 * acknowledged and invoiced quantities per acknowledgement and item, and IsCompleteAck judges each
 * acknowledgement's rows against the invoiced totals. The acknowledgements that pass get the
 * invoice id and are saved together.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
	public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
	{
		public async Task<HashSet<int>> CompleteAcknowledgedPoItemsAsync(List<int> ackIds, int invoiceId)
		{
			// Only rows with a positive acknowledged quantity are summed, so zero-quantity rows
			// never take part in the completeness check.
			var ackRows = await _context.ProjectPoitemsAckQty.Where(p => p.ProjectPoacknowledgementId.HasValue && ackIds.Contains(p.ProjectPoacknowledgementId.Value) && p.AcknowledgedQty > 0M).GroupBy(p => new
			{
				ProjectPoacknowledgementId = p.ProjectPoacknowledgementId,
				PoackItemId = p.PoackItemId
			}).Select(g => new
			{
				AckId = g.Key.ProjectPoacknowledgementId.Value,
				ItemId = g.Key.PoackItemId,
				TotalAck = g.Sum(x => x.AcknowledgedQty ?? 0M)
			}).ToListAsync();
			// Invoice rows without an item id are skipped, and quantities are summed per
			// acknowledgement and item pair.
			var invRows = await _context.PoinvoiceItems.Where(p => p.ProjectPoacknowledgementId.HasValue && p.PoackItemId.HasValue && ackIds.Contains(p.ProjectPoacknowledgementId.Value)).GroupBy(p => new
			{
				ProjectPoacknowledgementId = p.ProjectPoacknowledgementId,
				PoackItemId = p.PoackItemId
			}).Select(g => new
			{
				AckId = g.Key.ProjectPoacknowledgementId.Value,
				ItemId = g.Key.PoackItemId.Value,
				TotalInv = g.Sum(x => x.InvoiceQty)
			}).ToListAsync();
			// Keys cannot clash because the query above already grouped by the same pair.
			Dictionary<(int, int), decimal> invDict = invRows.ToDictionary(x => (x.AckId, x.ItemId), x => x.TotalInv);
			List<int> completeAckIds = ackRows.GroupBy(x => x.AckId).Where(g => IsCompleteAck(g, invDict)).Select(g => g.Key).ToList();
			// Callers get null rather than an empty set when nothing qualifies, and no save
			// happens.
			if (completeAckIds.Count == 0)
				return null;
			List<ProjectPurchaseOrderAcknowledgements> acks = await _context.ProjectPurchaseOrderAcknowledgements.Where(a => completeAckIds.Contains(a.ProjectPoacknowledgementId)).ToListAsync();
			HashSet<int> updatedAckIds = new HashSet<int>(acks.Count);
			foreach (ProjectPurchaseOrderAcknowledgements purchaseOrderAcknowledgement in acks)
			{
				purchaseOrderAcknowledgement.PoinvoiceId = invoiceId;
				updatedAckIds.Add(purchaseOrderAcknowledgement.ProjectPoacknowledgementId);
			}
			// A single save writes every stamped acknowledgement at once.
			await _context.SaveChangesAsync();
			return updatedAckIds;
		}
	}
}
