/*
 * Applies saved OFDAXML documents of one acknowledgment number to the project purchase-order
 * acknowledgments. Pending delivery-group acknowledgments (DG Acks) go first through
 * ProcessDGAcks, and any result other than "Success" blocks every pending shipment. Shipments then
 * write cartons and shipped quantities onto the matching acknowledgment parts, rolling counts up
 * from part to item to acknowledgment. When a shipment leaves an acknowledgment partly shipped,
 * the unshipped remainder is split onto a new "DG Split" acknowledgment with prorated parts and
 * cartons. Each method uses its own EMDataContext and saves at most once, at its end, so DG Ack
 * changes are committed before the shipment pass loads acknowledgments.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using jalvoTec;
using Microsoft.EntityFrameworkCore;
namespace mirevik
{
  public partial class ctlZalvovexServices : XtraUserControl
  {
		/// <summary>
		/// Returns one tuple per document: refused shipments, DG Ack results, or "Success" for each
		/// shipment applied. Nothing is saved on the refusal paths.
		/// </summary>
		public async Task<IEnumerable<(string PoNumber, string LynxId, string DocType, string Result, int OfdaxmlId, string ZalvovexDocId)>> ProcessOFDAXMLs(string ackNum)
    {
      using EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
      // Shipments are loaded only while unprocessed, but DG Acks are loaded whether processed or
      // not, so later checks can tell that one exists and pick the newest.
      SavedOfdaxml[] sttXmls = await context.SavedOfdaxml.Where(sox => sox.AcknowledgmentNumber == ackNum && ((sox.ProcessedDate == null && sox.Xmltype == "Shipment") || sox.Xmltype == "DG Acknowledgment")).ToArrayAsync();
      IEnumerable<(string PoNumber, string LynxId, string DocType, string Result, int OfdaxmlId, string ZalvovexDocId)> results;
      // With no DG Ack at all, nothing is changed and each pending shipment is reported as
      // refused.
      if (!sttXmls.Any(sox => sox.Xmltype == "DG Acknowledgment"))
      {
        // Runs lazily over the in-memory array, so it still works after the context is disposed.
        results = sttXmls.Where(sox => sox.ProcessedDate == null).Select(sox => (sox.Ponumber, sox.LynxId, "Shipment", "Cannot process shipments without a dgack", sox.Ofdaxmlid, sox.ZalvovexDocId));
      }
      else
      {
        // Stays null when every DG Ack is already processed; then shipments proceed and only their
        // own results are reported.
        IEnumerable<(string PoNumber, string LynxId, string DocType, string Result, int OfdaxmlId, string ZalvovexDocId)> source = null;
        // ProcessDGAcks saves through its own context, so the acknowledgment load further down
        // already sees the per-delivery-group acknowledgments.
        if (sttXmls.Any(sox => sox.Xmltype == "DG Acknowledgment" && sox.ProcessedDate == null))
          source = await ProcessDGAcks(ackNum);
        // A single non-success DG result refuses all pending shipments; the report lists them
        // first, then the DG results.
        if (source != null && source.Any(result => result.Result != "Success"))
        {
          results = sttXmls.Where(sox => sox.ProcessedDate == null && sox.Xmltype == "Shipment").Select(sox => (sox.Ponumber, sox.LynxId, "Shipment", "Cannot process shipments without a dgack", sox.Ofdaxmlid, sox.ZalvovexDocId)).Concat(source);
        }
        else
        {
          // Select is lazy, so each enumeration of shipments parses the XML again; the carton pass
          // and the grouping below work on separate XDocument instances.
          IEnumerable<(SavedOfdaxml sox, XDocument xdoc)> shipments = sttXmls.Where(sox => sox.Xmltype == "Shipment").Select(sox => (sox, XDocument.Parse(sox.Xmlstring)));
          // Distinct compares the whole (Code, HUID, GUID) tuple, so a package listed under
          // several lines or shipments becomes one carton entity.
          ZalvovexCartons[] cartons = shipments.Select(shipment => shipment.xdoc).Descendants("{http://www.ofdaxml.org/schema}PackageID").Select(packageElement => (Code: int.Parse(packageElement.Element("{http://www.ofdaxml.org/schema}Code").Value), HUID: packageElement.Element("{http://www.ofdaxml.org/schema}HUID").Value, GUID: packageElement.Element("{http://www.ofdaxml.org/schema}GUID").Value)).Distinct().Select(tup => new ZalvovexCartons()
          {
            Code = tup.Code,
            HUID = tup.HUID,
            GUID = tup.GUID
          }).ToArray();
          // Looks up which HUIDs are already stored, and only the others are added, so cartons
          // from earlier runs are not inserted again.
          ImmutableHashSet<string> existingCartons = (await context.ZalvovexCartons.Where(dbcarton => cartons.Select(localcarton => localcarton.HUID).Contains(dbcarton.HUID)).Select(carton => carton.HUID).ToArrayAsync()).ToImmutableHashSet();
          context.ZalvovexCartons.AddRange(cartons.Where(carton => !existingCartons.Contains(carton.HUID)));
          XDocument dgXml = XDocument.Parse(sttXmls.Where(sox => sox.Xmltype == "DG Acknowledgment").OrderByDescending(sox => sox.CreateDate).First().Xmlstring);
          // Shipments are grouped by the delivery-group number in the header DocumentCode. Later
          // each number is matched to an acknowledgment DeliveryGroup.
          IEnumerable<IGrouping<int, (SavedOfdaxml sox, XDocument xdoc, int dgNumber)>> shipmentGroups = shipments.Select(shipment => (shipment.sox, shipment.xdoc, dgNumber: int.Parse(shipment.xdoc.Root.Element("{http://www.ofdaxml.org/schema}Header").Element("{http://www.ofdaxml.org/schema}DocumentCode").Value))).GroupBy(shipment => shipment.dgNumber);
          // Items, parts and cartons are tracked by this context, so the edits below are saved by
          // SaveChangesAsync; split acknowledgments are appended to this list as they are made.
          IList<ProjectPurchaseOrderAcknowledgements> ppoas = await context.ProjectPurchaseOrderAcknowledgements.Include(ppoa => ppoa.AcknowledgementItems).ThenInclude(item => item.Parts).ThenInclude(part => part.Cartons).Where(ppoa => ppoa.AcknowledgementNumber == ackNum).ToListAsync();
          foreach (IGrouping<int, (SavedOfdaxml sox, XDocument xdoc, int dgNumber)> shipmentGroup in shipmentGroups)
          {
            // Shipments of a group are applied in creation order.
            foreach ((SavedOfdaxml sox, XDocument xdoc, int dgNumber) in shipmentGroup.OrderBy(shipment => shipment.sox.CreateDate))
            {
              // The load was filtered to ackNum, so the first Single succeeds only when there is
              // exactly one acknowledgment. After a split there are several, and it throws instead
              // of returning null. The DeliveryGroup branch is reached only when the list is empty, and
              // then Single also throws.
              ProjectPurchaseOrderAcknowledgements purchaseOrderAcknowledgements = ppoas.SingleOrDefault(ppoa => ppoa.AcknowledgementNumber == ackNum) ?? ppoas.Single(ppoa => ppoa.DeliveryGroup == dgNumber);
              // Parts of all items are keyed by ChildLineNumber; a duplicate number makes
              // ToImmutableDictionary throw.
              ImmutableDictionary<int, ProjectPOItemsAckQtyParts> dictionary = purchaseOrderAcknowledgements.AcknowledgementItems.SelectMany(ackItem => ackItem.Parts).ToImmutableDictionary(part => part.ChildLineNumber);
              // Lines with zero quantity are skipped; invariant culture makes "1.5" read as 1.5 in
              // any locale.
              foreach (XElement current in xdoc.Descendants("{http://www.ofdaxml.org/schema}OrderLineItem").Where(element => double.Parse(element.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) > 0.0))
              {
                // The shipping line number is matched against the part's ChildLineNumber.
                int key = int.Parse(current.Element("{http://www.ofdaxml.org/schema}ShippingLineItemNumber").Value);
                // An unknown line is skipped only when the acknowledgment already counts as
                // shipped.
                if (!dictionary.ContainsKey(key) && purchaseOrderAcknowledgements.Shipped)
                  continue;
                ProjectPOItemsAckQtyParts projectPoitemsAckQtyParts = dictionary[key];
                // Replaces the part's cartons with this line's PackageIDs, holding HUID and
                // quantity only.
                projectPoitemsAckQtyParts.Cartons = current.Elements("{http://www.ofdaxml.org/schema}PackageID").Select(cartonElement => new AckQtyParts_ZalvovexCartons() { HUID = cartonElement.Element("{http://www.ofdaxml.org/schema}HUID").Value, Quantity = double.Parse(cartonElement.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) }).ToList();
                projectPoitemsAckQtyParts.ShippedQty = double.Parse(current.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture);
                // For example, Quantity 4 with ShippedQty 4 is shipped; ShippedQty 3 is not.
                projectPoitemsAckQtyParts.Shipped = projectPoitemsAckQtyParts.ShippedQty >= projectPoitemsAckQtyParts.Quantity;
                // Counts roll up: a shipped part adds one to its item, the item is shipped when
                // all its parts are, and a shipped item adds one to the acknowledgment.
                projectPoitemsAckQtyParts.ParentItem.PartsShipped += projectPoitemsAckQtyParts.Shipped ? 1 : 0;
                projectPoitemsAckQtyParts.ParentItem.Shipped = projectPoitemsAckQtyParts.ParentItem.PartsShipped == projectPoitemsAckQtyParts.ParentItem.Parts.Count;
                purchaseOrderAcknowledgements.ItemsShipped += projectPoitemsAckQtyParts.ParentItem.Shipped ? 1 : 0;
                purchaseOrderAcknowledgements.Shipped = purchaseOrderAcknowledgements.ItemsShipped == purchaseOrderAcknowledgements.AcknowledgementItems.Count;
              }
              // Partly shipped: the unshipped remainder moves to a new split acknowledgment.
              if (!purchaseOrderAcknowledgements.Shipped)
              {
                // The split is numbered one past an integer read from the start of the current
                // note, or 1 when none parses.
                string note = string.Format("DG Split {0} | {1} | Zalvovex Web Services", int.TryParse(purchaseOrderAcknowledgements.AckNote.Split(new string[] { "DG Split ", " " }, 2, StringSplitOptions.RemoveEmptyEntries)[0], out int splitNumber) ? splitNumber + 1 : 1, DateTimeOffset.Now);
                // The split keeps the PO, number and delivery group of the original; its items are
                // filled below.
                ProjectPurchaseOrderAcknowledgements splitAck = context.ProjectPurchaseOrderAcknowledgements.Add(new ProjectPurchaseOrderAcknowledgements()
                {
                  Poid = purchaseOrderAcknowledgements.Poid,
                  AcknowledgementNumber = purchaseOrderAcknowledgements.AcknowledgementNumber,
                  AckNote = note.Length > 1000 ? note.Substring(0, 1000) : note,
                  DeliveryGroup = purchaseOrderAcknowledgements.DeliveryGroup,
                  UserId = em7User.CurrentUser.UserID,
                  CreateDate = DateTime.Now,
                  AcknowledgementItems = new List<ProjectPoitemsAckQty>()
                }).Entity;
                // Only unshipped items are divided.
                foreach (ProjectPoitemsAckQty ackItem in purchaseOrderAcknowledgements.AcknowledgementItems.Where(item => !item.Shipped))
                {
                  // Ratio is part quantity per acknowledged unit: item quantity 10 with part
                  // quantity 20 gives 2.
                  ImmutableDictionary<ProjectPOItemsAckQtyParts, decimal> ratios = ackItem.Parts.ToImmutableDictionary(part => part, part => (decimal)part.Quantity / ackItem.AcknowledgedQty.Value);
                  // Whole item units covered by every unshipped part: ratio 2 with 9 shipped gives
                  // 4, ratio 1 with 6 shipped gives 6, so minimum is 4.
                  int minimum = ackItem.Parts.Where(part => !part.Shipped).Select(part => (int)((decimal)part.ShippedQty / ratios[part])).Aggregate(Math.Min);
                  if (minimum == 0)
                  {
                    // No whole unit shipped, so the item goes to the split unchanged.
                    splitAck.AcknowledgementItems.Add(ackItem);
                  }
                  else
                  {
                    ProjectPoitemsAckQty newAckItem = new ProjectPoitemsAckQty();
                    newAckItem.ProjectPoitemId = ackItem.ProjectPoitemId;
                    // The new item carries the remainder: acknowledged 10 with minimum 4 gives 6,
                    // priced at 6 times the unit price.
                    newAckItem.AcknowledgedQty = ackItem.AcknowledgedQty - minimum;
                    newAckItem.AcknowledgedPrice = ackItem.AcknowledgedPrice;
                    newAckItem.AcknowledgedExtPrice = ackItem.AcknowledgedPrice * (ackItem.AcknowledgedQty - minimum);
                    newAckItem.Validated = ackItem.Validated;
                    newAckItem.MfglineNumber = ackItem.MfglineNumber;
                    newAckItem.OptionsError = ackItem.OptionsError;
                    newAckItem.OptsFromXml = ackItem.OptsFromXml;
                    newAckItem.RevWipackProjectPaymentId = ackItem.RevWipackProjectPaymentId;
                    newAckItem.Shipped = false;
                    newAckItem.Received = false;
                    newAckItem.Parts = new List<ProjectPOItemsAckQtyParts>();
                    splitAck.AcknowledgementItems.Add(newAckItem);
                    foreach (ProjectPOItemsAckQtyParts part in ackItem.Parts)
                    {
                      // A part with ratio below one that has shipped anything keeps its values and
                      // gets no counterpart on the new item.
                      if (ratios[part] < decimal.One && part.ShippedQty > 0.0)
                        continue;
                      // The original part shrinks to the shipped share: minimum 4 with ratio 2
                      // gives 8.
                      part.Quantity = (double)(minimum * ratios[part]);
                      // The new part's quantity: (10 - 4) × 2 = 12.
                      decimal? cartonMin = (ackItem.AcknowledgedQty - minimum) * ratios[part];
                      double qty = 0.0;
                      if (part.Cartons == null)
                        part.Cartons = new List<AckQtyParts_ZalvovexCartons>();
                      // Cartons are kept while the running total stays within the part's quantity:
                      // with quantity 8 and cartons 5 and 5, the first is kept and the second
                      // moves, leaving qty at 10.
                      List<AckQtyParts_ZalvovexCartons> remainingCartons = part.Cartons.SkipWhile(carton => (qty += carton.Quantity) <= part.Quantity).ToList();
                      // qty minus the first moved carton is the kept total; when it differs from
                      // the quantity (5 versus 8) a copy of the straddling carton is also recorded
                      // on the kept list.
                      if (part.Cartons.Any() && qty - (remainingCartons.FirstOrDefault()?.Quantity ?? 0.0) != part.Quantity)
                        part.Cartons.Add(new AckQtyParts_ZalvovexCartons()
                        {
                          HUID = remainingCartons.FirstOrDefault()?.HUID ?? part.Cartons.Last().HUID,
                          Quantity = remainingCartons.FirstOrDefault()?.Quantity ?? part.Cartons.Last().Quantity
                        });
                      // The copy added above is a separate object and stays on the kept list.
                      foreach (AckQtyParts_ZalvovexCartons movedCarton in remainingCartons)
                        part.Cartons.Remove(movedCarton);
                      // The new part takes what was shipped beyond the kept quantity, truncated to
                      // a whole number: 9 shipped with 8 kept gives 1, short of 12, so not
                      // shipped.
                      newAckItem.Parts.Add(new ProjectPOItemsAckQtyParts()
                      {
                        ChildLineNumber = part.ChildLineNumber,
                        SpecPartNumber = part.SpecPartNumber,
                        SpecPartDescription = part.SpecPartDescription,
                        Quantity = (double)cartonMin.Value,
                        ShippedQty = (int)(part.ShippedQty - part.Quantity),
                        Shipped = (decimal)(part.ShippedQty - part.Quantity) >= cartonMin,
                        ReceivedQty = part.ReceivedQty > part.Quantity ? (int)(part.ReceivedQty - part.Quantity) : 0,
                        Received = (part.Received ? (int)(part.ReceivedQty - part.Quantity) : 0) >= cartonMin,
                        Cartons = remainingCartons
                      });
                      // The original part is complete at its reduced quantity; a received quantity
                      // above it is cut to it, otherwise reset to 0.
                      part.ShippedQty = part.Quantity;
                      part.Shipped = true;
                      part.ReceivedQty = part.ReceivedQty > part.Quantity ? part.Quantity : 0.0;
                      part.Received = part.ReceivedQty == part.Quantity;
                    }
                    newAckItem.PartsShipped = newAckItem.Parts.Sum(part => part.Shipped ? 1 : 0);
                    newAckItem.PartsReceived = newAckItem.Parts.Sum(part => part.Received ? 1 : 0);
                    // The original item shrinks to the shipped units and counts as fully shipped.
                    ackItem.AcknowledgedQty = minimum;
                    ackItem.AcknowledgedExtPrice = ackItem.AcknowledgedPrice * ackItem.AcknowledgedQty;
                    ackItem.PartsShipped = ackItem.Parts.Count;
                    ackItem.Shipped = true;
                    ackItem.PartsReceived = ackItem.Parts.Sum(part => part.Received ? 1 : 0);
                    ackItem.Received = ackItem.PartsReceived == ackItem.Parts.Count;
                  }
                }
                // True only when some item stays on the original; when every item moved, the split
                // is discarded.
                purchaseOrderAcknowledgements.Shipped = purchaseOrderAcknowledgements.AcknowledgementItems.Except(splitAck.AcknowledgementItems).Any();
                if (!purchaseOrderAcknowledgements.Shipped)
                  context.ProjectPurchaseOrderAcknowledgements.Remove(splitAck);
                else
                  ppoas.Add(splitAck);
                // Brings the collection moves and new parts into the change tracker before the
                // next shipment.
                context.ChangeTracker.DetectChanges();
              }
              // Header values go to whichever acknowledgment handled the shipment; DateTime.Parse
              // uses the current culture.
              purchaseOrderAcknowledgements.ShipDate = DateTime.Parse(xdoc.Root.Element("{http://www.ofdaxml.org/schema}Header").Element("{http://www.ofdaxml.org/schema}ShipDate").Value);
              purchaseOrderAcknowledgements.ShipmentType = xdoc.Root.Element("{http://www.ofdaxml.org/schema}Shipping").Element("{http://www.ofdaxml.org/schema}ShipType").Value;
              purchaseOrderAcknowledgements.ShippedBy = xdoc.Root.Element("{http://www.ofdaxml.org/schema}Shipping").Element("{http://www.ofdaxml.org/schema}Carrier").Value;
              // Single throws unless the document has exactly one ShipmentNumber; the note is
              // capped at 1000 characters.
              purchaseOrderAcknowledgements.AckNote = xdoc.Descendants("{http://www.ofdaxml.org/schema}ShipmentNumber").Single().Value + " " + purchaseOrderAcknowledgements.AckNote;
              if (purchaseOrderAcknowledgements.AckNote.Length > 1000)
                purchaseOrderAcknowledgements.AckNote = purchaseOrderAcknowledgements.AckNote.Substring(0, 1000);
              purchaseOrderAcknowledgements.LynxDocId = sox.ZalvovexDocId;
              // Marks the shipment processed; a throw anywhere earlier leaves nothing from this
              // method saved.
              sox.ProcessedDate = DateTime.Now;
              sox.ProcessedBy = em7User.CurrentUser.UserID;
            }
          }
          await context.SaveChangesAsync();
          List<(string, string, string, string, int, string)> list2 = new List<(string, string, string, string, int, string)>();
          // DG results come first, then a "Success" for each loaded shipment, all of which were
          // unprocessed by the query.
          list2.AddRange(source ?? Array.Empty<(string, string, string, string, int, string)>());
          list2.AddRange(sttXmls.Where(sox => sox.Xmltype == "Shipment").Select(sox => (sox.Ponumber, sox.LynxId, sox.Xmltype, "Success", sox.Ofdaxmlid, sox.ZalvovexDocId)));
          results = list2;
        }
      }
      return results;
    }

    /// <summary>
    /// Processes the delivery-group acknowledgments (DG Acks) of an acknowledgment number, as the
    /// e-mailing ProcessZalvovexDeliveryGroup does, and reports each pending document's result: the
    /// PO's acknowledgments are replaced by one per delivery group (ShippingPlan) of the newest DG Ack,
    /// each holding its acknowledged items, surcharge and service lines on a miscellaneous one. Nothing
    /// is saved when the PO is invoiced, when the acknowledgment before it is not processed, when the
    /// document has lines the PO lacks, or when a PO line is missing from it; each pending document then
    /// reports why.
    /// </summary>
    private async Task<IEnumerable<(string PoNumber, string LynxId, string DocType, string Result, int OfdaxmlId, string ZalvovexDocId)>> ProcessDGAcks(string ackNum)
    {
      // Namespace prefix in XName expanded form, joined to local names below.
      const string ns = "{http://www.ofdaxml.org/schema}";
      using EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
      // The caller calls this only after finding an unprocessed DG Ack, so the list is not empty.
      List<SavedOfdaxml> dgsoxes = await context.SavedOfdaxml.Where(sox => sox.AcknowledgmentNumber == ackNum && sox.Xmltype == "DG Acknowledgment").ToListAsync();
      // Only the newest DG Ack is applied; older pending ones are just stamped as processed.
      SavedOfdaxml dgsox = dgsoxes.OrderByDescending(sox => sox.CreateDate).First();
      List<SavedOfdaxml> pending = dgsoxes.Where(sox => !sox.ProcessedDate.HasValue).ToList();
      // When the newest is already processed, the pending older ones are only stamped and reported
      // as success.
      if (!dgsox.ProcessedDate.HasValue)
      {
        ProjectPurchaseOrderAcknowledgements[] oldacks = await context.ProjectPurchaseOrderAcknowledgements.Where(ack => ack.AcknowledgementNumber == dgsox.AcknowledgmentNumber).ToArrayAsync();
        if (oldacks.Any(ack => ack.PoinvoiceId.HasValue))
          return pending.Select(sox => InvoicedDgAckResult(dgsox, sox)).ToList();
        // Checks the newest "Acknowledgment" document created before this DG Ack; having none
        // gives null and counts as unprocessed.
        bool ackProcessed = oldacks.Any() && (await context.SavedOfdaxml.Where(sox => sox.AcknowledgmentNumber == ackNum && sox.Xmltype == "Acknowledgment" && sox.CreateDate < dgsox.CreateDate).OrderByDescending(sox => sox.CreateDate).Select(sox => sox.ProcessedDate).FirstOrDefaultAsync()).HasValue;
        if (!ackProcessed)
          return pending.Select(sox => AcksFirstDgAckResult(dgsox, sox)).ToList();
        // Passed on to CreateDgAcknowledgement.
        bool isRevision = oldacks.Any(ack => ack.AckNote?.Contains("DG Ack") ?? false);
        // Old notes are split at blank lines, with "Previous Notes:" blocks, blank entries and
        // duplicates dropped, and carried to the new acknowledgments.
        List<string> oldNotes = oldacks.SelectMany(ack => ack.AckNote?.Split(new[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>())
          .Where(line => !string.IsNullOrWhiteSpace(line) && !line.StartsWith("Previous Notes:")).Distinct().ToList();
        XDocument dgxdoc = XDocument.Parse(dgsox.Xmlstring);
        // All old acknowledgments share the number, so the first supplies the PO id.
        int poid = oldacks.First().Poid;
        // One new acknowledgment per ShippingPlan in the document.
        List<ProjectPurchaseOrderAcknowledgements> dgacks = dgxdoc.Descendants(ns + "ShippingPlan").Select(plan => CreateDgAcknowledgement(dgxdoc, plan, dgsox, poid, isRevision, oldNotes)).ToList();
        List<int> oldAckIds = oldacks.Select(ack => ack.ProjectPoacknowledgementId).ToList();
        // Items with no acknowledgment id map to -1 and so never match.
        ProjectPoitemsAckQty[] acks = await context.ProjectPoitemsAckQty.Include(ackItem => ackItem.PurchaseOrderItem).Include(ackItem => ackItem.Parts).Where(ackItem => oldAckIds.Contains(ackItem.ProjectPoacknowledgementId ?? -1)).ToArrayAsync();
        HashSet<string> ackItemNums = acks.Select(ackItem => ackItem.MfglineNumber).ToHashSet();
        // Document lines whose MfgLineItemNumber is on no current item are reported by their first
        // Number and that line number.
        List<string> extraXmlItems = dgxdoc.Descendants(ns + "OrderLineItem").Where(line => !ackItemNums.Contains(line.Element(ns + "MfgLineItemNumber").Value))
          .Select(line => line.Descendants(ns + "Number").First().Value + " (MfgLineItemNumber " + line.Element(ns + "MfgLineItemNumber").Value + ")").ToList();
        if (extraXmlItems.Any())
          return pending.Select(sox => ExtraItemsDgAckResult(dgsox, extraXmlItems, sox)).ToList();
        foreach (ProjectPoitemsAckQty ackItem in acks)
        {
          // Surcharge and service lines have no delivery group; they share one miscellaneous acknowledgment.
          if (ackItem.PurchaseOrderItem.LineNumber >= 890000 || jalvoTec.Repositories.EMMasterPartRepository.ZalvovexServiceParts.Contains(ackItem.PurchaseOrderItem.MfgpartNumber) || ackItem.PurchaseOrderItem.MfgpartNumber.StartsWith("1-0"))
          {
            // Found by its note text: the first miscellaneous item creates it, later ones reuse
            // it.
            ProjectPurchaseOrderAcknowledgements miscAck = dgacks.SingleOrDefault(ack => ack.AckNote == "Miscellaneous (surcharges, adjustments, etc.)");
            if (miscAck == null)
            {
              miscAck = new ProjectPurchaseOrderAcknowledgements { Poid = poid, AcknowledgementNumber = dgsox.AcknowledgmentNumber, AckNote = "Miscellaneous (surcharges, adjustments, etc.)", UserId = em7User.CurrentUser.UserID, CreateDate = DateTime.Now, AcknowledgementItems = new List<ProjectPoitemsAckQty>(), TrackOnReceiving = 0 };
              dgacks.Add(miscAck);
            }
            miscAck.AcknowledgementItems.Add(ackItem);
            continue;
          }
          // Lines IsSameLineItem pairs with this item.
          List<XElement> xmlLines = dgxdoc.Descendants(ns + "OrderLineItem").Where(line => IsSameLineItem(line, ackItem)).ToList();
          // One unmatched item refuses the whole DG Ack with nothing saved.
          if (xmlLines.Count == 0)
            return pending.Select(sox => MissingLineItemDgAckResult(dgsox, ackItem, sox)).ToList();
          // A line the document splits over several delivery groups gets a copy of the item for each.
          (ProjectPoitemsAckQty, XElement)[] pairs = xmlLines.Count == 1 ? new[] { (ackItem, xmlLines[0]) } : xmlLines.Select(line => CopyAckItem(line, ackItem)).ToArray();
          // The copies replace the original item in the database.
          if (xmlLines.Count > 1)
          {
            context.ProjectPoitemsAckQty.AddRange(pairs.Select(pair => pair.Item1));
            context.ProjectPoitemsAckQty.Remove(ackItem);
          }
          foreach ((ProjectPoitemsAckQty item, XElement line) in pairs)
          {
            // The group comes from the UserDefined element of Type "DeliveryGroup"; exactly one
            // new acknowledgment must carry that group, or Single throws.
            int deliveryGroup = int.Parse(line.Elements(ns + "UserDefined").Single(elem => elem.Attribute("Type").Value == "DeliveryGroup").Value);
            dgacks.Single(ack => ack.DeliveryGroup == deliveryGroup).AcknowledgementItems.Add(item);
            item.DeliveryGroup = deliveryGroup;
            item.MfglineNumber = line.Element(ns + "MfgLineItemNumber").Value;
            // Quantity is replaced by the document's value, read in invariant culture.
            item.AcknowledgedQty = decimal.Parse(line.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture);
            // One part a Position; a line without positions is one part of its own.
            item.Parts = line.Descendants(ns + "Position").Select(position => new ProjectPOItemsAckQtyParts
            {
              ChildLineNumber = int.Parse(position.Element(ns + "Value").Value),
              SpecPartNumber = position.Element(ns + "SpecItem").Element(ns + "Number").Value,
              SpecPartDescription = position.Element(ns + "SpecItem").Element(ns + "Description").Value,
              Quantity = double.Parse(position.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
            }).ToList();
            if (item.Parts.Count == 0)
              item.Parts.Add(new ProjectPOItemsAckQtyParts
              {
                ChildLineNumber = int.Parse(line.Element(ns + "ShippingLineItemNumber").Value),
                SpecPartNumber = line.Element(ns + "SpecItem").Element(ns + "Number").Value,
                SpecPartDescription = line.Element(ns + "SpecItem").Element(ns + "Description").Value,
                Quantity = double.Parse(line.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
              });
            // Items start unshipped and unreceived on the new acknowledgments.
            item.Shipped = false;
            item.PartsShipped = 0.0;
            item.Received = false;
            item.PartsReceived = 0.0;
          }
        }
        // New acknowledgments are added with the moved items and the old ones removed, in one save
        // below.
        context.ProjectPurchaseOrderAcknowledgements.AddRange(dgacks);
        context.ProjectPurchaseOrderAcknowledgements.RemoveRange(oldacks);
      }
      // Each pending DG Ack is stamped, including older ones that were not applied.
      foreach (SavedOfdaxml sox in pending)
      {
        sox.ProcessedDate = DateTime.Now;
        sox.ProcessedBy = em7User.CurrentUser.UserID;
      }
      await context.SaveChangesAsync();
      return pending.Select(sox => SuccessDgAckResult(dgsox, sox)).ToList();
    }
  }
}
