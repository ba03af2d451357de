/*
 * Turns a purchase order, with its project, companies, salespeople and line items, into an OFDA
 * order XML document for a single vendor code, and handles the acknowledgments that come back.
 * BuildOrder assembles the order from the top down: a project block and a short header, party
 * profiles, a fuller order header with coded comments, a shipping request, and one line element
 * per item, all wrapped in an Envelope at the end. MissingOrderFields reports absent inputs by
 * display label. SplitAcks cuts a raw payload into one document per Acknowledgment element. The
 * remaining helpers group stored acknowledgments by acknowledgment number and rank their versions
 * with VersionOrder, so only the newest unprocessed version stays active.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace mirevik.Integrations.OFDA.Ixrelin
{
    public static class IxrelinXml
    {
        /// <summary>
        /// Written both as the Envelope's vendor code and as the VendorRef of every order line.
        /// </summary>
        private const string VendorCode = "IXRELIN";

        /// <summary>
        /// Elements appear in the output in the order they are added here, so moving an Add call
        /// moves that element in the XML.
        /// </summary>
        public static XDocument BuildOrder(IxrelinOrderXmlData data)
        {
            var po = data.PurchaseOrder;
            // Used only for the xmlns:xsi declaration and the schema-location attribute on the
            // Envelope.
            var xsi = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");

            // This first Header carries only the PO number and version; the fuller order header is
            // appended later as a second Header element.
            var root = new XElement("PurchaseOrder",
                new XElement("Project",
                    El("Title", RTrim(data.Project?.ProjectName)),
                    El("BusinessSoftware", "e-manage | ONE")),
                new XElement("Header",
                    El("PONumber", RTrim(po.AssignedPo)),
                    El("Version", "1")));

            var servicingDealer = new XElement("Profile",
                El("Type", "ServicingDealer"),
                El("Code", po.OfdaservicingDealer),
                El("Name", po.OfdaservicingDealer),
                new XElement("Contact",
                    El("Type", "OrderCoordinator"),
                    El("Name", RTrim(po.IxrelinDealerContact)),
                    Phone(po.IxrelinDealerContactPhone),
                    El("Email", RTrim(po.IxrelinDealerContactEmail))));
            // A null salespeople collection yields no Commission elements. Entries without a PIN
            // are skipped.
            foreach (var sales in data.Salespeople ?? Enumerable.Empty<EMIxrelinSalesCredit>())
            {
                if (sales.IxrelinPIN == null)
                    continue;
                // The credit fraction becomes a percentage: a SalesCredit of 0.57 gives
                // 56.99999999999999 as a double, which Number prints as "57".
                servicingDealer.Add(new XElement("Commission",
                    El("Code", sales.IxrelinPIN),
                    El("Split", Number(sales.SalesCredit * 100)),
                    El("Name", sales.IxrelinPIN)));
            }
            root.Add(servicingDealer);
            if (HasText(po.OfdaparticipatingDealer))
                root.Add(OtherProfile("ParticipatingDealer", po.OfdaparticipatingDealer));
            if (HasText(po.OfdareferenceDealer))
                root.Add(OtherProfile("ReferenceDealer", po.OfdareferenceDealer));
            // Unlike the dealer checks above, this tests only for null, so an empty account still
            // produces a BillTo profile.
            if (po.OfdabillAccount != null)
                root.Add(AccountProfile("BillTo", po.OfdabillAccount));

            var shipTo = new XElement("Profile", El("Type", "ShipTo"));
            // Only the value 1 selects the full drop-ship address, whose Location leads with Type
            // ShipTo and Code 0. A null DropShip or any other value sends the ship account code
            // instead.
            if (po.DropShip == 1)
            {
                shipTo.Add(
                    Location(data.ShipToCompany, data.ShipToZipCode, "USA", El("Type", "ShipTo"), El("Code", "0")),
                    El("Name", RTrim(data.ShipToCompany?.CompanyName)));
            }
            else
            {
                shipTo.Add(El("Code", po.OfdashipAccount), El("Name", po.OfdashipAccount));
            }
            shipTo.Add(new XElement("Contact",
                El("Type", "DeliveryContact"),
                El("Name", RTrim(po.IxrelinDeliveryContact)),
                Phone(po.IxrelinDeliveryContactPhone)));
            root.Add(shipTo);

            // The EndCustomer profile appears when there is an account or the send-without-account
            // flag is exactly 1. When both hold, the account code wins and no address is written.
            if (HasText(po.OfdaendUserAccount) || po.SendEndUserWithoutAccount == 1)
            {
                var endUser = new XElement("Profile", El("Type", "EndCustomer"));
                if (HasText(po.OfdaendUserAccount))
                {
                    endUser.Add(El("Code", po.OfdaendUserAccount), El("Name", po.OfdaendUserAccount));
                }
                else
                {
                    // The country here is "USA", as for the drop-ship address above.
                    endUser.Add(
                        El("Code", "0"),
                        Location(data.EndUserCompany, data.EndUserZipCode, "USA"),
                        El("Name", RTrim(data.EndUserCompany?.CompanyName)));
                }
                if (HasText(po.IxrelinEndUserContact))
                {
                    endUser.Add(new XElement("Contact",
                        El("Type", "EndCustomer"),
                        El("Name", RTrim(po.IxrelinEndUserContact)),
                        Phone(po.IxrelinEndUserPhone)));
                }
                // A PO that is empty after trailing spaces are trimmed is left out.
                var customerPo = RTrim(data.EndUserCustomerPO);
                if (HasText(customerPo))
                    endUser.Add(El("PONumber", customerPo));
                root.Add(endUser);
            }
            if (HasText(po.IxrelinPortOfExit))
                root.Add(AccountProfile("PortOfExit", po.IxrelinPortOfExit));

            // When the delivery date is null, RequestedDate and RequestedTime come out as empty
            // elements, because El turns null into "".
            var orderHeader = new XElement("Header",
                El("PONumber", RTrim(po.AssignedPo)),
                El("Version", "1"),
                El("TransactionCode", RTrim(po.TransactionName)),
                El("SentDate", XmlDate(data.SentDate)),
                El("RequestedType", po.OfdadeliveryRequest),
                El("RequestedDate", XmlDate(po.OfdadeliveryDate)),
                El("RequestedTime", po.OfdadeliveryDate?.ToString("HH:mm:ss", CultureInfo.InvariantCulture)));
            if (HasText(po.IxrelinQn)) orderHeader.Add(Comment("QualityNumber", po.IxrelinQn));
            if (HasText(po.IxrelinOriginalSalesOrder))
                orderHeader.Add(Comment("OriginalOrderNumber", po.IxrelinOriginalSalesOrder));
            if (HasText(po.IxrelinHeaderTagText))
                orderHeader.Add(Comment("HeaderTagText", po.IxrelinHeaderTagText));
            if (HasText(po.LoadPlanningText))
                orderHeader.Add(Comment("LoadPlanningText", po.LoadPlanningText));
            // Codes joins the codes of every label found in the text, in table order rather than
            // input order: "Ship Complete, Inside Delivery" gives "IDSC". Setup maps to "" and
            // adds nothing.
            if (HasText(po.OfdashipServices))
            {
                orderHeader.Add(Comment("ShipServices", Codes(po.OfdashipServices,
                    ("Inside Delivery", "ID"),
                    ("Residential Delivery", "RD"),
                    ("Weekend Delivery", "WD"),
                    ("Carton Removal", "CR"),
                    ("Setup", ""),
                    ("Ship Complete", "SC"))));
            }
            if (HasText(po.IxrelinSpecialPackServices))
            {
                orderHeader.Add(Comment("PackServices", Codes(po.IxrelinSpecialPackServices,
                    ("Crate", "CT"),
                    ("Double Pack", "DP"),
                    ("Blanket Wrap", "BW"),
                    ("Reduce Carton", "RC"))));
            }
            orderHeader.Add(El("BillType", RTrim(po.BillName)), El("OrderType", RTrim(po.OrderName)));
            if (po.ContractName != null)
            {
                orderHeader.Add(new XElement("Contract",
                    El("Qualifier", "CDA"),
                    El("Code", RTrim(po.ContractName))));
            }
            root.Add(orderHeader);

            var shippingRequest = new XElement("ShippingRequest");
            // A null ShipComplete omits the element, 1 gives "true", and any other value gives
            // "false".
            if (po.ShipComplete != null) shippingRequest.Add(El("ShipComplete", po.ShipComplete == 1 ? "true" : "false"));
            // A null value falls back to the fixed code "0024H".
            shippingRequest.Add(El("CallBeforeDelivery", po.CallBeforeDelivery ?? "0024H"));
            root.Add(shippingRequest);

            // An exact, case-sensitive match on the trimmed bill name decides whether each line
            // also carries an EndCustomerPrice.
            var direct = RTrim(po.BillName) == "Direct";
            // Counts items from 1 and is used only when an item has no LineNumber: a third item
            // with a null LineNumber is numbered 3.
            var lineIndex = 0;
            foreach (var (item, endUserPrice, options) in data.Items ?? Enumerable.Empty<(ProjectPurchaseOrderItems, decimal?, List<ProjectPurchaseOrderItemsSifOptions>)>())
            {
                lineIndex++;
                // The invariant culture keeps "." as the decimal separator whatever the server
                // culture is.
                var price = new XElement("Price", El("OrderDealerPrice", item.PriceEa.ToString(CultureInfo.InvariantCulture)));
                if (direct)
                    price.Add(El("EndCustomerPrice", endUserPrice?.ToString(CultureInfo.InvariantCulture)));

                var line = new XElement("OrderLineItem",
                    El("VendorRef", VendorCode),
                    El("Quantity", Number(item.Qty)),
                    El("LineItemNumber", (item.LineNumber ?? lineIndex).ToString(CultureInfo.InvariantCulture)),
                    price);
                if (HasText(item.Ofdacomments))
                    line.Add(new XElement("Comment", El("Description", item.Ofdacomments)));
                line.Add(new XElement("Tag",
                    El("Type", "LineItemTag"),
                    El("Value", RTrim(item.Phase))));
                // Description and ExtDescription are each trimmed and then joined with no
                // separator.
                line.Add(new XElement("SpecItem",
                    El("Number", RTrim(item.MfgpartNumber)),
                    El("Description", RTrim(item.Description) + RTrim(item.ExtDescription)),
                    Options(options)));
                var bid = RTrim(item.BidNumber);
                // RTrim maps null to "", so a missing bid, an empty bid or "0" adds no Contract.
                if (bid != "" && bid != "0")
                {
                    line.Add(new XElement("Contract",
                        El("Code", bid),
                        El("Qualifier", "Bid")));
                }
                root.Add(line);
            }

            // The built root sits under an Envelope that adds the vendor, language and currency
            // ahead of it.
            return new XDocument(
                new XElement("Envelope",
                    new XAttribute(XNamespace.Xmlns + "xsi", xsi.NamespaceName),
                    new XAttribute(xsi + "noNamespaceSchemaLocation", "OFDAOrder_02_04_02_PR.xsd"),
                    new XAttribute("SchemaVersion", "02.04.02"),
                    new XElement("Vendor",
                        new XElement("Enterprise", El("Code", VendorCode)),
                        El("Code", VendorCode)),
                    El("Language", "en-us"),
                    El("Currency", "USD"),
                    root));
        }

        /// <summary>
        /// Only the exact text "&lt;Acknowledgment&gt;" starts a new document, and any text before
        /// the first one is dropped by Skip(1). Each fragment gets the tag back and is parsed on
        /// its own. Because this is an iterator, a malformed fragment throws only when enumeration
        /// reaches it.
        /// </summary>
        public static IEnumerable<IxrelinAckDoc> SplitAcks(string payloadInnerXml)
        {
            if (string.IsNullOrEmpty(payloadInnerXml)) yield break;
            foreach (var frag in payloadInnerXml.Split(new[] { "<Acknowledgment>" }, StringSplitOptions.None).Skip(1))
            {
                if (frag == "") continue;
                var xml = "<Acknowledgment>" + frag;
                // Fields from every Header in the fragment are flattened, so when a field repeats,
                // the last occurrence in document order wins. A missing or non-numeric Version
                // becomes null.
                var fields = XDocument.Parse(xml).Descendants("Header").Elements().ToList();
                string HeaderField(string name) => fields.LastOrDefault(e => e.Name.LocalName == name)?.Value;
                yield return new IxrelinAckDoc(
                    xml, HeaderField("PONumber"), HeaderField("AcknowledgmentNumber"),
                    short.TryParse(HeaderField("Version"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? (short?)v : null);
            }
        }

        /// <summary>
        /// Blank entries are dropped and the rest trimmed before an ordinal, case-sensitive dedupe:
        /// " A1 ", "A1" and "a1" give "A1" and "a1".
        /// </summary>
        public static IEnumerable<string> DistinctAccounts(IEnumerable<string> accounts) =>
            (accounts ?? Enumerable.Empty<string>())
                .Where(a => !string.IsNullOrWhiteSpace(a))
                .Select(a => a.Trim())
                .Distinct(StringComparer.Ordinal);

        /// <summary>
        /// An empty result means every checked input is present. A zip code is checked only when
        /// its company exists, so each company adds at most one entry.
        /// </summary>
        public static List<string> MissingOrderFields(IxrelinOrderXmlData data)
        {
            var po = data.PurchaseOrder;
            var missing = new List<string>();
            if (!po.OfdadeliveryDate.HasValue) missing.Add("Delivery Request Date");
            if (!po.DropShip.HasValue) missing.Add("Drop Ship");
            if (!po.SendEndUserWithoutAccount.HasValue) missing.Add("Send End User Without Account");
            if (data.Project == null) missing.Add("Project");
            if (po.Order == null) missing.Add("Order Entry");
            if (data.ShipToCompany == null) missing.Add("Ship To Company");
            else if (data.ShipToZipCode == null) missing.Add("Ship To Company Zip Code");
            if (data.EndUserCompany == null) missing.Add("End User Company");
            else if (data.EndUserZipCode == null) missing.Add("End User Company Zip Code");
            return missing;
        }

        /// <summary>
        /// The message comparison is exact and case-sensitive. A set ProcessedBy counts as
        /// processed whatever the message is.
        /// </summary>
        public static bool IsProcessedAck(SavedOfdaxml ack) =>
            ack.ProcessedBy.HasValue
            || ack.Message == "Processed"
            || ack.Message == "Manual";

        /// <summary>
        /// Acks are grouped by trimmed acknowledgment number, ignoring case, and blank numbers get
        /// a per-row "#id" key so they stand alone. Example: versions 1 and 2 of "A", both
        /// unprocessed, put version 2 in Active and version 1 in Inactive. If version 2 is
        /// processed, "A" has nothing active. Processed acks are never returned.
        /// </summary>
        public static (List<SavedOfdaxml> Active, List<SavedOfdaxml> Inactive) LatestAckVersions(IEnumerable<SavedOfdaxml> acks)
        {
            var latest = new List<SavedOfdaxml>();
            var inactive = new List<SavedOfdaxml>();
            foreach (var group in (acks ?? Enumerable.Empty<SavedOfdaxml>())
                .GroupBy(ack => string.IsNullOrWhiteSpace(ack.AcknowledgmentNumber)
                    ? "#" + ack.Ofdaxmlid
                    : ack.AcknowledgmentNumber.Trim(), StringComparer.OrdinalIgnoreCase))
            {
                // Every group has at least one member, so versions[0] always exists.
                var versions = group.OrderByDescending(VersionOrder).ToList();
                if (!IsProcessedAck(versions[0])) latest.Add(versions[0]);
                inactive.AddRange(versions.Skip(1).Where(ack => !IsProcessedAck(ack)));
            }
            return (latest
                    .OrderBy(ack => ack.CreateDate)
                    .ThenBy(ack => ack.Ofdaxmlid)
                    .ToList(),
                inactive);
        }

        /// <summary>Returns true when a newer version of the same acknowledgment number exists in the supplied set.</summary>
        public static bool NewerVersionExists(SavedOfdaxml ack, IEnumerable<SavedOfdaxml> versions) =>
            !string.IsNullOrWhiteSpace(ack.AcknowledgmentNumber)
            && (versions ?? Enumerable.Empty<SavedOfdaxml>()).Any(other =>
                string.Equals(other.AcknowledgmentNumber?.Trim(), ack.AcknowledgmentNumber.Trim(), StringComparison.OrdinalIgnoreCase)
                && VersionOrder(other).CompareTo(VersionOrder(ack)) > 0);

        /// <summary>Latest version per acknowledgment comes first.</summary>
        public static List<EMWebServiceHistory> NewestVersionFirst(IEnumerable<EMWebServiceHistory> acks) =>
            (acks ?? Enumerable.Empty<EMWebServiceHistory>())
                .GroupBy(ack => string.IsNullOrWhiteSpace(ack.AcknowledgementNumber)
                    ? "#" + ack.ID
                    : ack.AcknowledgementNumber.Trim(), StringComparer.OrdinalIgnoreCase)
                .SelectMany(group => group.OrderByDescending(ack =>
                    (ack.Version ?? short.MinValue, ack.CreateDate, ack.ID)))
                .ToList();

        /// <summary>
        /// The tuple compares element by element: version first (a null version ranks below any
        /// real one), then CreateDate, then id. So version 2 outranks version 1 even when version 1
        /// was created later.
        /// </summary>
        public static (short Version, DateTime LastDate, int OfdaxmlId) VersionOrder(SavedOfdaxml ack) =>
            (ack.Ver ?? short.MinValue, ack.CreateDate, ack.Ofdaxmlid);

        /// <summary>
        /// Only options with a Priority are kept, ordered by SourceIndex and then Priority. Options
        /// without an option number are skipped before they can affect the divide flag.
        /// </summary>
        private static IEnumerable<XElement> Options(IEnumerable<ProjectPurchaseOrderItemsSifOptions> options)
        {
            var dividePriority = true;
            foreach (var option in (options ?? Enumerable.Empty<ProjectPurchaseOrderItemsSifOptions>())
                .Where(o => o.Priority.HasValue)
                .OrderBy(o => o.SourceIndex)
                .ThenBy(o => o.Priority))
            {
                if (!HasText(option.OptionNumber))
                    continue;
                var priority = option.Priority.Value;
                // Once any priority below 10 is seen, dividing stops for the rest of the item,
                // including that option. Priorities 20, 30, 5, 40 give sequences "2", "3", "5",
                // "40".
                if (priority / 10.0 < 1)
                    dividePriority = false;
                yield return new XElement("Option",
                    new XAttribute("Sequence", dividePriority ? Number(priority / 10.0) : priority.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("Level", option.OptionLevel?.ToString(CultureInfo.InvariantCulture) ?? "1"),
                    El("Code", option.OptionNumber),
                    El("Description", option.OptionDescription));
            }
        }

        /// <summary>
        /// The leading elements come first inside Location. A null company or zip still yields
        /// every element, left empty. A second Address is written only when Address2 is non-empty
        /// after trimming.
        /// </summary>
        private static XElement Location(Companies company, ZipCodes zip, string country, params XElement[] leading)
        {
            var location = new XElement("Location", leading);
            location.Add(El("Address", RTrim(company?.Address)));
            if (HasText(RTrim(company?.Address2)))
                location.Add(El("Address", RTrim(company.Address2)));
            location.Add(
                El("City", RTrim(zip?.City)),
                El("StateOrProvince", RTrim(zip?.State)),
                new XElement("Country", new XAttribute("Type", "ISO 3166 ALPHA-3"), country),
                El("PostalCode", RTrim(zip?.ZipCode)));
            return location;
        }

        /// <summary>
        /// The same code fills both Code and Name.
        /// </summary>
        private static XElement AccountProfile(string type, string code) =>
            new XElement("Profile", El("Type", type), El("Code", code), El("Name", code));

        private static XElement OtherProfile(string otherType, string code) =>
            new XElement("Profile", El("Type", "OtherType"), El("OtherType", otherType), El("Code", code), El("Name", code));

        /// <summary>
        /// The number is written untrimmed, and a null number gives an empty element.
        /// </summary>
        private static XElement Phone(string number) =>
            new XElement("Phone", El("Type", "Business"), El("Number", number));

        private static XElement Comment(string type, string description) =>
            new XElement("Comment", El("Type", type), El("Description", description));

        /// <summary>
        /// The match is an ordinal substring test on the selected text. Callers guard with HasText,
        /// since a null selected string would throw in Contains.
        /// </summary>
        private static string Codes(string selected, params (string Label, string Code)[] codes) =>
            string.Concat(codes.Where(c => selected.Contains(c.Label)).Select(c => c.Code));

        /// <summary>
        /// A null value still emits the element, left empty, rather than omitting it.
        /// </summary>
        private static XElement El(string name, string value) =>
            new XElement(name, value ?? "");

        /// <summary>
        /// Whitespace counts as text here, unlike the IsNullOrWhiteSpace checks in the
        /// acknowledgment helpers.
        /// </summary>
        private static bool HasText(string value) => !string.IsNullOrEmpty(value);

        /// <summary>
        /// Only trailing ASCII spaces and ideographic spaces (U+3000) are removed. Leading spaces
        /// stay, and null becomes "".
        /// </summary>
        private static string RTrim(string value) =>
            (value ?? "").TrimEnd(' ', '\u3000');

        /// <summary>
        /// G15 rounds away the last binary digits of a double, and a null value returns null, which
        /// El writes as an empty element.
        /// </summary>
        private static string Number(double? value) =>
            value?.ToString("G15", CultureInfo.InvariantCulture);

        /// <summary>
        /// Only the date part is written. The time of day goes into RequestedTime separately.
        /// </summary>
        private static string XmlDate(DateTime? date) =>
            date?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
