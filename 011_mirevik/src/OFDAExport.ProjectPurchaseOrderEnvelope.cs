/*
 * Builds an OFDA purchase-order envelope from one stored project purchase order by loading it from
 * the database and mapping it field by field onto the generated OFDA types. The single method
 * opens its own data context, loads the order with its vendor, project, items and options, and
 * builds the envelope header, the order header and comments. It then fills four trading-partner
 * profiles, either from raw account numbers or from company records, attaches ship-to and dealer
 * contacts, and turns each item into a sorted line item with option notes. The finished envelope
 * is returned to the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using Microsoft.EntityFrameworkCore;
// ReSharper disable StringLiteralTypo , UnusedXmlDocTagValue , UnusedType.Global , PreferConcreteValueOverDefault

namespace mirevik
{
    abstract partial class OFDAExport
    {
        /// <summary>
        /// Looks up the order whose id, as a string, equals poId; useCompanyIdsInsteadOfAcctNums
        /// selects whether profile names, addresses and codes come from company rows or the order's
        /// stored account fields.
        /// </summary>
        public static async Task<jalvoTec.OFDA.Version04_00_01.Envelope>
            PurchaseOrderEnvelopeFromProjectPurchaseOrderAsync(string poId,
                bool useCompanyIdsInsteadOfAcctNums)
        {
            // The context lives until the method returns, so every query below must finish before
            // then; it is opened with the global connection string and the logged-in user's id.
            using var ctx = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString
                , jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
            // The Include and ThenInclude calls load the navigation data the mapping reads later.
            // SingleAsync throws if no order, or more than one order, has this id text.
            var po = await ctx.ProjectPurchaseOrders.Include(p => p.Vendor)
                .Include(p => p.Order)
                .Include(p => p.Project.SalesPeople)
                .Include(p => p.PurchaseOrderItems)
                    .ThenInclude(poi => poi.RequestedShipTo)
                .Include(p => p.PurchaseOrderItems)
                    .ThenInclude(poi => poi.SifOptions)
                .SingleAsync(p => p.Poid.ToString() == poId);
            // Maps each manufacturer code used on this order's items, within the project's
            // corporate division, to true when its HideOpts flag is 1. A code missing from this
            // dictionary makes the later line-item note filter throw KeyNotFoundException, and
            // duplicate codes in the division make ToDictionaryAsync throw.
            var hideOptsDict = await ctx.Mfgcodes
                .Where(mfgCode => mfgCode.CorporateDivisionId == po.Project.CorporateDivisionId 
                            && po.PurchaseOrderItems.Select(poi => poi.Mfgcode).Contains(mfgCode.Mfgcode))
                .ToDictionaryAsync(mfgCode => mfgCode.Mfgcode,
                    mfgCode => mfgCode.HideOpts == 1);
            // The envelope always holds exactly one purchase order and one vendor; later code
            // reaches them through index 0.
            var outEnv = new jalvoTec.OFDA.Version04_00_01.Envelope
            {
                Header = new jalvoTec.OFDA.Version04_00_01.EnvelopeHeader1
                {
                    Language = "en-us",
                    Currency = "USD",
                    Vendor = new jalvoTec.OFDA.Version04_00_01.EnvelopeHeaderVendor[]
                    {
                        new jalvoTec.OFDA.Version04_00_01.EnvelopeHeaderVendor
                        {
                            // Vendor identity comes from the vendor's stored OFDA enterprise name
                            // and code.
                            Enterprise = new jalvoTec.OFDA.Version04_00_01.VendorTypeEnterprise
                            {
                                Name = po.Vendor.OfdaenterpriseName,
                                Code = po.Vendor.OfdaenterpriseCode
                            }
                        }
                    }
                },
                PurchaseOrder = new jalvoTec.OFDA.Version04_00_01.PurchaseOrderType[]
                {
                    new jalvoTec.OFDA.Version04_00_01.PurchaseOrderType
                    {
                        // The project title is trimmed, the code is the numeric project id as
                        // text, and the business-software value is a constant.
                        Project = new jalvoTec.OFDA.Version04_00_01.ProjectType[]
                        {
                            new jalvoTec.OFDA.Version04_00_01.ProjectType
                            {
                                Title = po.Project.ProjectName.Trim(),
                                Code = po.ProjectId.ToString(),
                                BusinessSoftware = new jalvoTec.OFDA.Version04_00_01.ProjectTypeBusinessSoftware
                                {
                                    Value = "mirevikone"
                                }
                            }
                        }
                    }
                }
            };

            // The order header is built step by step after the initializer, because several fields
            // need parsing or conditions.
            outEnv.PurchaseOrder[0].Header =
                new jalvoTec.OFDA.Version04_00_01.PurchaseOrderHeaderType();
            // A null AssignedPo would throw here when Trim is called.
            outEnv.PurchaseOrder[0].Header.PONumber =
                new jalvoTec.OFDA.Version04_00_01.PurchaseOrderHeaderTypePONumber
                {
                    Value = po.AssignedPo.Trim()
                };
            // Enum.Parse is case-sensitive and throws ArgumentException when BillName is not a
            // member name of the bill-type enum.
            outEnv.PurchaseOrder[0].Header.BillType =
                (jalvoTec.OFDA.Version04_00_01.PurchaseOrderHeaderTypeBillType)
                System.Enum.Parse(
                    typeof(jalvoTec.OFDA.Version04_00_01.PurchaseOrderHeaderTypeBillType),
                    po.BillName);
            // The order type is copied as free text without validation.
            outEnv.PurchaseOrder[0].Header.OrderType = po.OrderName;
            // The created date is the export time in UTC, not the order's own date.
            outEnv.PurchaseOrder[0].Header.CreatedDate =
                new jalvoTec.OFDA.Version04_00_01.PurchaseOrderHeaderTypeCreatedDate
                {
                    Value = System.DateTime.UtcNow
                };
            // Value requires the delivery date to be set. Spaces are removed from the request text
            // before parsing, so "A B" is matched as the member name "AB".
            outEnv.PurchaseOrder[0].Header.RequestedDate =
                new jalvoTec.OFDA.Version04_00_01.PurchaseOrderHeaderTypeRequestedDate
                {
                    Value = po.OfdadeliveryDate.Value,
                    Type =
                        (jalvoTec.OFDA.Version04_00_01.RequestedDateType)System.Enum
                            .Parse(
                                typeof(jalvoTec.OFDA.Version04_00_01
                                    .RequestedDateType),
                                po.OfdadeliveryRequest.Replace(" ", "")
                            )
                };

            // A contract is written only when the order names one.
            if (null != po.ContractName)
            {
                // The name is split on spaces. For "GSA 123 X" the code is "GSA", the qualifier is
                // "123" and "X" is ignored. A name of only spaces gives an empty array, and
                // temp[0] then throws.
                var temp = po.ContractName.Split(new[] { ' ' },
                    System.StringSplitOptions.RemoveEmptyEntries);
                outEnv.PurchaseOrder[0].Header.Contract = new jalvoTec.OFDA
                    .Version04_00_01.ContractType();
                outEnv.PurchaseOrder[0].Header.Contract.Code = temp[0];
                if (temp.Length > 1) outEnv.PurchaseOrder[0].Header.Contract.Qualifier = temp[1];
            }

            // Comments are built only when special instructions or mark-for text is present. The
            // call-before-delivery note is therefore included only in that case.
            if (null != po.SpecialInstructions || null != po.MarkFor)
            {
                var tempList =
                    new List<jalvoTec.OFDA.Version04_00_01.CommentType>();
                // Each comment is added only when its text is non-empty, in a fixed order:
                // shipping instruction, special instructions, then mark-for.
                if (!string.IsNullOrEmpty(po.CallBeforeDelivery)) tempList.Add(
                    new jalvoTec.OFDA.Version04_00_01.CommentType
                    {
                        Type = "SHIPPING INSTRUCTION",
                        Description = po.CallBeforeDelivery
                    });
                if (!string.IsNullOrEmpty(po.SpecialInstructions)) tempList.Add(
                    new jalvoTec.OFDA.Version04_00_01.CommentType
                    {
                        Type = "PurchaseOrderOnly",
                        Description = po.SpecialInstructions.Trim()
                    });
                if (!string.IsNullOrEmpty(po.MarkFor)) tempList.Add(
                    new jalvoTec.OFDA.Version04_00_01.CommentType
                    {
                        Type = "PurchaseOrderOnly",
                        Description = po.MarkFor.Trim()
                    });
                outEnv.PurchaseOrder[0].Header.Comment = tempList.ToArray();
            }

            // The order of these four profiles is fixed: 0 BillTo, 1 IndividualSoldTo, 2 ShipTo, 3
            // DealerDelivery. Every later index into Profile depends on that order.
            outEnv.PurchaseOrder[0].Profile =
                new jalvoTec.OFDA.Version04_00_01.ProfileType[]
                {
                    new jalvoTec.OFDA.Version04_00_01.ProfileType
                    {
                        Type = jalvoTec.OFDA.Version04_00_01.ProfileTypeType
                            .BillTo
                    },
                    new jalvoTec.OFDA.Version04_00_01.ProfileType
                    {
                        Type = jalvoTec.OFDA.Version04_00_01.ProfileTypeType
                            .IndividualSoldTo
                    },
                    new jalvoTec.OFDA.Version04_00_01.ProfileType
                    {
                        Type = jalvoTec.OFDA.Version04_00_01.ProfileTypeType
                            .ShipTo
                    },
                    new jalvoTec.OFDA.Version04_00_01.ProfileType
                    {
                        Type = jalvoTec.OFDA.Version04_00_01.ProfileTypeType
                            .DealerDelivery
                    }
                };
            // Company mode treats the four stored account fields as company ids and fills names
            // and addresses from the Companies table.
            if (useCompanyIdsInsteadOfAcctNums)
            {
                // This array follows the same order as the profiles above, which lets Zip pair
                // each profile with its company.
                var accountIds = new[]
                    { po.OfdabillAccount, po.OfdasoldTo, po.OfdashipAccount, po.OfdadealerAccount };
                // Matching is done on the id's string form. ZipCode is included because city,
                // state and postal code are read from it.
                var accounts = await ctx.Companies
                    .Include(c => c.ZipCode)
                    .Where(c => accountIds.Contains(c.CompanyId.ToString()))
                    .ToListAsync();
                // Re-expands the fetched rows into the original id order, so two profiles sharing
                // one company each get that row. Single throws when an id has no matching company.
                var lookupTemp = accountIds
                    .Select(id => accounts.Single(c => c.CompanyId.ToString() == id));
                foreach (var (profile, loc) in
                         outEnv.PurchaseOrder[0].Profile.Zip(lookupTemp,
                             (p, c) => (p, c)))
                {
                    // Each profile gets the company name and a one-line street address with city,
                    // state and postal code.
                    profile.Name = loc.CompanyName;
                    profile.Location = new jalvoTec.OFDA.Version04_00_01
                        .AddressType
                    {
                        Address = new[] { loc.Address },
                        City = loc.ZipCode.City,
                        StateOrProvince = loc.ZipCode.State,
                        PostalCode = loc.ZipCode.ZipCode
                    };
                }

                // The ship-account company supplies the account number used as the DealerDelivery
                // code.
                var acct = accounts
                    .Single(a => a.CompanyId.ToString() == po.OfdashipAccount);
                // For a vendor whose name contains "carolina" in any case, the number gets a "CAR"
                // prefix unless it already starts with "car". For example, "1234" becomes
                // "CAR1234", while "car55" is left unchanged.
                var acctNum = po.Vendor.CompanyName.ToLower().Contains("carolina") &&
                              !acct.OfdashipAccount.ToLower().StartsWith("car")
                    ? $"CAR{acct.OfdashipAccount}"
                    : acct.OfdashipAccount;
                outEnv.PurchaseOrder[0].Profile[3].Code = acctNum;
                // BillTo and SoldTo reuse that code only when their first address line exactly
                // matches the DealerDelivery address. ShipTo gets no code in this branch.
                if (outEnv.PurchaseOrder[0].Profile[0].Location.Address[0] ==
                    outEnv.PurchaseOrder[0].Profile[3].Location.Address[0])
                    outEnv.PurchaseOrder[0].Profile[0].Code = acctNum;
                if (outEnv.PurchaseOrder[0].Profile[1].Location.Address[0] ==
                    outEnv.PurchaseOrder[0].Profile[3].Location.Address[0])
                    outEnv.PurchaseOrder[0].Profile[1].Code = acctNum;
            }
            else
            {
                // Account-number mode copies the stored account fields straight into the codes, in
                // profile order, and leaves names and addresses empty.
                outEnv.PurchaseOrder[0].Profile[0].Code = po.OfdabillAccount;
                outEnv.PurchaseOrder[0].Profile[1].Code = po.OfdasoldTo;
                outEnv.PurchaseOrder[0].Profile[2].Code = po.OfdashipAccount;
                outEnv.PurchaseOrder[0].Profile[3].Code = po.OfdadealerAccount;
            }

            // Loads both contacts in one query, keyed by contact id. If both ids are the same, one
            // row serves both lookups.
            var contacts = ctx.Contacts
                .Where(c => c.ContactId.ToString() == po.OfdadealerOrderContact ||
                            c.ContactId == po.OfdashipContact)
                .ToDictionary(contact => contact.ContactId);
            // The indexers throw KeyNotFoundException when a contact is not found, and int.Parse
            // throws on non-numeric dealer contact text.
            var shipAcctContact = contacts[(int)po.OfdashipContact];
            var dealerAcctContact =
                contacts[int.Parse(po.OfdadealerOrderContact)];
            outEnv.PurchaseOrder[0].Profile[2].Contact =
                new jalvoTec.OFDA.Version04_00_01.ContactType[]
                {
                    new jalvoTec.OFDA.Version04_00_01.ContactType
                    {
                        // The ship-to contact goes on the ShipTo profile, at index 2.
                        Type = "Ship To Contact",
                        Name = new jalvoTec.OFDA.Version04_00_01.ContactTypeName[]
                        {
                            new jalvoTec.OFDA.Version04_00_01.ContactTypeName
                            {
                                Value = shipAcctContact.ContactName.Trim()
                            }
                        },
                        Phone =
                            new jalvoTec.OFDA.Version04_00_01.PhoneType[]
                            {
                                new jalvoTec.OFDA.Version04_00_01.PhoneType
                                {
                                    // The direct phone is preferred and typed BusinessDirect. When
                                    // it is blank, the mobile number is used and typed
                                    // MobilePhone.
                                    Type = string.IsNullOrWhiteSpace(
                                        shipAcctContact.DirectPhone)
                                        ? jalvoTec.OFDA.Version04_00_01.PhoneTypeType.MobilePhone
                                        : jalvoTec.OFDA.Version04_00_01.PhoneTypeType.BusinessDirect,
                                    Number = string.IsNullOrWhiteSpace(
                                        shipAcctContact.DirectPhone)
                                        ? shipAcctContact.MobilePhone
                                        : shipAcctContact.DirectPhone
                                    }
                            }
                    }
                };
            // When both numbers are blank, the phone array is dropped instead of sending an entry
            // with an empty number.
            if (string.IsNullOrWhiteSpace(shipAcctContact.DirectPhone) &&
                string.IsNullOrWhiteSpace(shipAcctContact.MobilePhone))
                outEnv.PurchaseOrder[0].Profile[2].Contact[0]
                    .Phone = null;
            outEnv.PurchaseOrder[0].Profile[3].Contact =
                new jalvoTec.OFDA.Version04_00_01.ContactType[]
                {
                    new jalvoTec.OFDA.Version04_00_01.ContactType
                    {
                        // The dealer contact goes on the DealerDelivery profile with the same
                        // phone rules.
                        Type = "Dealer Delivery Contact",
                        Name = new jalvoTec.OFDA.Version04_00_01.ContactTypeName[]
                        {
                            new jalvoTec.OFDA.Version04_00_01.ContactTypeName
                            {
                                Value = dealerAcctContact.ContactName.Trim()
                            }
                        },
                        Phone =
                            new jalvoTec.OFDA.Version04_00_01.PhoneType[]
                            {
                                new jalvoTec.OFDA.Version04_00_01.PhoneType
                                {
                                    Type = string.IsNullOrWhiteSpace(
                                        dealerAcctContact.DirectPhone)
                                        ? jalvoTec.OFDA.Version04_00_01.PhoneTypeType.MobilePhone
                                        : jalvoTec.OFDA.Version04_00_01.PhoneTypeType.BusinessDirect,
                                    Number = string.IsNullOrWhiteSpace(
                                        dealerAcctContact.DirectPhone)
                                        ? dealerAcctContact.MobilePhone
                                        : dealerAcctContact.DirectPhone
                                }
                            }
                    }
                };
            if (string.IsNullOrWhiteSpace(dealerAcctContact.DirectPhone) &&
                string.IsNullOrWhiteSpace(dealerAcctContact.MobilePhone))
                outEnv.PurchaseOrder[0].Profile[3].Contact[0]
                    .Phone = null;
            // Each item becomes one line item whose number and supplier reference are both the
            // item id as text.
            outEnv.PurchaseOrder[0].OrderLineItem = po.PurchaseOrderItems
                .Select((poi, i) => new jalvoTec.OFDA.Version04_00_01
                    .PurchaseOrderLineItemType
                {
                    LineItemNumber = poi.ProjectPoitemId.ToString(),
                    LineItemSupplierReference = poi.ProjectPoitemId.ToString(), // same as lineItemNumber
                    LineItemQuantity = (decimal)poi.Qty,
                    UnitCost = poi.PriceEa,
                    LineItemNote = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(
                        System.Linq.Enumerable.Where(
                            System.Linq.Enumerable.Union
                            (
                                System.Linq.Enumerable.Select(poi.SifOptions, o => new[]
                                    { o.OptionNumber, o.OptionDescription, o.TagText, o.OptionCost?.ToString(), o.AuxLaborReq }),
                                System.Linq.Enumerable.Select(
                                    System.Linq.Enumerable.Except(poi.Ofdacomments.Split('\n'),
                                        poi.SifOptions.Select(so =>
                                            $"{so.TagText} {so.OptionDescription}")),
                                    r => new[] { "NONSTOCK", null, r, null, null })
                            ), opt => !hideOptsDict[poi.Mfgcode]
                                      && poi.RoomDescription != opt[2]
                        ),
                        opt => new jalvoTec.OFDA.Version04_00_01.NoteType
                        {
                            ReferenceNumber = opt[0],
                            Value = $"{opt[2]}{(string.IsNullOrWhiteSpace(opt[1]) ? "" : $" - {opt[1]}")}{(string.IsNullOrWhiteSpace(opt[3]) ? "" : $" ({(float.Parse(opt[3]) != 0f ? System.String.Concat(float.Parse(opt[3]).DollarSign(true), " ") : "")}+{opt[4]} Hrs.)")}"
                        })),
                    Item = new jalvoTec.OFDA.Version04_00_01.ItemType
                    {
                        ItemID = new jalvoTec.OFDA.Version04_00_01.ItemTypeItemID
                        {
                            BuyerPartNumber = poi.PartNumber
                        },
                        Description =
                            $"Mfg: {poi.Mfgcode}; {poi.RoomDescription}{(string.IsNullOrWhiteSpace(poi.OrderNumber) ? "" : $"; {poi.OrderNumber}")}",
                        ItemDetail = new jalvoTec.OFDA.Version04_00_01.ItemDetailType
                        {
                            Description =
                                $"Mfg: {poi.Mfgcode}; {poi.RoomDescription}{(string.IsNullOrWhiteSpace(poi.OrderNumber) ? "" : $"; {poi.OrderNumber}")}",
                            TaxDetail = new jalvoTec.OFDA.Version04_00_01.TaxDetailType[]
                            {
                                new jalvoTec.OFDA.Version04_00_01.TaxDetailType
                                {
                                    // Each line carries one sales-tax detail whose taxable amount
                                    // is the item's Tax value.
                                    Type = "sales",
                                    TaxableAmount = new jalvoTec.OFDA.Version04_00_01
                                        .TaxDetailTypeTaxableAmount
                                    {
                                        Value = poi.Tax
                                    }
                                }
                            }
                        }
                    }
                })
                .OrderBy(poi => poi.LineItemNumber)
                .ToArray();
            // Saves any changes the context is tracking before it is disposed. The envelope itself
            // is built only from loaded data.
            await ctx.SaveChangesAsync();
            // Line items are sorted by their number as text, so "10" comes before "9".
            return outEnv;
        }

        
    }
}
