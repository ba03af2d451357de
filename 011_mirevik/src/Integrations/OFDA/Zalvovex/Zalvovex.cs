/*
 * Turns a quote into an OFDA purchase-order XML document for this vendor, and reconciles the
 * vendor's saved OFDA responses for one PO number against the stored PO acknowledgment records.
 * The delivery-group acknowledgment, shipment and invoice steps each open their own data context
 * and select the saved XML rows for the PO whose Message does not yet start with Success or equal
 * Processed or Manual. Each step records its outcome by writing a status text, the current user
 * and a UTC time back onto those rows. The steps depend on each other through those texts:
 * delivery-group acknowledgments are refused until the newest regular acknowledgment has an
 * accepted message, and shipments are refused until the newest delivery-group acknowledgment is
 * processed. Delivery-group processing replaces the PO's acknowledgment records with one record
 * per delivery group, and shipment processing marks those records shipped and splits off a new
 * record for any quantity still open.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace mirevik.Integrations.OFDA.Zalvovex
{
    /// <summary>
    /// OFDAService implementation for this vendor: quote export, an order settings control, and the
    /// four inbound processing steps for acknowledgments, delivery-group acknowledgments, shipments
    /// and invoices.
    /// </summary>
    public class Zalvovex: OFDAService
    {
        /// <summary>
        /// Serves as the display name and as both the Enterprise code and the Vendor code in the
        /// generated envelope header.
        /// </summary>
        public const string OFDAType = "Zalvovex";

        public Dictionary<int, List<EMDocument[]>> _AttachedDocuments;

        /// <summary>
        /// No state of its own; settings and vendor are handed to the base class, which exposes
        /// them as CorporateDivisionUserSettings, CorporateDivision and Vendor.
        /// </summary>
        public Zalvovex(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
        {

        }

        public override string DisplayName => OFDAType;

        /// <summary>
        /// Also written into the Dealer profile of every generated purchase order, together with
        /// the division's dealer name.
        /// </summary>
        public override string DealerCode => CorporateDivision.ZalvovexDealerNumber;

        /// <summary>
        /// Login credentials are read from the user's Lynx settings fields, not from a
        /// vendor-specific field.
        /// </summary>
        protected override string UserName => CorporateDivisionUserSettings.LynxUsername;

        protected override string Password => CorporateDivisionUserSettings.LynxPassword;

        /// <summary>
        /// Formats only the date part as year-month-day with two-digit month and day, so the time
        /// of day never reaches the XML.
        /// </summary>
        static string OfdaDate(DateTime dt) => dt.ToString("yyyy-MM-dd");
        /// <summary>
        /// Normalises any value to trimmed text; a null value, or a null from ToString, yields an
        /// empty string, so the XML builders never receive null content.
        /// </summary>
        static string S(object v) => v?.ToString()?.Trim() ?? "";

        /// <summary>
        /// Reloads the quote's items for this vendor from the database, then builds the envelope, a
        /// PurchaseOrder with its header, profiles and project, and one OrderLineItem per remaining
        /// item; the document is returned without being sent or saved.
        /// </summary>
        public async override Task<XDocument> GenerateQuoteXML(EMWebServiceQuote quote)
        {
            using EMDataContext context = new EMDataContext();
            var quoteRepo = new EMQuoteRepository(context);
            // Overwrites QuoteItems on the caller's object, so after this call the passed quote
            // holds the freshly loaded items.
            quote.QuoteItems = await quoteRepo.GetQuoteItemsForWebServiceSubmission(quote.Quote.ID, quote.VendorID);
            // Captured once so SentDate, CreatedDate and the RequestedDate two days later all
            // derive from the same local clock reading.
            var now = System.DateTime.Now;

            // Every element is created in this namespace; the attributes (SchemaVersion, Type,
            // Duplicate, Level, Sequence) stay unqualified.
            XNamespace ns = "http://www.ofdaxml.org/schema";
            // The Header carries the vendor codes, language and currency; PurchaseOrder is
            // appended after it at the end, so Header always precedes PurchaseOrder.
            var envelope = new XElement(ns + "Envelope",
                new XAttribute("SchemaVersion", "04.03.00"),
                new XElement(ns + "Header",
                    new XElement(ns + "Vendor",
                        new XElement(ns + "Enterprise", new XElement(ns + "Code", OFDAType)),
                        new XElement(ns + "Code", OFDAType)),
                    new XElement(ns + "Language", "en-us"),
                    new XElement(ns + "Currency", "USD")
                )
            );

            // PurchaseOrder element
            var purchaseOrder = new XElement(ns + "PurchaseOrder");

            // PO Header
            var poHeader = new XElement(ns + "Header",
                new XElement(ns + "PONumber", new XAttribute("Type", "Sold to"), new XAttribute("Duplicate", "No"), quote.Quote.ID.ToString()),
                new XElement(ns + "TransactionCode", quote.PricingTransactionCode ?? ""),
                new XElement(ns + "SentDate", OfdaDate(now)),
                new XElement(ns + "RequestedDate",
                    new XAttribute("Type", "DeliverOn"),
                    OfdaDate(now.AddDays(2))),
                new XElement(ns + "CreatedDate", OfdaDate(now)),
                new XElement(ns + "BillType", quote.PricingBillType ?? ""),
                new XElement(ns + "OrderType", quote.PricingOrderType ?? ""),
                new XElement(ns + "Contract",
                    new XElement(ns + "Code", quote.PricingContractNumber ?? ""),
                    new XElement(ns + "Qualifier", quote.PricingContractType ?? ""))
            );

            // PriceDate
            if (quote.PriceDate.HasValue)
                poHeader.Add(new XElement(ns + "UserDefined",
                    new XAttribute("Type", "PriceDate"),
                    quote.PriceDate.Value.ToString("yyyy-MM-dd")));

            // Children are added in a fixed order: header, optional SoldTo and ShipTo profiles
            // (each only when its number is non-blank), Dealer profile, Project, then the line
            // items.
            purchaseOrder.Add(poHeader);

            // Sold To
            if (!string.IsNullOrWhiteSpace(quote.SoldToNumber))
                purchaseOrder.Add(new XElement(ns + "Profile",
                    new XElement(ns + "Type", "SoldTo"),
                    new XElement(ns + "Code", quote.SoldToNumber),
                    new XElement(ns + "Name", quote.SoldToName ?? "")));

            // Ship To
            if (!string.IsNullOrWhiteSpace(quote.ShipToNumber))
                purchaseOrder.Add(new XElement(ns + "Profile",
                    new XElement(ns + "Type", "ShipTo"),
                    new XElement(ns + "Code", quote.ShipToNumber),
                    new XElement(ns + "Name", quote.ShipToName ?? "")));

            // Dealer
            purchaseOrder.Add(new XElement(ns + "Profile",
                new XElement(ns + "Type", "Dealer"),
                new XElement(ns + "Code", DealerCode),
                new XElement(ns + "Name", CorporateDivision.ZalvovexDealerName)));

            // Project
            purchaseOrder.Add(new XElement(ns + "Project",
                new XElement(ns + "Title", S(quote.ProjectName)),
                new XElement(ns + "Code", quote.ProjectID)));

            // Items whose trimmed part number is in this set are left out of the submission
            // entirely.
            HashSet<string> partsToRemove = new HashSet<string> { "1-0061" };
            // Lines are grouped by option name and then ordered by line number inside each group,
            // so the XML order can differ from the quote's line numbering.
            foreach (var quoteItem in quote.QuoteItems.Where(q => !partsToRemove.Contains(q.BOMItem.PartNumber.Trim())).OrderBy(q => q.BOMItem.OptionName).ThenBy(q => q.LineNumber))
            {
                var item = quoteItem.BOMItem;
                string mfgPartNumber = S(item.PartNumber);
                string description = S(item.Description);
                string mfgCode = S(item.MFGCode);
                // Quantity text is used as-is for regular parts; for service parts it is only an
                // input to the extended price below.
                string qtyStr = S(item.Quantity);
                string lineNo = S(quoteItem.LineNumber);
                string costEa = S(item.OrderDealerPrice);
                string sellEach = S(item.EndCustomerPrice);
                string ofdaComments = S(item.OFDAComments);
                string tag1 = S(item.PhaseName);
                string tag2 = S(item.PackagingTag);
                // Tag3 to Tag5 values come from the item's SIF part, alongside the phase name as
                // Tag1 and the packaging tag as Tag2.
                string tag3 = S(item.SIFPart.T3);
                string tag4 = S(item.SIFPart.T4);
                string tag5 = S(item.SIFPart.T5);
                string pnlLbl = S(item.PanelLabel);
                // The bid number falls back to the contract number only when OFDABidNumber is null
                // or empty; a whitespace-only bid number is chosen, trims to "", and then yields
                // no Contract element below.
                string bidNumber = !string.IsNullOrEmpty(item.OFDABidNumber) ? S(item.OFDABidNumber) : S(item.ContractNumber);

                // Service parts are sent with quantity 1 and their extended price
                bool isServicePart = EMMasterPartRepository.ZalvovexServiceParts.Contains(item.PartNumber);
                // Sending quantity 1 pairs with the extended price below: a service line of 3 at
                // 25.00 goes out as quantity 1 with PublishedPriceExt 75.00.
                string quantityOut = isServicePart ? "1" : qtyStr;

                // DiscountCategory = characters 4-5 of MfgCode
                string discountCategory = string.IsNullOrWhiteSpace(mfgCode) ? ""
                    : mfgCode.Length > 3 ? (mfgCode.Length >= 5 ? mfgCode.Substring(3, 2) : "") : mfgCode;

                // OrderDealerPrice (cost each) for regular parts;
                // PublishedPriceExt (SellPrice) for service parts (freight, upcharge)
                XElement priceEl = new XElement(ns + "Price");
                // Regular parts carry the per-unit dealer cost text unchanged, with the real
                // quantity in Quantity.
                if (!isServicePart)
                {
                    priceEl.Add(new XElement(ns + "OrderDealerPrice", costEa));
                }
                else
                {
                    // Both parses use the invariant culture and accept any number style; a value
                    // that fails to parse becomes 0, so the extended price then comes out as 0.
                    decimal.TryParse(sellEach, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal sellEachVal);
                    decimal.TryParse(qtyStr, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal qtyVal);
                    // The product is written with the invariant culture, e.g. 12.50 × 4 gives
                    // "50.00".
                    string sellPriceStr = (sellEachVal * qtyVal).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    priceEl.Add(new XElement(ns + "PublishedPriceExt", sellPriceStr));
                }
                // The category slices the same MFG code as the catalog code: with "ABCDE1" the
                // catalog is "ABC" and the category "DE"; a code of exactly four characters gives
                // "", and a code of three or fewer characters is used whole.
                priceEl.Add(new XElement(ns + "DiscountCategory", discountCategory));

                // Quantity, LineItemNumber and Price come first; Comment, Tag, Contract and
                // SpecItem children are appended after in that order.
                var lineItemEl = new XElement(ns + "OrderLineItem",
                    new XElement(ns + "Quantity", quantityOut),
                    new XElement(ns + "LineItemNumber", lineNo),
                    priceEl
                );

                // Comments: regular parts use LineNote; service parts use Invoice
                if (!string.IsNullOrWhiteSpace(ofdaComments))
                {
                    // The same OFDA comment text goes out as a LineNote for regular parts and as
                    // an OtherType comment typed Invoice for service parts.
                    if (!isServicePart)
                        lineItemEl.Add(new XElement(ns + "Comment",
                            new XElement(ns + "Type", "LineNote"),
                            new XElement(ns + "Description", ofdaComments)));
                    else
                        lineItemEl.Add(new XElement(ns + "Comment",
                            new XElement(ns + "Type", "OtherType"),
                            new XElement(ns + "OtherType", "Invoice"),
                            new XElement(ns + "Description", ofdaComments)));
                }

                // Tags
                lineItemEl.Add(new XElement(ns + "Tag",
                    new XElement(ns + "Type", "Tag1"),
                    new XElement(ns + "Value", tag1)));
                // Tag1 is always written, even when empty; Tag2 through Tag5 and PNL_LBL appear
                // only when they have non-blank text.
                if (!string.IsNullOrWhiteSpace(tag2)) lineItemEl.Add(new XElement(ns + "Tag", new XElement(ns + "Type", "Tag2"), new XElement(ns + "Value", tag2)));
                if (!string.IsNullOrWhiteSpace(tag3)) lineItemEl.Add(new XElement(ns + "Tag", new XElement(ns + "Type", "Tag3"), new XElement(ns + "Value", tag3)));
                if (!string.IsNullOrWhiteSpace(tag4)) lineItemEl.Add(new XElement(ns + "Tag", new XElement(ns + "Type", "Tag4"), new XElement(ns + "Value", tag4)));
                if (!string.IsNullOrWhiteSpace(tag5)) lineItemEl.Add(new XElement(ns + "Tag", new XElement(ns + "Type", "Tag5"), new XElement(ns + "Value", tag5)));
                // The panel label travels as a tag of type PNL_LBL.
                if (!string.IsNullOrWhiteSpace(pnlLbl)) lineItemEl.Add(new XElement(ns + "Tag", new XElement(ns + "Type", "PNL_LBL"), new XElement(ns + "Value", pnlLbl)));

                // Bid contract
                if (!string.IsNullOrWhiteSpace(bidNumber) && bidNumber != "0")
                {
                    // A bid contract is attached per line only for a non-blank number other than
                    // "0"; the header Contract above carries the quote's own contract code.
                    lineItemEl.Add(new XElement(ns + "Contract",
                        new XElement(ns + "Code", bidNumber),
                        new XElement(ns + "Qualifier", "Bid")));
                }

                // SpecItem with its options
                var specItemEl = new XElement(ns + "SpecItem",
                    new XElement(ns + "Number", mfgPartNumber),
                    new XElement(ns + "Description", description),
                    new XElement(ns + "Catalog", new XElement(ns + "Code", mfgCode.Length >= 3 ? mfgCode.Substring(0, 3) : mfgCode))
                );

                // Options — in exact master sequence order, all flat (Level="1" only in OFDA)
                foreach (var opt in item.PartOptions.OrderBy(p => p.Sequence))
                {
                    // Every option is written flat at Level 1; the Sequence attribute repeats the
                    // master sequence value the options were sorted by.
                    var optEl = new XElement(ns + "Option",
                        new XAttribute("Level", "1"),
                        new XAttribute("Sequence", opt.Sequence),
                        new XElement(ns + "Code", S(opt.Code))
                    );
                    // GroupCode: prefer the real group code; fall back to GroupDescription.
                    string groupCode = S(opt.GroupCode);
                    // Both values are already trimmed by S, so the blank and empty checks below
                    // behave alike; when both are empty the option has no GroupCode element.
                    string optionGroup = S(opt.GroupDescription);
                    if (!string.IsNullOrWhiteSpace(groupCode))
                    {
                        optEl.Add(new XElement(ns + "GroupCode", groupCode));
                    }
                    else if (!string.IsNullOrEmpty(optionGroup))
                    {
                        optEl.Add(new XElement(ns + "GroupCode", optionGroup));
                    }

                    // Description is appended after the optional GroupCode, keeping the child
                    // order Code, GroupCode, Description.
                    optEl.Add(new XElement(ns + "Description", S(opt.Description)));

                    specItemEl.Add(optEl);
                }

                // The SpecItem with its options is the last child of the line item.
                lineItemEl.Add(specItemEl);
                purchaseOrder.Add(lineItemEl);
            }

            // Added only after all line items, so PurchaseOrder lands after Header inside the
            // envelope.
            envelope.Add(purchaseOrder);

            // Declares version 1.0 and UTF-8; passing null for standalone leaves that attribute
            // out of the declaration.
            var doc = new XDocument(
                new XDeclaration("1.0", "UTF-8", null),
                envelope
            );

            return doc;
        }

        /// <summary>
        /// Returns the vendor's settings control bound to the given source, filling its container
        /// and tied to the vendor's company id.
        /// </summary>
        public override UserControl GetOrderSettings(BindingSource datasource, Action saveCallback)
        {
            return new ZalvovexOrderSettings(datasource, saveCallback, Vendor.CompanyId) { Dock = DockStyle.Fill };
        }

        /// <summary>
        /// Does work only when the newest regular acknowledgment for the PO exists and its message
        /// is not Success..., Processed or Manual; otherwise it returns true with no changes.
        /// </summary>
        public async override Task<bool> ProcessAcknowledgments(string poNumber)
        {
            // Check to see if we have any further acknowledgments received
            using EMDataContext ctx = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            // Projecting into new objects loads only these four columns, and the results are not
            // tracked; rows are attached below before being changed, so saving writes only the
            // properties set afterwards.
            SavedOfdaxml[] soxes = await ctx.SavedOfdaxml
                .Where(sox => sox.Ponumber == poNumber && (sox.Xmltype == "Acknowledgment" || sox.Xmltype == "DG Acknowledgment"))
                .OrderByDescending(sox => sox.CreateDate)
                .Select(sox => new SavedOfdaxml { Ofdaxmlid = sox.Ofdaxmlid, Xmltype = sox.Xmltype, Message = sox.Message, CreateDate = sox.CreateDate })
                .ToArrayAsync();

            // Regular acknowledgments take priority as the most updated information
            SavedOfdaxml mostRecentAck = soxes.FirstOrDefault(sox => sox.Xmltype == "Acknowledgment");

            // Example: a newest acknowledgment with message "Failed: ..." enters this branch; one
            // with "Success (x)" or "Manual", or having no acknowledgment at all, returns true at
            // the end.
            if (!(mostRecentAck is null || mostRecentAck.Message.StartsWith("Success") || mostRecentAck.Message == "Processed")
                && mostRecentAck.Message != "Manual")
            {
                // The newest DG acknowledgment is flagged as failed because the regular
                // acknowledgment being handled now must come first.
                SavedOfdaxml mostRecentDGAck = soxes.FirstOrDefault(sox => sox.Xmltype == "DG Acknowledgment");
                if (!(mostRecentDGAck is null))
                {
                    // Attaching marks the row unchanged, so only the Message set next becomes an
                    // update.
                    ctx.Attach(mostRecentDGAck);
                    mostRecentDGAck.Message = "Failed: The most recent acknowledgment must be processed on the PO before any DG acknowledgments can be processed";
                }

                // Every other not-yet-handled row, older regular and DG acknowledgments alike, is
                // parked as Manual so only the two newest rows stay relevant.
                foreach (SavedOfdaxml sox in soxes.Where(sox => sox != mostRecentAck && sox != mostRecentDGAck
                    && sox.Message?.StartsWith("Success") != true && sox.Message != "Processed" && sox.Message != "Manual"))
                {
                    ctx.Attach(sox);
                    sox.Message = "Manual";
                    // UserId and ProcessedBy both take the context's current user, and the
                    // processing time is UTC.
                    sox.UserId = ctx.CurrentUserID;
                    sox.ProcessedBy = ctx.CurrentUserID;
                    sox.ProcessedDate = DateTime.UtcNow;
                }

                // The Manual and Failed markings are saved before the acknowledgment is handed on,
                // so they persist whatever the next call returns.
                await ctx.SaveChangesAsync();

                // The newest acknowledgment's id goes to AckDiffTool.TryAcknowledgePO with -1 as
                // the second argument, and that result becomes this method's result.
                return await AckDiffTool.TryAcknowledgePO(mostRecentAck.Ofdaxmlid, -1);
            }

            return true;
        }

        /// <summary>
        /// Returns true when there is nothing to do, false with a Failed message on the DG
        /// acknowledgment when a check fails, and true after replacing the PO's acknowledgments
        /// with one per delivery group.
        /// </summary>
        public async override Task<bool> ProcessDGAcknowledgments(string poNumber)
        {
            using EMDataContext ctx = new EMDataContext();
            // Unlike ProcessAcknowledgments, this query loads full tracked rows, so changes made
            // to them are saved directly.
            SavedOfdaxml[] soxes = await ctx.SavedOfdaxml
                .Where(sox => sox.Ponumber == poNumber && sox.Xmltype == "DG Acknowledgment"
                    && !sox.Message.StartsWith("Success") && sox.Message != "Processed" && sox.Message != "Manual")
                .OrderByDescending(sox => sox.CreateDate)
                .ToArrayAsync();

            // No pending DG acknowledgment means success with no changes.
            if (!soxes.Any())
            {
                return true;
            }

            // Only the most recent DG acknowledgment is processed; older ones are left for manual handling
            foreach (var olderSox in soxes.Skip(1))
            {
                // Older pending rows are saved as Manual before the newest is parsed, so they stay
                // Manual even if later checks fail.
                olderSox.Message = "Manual";
                olderSox.UserId = ctx.CurrentUserID;
                olderSox.ProcessedBy = ctx.CurrentUserID;
                olderSox.ProcessedDate = DateTime.UtcNow;
            }

            await ctx.SaveChangesAsync();

            SavedOfdaxml dgSox = soxes.First();
            // The document's default namespace is taken from its root, so lookups work whichever
            // namespace the vendor declared.
            XElement xml = XDocument.Parse(dgSox.Xmlstring).Root;
            XNamespace ns = xml.GetDefaultNamespace();
            string ackNum = xml.Descendants(ns + "AcknowledgmentNumber").Single().Value;

            string lynxId = xml.Descendants(ns + "Header").Last().Descendants(ns + "UserDefined")
                .Single(elem => elem.Attribute("Type").Value == "LynxID").Value;

            // Matched by acknowledgment number rather than PO number; only the newest regular
            // acknowledgment's message is read, without tracking.
            var mostRecentAckMsg = await ctx.SavedOfdaxml
                .AsNoTracking()
                .Where(sox => sox.AcknowledgmentNumber == ackNum && sox.Xmltype == "Acknowledgment")
                .OrderByDescending(sox => sox.CreateDate)
                .Select(sox => sox.Message)
                .FirstOrDefaultAsync();

            // The accepted messages are exactly "Success", "Processed" or "Fixed"; a longer text
            // such as "Success (x)" does not pass this check.
            if (mostRecentAckMsg is null || (mostRecentAckMsg != "Success" && mostRecentAckMsg != "Processed" && mostRecentAckMsg != "Fixed"))
            {
                dgSox.Message = "Failed: The most recent acknowledgment must be processed on the PO before any DG acknowledgments can be processed";
                dgSox.ProcessedBy = ctx.CurrentUserID;
                dgSox.ProcessedDate = DateTime.UtcNow;
                await ctx.SaveChangesAsync();
                return false;
            }

            // The existing acknowledgments with their items, PO items, parts and invoice items are
            // loaded tracked, because they are read for matching here and deleted at the end.
            ProjectPurchaseOrderAcknowledgements[] acknowledgements = await ctx.ProjectPurchaseOrderAcknowledgements
                .Include(ack => ack.AcknowledgementItems)
                .ThenInclude(ackItem => ackItem.PurchaseOrderItem)
                .Include(ack => ack.AcknowledgementItems)
                .ThenInclude(ackItem => ackItem.Parts)
                .Include(ack => ack.AcknowledgementItems)
                .ThenInclude(ackItem => ackItem.InvoiceItems)
                .Where(ack => ack.AcknowledgementNumber == ackNum)
                .ToArrayAsync();

            // Notes are split on blank lines, empty chunks and chunks starting with "Previous
            // Notes:" are dropped, and duplicates removed: notes "A\r\n\r\nB" and "B" give A and
            // B. This query is deferred and is evaluated again for each delivery group built
            // below.
            IEnumerable<string> oldNotes = acknowledgements
                .SelectMany(ack => ack.AckNote?.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>())
                .Where(line => !string.IsNullOrWhiteSpace(line) && !line.StartsWith("Previous Notes:"))
                .Distinct();

            // Without existing acknowledgments there is nothing to replace; the failure names the
            // PONumber read from the XML.
            if (acknowledgements.FirstOrDefault() is null)
            {
                dgSox.Message = "Failed: No vendor acknowledgments found for PO " + xml.Descendants(ns + "PONumber").Single().Value + " - check in the Acks/Costing module";
                dgSox.ProcessedBy = ctx.CurrentUserID;
                dgSox.ProcessedDate = DateTime.UtcNow;
                await ctx.SaveChangesAsync();
                return false;
            }

            // The PO id of the first existing acknowledgment is used for every new record.
            int poId = acknowledgements.First().Poid;

            // One new acknowledgment per delivery group in the shipping plan
            Dictionary<string, ProjectPurchaseOrderAcknowledgements> deliveryGroups = xml.Descendants(ns + "ShippingPlan")
                .ToDictionary(shipPlanElem => shipPlanElem.Element(ns + "Code").Value, shipPlanElem =>
                {
                    // For each ShippingPlan code, the first UserDefined DeliveryGroup element with
                    // that code identifies a line whose planned dates describe the group; a
                    // repeated ShippingPlan code makes ToDictionary throw.
                    XElement groupLine = xml.Descendants(ns + "UserDefined")
                        .First(elem => elem.Attribute("Type").Value == "DeliveryGroup" && elem.Value == shipPlanElem.Element(ns + "Code").Value).Parent;
                    string deliveryTime = groupLine.Element(ns + "PlannedDeliveryTime")?.Value;
                    // A time like ":30" becomes "00:30" and is then appended to
                    // PlannedDeliveryDate before parsing; that date element is required, while a
                    // missing time leaves the date alone.
                    deliveryTime = deliveryTime?.StartsWith(":") == true ? "00" + deliveryTime : deliveryTime;
                    // A missing or unparsable PlannedShipDate gives a null ship date instead of an
                    // error.
                    DateTime? ackShipDate = DateTime.TryParse(groupLine.Element(ns + "PlannedShipDate")?.Value, out DateTime plannedShipDate) ? plannedShipDate : default(DateTime?);

                    // Each group record is created by user -1 with a stamped note followed by the
                    // old notes joined with blank lines; when there are none, concatenating null
                    // adds nothing.
                    return new ProjectPurchaseOrderAcknowledgements
                    {
                        Poid = poId,
                        AcknowledgementNumber = ackNum,
                        AckShipDate = ackShipDate,
                        PlannedDeliveryDate = DateTime.Parse(groupLine.Element(ns + "PlannedDeliveryDate").Value + (deliveryTime != null ? " " + deliveryTime : string.Empty)),
                        DeliveryGroup = int.Parse(shipPlanElem.Element(ns + "Code").Value),
                        ShipmentType = shipPlanElem.Element(ns + "ShipType").Value,
                        AckNote = string.Format("DGAcknowledgment Processed {0} | E-Manage Web Services", DateTimeOffset.Now) + (oldNotes.Any() ? "\r\n\r\n" + string.Join("\r\n\r\n", oldNotes) : null),
                        UserId = -1,
                        CreateDate = DateTime.UtcNow,
                        LynxDocId = dgSox.ZalvovexDocId,
                        AcknowledgementItems = new List<ProjectPoitemsAckQty>()
                    };
                });

            // Existing acknowledgment items keyed by their MFG line number.
            ILookup<string, ProjectPoitemsAckQty> ackItemsByLine = acknowledgements.SelectMany(ack => ack.AcknowledgementItems).ToLookup(ackItem => ackItem.MfglineNumber);
            // XML lines keyed by MfgLineItemNumber; a key may hold several lines.
            ILookup<string, XElement> xmlItems = xml.Descendants(ns + "OrderLineItem").ToLookup(elem => elem.Element(ns + "MfgLineItemNumber").Value);
            // Keys present in the XML but in no existing item need a second matching pass.
            List<string> missingLines = xmlItems.Select(group => group.Key).Except(ackItemsByLine.Select(group => group.Key)).ToList();

            // Fallback matching by (LineNumber, part number); ToDictionary throws if two existing
            // items share such a pair.
            if (missingLines.Count != 0)
            {
                // Match the remaining xml lines to PO lines by line number and part number
                Dictionary<(int?, string), ProjectPoitemsAckQty> ackItemsByPoLine = acknowledgements.SelectMany(ack => ack.AcknowledgementItems)
                    .ToDictionary(ackItem => (ackItem.PurchaseOrderItem.LineNumber, ackItem.PurchaseOrderItem.MfgpartNumber));
                // Collects the XML keys the fallback managed to pair with an existing item.
                HashSet<string> matchedLines = new HashSet<string>();

                foreach (string lineNum in missingLines)
                {
                    XElement xmlLine = xmlItems[lineNum].First();
                    // A non-numeric LineItemNumber yields a null line number, which can only match
                    // PO items whose LineNumber is also null.
                    int? lineNumber = int.TryParse(xmlLine.Element(ns + "LineItemNumber").Value, out int parsedLineNumber) ? parsedLineNumber : default(int?);
                    // The part number is the text before the first comma of the first Number
                    // element, e.g. "ABC123,X" gives "ABC123". A match copies the XML's
                    // MfgLineItemNumber onto the tracked item, so later saves store it.
                    if (ackItemsByPoLine.TryGetValue((lineNumber, xmlLine.Descendants(ns + "Number").First().Value.Split(',')[0]), out ProjectPoitemsAckQty matchedItem))
                    {
                        matchedItem.MfglineNumber = xmlLine.Element(ns + "MfgLineItemNumber").Value;
                        matchedLines.Add(lineNum);
                    }
                }

                // Only the keys the fallback could not pair remain.
                missingLines.RemoveAll(matchedLines.Contains);

                if (missingLines.Count != 0)
                {
                    // Each unmatched line is listed as its part number with its MfgLineItemNumber;
                    // this save also writes the MFG line numbers reassigned above, since those
                    // items are tracked.
                    IEnumerable<string> missingDescriptions = missingLines.Select(line => xmlItems[line].First())
                        .Select(elem => elem.Descendants(ns + "Number").First().Value.Split(',')[0] + " (MfgLineItemNumber " + elem.Element(ns + "MfgLineItemNumber").Value + ")");
                    dgSox.Message = "Failed: There were line item(s) in the xml that were not in the PO\n" + string.Join("\n", missingDescriptions);
                    dgSox.ProcessedBy = ctx.CurrentUserID;
                    dgSox.ProcessedDate = DateTime.UtcNow;
                    await ctx.SaveChangesAsync();
                    return false;
                }

                // The lookup is a snapshot, so it is rebuilt to include the MFG line numbers just
                // reassigned.
                ackItemsByLine = acknowledgements.SelectMany(ack => ack.AcknowledgementItems).ToLookup(ackItem => ackItem.MfglineNumber);
            }

            // Each XML line becomes a new acknowledgment item in its delivery group, reusing the
            // PO item, price and invoice items of the first existing item with the same MFG line
            // number.
            foreach (XElement xmlItem in xml.Descendants(ns + "OrderLineItem"))
            {
                // Any miss ends processing with a Failed message before anything is added or
                // removed.
                ProjectPoitemsAckQty poItem = ackItemsByLine[xmlItem.Element(ns + "MfgLineItemNumber").Value].FirstOrDefault();
                if (poItem is null)
                {
                    dgSox.Message = "Failed: XML item " + xmlItem.Descendants(ns + "Number").First().Value.Split(',')[0] + " (MfgLineItemNumber " + xmlItem.Element(ns + "MfgLineItemNumber").Value + ") was not found in the PO";
                    dgSox.ProcessedBy = ctx.CurrentUserID;
                    dgSox.ProcessedDate = DateTime.UtcNow;
                    await ctx.SaveChangesAsync();
                    return false;
                }

                // The line must have exactly one direct UserDefined DeliveryGroup child, whose
                // value must be one of the ShippingPlan codes and a whole number.
                string deliveryGroup = xmlItem.Elements(ns + "UserDefined").Single(elem => elem.Attribute("Type").Value == "DeliveryGroup").Value;

                // Each Position element becomes a part: its Value is the child line number, and
                // number, description and quantity come from its SpecItem and Quantity.
                ProjectPoitemsAckQty newAckItem = new ProjectPoitemsAckQty
                {
                    PurchaseOrderItem = poItem.PurchaseOrderItem,
                    Acknowledgement = deliveryGroups[deliveryGroup],
                    MfglineNumber = poItem.MfglineNumber,
                    DeliveryGroup = int.Parse(deliveryGroup),
                    AcknowledgedQty = decimal.Parse(xmlItem.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture),
                    AcknowledgedPrice = poItem.AcknowledgedPrice,
                    Parts = xmlItem.Descendants(ns + "Position").Select(elem => new ProjectPOItemsAckQtyParts
                    {
                        ChildLineNumber = int.Parse(elem.Element(ns + "Value").Value),
                        SpecPartNumber = elem.Element(ns + "SpecItem").Element(ns + "Number").Value,
                        SpecPartDescription = elem.Element(ns + "SpecItem").Element(ns + "Description").Value,
                        Quantity = double.Parse(elem.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
                    }).ToList(),
                    InvoiceItems = poItem.InvoiceItems
                };

                // Items without positions are tracked as a single part
                if (newAckItem.Parts.Count == 0)
                {
                    newAckItem.Parts.Add(new ProjectPOItemsAckQtyParts
                    {
                        ChildLineNumber = int.Parse(xmlItem.Element(ns + "ShippingLineItemNumber").Value),
                        SpecPartNumber = xmlItem.Element(ns + "SpecItem").Element(ns + "Number").Value,
                        SpecPartDescription = xmlItem.Element(ns + "SpecItem").Element(ns + "Description").Value,
                        Quantity = double.Parse(xmlItem.Element(ns + "Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
                    });
                }

                // The group's invoice id is copied from the old acknowledgment of the item; when
                // items of one group came from different acknowledgments, the last one processed
                // decides.
                deliveryGroups[deliveryGroup].AcknowledgementItems.Add(newAckItem);
                // Items placed in a group without an invoice id keep this value from the last item
                // copied.
                deliveryGroups[deliveryGroup].PoinvoiceId = poItem.Acknowledgement.PoinvoiceId;
            }

            // Surcharges and adjustments go into a separate, already shipped and received acknowledgment
            var miscItems = ackItemsByLine.Where(group => (string.IsNullOrEmpty(group.Key) || int.Parse(group.Key) >= 890000)
                && group.First().PurchaseOrderItem.MfgpartNumber.StartsWith("1-0"));
            // Existing items with an empty MFG line number or one of 890000 or more, whose part
            // number starts with "1-0", are moved as they are into a delivery group -1 record
            // marked shipped and received and excluded from receiving tracking.
            if (miscItems.Any())
            {
                deliveryGroups.Add("-1", new ProjectPurchaseOrderAcknowledgements
                {
                    Poid = poId,
                    AcknowledgementNumber = ackNum,
                    DeliveryGroup = -1,
                    AckNote = "Miscellaneous (surcharges, adjustments, etc.)",
                    UserId = -1,
                    CreateDate = DateTime.UtcNow,
                    TrackOnReceiving = 0,
                    Shipped = true,
                    Received = true,
                    AcknowledgementItems = miscItems.SelectMany(group => group).ToList()
                });
            }

            // The new records are added and the old ones removed together, and both are written
            // with the Processed status in the single save below.
            ctx.ProjectPurchaseOrderAcknowledgements.AddRange(deliveryGroups.Values);
            ctx.ProjectPurchaseOrderAcknowledgements.RemoveRange(acknowledgements);

            dgSox.Message = "Processed";
            dgSox.ProcessedBy = ctx.CurrentUserID;
            dgSox.ProcessedDate = DateTime.UtcNow;

            await ctx.SaveChangesAsync();
            return true;
        }

        /// <summary>
        /// Refuses all pending shipments when the newest DG acknowledgment was handled manually, is
        /// not yet processed, or has no accepted message; otherwise it marks cartons, shipped
        /// quantities and splits and saves everything in one save at the end.
        /// </summary>
        public async override Task<bool> ProcessShipments(string poNumber)
        {
            using EMDataContext ctx = new EMDataContext();
            // Pending shipments are loaded without ordering; the order that matters is applied per
            // delivery group further down.
            SavedOfdaxml[] soxes = await ctx.SavedOfdaxml
                .Where(sox => sox.Ponumber == poNumber && sox.Xmltype == "Shipment"
                    && !sox.Message.StartsWith("Success") && sox.Message != "Processed" && sox.Message != "Manual")
                .ToArrayAsync();

            if (!soxes.Any())
            {
                return true;
            }

            // Matches any row type containing "DG Acknowledg", so the Manual check below can also
            // look at the type text.
            var mostRecentAck = await ctx.SavedOfdaxml
                .AsNoTracking()
                .Where(sox => sox.Ponumber == poNumber && sox.Xmltype.Contains("DG Acknowledg"))
                .OrderByDescending(sox => sox.CreateDate)
                .FirstOrDefaultAsync();

            // Check to see if the DG acknowledgment was handled manually
            if (mostRecentAck?.Message == "Manual" || mostRecentAck?.Xmltype.Contains("Manual") == true)
            {
                foreach (var sox in soxes)
                {
                    sox.Message = "Failed: The DG acknowledgment for this PO was processed manually - unable to process shipments";
                    sox.ProcessedBy = ctx.CurrentUserID;
                    sox.ProcessedDate = DateTime.UtcNow;
                }

                await ctx.SaveChangesAsync();
                return false;
            }

            // Make sure that the WebForms polling process has processed the most recent acknowledgment before we try to process any shipments
            if (mostRecentAck != null && !mostRecentAck.ProcessedDate.HasValue)
            {
                foreach (var sox in soxes)
                {
                    sox.Message = "Failed: There is an unprocessed DG acknowledgment in the old window that must be processed before any shipments can be processed";
                    sox.ProcessedBy = ctx.CurrentUserID;
                    sox.ProcessedDate = DateTime.UtcNow;
                }
                await ctx.SaveChangesAsync();
                return false;
            }

            // A null message does not fail this check: Message?.StartsWith == false is false for
            // null, so only a missing row or a non-null message other than Success... or Processed
            // fails.
            if (mostRecentAck is null || (mostRecentAck.Message?.StartsWith("Success") == false && mostRecentAck.Message != "Processed"))
            {
                foreach (var sox in soxes)
                {
                    sox.Message = "Failed: The most recent DG acknowledgment must be processed on the PO before any shipments can be processed";
                    sox.ProcessedBy = ctx.CurrentUserID;
                    sox.ProcessedDate = DateTime.UtcNow;
                }
                await ctx.SaveChangesAsync();
                return false;
            }

            // Deferred: every enumeration parses each shipment again, so the documents used for
            // cartons and those used for grouping are separate XDocument instances.
            var docs = soxes.Select(sox => (sox, XDocument.Parse(sox.Xmlstring)));

            // 1. Store the cartons that are not known yet
            var cartons = docs.Select(shipment => shipment.Item2).Descendants("{http://www.ofdaxml.org/schema}PackageID")
                .Select(packageElement => (int.Parse(packageElement.Element("{http://www.ofdaxml.org/schema}Code").Value),
                    packageElement.Element("{http://www.ofdaxml.org/schema}HUID").Value,
                    packageElement.Element("{http://www.ofdaxml.org/schema}GUID").Value)).Distinct()
                .Select(tup => new ZalvovexCartons { Code = tup.Item1, HUID = tup.Item2, GUID = tup.Item3 })
                .ToArray();

            // Cartons come from every PackageID across the shipments as (Code, HUID, GUID),
            // deduplicated as whole tuples; only HUIDs not yet in the table are inserted.
            HashSet<string> existingCartons = (await ctx.ZalvovexCartons
                .Where(dbcarton => cartons.Select(localcarton => localcarton.HUID).Contains(dbcarton.HUID))
                .Select(carton => carton.HUID)
                .ToArrayAsync()).ToHashSet();

            // Insertion happens with the final save, so a failure later in this method stores no
            // cartons.
            ctx.ZalvovexCartons.AddRange(cartons.Where(carton => !existingCartons.Contains(carton.HUID)));

            // 2. Group shipment documents by DG number
            var dgXml = XDocument.Parse(mostRecentAck.Xmlstring);
            // Each shipment is assigned the delivery group of its first shipping line, looked up
            // in the newest DG acknowledgment's XML.
            var shipmentsByDG = docs.Select(shipment =>
            {
                string firstLineNumber = shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}ShippingLineItemNumber").First().Value;

                // This lookup reads the matching line's UserDefined elements. It runs only when a
                // Value element matches the line number.
                string dgNumberStr = dgXml.Descendants("{http://www.ofdaxml.org/schema}Value")
                    .SingleOrDefault(elem => elem.Value == firstLineNumber)?.Parent
                    .Elements("{http://www.ofdaxml.org/schema}UserDefined").Single(elem => elem.Attribute("Type").Value == "DeliveryGroup").Value;

                if (dgNumberStr is null) // If it's a custom item, then we still need to continue despite not finding anything
                {
                    dgNumberStr = dgXml.Descendants("{http://www.ofdaxml.org/schema}ShippingLineItemNumber")
                        .Single(elem => elem.Value == firstLineNumber).Parent
                            .Elements("{http://www.ofdaxml.org/schema}UserDefined").Single(elem => elem.Attribute("Type").Value == "DeliveryGroup").Value;
                }
                // A non-numeric delivery group value makes int.Parse throw, which ends the method
                // before any save.
                return (shipment.sox, shipment.Item2, int.Parse(dgNumberStr));
            })
                .GroupBy(shipment => shipment.Item3);

            // 3. Process each group
            List<ProjectPurchaseOrderAcknowledgements> acknowledgements = await ctx.ProjectPurchaseOrderAcknowledgements
                .Include(ppoa => ppoa.AcknowledgementItems)
                .ThenInclude(item => item.Parts)
                .ThenInclude(part => part.Cartons)
                .Where(ppoa => ppoa.AcknowledgementNumber == soxes.First().AcknowledgmentNumber)
                .ToListAsync();

            // Every existing acknowledgment is loaded by the acknowledgment number of the first
            // pending shipment, so all shipments handled together are expected to share it.
            foreach (var grp in shipmentsByDG)
            {
                // Shipments of one group are applied oldest first, so each split builds on the
                // previous one.
                foreach (var shipment in grp.OrderBy(shipment => shipment.sox.CreateDate))
                {
                    // 
                    // 3a. Receive the acknowledgment
                    //
                    var ack = acknowledgements.SingleOrDefault(ppoa => ppoa.AckNote.StartsWith(shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}ShipmentNumber").Single().Value));
                    // A record whose note already starts with this shipment number was stamped by
                    // an earlier shipment; otherwise exactly one unshipped record of the group
                    // must exist, or Single throws.
                    if (ack is null) // Otherwise use the open acknowledgment of this delivery group
                    {
                        ack = acknowledgements.Single(ppoa => ppoa.DeliveryGroup == grp.Key && !ppoa.Shipped);
                    }

                    // Parts of all items on the record keyed by child line number; a repeated
                    // child line number makes ToDictionary throw.
                    var poAcknowledgementItemDict = ack.AcknowledgementItems.SelectMany(ackItem => ackItem.Parts).ToDictionary(part => part.ChildLineNumber);
                    // Only shipping lines with a quantity above zero are applied.
                    foreach (XElement xmlPart in shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}OrderLineItem").Where(element => double.Parse(element.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) > 0d))
                    {
                        int childLineNumber = int.Parse(xmlPart.Element("{http://www.ofdaxml.org/schema}ShippingLineItemNumber").Value);
                        // An unknown line is passed over only once the record is fully shipped;
                        // otherwise the lookup below requires the line to exist.
                        if (!poAcknowledgementItemDict.ContainsKey(childLineNumber) && ack.Shipped)
                        {
                            continue;
                        }

                        var partToProcess = poAcknowledgementItemDict[childLineNumber];
                        // The part's cartons are replaced rather than appended: with a single
                        // PackageID the carton gets the whole line quantity, with several each
                        // carton uses its own Quantity.
                        partToProcess.Cartons = xmlPart.Elements("{http://www.ofdaxml.org/schema}PackageID").Select(cartonElement => new AckQtyParts_ZalvovexCartons
                        {
                            HUID = cartonElement.Element("{http://www.ofdaxml.org/schema}HUID").Value,
                            Quantity = xmlPart.Elements("{http://www.ofdaxml.org/schema}PackageID").Count() == 1 ? double.Parse(xmlPart.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture) : double.Parse(cartonElement.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture)
                        })
                            .ToList();

                        partToProcess.ShippedQty = double.Parse(xmlPart.Element("{http://www.ofdaxml.org/schema}Quantity").Value, System.Globalization.CultureInfo.InvariantCulture);
                        // A part counts as shipped once the shipped quantity reaches its
                        // acknowledged quantity, e.g. 6 of 6, but not 4 of 6.
                        partToProcess.Shipped = partToProcess.ShippedQty >= partToProcess.Quantity;

                        // An item is shipped when all its parts are, and the record is shipped
                        // when all its items are: a third part shipped on a three-part item raises
                        // PartsShipped to 3 and ships the item.
                        partToProcess.ParentItem.PartsShipped += partToProcess.Shipped ? 1 : 0;
                        partToProcess.ParentItem.Shipped = partToProcess.ParentItem.PartsShipped == partToProcess.ParentItem.Parts.Count;

                        ack.ItemsShipped += partToProcess.ParentItem.Shipped ? 1 : 0;
                        ack.Shipped = ack.ItemsShipped == ack.AcknowledgementItems.Count;
                    }

                    // A record left partly shipped is split: shipped quantities stay on it and the
                    // rest moves to a new record in the same delivery group.
                    if (!ack.Shipped)
                    {
                        // When the first token taken from the current note parses as a whole
                        // number, the new split number is that plus one; otherwise it is 1.
                        string newShipmentSplitNote = string.Format("DG Split {0} | {1} | Zalvovex Web Services", (int.TryParse(ack.AckNote.Split(new string[] { "DG Split ", " " }, 2, StringSplitOptions.RemoveEmptyEntries)[0], out int splitNum) ? splitNum + 1 : 1), DateTimeOffset.Now);
                        // The new record keeps the PO, acknowledgment number and delivery group,
                        // with the current user and local time as its creator stamp.
                        ProjectPurchaseOrderAcknowledgements newAck = ctx.ProjectPurchaseOrderAcknowledgements.Add(new ProjectPurchaseOrderAcknowledgements
                        {
                            Poid = ack.Poid,
                            AcknowledgementNumber = ack.AcknowledgementNumber,
                            AckNote = newShipmentSplitNote.Length > 1000 ? newShipmentSplitNote.Substring(0, 1000) : newShipmentSplitNote, // We need to keep track of the most recent split for Zalvovex's inconsistent delivery group reuse
                           DeliveryGroup  = ack.DeliveryGroup,
                           UserId = ctx.CurrentUserID,
                           CreateDate = DateTime.Now,
                           AcknowledgementItems = new List<ProjectPoitemsAckQty>()
                        }).Entity;

                        // For each unshipped item, every part's ratio is its quantity per
                        // acknowledged unit: a part of 4 on an item of 2 has ratio 2; a null
                        // AcknowledgedQty gives 0.
                        foreach (var ackItem in ack.AcknowledgementItems.Where(ackItem => !ackItem.Shipped))
                        {
                            // Adjust the acknowledgment quantities in the new PO to match those that have not been shipped
                            var ratios = ackItem.Parts.ToDictionary(
                                // Part associated with this ackItem
                                part => part,

                                // Ratio of a specific part count to the total count
                                part => ((decimal)part.Quantity / ackItem.AcknowledgedQty).GetValueOrDefault()
                            );

                            // Whole units shipped, limited by the least shipped of the unshipped parts
                            int qtyShipped = ackItem.Parts.Where(part => !part.Shipped).Select(part => part.ShippedQty == 0d ? 0 : (int)Math.Floor((decimal)part.ShippedQty / ratios[part])).Aggregate(Math.Min);
                            // Shipped units are the smallest floor(shipped / ratio) over unshipped
                            // parts: ratios 2 and 1 with 5 and 1 shipped give 2 and 1, so 1 unit.
                            // Zero moves the whole item to the new record.
                            if (qtyShipped == 0)
                            {
                                // Nothing of this item was shipped: move it to the new acknowledgment
                                newAck.AcknowledgementItems.Add(ackItem);
                                continue;
                            }

                            // The new item holds the unshipped units: 5 acknowledged with 2
                            // shipped leaves 3, priced as AcknowledgedPrice × 3.
                            ProjectPoitemsAckQty splittedAckItem = new ProjectPoitemsAckQty
                            {
                                ProjectPoitemId = ackItem.ProjectPoitemId,
                                AcknowledgedQty = (ackItem.AcknowledgedQty - qtyShipped),
                                AcknowledgedPrice = ackItem.AcknowledgedPrice,
                                AcknowledgedExtPrice = (ackItem.AcknowledgedPrice * (ackItem.AcknowledgedQty - qtyShipped)),
                                Validated = ackItem.Validated,
                                MfglineNumber = ackItem.MfglineNumber,
                                OptionsError = ackItem.OptionsError,
                                OptsFromXml = ackItem.OptsFromXml,
                                RevWipackProjectPaymentId = ackItem.RevWipackProjectPaymentId,
                                Shipped = false,
                                Received = false,
                                Parts = new List<ProjectPOItemsAckQtyParts>()
                            };
                            newAck.AcknowledgementItems.Add(splittedAckItem);

                            // Each part is cut in two: the original keeps the shipped share and a
                            // new part on the split item gets the remainder.
                            foreach (var part in ackItem.Parts)
                            {
                                // If the part does not even have an entire unit shipped, then don't bother shipping it
                                // But only do this if there's at least some part shipped already.
                                if (ratios[part] < decimal.One && part.ShippedQty > 0d)
                                {
                                    continue;
                                }

                                // The existing part keeps the shipped quantity
                                part.Quantity = (double)(qtyShipped * ratios[part]);
                                // With ratio 2, 5 acknowledged and 2 shipped, the part keeps 4 and
                                // the remainder is 6.
                                decimal? remainingQty = (ackItem.AcknowledgedQty - qtyShipped) * ratios[part];
                                double qty = 0; // Hoisted to get the total quantity of cartons
                                part.Cartons ??= new List<AckQtyParts_ZalvovexCartons>();
                                // The running total includes the first carton that goes past the
                                // kept quantity: cartons 3, 3, 3 with 4 kept leave [3, 3]
                                // unshipped and qty at 6.
                                List<AckQtyParts_ZalvovexCartons> unshippedCartons = part.Cartons.SkipWhile(localcarton => (qty += localcarton.Quantity) <= part.Quantity).ToList();
                                
                                // A carton split between both parts is kept on the shipped part as well
                                if (part.Cartons.Any() && (qty - (unshippedCartons.FirstOrDefault()?.Quantity ?? 0)) != part.Quantity)
                                {
                                    part.Cartons.Add(new AckQtyParts_ZalvovexCartons
                                    {
                                        HUID = unshippedCartons.FirstOrDefault()?.HUID ?? part.Cartons.Last().HUID,
                                        Quantity = unshippedCartons.FirstOrDefault()?.Quantity ?? part.Cartons.Last().Quantity,
                                    });
                                }

                                // The unshipped cartons leave the original part and go to the new
                                // part below.
                                foreach (var discard in unshippedCartons) part.Cartons.Remove(discard);

                                // Shipped and received amounts beyond the kept quantity carry
                                // over: 5 shipped with 4 kept gives the new part 1 shipped of 6,
                                // so it is not shipped.
                                splittedAckItem.Parts.Add(new ProjectPOItemsAckQtyParts
                                {
                                    ChildLineNumber = part.ChildLineNumber,
                                    SpecPartNumber = part.SpecPartNumber,
                                    SpecPartDescription = part.SpecPartDescription,
                                    Quantity = (double)remainingQty.Value,
                                    ShippedQty = ((int)(part.ShippedQty - part.Quantity)),
                                    Shipped = (decimal)(part.ShippedQty - part.Quantity) >= remainingQty,
                                    ReceivedQty = (double)(part.ReceivedQty > part.Quantity ? (int)(part.ReceivedQty - part.Quantity) : 0),
                                    Received = (decimal)(part.Received ? (int)(part.ReceivedQty - part.Quantity) : 0) >= remainingQty,
                                    Cartons = unshippedCartons
                                });

                                // The original part is now shipped at exactly its reduced
                                // quantity.
                                part.ShippedQty = part.Quantity;
                                part.Shipped = true;
                                part.ReceivedQty = part.ReceivedQty > part.Quantity ? part.Quantity : 0;
                                part.Received = (part.ReceivedQty == part.Quantity);
                            }

                            // Aggregate parts data
                            splittedAckItem.PartsShipped = splittedAckItem.Parts.Sum(part => part.Shipped ? 1 : 0);
                            splittedAckItem.PartsReceived = splittedAckItem.Parts.Sum(part => part.Received ? 1 : 0);

                            // The original item now covers only the shipped units and is always
                            // marked shipped.
                            ackItem.AcknowledgedQty = qtyShipped;
                            ackItem.AcknowledgedExtPrice = ackItem.AcknowledgedPrice * ackItem.AcknowledgedQty;
                            ackItem.PartsShipped = ackItem.Parts.Count;
                            ackItem.Shipped = true;
                            ackItem.PartsReceived = ackItem.Parts.Sum(part => part.Received ? 1 : 0);
                            ackItem.Received = (ackItem.PartsReceived == ackItem.Parts.Count);
                        }

                        // The original acknowledgment is shipped if any of its items stayed with it
                        ack.Shipped = ack.AcknowledgementItems.Except(newAck.AcknowledgementItems).Any();
                        // When every item moved, the empty new record is discarded and the
                        // original stays unshipped; otherwise the new record joins the list so
                        // later shipments of this group can find it.
                        if (!ack.Shipped)
                            ctx.ProjectPurchaseOrderAcknowledgements.Remove(newAck);
                        else
                            acknowledgements.Add(newAck);

                        // Detect changes after each split so quantities remain in sync
                        ctx.ChangeTracker.DetectChanges();
                    }

                    // Ship date, ship type and carrier come from the shipment's single ShipDate
                    // and Shipping elements; more than one of either throws.
                    ack.ShipDate = DateTime.Parse(shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}ShipDate").Single().Value);
                    ack.ShipmentType = shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}Shipping").Single().Element("{http://www.ofdaxml.org/schema}ShipType").Value;
                    ack.ShippedBy = shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}Shipping").Single().Element("{http://www.ofdaxml.org/schema}Carrier").Value;
                    // Prefixing the shipment number lets a later shipment with that number find
                    // this record by its note; the note is kept to 1000 characters.
                    ack.AckNote = shipment.Item2.Descendants("{http://www.ofdaxml.org/schema}ShipmentNumber").Single().Value + " " + ack.AckNote;
                    if (ack.AckNote.Length > 1000)
                        ack.AckNote = ack.AckNote.Substring(0, 1000);
                    ack.LynxDocId = shipment.sox.ZalvovexDocId;

                    // The shipment row is marked processed here but is only written by the single
                    // save after all groups.
                    shipment.sox.Message = "Processed";
                    shipment.sox.ProcessedBy = ctx.CurrentUserID;
                    shipment.sox.ProcessedDate = DateTime.UtcNow;
                }
            }

            await ctx.SaveChangesAsync();
            return true;
        }

        /// <summary>
        /// Returns true when no invoices are pending, and otherwise whether at least one invoice
        /// ended with a message other than "Processed".
        /// </summary>
        public async override Task<bool> ProcessInvoices(string poNumber)
        {
            using EMDataContext ctx = new EMDataContext();
            // Every pending invoice row for the PO is handled, in no set order.
            var soxes = await ctx.SavedOfdaxml.Where(sox => sox.Ponumber == poNumber && sox.Xmltype == "Invoice" && !sox.Message.StartsWith("Success") && sox.Message != "Processed" && sox.Message != "Manual").ToArrayAsync();

            if (!soxes.Any())
            {
                return true;
            }

            foreach (var sox in soxes)
            {
                // Record the outcome of the invoice processing on the saved xml
                string resultMessage = await mirevik.Project.Modules.Acks___Costing.VendorInvoice.ProcessFromWebService(message: null, savedOfdaxml: sox);

                // Example: "Invoice 12 - Payment was applied successfully but a balance remains"
                // becomes "Success (Payment was applied successfully but a balance remains)";
                // unmatched results are stored as returned.
                sox.Message = resultMessage switch
                {
                    "Completed Successfully" => "Processed",
                    string s when s.EndsWith("already exists. Nothing was updated.") => "Success (" + s + ")",
                    string s when s.Contains("was applied successfully but a balance") => "Success (" + s.Substring(s.IndexOf(" - ") + 3) + ")",
                    _ => resultMessage
                };

                sox.ProcessedBy = ctx.CurrentUserID;
                sox.ProcessedDate = DateTime.UtcNow;
            }

            // All invoice statuses are written in one save after the loop.
            await ctx.SaveChangesAsync();

            // "Success (...)" messages count as not "Processed" here, so they also make the result
            // true.
            return soxes.Any(sox => sox.Message != "Processed");
        }
    }
}
