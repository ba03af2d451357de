/*
 * Helpers for a partial control class that downloads OFDA shipment XML from the Zalvovex Lynx
 * service and stores each document as a SavedOfdaxml row. They also turn stored shipments and DG
 * acknowledgments into acknowledgement records and result tuples. Every result is a six-part
 * tuple: PO number, Lynx id, type label, message, saved row id and Zalvovex doc id. The form
 * handlers later read the message and id fields. Element lookups all use the OFDA schema
 * namespace, and the selected value in cboDocsCombo supplies the vendor for downloads.
 */
using DevExpress.XtraSpellChecker;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using System.IO;
using mirevik.LYNX_DOCUMENT;
using jalvoTec;

namespace mirevik
{
	public partial class ctlZalvovexServices
	{
		/// <summary>
		/// Membership is checked by DmsXmlFileName, the same value DownloadShipmentAsync stores as
		/// ZalvovexDocId.
		/// </summary>
		private static bool IsNotDownloaded(string[] alreadyDownloaded, mirevik.LYNX_DOCUMENT.LynxFile file) => !alreadyDownloaded.Contains(file.DmsXmlFileName);

		/// <summary>
		/// Only adds the new row to ctx; nothing here saves it, so the caller must save changes
		/// after the downloads.
		/// </summary>
		private async Task DownloadShipmentAsync(EMDataContext ctx, mirevik.LYNX_DOCUMENT.LynxFile file)
		{
			// The combo's EditValue is used three times: as the vendor argument to the service and
			// as both VendorId and DealerNumber on the stored row.
			byte[] xmlstrbytes = await ZalvovexLynxService.RetrieveDocumentByDocumentIdAsync(localZalvovexUserID, localZalvovexPassword, ((object)cboDocsCombo.EditValue).ToString(), file.LynxId, file.DmsXmlFileName, ZalvovexLynxService.TransactionType.ORDER, ZalvovexLynxService.DocumentType.SHIPMENT);
			using var mstrm = new MemoryStream(xmlstrbytes);
			var xdoc = XDocument.Load(mstrm);
			string ns = "{http://www.ofdaxml.org/schema}";
			// Single throws when the document has no Shipment element or more than one;
			// CreatedDate and AcknowledgmentNumber below are read the same way.
			var shipment = xdoc.Descendants(ns + "Shipment").Single();
			// When the Time attribute is absent, the ?. gives null and only a trailing space is
			// appended, which DateTime.Parse ignores. Xmlstring keeps just the Shipment element,
			// not the whole document.
			ctx.SavedOfdaxml.Add(new SavedOfdaxml() { Xmltype = "Shipment", UserId = ctx.CurrentUserID, VendorId = ((object)cboDocsCombo.EditValue).ToString(), CreateDate = DateTime.Parse(shipment.Descendants(ns + "CreatedDate").Single().Value + " " + shipment.Descendants(ns + "CreatedDate").Single().Attribute("Time")?.Value), Ponumber = file.SoldToPONumber, AcknowledgmentNumber = shipment.Descendants(ns + "AcknowledgmentNumber").Single().Value, Xmlstring = shipment.ToString(), ZalvovexDocId = file.DmsXmlFileName, LynxId = file.LynxId, DealerNumber = ((object)cboDocsCombo.EditValue).ToString() });
			// Update repaints the progress bar at once instead of waiting for the message loop.
			progDownloaded.PerformStep();
			((Control)progDownloaded).Update();
		}

		private static bool IsExistingDocument(IQueryable<string> existingZalvovexDocIds, SavedOfdaxml sox) => existingZalvovexDocIds.Contains(sox.ZalvovexDocId);

		private static (string, string, string, string, int, string) NoDgAckResult(SavedOfdaxml sox) => (sox.Ponumber, sox.LynxId, "Shipment", "Cannot process shipments without a dgack", sox.Ofdaxmlid, sox.ZalvovexDocId);

