/*
 * Builds an OFDA 04.00.01 purchase order envelope from one stored purchase order. One query loads
 * the order with its buyer, seller, items, options, markup rules, project and contacts. A second
 * query maps each manufacturer code to its hide-options flag, and a third batch-loads the contacts
 * the order refers to. These feed, in turn, the application area, two transaction parties, one
 * purchase order with its contacts, tax and line items, a message, and control notes that
 * summarize the items' markup rules. The flag useCompanyIdsInsteadOfAcctNums switches party
 * identification between company ids and OFDA account numbers and changes the buyer and seller
 * profile types: Hub or Dealer with Dealer in one mode, Dealer with Manufacturer in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using mirevik.Integrations.WebServices;
using jalvoTec.OFDA.Version04_00_01;

namespace mirevik
{
    abstract partial class OFDAExport
    {
        /// <param name="useCompanyIdsInsteadOfAcctNums">
        /// True if we are doing vendor to dealer OFDA and want to use the mireVik
        /// Company ID to identify customer rather than ORGDATA account number
        /// </param>
        public static async Task<Envelope> GenerateOFDA04_00_01POXMLAsync(int poId, CorpDivAccount acct,
            bool useCompanyIdsInsteadOfAcctNums)
        {
            // The context is disposed when the method returns, so every query and lazy navigation
            // the envelope needs has to run before the return.
            await using EMDataContext ctx = GlobalUtilities.GetCorpDataContext(acct);

            // SingleAsync throws if no order has this id, so the caller must pass an existing
            // poId. Every navigation read later in the method is listed in the Include chain, so
            // the envelope builds from this one loaded graph.
            ProjectPurchaseOrders po = await ctx.ProjectPurchaseOrders
                .Include(x => x.Buyer)
                .Include(x => x.Seller)
                .Include(x => x.ProjectPurchaseOrderItems)
                    .ThenInclude(x => x.RequestedShipTo)
                .Include(x => x.ProjectPurchaseOrderItems)
                    .ThenInclude(x => x.SifOptions)
                .Include(x => x.ProjectPurchaseOrderItems)
                    .ThenInclude(x => x.Mfgcode)
                        .ThenInclude(x => x.ParentMfrNavigation)
                .Include(x => x.ProjectPurchaseOrderItems)
                    .ThenInclude(x => x.PriceMarkupRule)
                .Include(x => x.ProjectPurchaseOrderItems)
                    .ThenInclude(x => x.Project)
                .Include(x => x.ProjectPurchaseOrderShipments)
                .Include(x => x.ProjectPurchaseOrderApprovals)
                    .ThenInclude(x => x.Approver)
                .Include(x => x.ProjectPurchaseOrderAddlActions)
                    .ThenInclude(x => x.ActionTypeNavigation)
                .Include(x => x.Project)
                    .ThenInclude(x => x.ShipInMfgNavigation)
                .Include(x => x.Project)
                    .ThenInclude(x => x.ShipOutAttn)
                .Include(x => x.Project)
                    .ThenInclude(x => x.PrimaryClient)
                .Include(x => x.ProjectContacts).ThenInclude(x => x.Contact)
                .Where(x => x.Id == poId)
                .SingleAsync();

            // hide opts for each manufacturer
            Dictionary<string, bool> hideOptsDict = await ctx.Mfgcodes
                .ToDictionaryAsync(mfgCode => mfgCode.Mfgcode, mfgCode => mfgCode.HideOpts == 1);

            // DocumentID comes straight from the order's OfdadocAccess value, and the envelope's
            // creation time is stamped in UTC at build time, not taken from the order.
            Envelope env = new();
            env.DocumentID = po.OfdadocAccess;
            // An "OA" transaction type is titled as an Order; every other type is titled as a PO.
            env.Subject = $"MireVik {(po.OfdatransType == "OA" ? "Order" : "PO")} {po.PoNumber}";
            env.CreationDateTime = DateTime.UtcNow;

            // The sender is always the buyer's company id and the destination is always the
            // seller's, whichever identification mode is chosen for the parties below.
            env.ApplicationArea = new ApplicationAreaType()
            {
                Sender = new ApplicationIDType()
                {
                    LogicalID = po.Buyer.CompanyId.ToString()
                }
             ,
                Destination = new ApplicationIDType()
                {
                    LogicalID = po.Seller.CompanyId.ToString()
                },
                CreationDateTime = DateTime.UtcNow
            };

            // select a profile depending on whether useCompanyIdsInsteadOfAcctNums
            (ProfileTypeType level1, Companies level2)[] levels = useCompanyIdsInsteadOfAcctNums
                ? [
                    (po.Seller.OfdahubDealerData != null ? ProfileTypeType.Hub : ProfileTypeType.Dealer, po.Buyer),// Buyer
                    (ProfileTypeType.Dealer, po.Seller)
                ]
                : [
                    (ProfileTypeType.Dealer, po.Buyer),// Buyer
                    (ProfileTypeType.Manufacturer, po.Seller)
                ];

            // This yields two parties, buyer first and seller second, in the order of the levels
            // array.
            env.TransactionParty = levels.Select(xx => new TransactionPartyType
            {
                // msglvl 1
                Profile = [new ProfileType {
                    // With company ids the profile code is the company id; otherwise it is the
                    // OFDA account number.
                    Type = xx.level1,
                    Code = useCompanyIdsInsteadOfAcctNums ? xx.level2.CompanyId.ToString() : xx.Item2.OfdaaccountNum
                }]
                // msglvl 2
            , Profile1 = [new ProfileType {
                // The second profile carries whichever identifier the first profile did not use.
                Type = useCompanyIdsInsteadOfAcctNums ? ProfileTypeType.AccountOwner : ProfileTypeType.Dealer,
                CompanyMasterCode = useCompanyIdsInsteadOfAcctNums ? null : xx.level2.CompanyId.ToString(),
                Code = useCompanyIdsInsteadOfAcctNums ? xx.level2.OfdaaccountNum : null }]
                // msglvl 15
            , DirectoryCode = [new DirectoryCodeType {
                // Each party also carries its Amcad directory code, taken as stored even when
                // empty.
                Type = DirectoryCodeTypeType.Amcad,
                Value = xx.Item2.AmcadnetId }]
                // msglvl 16
            , Contact = [new ContactType
                {
                    // The contact block always lists a single corporate contact built from the
                    // company record itself, not from a person.
                    Type = [ContactTypeType.Corporate],
                    MailingAddress = [new AddressType {
                        PostalAddress = string.Join(Environment.NewLine, xx.Item2.Address)
                        , AddressCity = xx.Item2.AddressCity
                        , StateProvinceCode = xx.Item2.AddressState
                        , GeoCode = xx.Item2.AddressCountry
                        , PostalCode = xx.Item2.AddressZip }]
                    // msglvl 18
                , ContactName = [new ContactNameType {
                        // The company's Title is placed in the contact's first-name field.
                        FirstName = xx.Item2.Title }]
                        // msglvl 10
                    , DirectoryCode = [new DirectoryCodeType {
                        // This nested directory code uses the Mrc type with the company's
                        // McrdataProviderCode value.
                        Type = DirectoryCodeTypeType.Mrc,
                        Value = xx.Item2.McrdataProviderCode }]
                        // msglvl 21
                    , Communicate = [
                    new CommunicateType {
                        // Telephone and fax are always emitted as one-element arrays, so a missing
                        // number still produces an entry with a null value.
                        Type = CommunicateTypeType.Telephone,
                        Value = new []{ xx.Item2.ContactPhone }
                    },
                    new CommunicateType {
                        Type = CommunicateTypeType.Fax,
                        Value = new []{ xx.Item2.ContactFax }
                    }]
                    // msglvl 26
                    , SubContact = [new ContactType {
                        // Email and web page each go into their own corporate sub-contact rather
                        // than into the main contact's communicate list.
                        Type = [ContactTypeType.Corporate],
                        Communicate = [new CommunicateType{
                            Type = CommunicateTypeType.Email,
                            Value = new []{ xx.Item2.ContactEmail }
                    }]}, new ContactType{
                        Type = [ContactTypeType.Corporate],
                        Communicate = [new CommunicateType{
                            Type = CommunicateTypeType.Url,
                            Value = new []{ xx.Item2.CompanyWebPage }
                    }]}] } ] }).ToArray();



            // get contacts
            List<int> contactIds = po.ProjectContacts.Select(x => x.ContactId).ToList();
            // Only the ship-out attention contact and the tax entity are added to the project
            // contact ids, so bill-to and ship-in contacts must already be among the order's
            // project contacts.
            if (po.Project.ShipOutAttn != null)
                contactIds.Add(po.Project.ShipOutAttn.ContactId);
            // Tax entity 5879 is left out of the batch query, so it is loaded by the single lookup
            // further down.
            if ((po.Project.TaxEntityId) != null
                && (po.Project.TaxEntityId != 5879)) // tax entity ID=5879 is "no-tax state"
                contactIds.Add(po.Project.TaxEntityId.Value);

            // All needed contacts are fetched in one query, and the ship-to and tax contacts are
            // fetched singly only when this query missed them.
            var contacts = await ctx.Contacts.Where(contact => contactIds.Contains(contact.ContactId)).ToDictionaryAsync(contact => contact.ContactId);

            // A missing ship-out attention leaves shipTo null, and the order-level ship-to profile
            // and contact then carry null values.
            Contacts shipTo;
            if (po.Project.ShipOutAttn == null)
                shipTo = null;
            else if (contacts.ContainsKey(po.Project.ShipOutAttn.ContactId))
            {
                shipTo = contacts[po.Project.ShipOutAttn.ContactId];
            }
            else
            {
                // This runs only when the batch query missed the ship-out contact, and it throws
                // if no contact row has that id.
                shipTo = await ctx.Contacts.SingleAsync(x => x.ContactId == po.Project.ShipOutAttn.ContactId);
                // Adding the fetched contact keeps the dictionary a complete cache for the lookups
                // that follow.
                contacts.Add(po.Project.ShipOutAttn.ContactId, shipTo);
            }


            // The dictionary indexer throws KeyNotFoundException if the bill-to or ship-in contact
            // is not among the loaded ids.
            Contacts billTo = contacts[po.Project.BillTo];
            // Both bill-to and ship-from must resolve here because they are dereferenced without
            // null checks in the order contacts below.
            Contacts shipFrom = contacts[po.Project.ShipInAttnId];

            Contacts taxTo;
            // A project with no tax entity leaves taxTo null, so the tax zone and reporting place
            // names are sent as null.
            if (po.Project.TaxEntityId == null)
                taxTo = null;
            else if (contacts.ContainsKey((int)po.Project.TaxEntityId))
            {
                taxTo = contacts[(int)po.Project.TaxEntityId];
            }
            else
            {
                // This path always runs for tax entity 5879, because that id never enters the
                // batch query, and for any other tax contact the batch missed. It throws if the
                // row does not exist.
                taxTo = await ctx.Contacts.SingleAsync(x => x.ContactId == po.Project.TaxEntityId);
                contacts.Add((int)po.Project.TaxEntityId, taxTo);
            }

            // "purchase order type"
            env.PurchaseOrder = [new PurchaseOrderType()
            {
                // this field is up to our vendors
                Vendor = [new VendorType
                {
                    // The vendor project id is always the project's own id rendered as text.
                    VendorProject = [new VendorProjectType{ VendorProjectId = po.Project.ProjectId.ToString() }],
                }],
    
                ReleaseNumber = po.PoNumber,
                VersionNumber = po.Version.ToString(),
                Comment = [],
                CreationDateTime = po.CreateOn,
                Total = [new TotalType()
                {
                    // Null quantities and null totals count as zero in these sums.
                    Quantity = new TotalTypeQuantity { Value = (decimal)po.ProjectPurchaseOrderItems.Sum(x => x.Qty ?? 0) },
                    Total1 = new TotalTypeTotal { Value = (decimal)po.ProjectPurchaseOrderItems.Sum(x => x.TotPriceEa ?? 0) }
                } ],
                Profile = [
                    new ProfileType{
                        // The order-level ship-to profile uses the account number of the ship-to
                        // contact's company. Each line can override it with its own requested
                        // ship-to further down.
                        Type = ProfileTypeType.ShipToLocation,
                        Code = shipTo?.Company.OfdaaccountNum }
                ],

                Contact = [
                    new OrderContactType {
                        // Only ship-to uses null-conditional access, so a missing ship-to yields
                        // null fields; the ! operators only silence nullable warnings and do not
                        // guard anything.
                        Type = OrderContactTypeType.ShipTo,
                        ContactName = new[] { new NameType{ FirstName = shipTo?.Name! } },
                        Communicate = new[]{ 
                            new CommunicateType { Type = CommunicateTypeType.Telephone, Value = new[] { shipTo?.Phone! } },
                            new CommunicateType { Type = CommunicateTypeType.Fax, Value = new[] { shipTo?.Fax! } },
                        },
                        MailingAddress = new[]{
                            new AddressType { PostalAddress = shipTo?.Address!, AddressCity = shipTo?.City!, StateProvinceCode = shipTo?.State!, PostalCode = shipTo?.Zip! }
                        }
                    },
                    new OrderContactType {
                        Type = OrderContactTypeType.BillTo,
                        ContactName = new[] { new NameType{ FirstName = billTo.Name! } },
                        Communicate = new[]{ 
                            new CommunicateType { Type = CommunicateTypeType.Telephone, Value = new[] { billTo.Phone! } },
                            new CommunicateType { Type = CommunicateTypeType.Fax, Value = new[] { billTo.Fax! } },
                        },
                        MailingAddress = new[]{
                            new AddressType { PostalAddress = billTo.Address!, AddressCity = billTo.City!, StateProvinceCode = billTo.State!, PostalCode = billTo.Zip! }
                        }
                    },
                    new OrderContactType {
                        Type = OrderContactTypeType.ShipFrom,
                        ContactName = new[] { new NameType{ FirstName = shipFrom.Name! } },
                        Communicate = new[]{ 
                            new CommunicateType { Type = CommunicateTypeType.Telephone, Value = new[] { shipFrom.Phone! } },
                            new CommunicateType { Type = CommunicateTypeType.Fax, Value = new[] { shipFrom.Fax! } },
                        },
                        MailingAddress = new[]{
                            new AddressType { PostalAddress = shipFrom.Address!, AddressCity = shipFrom.City!, StateProvinceCode = shipFrom.State!, PostalCode = shipFrom.Zip! }
                        }
                    }
                ],

                Tax = [new TaxType {
                    // Every order is sent as tax-exempt buyer, and the tax contact supplies only
                    // the zone name and reporting state.
                    TaxCategory = new TaxTypeTaxCategory{ value = TaxTypeTaxCategoryValue.TaxExemptBuyer },
                    Comment = [new CommentType{ Description = "TX-FF" }],
                    UseTaxZone = new PlaceType{ PlaceName = taxTo?.Name },
                    ReportingPlace = [new PlaceType{ PlaceName = taxTo?.State }]
                }]
            , PurchaseOrderLineItem = po.ProjectPurchaseOrderItems.Select((poi, i) =>
            {
                // Items without a line number are numbered by their position in the loaded
                // collection, so the third item gets 3. The item is marked as modified on the
                // context; nothing in this method saves it.
                if (!poi.LineNumber.HasValue)
                {
                    poi.LineNumber = i + 1;
                    ctx.ProjectPurchaseOrderItems.Update(poi);
                }

                // Convert.ToDecimal turns a null quantity into 0. The discount is the fraction off
                // list: list 100 and price 60 give (100 − 60) / 100 = 0.4000. A null list price
                // falls through to the ?? 0 and also yields 0. A five-character manufacturer code
                // contributes its last two characters as the discount category, so "ABCDE" gives
                // "DE"; any other length is sent whole.
                PurchaseOrderLineItemType poi_OFDA = new()
                {
                    Quantity = new PurchaseOrderLineItemTypeQuantity { Value = Convert.ToDecimal(poi.Qty) },
                    LineItemNumber = poi.LineNumber.ToString(),
                    Price = new SpecPriceType
                    {
                        PublishedPrice = new SpecPriceTypePublishedPrice { Value = (poi.ListEach ?? 0) },
                        OrderDealerPrice = new SpecPriceTypeOrderDealerPrice { Value = poi.PriceEa },
                        DiscountCategory = (poi.Mfgcode.Length == 5) ? poi.Mfgcode.Substring(3, 2) : poi.Mfgcode,
                        OrderDealerDiscount = new SpecPriceTypeOrderDealerDiscount
                        {
                            // make sure no divide-by-zero exception
                            Value = poi.ListEach == 0
                                ? 0
                                : Math.Round((poi.ListEach - poi.PriceEa) / poi.ListEach ?? 0, 4) 
                        },
                    }
                };

                // Comments, tags, profile and requested date are set only when a source value
                // exists, so absent data leaves those elements null.
                if (poi.Ofdacomments != null)
                {
                    // The comment text is trimmed, so leading and trailing whitespace from the
                    // stored note is dropped.
                    poi_OFDA.Comment =
                    [
                        new CommentType { Type = "General Note", Description = poi.Ofdacomments.Trim() }
                    ];
                }
                if (poi.Phase != null || poi.PnlLbl != null || poi.PackagingTag != null)
                {
                    // Tags are added in a fixed order, Phase, then PNL_LBL, then Packaging, and
                    // each value is trimmed.
                    var tags = new List<SpecItemTagType>();
                    if (poi.Phase != null) tags.Add(new SpecItemTagType { Type = "Phase", Value = [poi.Phase.Trim()] });
                    if (poi.PnlLbl != null) tags.Add(new SpecItemTagType { Type = "PNL_LBL", Value = [poi.PnlLbl.Trim()] });
                    // must be last
                    if (poi.PackagingTag != null) tags.Add(new SpecItemTagType { Type = "Packaging", Value = [poi.PackagingTag.Trim()] });
                    // The array is built only when at least one of the three values exists, so a
                    // line with none has a null Tag.
                    poi_OFDA.Tag = tags.ToArray();
                }
                // A line's own requested ship-to overrides the order-level ship-to profile by its
                // account number.
                if (poi.RequestedShipTo != null)
                {
                    poi_OFDA.Profile = [ new ProfileType
                    {
                        Type = ProfileTypeType.ShipToLocation, Code = poi.RequestedShipTo!.OfdaaccountNum
                    }];
                }
                if (poi.RequestedShipDate.HasValue)
                {
                    // OfdadeliveryRequest must exactly match a RequestedDateType member name, or
                    // Enum.Parse throws. It is read only for lines that have a requested ship
                    // date.
                    poi_OFDA.RequestedDate = new PurchaseOrderLineItemTypeRequestedDate
                    {
                        Type = (RequestedDateType)Enum.Parse(typeof(RequestedDateType), po.OfdadeliveryRequest),
                        Value = poi.RequestedShipDate.Value
                    };
                }
                // The catalog code is the first three characters of the manufacturer code, and
                // Substring throws if the code is shorter. Options with a blank number are
                // dropped, and the rest are ordered by source index, then priority.
                poi_OFDA.Item = new SpecItemType
                {
                    Item = new SpecItemTypeNumber { Value = poi.MfgpartNumber.Trim() },
                    Description = [poi.Description.Trim()],
                    Catalog = new CatalogType { Code = poi.Mfgcode!.Substring(0, 3) },
                    Items = poi.SifOptions
                        .Where(opt => !string.IsNullOrWhiteSpace(opt.OptionNumber))
                        .OrderBy(opt => opt.SourceIndex)
                        .ThenBy(opt => opt.Priority)
                        .Select(opt =>
                        {
                            // A priority of 10 or more is divided by 10 with integer division, so
                            // 30 gives 3 and 35 also gives 3. Below 10 it is kept as is, so 5
                            // stays 5, and a missing priority becomes 1. A group code is sent only
                            // when the manufacturer's HideOpts equals 1; codes absent from the
                            // dictionary send none.
                            return new SpecOptionType
                            {
                                Sequence = (ushort)(opt.Priority.HasValue
                                    ? (opt.Priority.Value / 10 < 1 ? opt.Priority.Value : opt.Priority.Value / 10)
                                    : 1),
                                LevelSpecified = true,
                                Level = 1,
                                Code = opt.OptionNumber,
                                GroupCode = hideOptsDict.TryGetValue(poi.Mfgcode!, out bool groupCode) && groupCode ? opt.GroupCode : null,
                                Description = [opt.OptionDescription.Trim()]
                            };
                        }).ToArray()
                };

                // Each built line goes out in the same order as the loaded item collection, which
                // is also the order used to assign missing line numbers.
                return poi_OFDA;
            }).ToArray()
            }];

            // The message ties the PO number to the manufacturer-number path with transport
            // access, and it carries the project's ship comments trimmed.
            env.Message = [
                new Envelope.ORFullSyncType.MessageType{
                    CIDReference = new CIDReferenceType[]
                    {
                        new() {
                            AccessRight = AccessRightType.Transport,
                            Reference = po.PoNumber,
                            ComponentPath = "$/ManufacturerNumber"
                        }
                    },
                    Text = [po.Project.ShipComments.Trim()]
                    ,Code = [new CodeType {
                        // The first non-null of ship-via, order method and transaction type
                        // becomes the message code.
                        Name = po.DefaultShipVia ?? po.OrderMethod ?? po.OfdatransType }]
                }];

            // Each note pairs every item with its own markup rule, or the project's rule when it
            // has none, and the entries in a note are joined with semicolons.
            env.Control = [ new ControlType {
                // The first note lists one entry per distinct Ofdaaccount. The second drops rules
                // whose three rates sum to zero and keeps one rule for each distinct rate triple,
                // formatting rates 5, null and 2 as "Name=5DOUAA|FM|2BCR". The third groups items
                // by rule and sums each item's total minus list, so markups 10 and 15 under one
                // rule give "Name=CalculateBasedOn:25DOUAA".
                Note = [
                    // hydraulic profiles
                    string.Join(";", po.ProjectPurchaseOrderItems
                        .Select(x => x.PriceMarkupRule ?? x.Project.PriceMarkupRule)
                        .Where(x => x is not null && x.Ofdaaccount is not null)
                        .GroupBy(x => x.Ofdaaccount).Select(g => g.First())
                        .Select(x => $"{x.Name}=HydraulicPurchaseProfile:{x.Ofdaaccount}")),
                    // purchasing rules
                    string.Join(";", po.ProjectPurchaseOrderItems
                        .Select(x => x.PriceMarkupRule ?? x.Project.PriceMarkupRule)
                        .Where(x => x is not null
                            && !(new[] { x.DiscountOfferedUseAsMarkup ?? 0, x.FixedMarkup ?? 0, x.BonusCommissionRate ?? 0 }.Sum() == 0))
                        .GroupBy(x => new { x.DiscountOfferedUseAsMarkup, x.FixedMarkup, x.BonusCommissionRate }).Select(g => g.First())
                        .Select(x => $"{x.Name}={new[] { $"{x.DiscountOfferedUseAsMarkup}DOUAA", $"{x.FixedMarkup}FM", $"{x.BonusCommissionRate}BCR" }
                            .Where(xx => !string.IsNullOrWhiteSpace(xx)).Aggregate((p, xx) => $"{p}|{xx}")}")),
                    // price markup rule to use when generating a PO
                    string.Join(";", po.ProjectPurchaseOrderItems
                        .Select(x => (rule: x.PriceMarkupRule ?? x.Project.PriceMarkupRule, markup: x.TotPriceEa - x.ListEach))
                        .Where(x => x.rule is not null
                            && !new[] { (decimal?)x.markup, x.rule.DiscountOfferedUseAsMarkup, x.rule.FixedMarkup, x.rule.BonusCommissionRate }.All(v => v is null || v == 0))
                        .GroupBy(x => x.rule)
                        .Select(x => $"{x.Key.Name}=CalculateBasedOn:{$"{x.Sum(x=>x.markup)}DOUAA"}")
                    )
                ] } ];
            // These are set to empty arrays rather than left null.
            env.Response = [];
            env.MetaCodes = [];
            env.Extension = [];

            return env;
        }
    }
}
