/*
 * Imports the dealer's business partners and special pricing agreements from the LYNX_DOCUMENT web
 * service into the division's OFDA account and contract tables. It also rebuilds a purchase
 * order's acknowledgements from a saved delivery-group acknowledgement XML. The two button
 * handlers each open their own EMDataContext, look rows up by number, vendor and division, add or
 * update them, and report the counts in a message box. ProcessZalvovexDeliveryGroup first checks
 * that the earlier plain acknowledgement was processed and that nothing is invoiced. It then moves
 * the existing acknowledgement items under one new acknowledgement per shipping plan, marks the
 * saved rows processed, and returns one notification tuple per delivery-group row for the caller
 * to send.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
namespace mirevik
{
	public partial class ctlZalvovexServices : XtraUserControl
	{
		// The dealer's Lynx header for the document service's partner and price-agreement listings.
		private LYNX_DOCUMENT.ZalvovexSoapHeader PartnerHeader() => new LYNX_DOCUMENT.ZalvovexSoapHeader { DealerNumber = DealerNum, UserName = localZalvovexUserID, Password = localZalvovexPassword, TransactionType = "QUOTE" };

		/// <summary>
		/// Downloads the dealer's business partners of each type (sold-to, ship-to, install-at, bill-to) and
		/// adds the new ones to the division's Zalvovex OFDA accounts, or updates the name, address and types
		/// of the ones it has; the counts are shown at the end.
		/// </summary>
		private async void btnGetPartners_Click(object sender, EventArgs e)
		{
			// These counters are fields reset on every click. They count each listing of a code,
			// so a new code returned as both SoldTo and ShipTo counts once as added and once as
			// updated.
			NewPartnersAdded = 0;
			ExistingPartnersUpdated = 0;
			// The finally block hides the bar even when the service or the database throws; the
			// message box is reached only on success.
			progPartnerPA.Visible = true;
			try
			{
				var ws = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();
				using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
				{
					// Types are fetched one at a time and saved after each one. An account created
					// while reading SoldTo is therefore in the database when the same code comes
					// back as ShipTo.
					foreach (string partnerType in new[] { "SoldTo", "ShipTo", "InstallAt", "BillTo" })
					{
						byte[] data = (await ws.RetrieveBusinessPartnersByDealerAsync(PartnerHeader(), DealerNum, partnerType)).RetrieveBusinessPartnersByDealerResult;
						// A null payload for one type skips that type without stopping the others.
						if (data == null)
							continue;
						foreach (XElement profile in XDocument.Load(new System.IO.MemoryStream(data)).Root.Elements("Profile"))
						{
							string code = (string)profile.Element("Code");
							XElement location = profile.Element("Location");
							// Address lines, city, state and postal code are joined by single
							// spaces and blank or missing parts are dropped. For example "12 Main
							// St", "", "Springfield", "IL", "62701" gives "12 Main St Springfield
							// IL 62701". With no Location element the result is an empty string.
							string address = string.Join(" ", (location?.Elements("Address").Select(a => a.Value) ?? Enumerable.Empty<string>())
								.Concat(new[] { (string)location?.Element("City"), (string)location?.Element("StateOrProvince"), (string)location?.Element("PostalCode") })
								.Where(t => !string.IsNullOrWhiteSpace(t)));
							// Accounts are keyed on the code together with vendor and division, so
							// the same code under another division is a separate account.
							var account = await context.Ofdaaccounts.FirstOrDefaultAsync(a => a.OfdaaccountNum == code && a.VendorId == VendID && a.CorporateDivisionId == localDivision);
							if (account == null)
							{
								account = new Ofdaaccounts { OfdaaccountNum = code, VendorId = VendID, CorporateDivisionId = localDivision, AccountType = partnerType };
								context.Ofdaaccounts.Add(account);
								NewPartnersAdded++;
							}
							else
							{
								// Types build up as a comma list: an account of "SoldTo" later
								// listed as BillTo becomes "SoldTo,BillTo". The substring test
								// keeps a type from being appended twice.
								if (!(account.AccountType ?? "").Contains(partnerType))
									account.AccountType = string.IsNullOrEmpty(account.AccountType) ? partnerType : account.AccountType + "," + partnerType;
								ExistingPartnersUpdated++;
							}
							// Name and address are overwritten on every listing, so the last type
							// that returns a code sets them.
							account.OfdaaccountName = (string)profile.Element("Name");
							account.AddressInfo = address;
						}
						await context.SaveChangesAsync();
					}
				}
			}
			finally
			{
				progPartnerPA.Visible = false;
			}
			XtraMessageBox.Show(NewPartnersAdded + " new partners added\r\n\r\n" + ExistingPartnersUpdated + " existing partners updated", "Zalvovex Partners");
		}

		/// <summary>
		/// Downloads the dealer's special pricing agreements and adds those the division lacks to its
		/// Zalvovex OFDA contracts (number and option joined by a space, customer / description / option
		/// description as the type), or updates the type and dates of those it has.
		/// </summary>
		private async void btnGetSPAs_Click(object sender, EventArgs e)
		{
			int added = 0, updated = 0;
			progPartnerPA.Visible = true;
			try
			{
				// A null listing becomes an empty array, so nothing is added and the message
				// reports zeros.
				var agreements = (await new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient().RetrievePriceAgreementListingByDealerAsync(PartnerHeader(), DealerNum)).RetrievePriceAgreementListingByDealerResult ?? new LYNX_DOCUMENT.PriceAgreement[0];
				using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
				{
					foreach (var pa in agreements)
					{
						// The contract number is the agreement number and option joined by a
						// space, e.g. "A100" and "2" give "A100 2".
						string number = pa.PANumber + " " + pa.PAOption;
						var contract = await context.Ofdacontracts.FirstOrDefaultAsync(c => c.OfdacontractNum == number && c.VendorId == VendID && c.CorporateDivisionId == localDivision);
						if (contract == null)
						{
							contract = new Ofdacontracts { OfdacontractNum = number, VendorId = VendID, CorporateDivisionId = localDivision };
							context.Ofdacontracts.Add(contract);
							added++;
						}
						else
							updated++;
						contract.OfdacontractType = pa.PACustName + " / " + pa.PADescription + " / " + pa.PAOptionDescription;
						// Dates that fail to parse are stored as null instead of stopping the
						// import.
						contract.StartsOn = DateTime.TryParse(pa.PAValidFromDate, out DateTime starts) ? starts : (DateTime?)null;
						contract.ExpiresOn = DateTime.TryParse(pa.PAValidToDate, out DateTime expires) ? expires : (DateTime?)null;
					}
					// All agreements are saved in one call after the loop.
					await context.SaveChangesAsync();
				}
			}
			finally
			{
				progPartnerPA.Visible = false;
			}
			XtraMessageBox.Show(added + " new SPAs added\r\n\r\n" + updated + " existing SPAs updated", "Zalvovex SPAs");
		}

		/// <summary>
		/// Returns tuples of (sender's EDI address, fixed recipient list, fixed copy list, message
		/// text, 0, null). The message reports either receipt, a rebuilt acknowledgement, or a
		/// duplicate-part problem.
		/// </summary>
		public async Task<IEnumerable<(string source, string recipients, string cc, string content, int contentId, string name)>> ProcessZalvovexDeliveryGroup(string ackNum)
		{
			using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
			{
				var dgsoxes = await ((FurnitureTestContext)context).SavedOfdaxml.Where(sox => sox.AcknowledgmentNumber == ackNum && sox.Xmltype == "DG Acknowledgment").ToListAsync();
				// First throws when no DG row exists for the number. Only the newest row decides
				// whether a rebuild happens.
				var dgsox = dgsoxes.Where(sox => sox.Xmltype == "DG Acknowledgment").OrderByDescending(sox => sox.CreateDate).First();
				// If the newest row is already processed, this block is skipped. The code after it
				// then only stamps older unprocessed rows and returns a notice for every DG row.
				if (!dgsox.ProcessedDate.HasValue)
				{
					var oldacks = await ((FurnitureTestContext)context).ProjectPurchaseOrderAcknowledgements.Where(dgack => dgack.AcknowledgementNumber == dgsox.AcknowledgmentNumber).ToArrayAsync();
					// Once any old acknowledgement is invoiced, nothing is rebuilt. No save runs
					// on this or the other early returns, so the rows stay unprocessed.
					if (oldacks.Any(ack => ack.PoinvoiceId.HasValue))
					{
						return from sox in dgsoxes.Where(sox => sox.Xmltype == "DG Acknowledgment" && !sox.ProcessedDate.HasValue)
						select (sox.SentByEdiAddress, "edi.contact1@supplier.example,edi.contact2@supplier.example,edi.contact3@supplier.example,edi.communications@supplier.example,edi.contact4@supplier.example", "cc.contact1@supplier.example,cc.contact2@supplier.example,cc.contact3@supplier.example,cc.contact4@supplier.example,cc.contact5@supplier.example", $"{context.GetEMUser().Attribute1088} Delivery Group {sox.Dgnumber} has been received in emanage", 0, default(string));
					}
					// A rebuild also needs existing acknowledgements and a processed plain
					// "Acknowledgment" row saved before this DG row. FirstAsync throws when no
					// such row exists, but it is only queried when old acknowledgements exist.
					if (!oldacks.Any() || !(await ((FurnitureTestContext)context).SavedOfdaxml.Where(sox => sox.AcknowledgmentNumber == ackNum && sox.Xmltype == "Acknowledgment" && sox.CreateDate < dgsox.CreateDate).OrderByDescending(sox => sox.CreateDate).Select(sox => sox.ProcessedDate).FirstAsync()).HasValue)
					{
						return from sox in dgsoxes.Where(sox => sox.Xmltype == "DG Acknowledgment" && !sox.ProcessedDate.HasValue)
						select (sox.SentByEdiAddress, "edi.contact1@supplier.example,edi.contact2@supplier.example,edi.contact3@supplier.example,edi.communications@supplier.example,edi.contact4@supplier.example", "cc.contact1@supplier.example,cc.contact2@supplier.example,cc.contact3@supplier.example,cc.contact4@supplier.example,cc.contact5@supplier.example", $"{context.GetEMUser().Attribute1088} Delivery Group {sox.Dgnumber} has been received in emanage", 0, default(string));
					}
					// An earlier DG acknowledgement makes this a revision, which changes the
					// wording of the new notes.
					var isRevision = oldacks.Any(ack => ack.AckNote?.Contains("DG Ack") ?? false);
					var oldNotes = oldacks.SelectMany(ack => ack.AckNote?.Split(new string[1] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>())
						.Where(line => !string.IsNullOrWhiteSpace(line) && !line.StartsWith("Previous Notes:"))
						.Distinct();
					var dgxdoc = XDocument.Parse(dgsox.Xmlstring);
					int poid = oldacks.FirstOrDefault()?.Poid ?? ((FurnitureTestContext)context).ProjectPurchaseOrders.Single(po => po.AssignedPo == dgsox.Ponumber).Poid;
					// Creates one new acknowledgement per ShippingPlan element, numbered as the
					// current year, a dash, then the acknowledgement number. Revision notes carry
					// the group number and its Description converted to RTF; first-time notes name
					// the delivery group and ask to hold delivery.
					var dgacks = dgxdoc.Descendants("{http://www.ofdaxml.org/schema}ShippingPlan").Select((XElement packageElem) => new ProjectPurchaseOrderAcknowledgements
					{
						Poid = poid,
						AcknowledgementNumber = DateTime.Now.Year + "-" + dgsox.AcknowledgmentNumber,
						AckNote = isRevision ? $"DG Ack: Delivery Group {dgsox.Dgnumber} {HtmlConverter.ConvertToRtf(packageElem.Element("{http://www.ofdaxml.org/schema}Description").Value)}" : $"DG Ack: Hello, the attached acknowledgment is for {context.GetEMUser().Attribute1088}'s delivery group #{packageElem.Element("{http://www.ofdaxml.org/schema}DeliveryGroup").Value}. \r\nNote: Please hold for delivery until all other packages/acknowledgments are received. ",
						UserId = em7User.CurrentUser.UserID,
						CreateDate = DateTime.Now,
						AcknowledgementItems = new List<ProjectPoitemsAckQty>(),
						TrackOnReceiving = 0
					}).ToList();
					// Loads the items under the old acknowledgements, with PO item and parts, to
					// be moved rather than recreated. A null acknowledgement id is replaced by -1
					// so the comparison has a value.
					var acks = await ((FurnitureTestContext)context).ProjectPoitemsAckQty.Include(ackItem => ackItem.PurchaseOrderItem).Include(ackItem => ackItem.Parts).Where(ackItem => oldacks.Select(oldack => oldack.ProjectPoacknowledgementId).Contains(ackItem.ProjectPoacknowledgementId ?? (-1))).ToArrayAsync();
					IEnumerable<string> portalItemNums = from lineitemxml in dgxdoc.Descendants("{http://www.ofdaxml.org/schema}OrderLineItem")
						select lineitemxml.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value;
					IEnumerable<string> ackItemNums = from ackitem in acks
						select ackitem.MfglineNumber.ToString();
					IEnumerable<string> extraXmlItems = from lineitemxml in from portalItemNum in portalItemNums.Except(ackItemNums)
							select dgxdoc.Descendants("{http://www.ofdaxml.org/schema}OrderLineItem").Where((XElement lineitem) => lineitem.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value == portalItemNum).Single()
						select lineitemxml.Descendants("{http://www.ofdaxml.org/schema}Number").First().Value + " (MfgLineItemNumber " + lineitemxml.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value + ")";
					// Any XML line without an existing item stops the rebuild with the plain
					// receipt notice.
					if (extraXmlItems.Any())
					{
						return from sox in dgsoxes.Where(sox => sox.Xmltype == "DG Acknowledgment" && !sox.ProcessedDate.HasValue)
						select (sox.SentByEdiAddress, "edi.contact1@supplier.example,edi.contact2@supplier.example,edi.contact3@supplier.example,edi.communications@supplier.example,edi.contact4@supplier.example", "cc.contact1@supplier.example,cc.contact2@supplier.example,cc.contact3@supplier.example,cc.contact4@supplier.example,cc.contact5@supplier.example", $"{context.GetEMUser().Attribute1088} Delivery Group {sox.Dgnumber} has been received in emanage", 0, default(string));
					}
					ProjectPoitemsAckQty[] array = acks;
					for (int dgline = 0; dgline < array.Length; dgline++)
					{
						ProjectPoitemsAckQty ackItem = array[dgline];
						// Lines numbered 890000 or above, listed service parts, and part numbers
						// starting "1-0" skip XML matching. They all go under one miscellaneous
						// acknowledgement, created on first need and numbered without the year
						// prefix.
						if (ackItem.PurchaseOrderItem.LineNumber >= 890000 || EMMasterPartRepository.ZalvovexServiceParts.Contains(ackItem.PurchaseOrderItem.MfgpartNumber) || ackItem.PurchaseOrderItem.MfgpartNumber.StartsWith("1-0"))
						{
							var miscAck = dgacks.SingleOrDefault(ack => ack.AckNote == "Miscellaneous (surcharges, adjustments, etc.)");
							if (miscAck == null)
							{
								miscAck = new ProjectPurchaseOrderAcknowledgements
								{
									Poid = poid,
									AcknowledgementNumber = dgsox.AcknowledgmentNumber,
									AckNote = "Miscellaneous (surcharges, adjustments, etc.)",
									UserId = em7User.CurrentUser.UserID,
									CreateDate = DateTime.Now,
									AcknowledgementItems = new List<ProjectPoitemsAckQty>(),
									TrackOnReceiving = 0
								};
								dgacks.Add(miscAck);
							}
							miscAck.AcknowledgementItems.Add(ackItem);
							continue;
						}
						// If no branch below assigns this, it stays empty and the item is attached
						// to no new acknowledgement.
						IEnumerable<(ProjectPoitemsAckQty, XElement)> dgItems = Array.Empty<(ProjectPoitemsAckQty, XElement)>();
						try
						{
							IEnumerable<XElement> xmlLines = from lineitemxml in dgxdoc.Descendants("{http://www.ofdaxml.org/schema}OrderLineItem")
								where lineitemxml.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value == ackItem.MfglineNumber.ToString()
								select lineitemxml;
							IEnumerable<ProjectPoitemsAckQty> ackLines = from line in acks
								where line.MfglineNumber == ackItem.MfglineNumber
								select line;
							// With equal counts, the item is paired with the XML line whose
							// Quantity text equals the PO item quantity as a string.
							// SingleOrDefault throws on several matches and First throws on none;
							// the catch turns either into the duplicate notice.
							if (ackLines.Count() == xmlLines.Count())
							{
								dgItems = new (ProjectPoitemsAckQty, XElement)[1] { (ackItem, xmlLines.SingleOrDefault((XElement elem) => elem.Element("{http://www.ofdaxml.org/schema}Quantity").Value == ackItem.PurchaseOrderItem.Qty.ToString()) ?? xmlLines.First((XElement elem) => elem.Element("{http://www.ofdaxml.org/schema}Quantity").Value == ackItem.PurchaseOrderItem.Qty.ToString())) };
							}
							else if (ackLines.Count() < xmlLines.Count())
							{
								// With more XML lines than items, this item is paired with every
								// XML line for its number, so the loop below assigns it once per
								// line.
								dgItems = from lineitemxml in xmlLines
									select (ackItem, lineitemxml);
								((FurnitureTestContext)context).ProjectPoitemsAckQty.AddRange(from tup in dgItems
									select tup.Item1);
								((FurnitureTestContext)context).ProjectPoitemsAckQty.RemoveRange(ackLines);
							}
							else if (xmlLines.Count() == 0)
							{
								XElement lineitemxml2 = dgxdoc.Descendants("{http://www.ofdaxml.org/schema}OrderLineItem").Single((XElement lineitem) => lineitem.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value == ackItem.MfglineNumber.ToString());
								dgItems = new (ProjectPoitemsAckQty, XElement)[1] { (ackItem, lineitemxml2) };
							}
						}
						catch (InvalidOperationException)
						{
							// Any InvalidOperationException from the matching ends processing with
							// a notice to check duplicate part lines. Nothing is saved on this
							// path.
							return from sox in dgsoxes.Where(sox => sox.Xmltype == "DG Acknowledgment" && !sox.ProcessedDate.HasValue)
							select (sox.SentByEdiAddress, "edi.contact1@supplier.example,edi.contact2@supplier.example,edi.contact3@supplier.example,edi.communications@supplier.example,edi.contact4@supplier.example", "cc.contact1@supplier.example,cc.contact2@supplier.example,cc.contact3@supplier.example,cc.contact4@supplier.example,cc.contact5@supplier.example", $"DG Ack: Delivery Group {sox.Dgnumber} - More than one line with the same Part number - Please check emanage", 0, default(string));
						}
						foreach (var (ackitem2, xelement) in dgItems)
						{
							// The delivery group comes from the UserDefined element of Type
							// "DeliveryGroup". This sits outside the try, so a missing or repeated
							// element, or a non-numeric value, propagates to the caller.
							int deliveryGroupNum = int.Parse(xelement.Elements("{http://www.ofdaxml.org/schema}UserDefined").Single((XElement elem) => elem.Attribute("Type").Value == "DeliveryGroup").Value);
							// The item goes to the single year-prefixed new acknowledgement whose
							// note lacks "DG Ack: Delivery Group " plus the number. Single throws
							// unless exactly one qualifies.
							dgacks.Single((ProjectPurchaseOrderAcknowledgements ack) => ack.AcknowledgementNumber == DateTime.Now.Year + "-" + dgsox.AcknowledgmentNumber && !ack.AckNote.Contains("DG Ack: Delivery Group " + deliveryGroupNum)).AcknowledgementItems.Add(ackitem2);
							ackitem2.DeliveryGroup = deliveryGroupNum;
							ackitem2.MfglineNumber = xelement.Element("{http://www.ofdaxml.org/schema}MfgLineItemNumber").Value;
							// Invariant culture makes "1.5" read as 1.5 whatever the machine's
							// culture is.
							ackitem2.AcknowledgedQty = decimal.Parse(xelement.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture);
							// Each Position becomes a part: its Value is the child line number,
							// and its SpecItem gives the number and description.
							ackitem2.Parts = (from elem in xelement.Descendants("{http://www.ofdaxml.org/schema}Position")
								select new ProjectPOItemsAckQtyParts
								{
									ChildLineNumber = int.Parse(elem.Element("{http://www.ofdaxml.org/schema}Value").Value),
									SpecPartNumber = elem.Element("{http://www.ofdaxml.org/schema}SpecItem").Element("{http://www.ofdaxml.org/schema}Number")
										.Value,
									SpecPartDescription = elem.Element("{http://www.ofdaxml.org/schema}SpecItem").Element("{http://www.ofdaxml.org/schema}Description")
										.Value,
									Quantity = double.Parse(elem.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
								}).ToList();
							// Without Position elements, the line itself becomes the only part,
							// using its ShippingLineItemNumber as the child line.
							if (ackitem2.Parts.Count == 0)
							{
								ackitem2.Parts.Add(new ProjectPOItemsAckQtyParts
								{
									ChildLineNumber = int.Parse(xelement.Element("{http://www.ofdaxml.org/schema}ShippingLineItemNumber").Value),
									SpecPartNumber = xelement.Element("{http://www.ofdaxml.org/schema}SpecItem").Element("{http://www.ofdaxml.org/schema}Number")
										.Value,
									SpecPartDescription = xelement.Element("{http://www.ofdaxml.org/schema}SpecItem").Element("{http://www.ofdaxml.org/schema}Description")
										.Value,
									Quantity = double.Parse(xelement.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
								});
							}
							// Shipping and receiving progress restarts because the item now
							// belongs to a new acknowledgement.
							ackitem2.Shipped = false;
							ackitem2.PartsShipped = 0.0;
							ackitem2.Received = false;
							ackitem2.PartsReceived = 0.0;
						}
					}
					((FurnitureTestContext)context).ProjectPurchaseOrderAcknowledgements.AddRange(dgacks);
					((FurnitureTestContext)context).ProjectPurchaseOrderAcknowledgements.RemoveRange(oldacks);
					// Drops rows processed earlier, so the stamp and the returned notices cover
					// only rows handled now.
					dgsoxes.RemoveAll(sox => sox.ProcessedDate.HasValue);
				}
				// Stamps every remaining unprocessed row with the current time and user, so the
				// same rows are not rebuilt again.
				foreach (SavedOfdaxml sox2 in dgsoxes.Where(dg => !dg.ProcessedDate.HasValue))
				{
					sox2.ProcessedDate = DateTime.Now;
					sox2.ProcessedBy = em7User.CurrentUser.UserID;
				}
				// One save commits the new acknowledgements, removed old ones, item changes and
				// stamps together.
				await context.SaveChangesAsync();
				// Returns one receipt notice per DG row still in the list.
				return from sox in dgsoxes.Where(sox => sox.Xmltype == "DG Acknowledgment")
				select (sox.SentByEdiAddress, "edi.contact1@supplier.example,edi.contact2@supplier.example,edi.contact3@supplier.example,edi.communications@supplier.example,edi.contact4@supplier.example", "cc.contact1@supplier.example,cc.contact2@supplier.example,cc.contact3@supplier.example,cc.contact4@supplier.example,cc.contact5@supplier.example", $"DG Ack: Delivery Group {sox.Dgnumber} has been received in emanage", 0, default(string));
			}
		}
	}
}