		private static (string, string, string, string, int, string) SuccessResult(SavedOfdaxml sox) => (sox.Ponumber, sox.LynxId, sox.Xmltype, "Success", sox.Ofdaxmlid, sox.ZalvovexDocId);

		private static bool IsShipment(SavedOfdaxml sox) => sox.Xmltype == "Shipment";

		private static bool IsDgAck(SavedOfdaxml sox) => sox.Xmltype == "DG Acknowledgment";

		/// <summary>
		/// Keeps the row paired with its parsed XML for later steps; malformed stored XML makes
		/// Parse throw.
		/// </summary>
		private static (SavedOfdaxml, XDocument) ParseSavedXml(SavedOfdaxml sox) => (sox, XDocument.Parse(sox.Xmlstring));

		private static (int, string, string) ReadPackage(XElement packageElement)
		{
			const string ns = "{http://www.ofdaxml.org/schema}";
			// Code must be an integer, while HUID and GUID stay as text; a missing child element
			// throws.
			return (int.Parse(packageElement.Element(ns + "Code").Value), packageElement.Element(ns + "HUID").Value, packageElement.Element(ns + "GUID").Value);
		}

		private static ZalvovexCartons ToCarton((int, string, string) tup) => new ZalvovexCartons() { Code = tup.Item1, HUID = tup.Item2, GUID = tup.Item3 };

		/// <summary>
		/// Throws when the element has no Type attribute.
		/// </summary>
		private static bool IsDeliveryGroup(XElement elem) => elem.Attribute("Type").Value == "DeliveryGroup";

		/// <summary>
		/// Invariant culture makes a value like "2.5" parse the same on any locale; zero or
		/// negative quantities count as absent.
		/// </summary>
		private static bool HasQuantity(XElement element) => double.Parse(element.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) > 0d;

		private static AckQtyParts_ZalvovexCartons ToPartCarton(XElement cartonElement)
		{
			const string ns = "{http://www.ofdaxml.org/schema}";
			return new AckQtyParts_ZalvovexCartons() { HUID = cartonElement.Element(ns + "HUID").Value, Quantity = double.Parse(cartonElement.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) };
		}

		/// <summary>
		/// Booleans become 0 or 1 so parts can be summed into counts.
		/// </summary>
		private static int ShippedCount(ProjectPOItemsAckQtyParts part) => part.Shipped ? 1 : 0;

		private static int ReceivedCount(ProjectPOItemsAckQtyParts part) => part.Received ? 1 : 0;

		/// <summary>
		/// With a null createDate the lifted comparison is false.
		/// </summary>
		private static bool IsAfterCreateDate(DateTime date, DateTime? createDate) => date > createDate;

