/*
 * Loads a saved OFDA acknowledgment XML, matches its line items to the items of a purchase order
 * and records the acknowledged quantities as acknowledgment records. ProcessAcknowledgment finds
 * the purchase order by its assigned number, or asks the user to pick one. It reads each item's
 * remaining balance with raw SQL, then walks the XML line items and keeps only those with a
 * positive quantity, a delivery date, a single matching PO item and enough balance. Option
 * mismatches are stored per PO item. All entity changes, including marking the XML as processed,
 * go out in one SaveChangesAsync call, and subs is then notified once for each new acknowledgment.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.OFDA.Version04_00_01;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace mirevik.Integrations.WebServices;

public partial class OFDAWebServiceControl : UserControl
{
	/// <summary>
	/// Returns the purchase order id, the id of the last acknowledgment created (0 when none was
	/// created) and the XML id that was passed in.
	/// </summary>
	private async Task<(int PoId, int LastAckId, int XmlID)> ProcessAcknowledgment(int ofdaXmlID, string acknowledgmentNumber, string assignedPO, bool isDirectBill)
	{
		// This connection serves only the balance query against ackbalancesView; every entity read
		// and write goes through the data context below.
		using var conn = new SqlConnection(Globals.ConnectionString);
		await conn.OpenAsync();
		using SqlCommand cmd = new SqlCommand("", conn);
		using (var freshTestContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
		{
			SavedOfdaxml ofdaxml = await freshTestContext.SavedOfdaxml
				.SingleAsync(x => x.Ofdaxmlid == ofdaXmlID);

			XmlSerializer serializer = new XmlSerializer(typeof(AcknowledgmentType));
			using StringReader reader = new StringReader(ofdaxml.Xmlstring);
			AcknowledgmentType? ack = serializer.Deserialize(reader) as AcknowledgmentType;

			// try to retrieve po object
			var po = await freshTestContext.ProjectPurchaseOrders.SingleOrDefaultAsync(p => p.AssignedPo == assignedPO && p.Deleted == 0);
			if (po == null)
			{
				// If the dialog is not confirmed, choosenPoId stays 0 and the second lookup
				// searches for Poid 0.
				int choosenPoId = 0;
				// The user picks the purchase order among this vendor's orders that the acknowledgment can belong to.
				var choices = await new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(freshTestContext).GetForAcknowledgmentChoiceAsync(assignedPO, WebService.VendorIds);
				using var form = new mirevik.Integrations.OFDA.Ixrelin.IxrelinChoosePOForm(assignedPO, choices);
				if (form.ShowDialog(ParentForm) == DialogResult.OK) choosenPoId = form.SelectedPO.ID;

				po = await freshTestContext.ProjectPurchaseOrders.SingleOrDefaultAsync(p => p.Poid == choosenPoId);
			}

			var poItems = await freshTestContext.ProjectPurchaseOrderItems
				.Where(pi => pi.Poid == po.Poid)
				.ToListAsync();

			var poItemIds = poItems.Select(pi => pi.ProjectPoitemId).ToList();

			// ToLookup groups the options by PO item id. Indexing a key that is not present yields
			// an empty sequence, so an item with no options compares as an empty option list.
			var sifOptions = (await freshTestContext.ProjectPurchaseOrderItemsSifOptions
				.Where(o => poItemIds.Contains(o.ProjectPoitemId))
				.ToListAsync())
				.ToLookup(o => o.ProjectPoitemId);

			var xmlSavedOpts = await freshTestContext.XMLOptionsFromAcknowledgment
				.Where(x => x.POId == po.Poid)
				.ToListAsync();

			// Despite its name, this holds each PO item's remaining Balance from the view. Items
			// absent from the view get no entry and are skipped later.
			var acknowledgedQtyByPoItem = new Dictionary<int, decimal>();
			cmd.CommandText = @"
				SELECT ProjectPOItemID, ISNULL(Balance, 0)
				FROM ackbalancesView
				WHERE ProjectPOItemID IN (SELECT ProjectPOItemID FROM ProjectPurchaseOrderItems WHERE POID = @poid)";
			cmd.Parameters.AddWithValue("@poid", po.Poid);

			using (SqlDataReader rdr = await cmd.ExecuteReaderAsync())
				while (rdr.Read())
					acknowledgedQtyByPoItem[rdr.GetInt32(0)] = Convert.ToDecimal(rdr[1]);

			List<(ProjectPoitemsAckQty item, DateTime plannedDeliveryDate, DateTime? plannedShipDate)> ackItems = new List<(ProjectPoitemsAckQty item, DateTime plannedDeliveryDate, DateTime? plannedShipDate)>();
			foreach (var ackItem in ack.OrderLineItem)
			{
				// Lines with a non-positive quantity or no planned delivery date are ignored
				// entirely.
				if (ackItem.Quantity!.Value <= 0 || ackItem.PlannedDeliveryDate == null) continue;

				// Direct-bill acknowledgments record a unit price of 0.
				var unitPrice = !isDirectBill ? ackItem.Price.OrderDealerPrice!.Value : 0;
				var specItem = ackItem.Item as SpecItemType;
				var basePartNumber = (specItem.Item as SpecItemTypeNumber).Value;
				var options = (specItem.Items ?? Array.Empty<object>())
					.Cast<SpecOptionType>()
					.Select(o => (o.Code, string.Join(Environment.NewLine, o.Description)))
					.ToList();
				var phase = ackItem.Tag?.SingleOrDefault(tag => tag.Type == "Phase")?.Value;
				// When LineItemNumber is 0, the manufacturer line number is divided by 10 with
				// integer division, so "30" gives 3 and "35" also gives 3.
				var lineNumber = int.Parse(ackItem.LineItemNumber.Value) == 0 ? int.Parse(ackItem.MfgLineItemNumber.Value) / 10 : int.Parse(ackItem.LineItemNumber.Value);

				var poItem1 = poItems.Where(d => d.PartNumber == basePartNumber && d.LineNumber == lineNumber).ToList();
				// Ambiguous matches are narrowed first to items with AckRequired set, then to
				// items whose Phase matches the XML tag. Each filter is applied only if it leaves
				// at least one candidate.
				if (poItem1.Count > 1)
				{
					var tempList = poItem1.Where(d => d.AckRequired == 1).ToList();

					if (tempList.Count > 0)
						poItem1 = tempList;
				}
				if (poItem1.Count > 1 && !string.IsNullOrEmpty(phase))
				{
					var tempList = poItem1.Where(d => d.Phase == phase).ToList();
					if (tempList.Count > 0)
						poItem1 = tempList;
				}

				// Lines that match no PO item, or still match several, are skipped.
				if (poItem1.Count != 1) continue;

				var poItem = poItem1[0];

				// Both option lists are trimmed and sorted case-insensitively, so order and case
				// do not matter: "A1","b2" matches "B2","a1". Duplicates must appear the same
				// number of times.
				var opts = sifOptions[poItem.ProjectPoitemId].Select(o => o.OptionNumber?.Trim()).OrderBy(c => c, StringComparer.OrdinalIgnoreCase).ToList();
				var acknowledgedOpts = options.Select(o => o.Code?.Trim()).OrderBy(c => c, StringComparer.OrdinalIgnoreCase).ToList();
				bool matchingOptions = opts.SequenceEqual(acknowledgedOpts, StringComparer.OrdinalIgnoreCase);

				// Earlier saved options for this item are always cleared, and new ones are written
				// only on a mismatch. This runs before the balance check, so it also applies to
				// lines that are later skipped.
				freshTestContext.XMLOptionsFromAcknowledgment.RemoveRange(xmlSavedOpts.Where(x => x.ProjectPOItemId == poItem.ProjectPoitemId));
				if (!matchingOptions) freshTestContext.XMLOptionsFromAcknowledgment.AddRange(options.Select(o => new XMLOptionsFromAcknowledgment() { ProjectPOItemId = poItem.ProjectPoitemId, OptionNumber = o.Code }));

				// can not save the acknowledgment because we do not have sufficient balance
				if (!acknowledgedQtyByPoItem.TryGetValue(poItem.ProjectPoitemId, out var ackBalance) || ackBalance < ackItem.Quantity.Value)
				{
					// The balance is read once and is not reduced as lines are accepted, so each
					// line is checked against the same starting balance.
					continue;
				}

				// The extended price is the unit price times the quantity, for example 12.50 × 4 =
				// 50. OptsFromXml joins the codes with no separator.
				ackItems.Add((new ProjectPoitemsAckQty()
				{
					ProjectPoitemId = poItem.ProjectPoitemId,
					AcknowledgedQty = ackItem.Quantity!.Value,
					AcknowledgedPrice = unitPrice,
					AcknowledgedExtPrice = unitPrice * ackItem!.Quantity!.Value,
					MfglineNumber = ackItem.MfgLineItemNumber.Value,
					OptionsError = matchingOptions ? (short)0 : (short)1,
					OptsFromXml = matchingOptions ? null : string.Join("", options.Select(o => o.Code))
				}, ackItem.PlannedDeliveryDate.Date, ackItem.PlannedShipDateSpecified ? DateTime.Parse(ackItem.PlannedShipDate).Date : (DateTime?)null));
			}

			List<ProjectPurchaseOrderAcknowledgements> acks = new List<ProjectPurchaseOrderAcknowledgements>();
			// One acknowledgment is created for each distinct pair of delivery and ship dates, so
			// three lines carrying two distinct date pairs produce two acknowledgments.
			foreach (var grouped in ackItems.GroupBy(l => (l.plannedDeliveryDate, l.plannedShipDate)))
			{
				var ackModel = new ProjectPurchaseOrderAcknowledgements() { Poid = po.Poid, AcknowledgementNumber = acknowledgmentNumber, PlannedDeliveryDate = grouped.Key.plannedDeliveryDate, AckShipDate = grouped.Key.plannedShipDate, AckNote = $@"Automatically Processed via {WebService.Vendor.CompanyName} Web Service XML Acknowledgement", UserId = em7User.CurrentUser.UserID, CreateDate = DateTime.Now, AcknowledgementItems = grouped.Select(l => l.item).ToList() };
				freshTestContext.ProjectPurchaseOrderAcknowledgements.Add(ackModel);
				acks.Add(ackModel);
			}

			// update the po ack number
			po.AcknowledgementNumber = acknowledgmentNumber;
			// Re-typing the saved XML marks it as handled.
			ofdaxml.Xmltype = "Processed Acknowledgment";
			ofdaxml.ProcessedDate = DateTime.Now;
			ofdaxml.ProcessedBy = Globals.LoggedInUser.ID;

			// The generated acknowledgment ids are only available after this save, so the
			// notifications below must come after it.
			await freshTestContext.SaveChangesAsync();
			foreach (var ww in acks)
				subs.AcknowledgmentAdded(ww.ProjectPoacknowledgementId);
			return (po.Poid, acks.Count > 0 ? acks[acks.Count - 1].ProjectPoacknowledgementId : 0, ofdaXmlID);
		}
	}
}