		/// <summary>
		/// When the form closes, every result message is written back to its SavedOFDAXML row in a
		/// single UPDATE.
		/// </summary>
		private FormClosingEventHandler SaveResultMessagesOnClose(IEnumerable<(string, string, string, string, int, string)>[] dgAcksShipmentsResults)
		{
			return async (sender, e) =>
			{
				Cursor = Cursors.WaitCursor;
				using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
				var results = dgAcksShipmentsResults.SelectMany(x => x).ToArray();
				// Each tuple becomes "(id, {i})". For example, results with ids 7 and 9 give "(7,
				// {0}), (9, {1})", and the placeholders are bound from messages.
				string rows = string.Join(", ", results.Select((tup, i) => "(" + tup.Item5 + ", {" + i + "})"));
				// Same order as rows, so placeholder i gets the message of result i.
				object[] messages = results.Select(tup => (object)tup.Item4).ToArray();
				await ctx.Database.ExecuteSqlRawAsync(@"
					UPDATE SavedOFDAXML SET Message = tmp.msg
					FROM
						(VALUES
							" + rows + @"
						) tmp (id, msg)
						LEFT JOIN SavedOFDAXML ON SavedOFDAXML.OFDAXMLID = tmp.id;
				", messages);
				Cursor = Cursors.Default;
			};
		}

		/// <summary>
		/// Every result whose message is not "Success" gets "Manual " prefixed to its XMLType, so
		/// IsShipment and IsDgAck no longer match it. The row also records who handled it and when,
		/// and then the dialog closes.
		/// </summary>
		private EventHandler MarkManuallyHandledOnClick(IEnumerable<(string, string, string, string, int, string)>[] dgAcksShipmentsResults, SimpleButton markButton)
		{
			return async (sender, e) =>
			{
				Cursor = Cursors.WaitCursor;
				using var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
				// Failed ids 7 and 9 give "7, 9" for the IN list.
				string ids = string.Join(", ", dgAcksShipmentsResults.SelectMany(x => x).Where(tup => tup.Item4 != "Success").Select(tup => tup.Item5));
				await ctx.Database.ExecuteSqlRawAsync(@"
					UPDATE SavedOFDAXML
					SET XMLType = 'Manual ' + XMLType, ProcessedBy = {0}, ProcessedDate = {1}
					WHERE OFDAXMLID IN (" + ids + @")
				", em7User.CurrentUser.UserID, DateTime.Now);
				((Form)(markButton.Parent as XtraForm)).Close();
			};
		}

		/// <summary>
		/// Closes the dialog and writes nothing.
		/// </summary>
		private static EventHandler CloseParentFormOnClick(SimpleButton noActionButton) => (sender, e) => ((Form)(noActionButton.Parent as XtraForm)).Close();

		private static (string, string, string, string, int, string) InvoicedDgAckResult(SavedOfdaxml dgsox, SavedOfdaxml sox) => (dgsox.Ponumber, dgsox.LynxId, "DG Acknowledgment", "Cannot process dgacks on invoiced POs", sox.Ofdaxmlid, sox.ZalvovexDocId);

		private static (string, string, string, string, int, string) AcksFirstDgAckResult(SavedOfdaxml dgsox, SavedOfdaxml sox) => (dgsox.Ponumber, dgsox.LynxId, "DG Acknowledgment", "Must process acks before dgacks", sox.Ofdaxmlid, sox.ZalvovexDocId);

		private static (string, string, string, string, int, string) SuccessDgAckResult(SavedOfdaxml dgsox, SavedOfdaxml sox) => (dgsox.Ponumber, dgsox.LynxId, "DG Acknowledgment", "Success", sox.Ofdaxmlid, sox.ZalvovexDocId);

		/// <summary>
		/// Builds an acknowledgement header for one shipping plan. The line item is the parent of
		/// the DeliveryGroup UserDefined element whose value equals the plan's Code.
		/// AcknowledgementItems starts empty for the caller to fill.
		/// </summary>
		private static ProjectPurchaseOrderAcknowledgements CreateDgAcknowledgement(XDocument dgxdoc, XElement shippingPlan, SavedOfdaxml dgsox, int poid, bool isRevision, IEnumerable<string> oldNotes)
		{
			const string ns = "{http://www.ofdaxml.org/schema}";
			var lineItemXml = dgxdoc.Descendants(ns + "UserDefined").First(elem => elem.Attribute("Type").Value == "DeliveryGroup" && elem.Value == shippingPlan.Element(ns + "Code").Value).Parent;
			string plannedDeliveryTime = lineItemXml.Element(ns + "PlannedDeliveryTime")?.Value;
			// A time like ":30:00" becomes "00:30:00" so it can be joined to the date.
			plannedDeliveryTime = plannedDeliveryTime != null && plannedDeliveryTime.StartsWith(":") ? "00" + plannedDeliveryTime : plannedDeliveryTime;
			// Gives e.g. "DG Ack Revision | <now> | Zalvovex Web Services", then any previous
			// notes separated by blank lines; the null branch adds nothing.
			string note = "DG Ack" + (isRevision ? " Revision" : string.Empty) + " | " + DateTimeOffset.Now.ToString() + " | Zalvovex Web Services" + (oldNotes.Any() ? "\r\n\r\nPrevious Notes:\r\n\r\n" + string.Join("\r\n\r\n", oldNotes) : null);
			var ack = new ProjectPurchaseOrderAcknowledgements() { Poid = poid, AcknowledgementNumber = dgsox.AcknowledgmentNumber };
			// A missing or unparsable ship date gives null, while PlannedDeliveryDate below must
			// parse or it throws.
			ack.AckShipDate = DateTime.TryParse(lineItemXml.Element(ns + "PlannedShipDate")?.Value, out var shipDate) ? shipDate : (DateTime?)null;
			ack.PlannedDeliveryDate = DateTime.Parse(lineItemXml.Element(ns + "PlannedDeliveryDate").Value + (plannedDeliveryTime != null ? " " + plannedDeliveryTime : string.Empty));
			ack.DeliveryGroup = int.Parse(shippingPlan.Element(ns + "Code").Value);
			ack.ShipmentType = shippingPlan.Element(ns + "ShipType").Value;
			// Notes over 1000 characters lose their tail, which is where the previous notes sit.
			ack.AckNote = note.Length > 1000 ? note.Substring(0, 1000) : note;
			ack.UserId = em7User.CurrentUser.UserID;
			ack.CreateDate = DateTime.Now;
			ack.LynxDocId = dgsox.ZalvovexDocId;
			ack.AcknowledgementItems = new List<ProjectPoitemsAckQty>();
			return ack;
		}

		private static XElement FindOrderLineItem(XDocument dgxdoc, string linenum)
		{
			const string ns = "{http://www.ofdaxml.org/schema}";
			// First throws when no line item has that number.
			return dgxdoc.Descendants(ns + "OrderLineItem").First(lineitemxml => lineitemxml.Element(ns + "MfgLineItemNumber").Value == linenum);
		}

		private static (string, string, string, string, int, string) ExtraItemsDgAckResult(SavedOfdaxml dgsox, IEnumerable<string> extraXmlItems, SavedOfdaxml sox) => (dgsox.Ponumber, dgsox.LynxId, "DG Acknowledgment", "There were line item(s) in the xml that were not on the PO - make sure the most recent ack before this dgack was processed\n" + string.Join("\n", extraXmlItems), sox.Ofdaxmlid, sox.ZalvovexDocId);

		private static bool IsSameLineItem(XElement elem, ProjectPoitemsAckQty ackItem) => elem.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value == ackItem.MfglineNumber.ToString();

		private static bool IsSameLineItem(ProjectPoitemsAckQty item, ProjectPoitemsAckQty ackItem) => item.MfglineNumber == ackItem.MfglineNumber;

		private static bool IsSameDeliveryGroup(XElement elem, ProjectPoitemsAckQty ackItem)
		{
			const string ns = "{http://www.ofdaxml.org/schema}";
			// Throws unless the line has exactly one DeliveryGroup UserDefined element.
			return int.Parse(elem.Elements(ns + "UserDefined").Single(udElem => udElem.Attribute("Type").Value == "DeliveryGroup").Value) == ackItem.DeliveryGroup;
		}

		/// <summary>
		/// Decimal comparison, so "2.0" equals 2.
		/// </summary>
		private static bool IsSameQuantity(XElement elem, ProjectPoitemsAckQty ackItem) => decimal.Parse(elem.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) == ackItem.AcknowledgedQty;

		/// <summary>
		/// Only PurchaseOrderItem and AcknowledgedPrice are copied; the remaining fields stay
		/// default, and elem is returned so the caller can fill them.
		/// </summary>
		private static (ProjectPoitemsAckQty, XElement) CopyAckItem(XElement elem, ProjectPoitemsAckQty ackItem) => (new ProjectPoitemsAckQty() { PurchaseOrderItem = ackItem.PurchaseOrderItem, AcknowledgedPrice = ackItem.AcknowledgedPrice }, elem);

		/// <summary>
		/// Prefix match on the trimmed PO part number, so "ABC-1" also matches "ABC-100"; more than
		/// one Number descendant throws.
		/// </summary>
		private static bool IsSamePartNumber(XElement elem, ProjectPoitemsAckQty ackItem) => elem.Descendants("{http://www.ofdaxml.org/schema}Number").SingleOrDefault().Value.StartsWith(ackItem.PurchaseOrderItem.MfgpartNumber.Trim());

		private static (string, string, string, string, int, string) MissingLineItemDgAckResult(SavedOfdaxml dgsox, ProjectPoitemsAckQty ackItem, SavedOfdaxml sox) => (dgsox.Ponumber, dgsox.LynxId, "DG Acknowledgment", "Could not find MfgLineItemNumber " + ackItem.MfglineNumber + " (" + ackItem.PurchaseOrderItem.PartNumber.Trim() + ") in the dg xml", sox.Ofdaxmlid, sox.ZalvovexDocId);

		private static bool IsDeliveryGroup(ProjectPurchaseOrderAcknowledgements ack, int deliveryGroupNum) => ack.DeliveryGroup == deliveryGroupNum;

		private static bool IsNewCarton(ZalvovexCartons carton, ImmutableHashSet<string> existingCartons) => !existingCartons.Contains(carton.HUID);

		private static (SavedOfdaxml, XDocument, int) WithDeliveryGroup((SavedOfdaxml, XDocument) shipment, XDocument dgXml)
		{
			const string ns = "{http://www.ofdaxml.org/schema}";
			string firstLineNumber = shipment.Item2.Descendants(ns + "ShippingLineItemNumber").First().Value;
			// The first Value element whose text equals the shipment's first
			// ShippingLineItemNumber is tried first. If none exists, the ShippingLineItemNumber
			// element itself is used, and its parent's DeliveryGroup is read.
			string deliveryGroup = dgXml.Descendants(ns + "Value").SingleOrDefault(elem => elem.Value == firstLineNumber)?.Parent.Elements(ns + "UserDefined").Single(elem => elem.Attribute("Type").Value == "DeliveryGroup").Value
				?? dgXml.Descendants(ns + "ShippingLineItemNumber").Single(elem => elem.Value == firstLineNumber).Parent.Elements(ns + "UserDefined").Single(elem => elem.Attribute("Type").Value == "DeliveryGroup").Value;
			return (shipment.Item1, shipment.Item2, int.Parse(deliveryGroup));
		}

		/// <summary>
		/// Matches when the ack note begins with the shipment number.
		/// </summary>
		private static bool IsSameShipment(ProjectPurchaseOrderAcknowledgements dg, XDocument xdoc) => dg.AckNote.StartsWith(xdoc.Descendants("{http://www.ofdaxml.org/schema}ShipmentNumber").Single().Value);

		private static bool IsUnshippedDeliveryGroup(ProjectPurchaseOrderAcknowledgements dg, int dgNumber) => dg.DeliveryGroup == dgNumber && !dg.Shipped;

		/// <summary>
		/// Part quantity 4 on an acknowledged quantity of 2 gives 2; a null acknowledged quantity
		/// gives 0.
		/// </summary>
		private static decimal PartRatio(ProjectPOItemsAckQtyParts part, ProjectPoitemsAckQty ackItem) => ((decimal)part.Quantity / ackItem.AcknowledgedQty).GetValueOrDefault();

		/// <summary>
		/// ShippedQty 5 with ratio 2 gives floor(2.5) = 2 items. The part must be a key in ratios.
		/// </summary>
		private static int ShippedItemCount(ProjectPOItemsAckQtyParts part, ImmutableDictionary<ProjectPOItemsAckQtyParts, decimal> ratios) => part.ShippedQty == 0d ? 0 : (int)Math.Floor((decimal)part.ShippedQty / ratios[part]);

		/// <summary>
		/// The closure keeps a running total across calls. For a part quantity of 10, cartons of 4,
		/// 4 and 4 pass, pass and fail, since the total reaches 12. Reusing the same predicate
		/// carries the total forward.
		/// </summary>
		private static Func<AckQtyParts_ZalvovexCartons, bool> CartonsWithinPartQuantity(ProjectPOItemsAckQtyParts part)
		{
			double qty = 0;
			return carton => (qty += carton.Quantity) <= part.Quantity;
		}
	}
}
