/*
 * Builds vendor purchase orders from an order's bill-of-materials items and works out per-account
 * cost totals for that order, all through the shared `_context`. `GeneratePhasePurchaseOrders`
 * groups the items not yet on any PO by vendor. It creates one numbered PO per vendor, copies the
 * items and their SIF options onto it, and stamps each source item with the new PO id. The
 * expected-posting methods read those PO items back and total `PriceEa` times `Qty` by product
 * type, mapped to each product type's COGS account. POs must therefore exist before the expected
 * totals mean anything. `GetCurrentWIPBalancesByCOGSAccountAsync` instead nets vendor invoice
 * postings against customer invoice postings per COGS account. `OnlyAccounts` trims any of these
 * tables down to a given set of accounts.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Creates one purchase order for each vendor that still has unassigned BOM items on the
        /// order and fills it from those items. Throws when the project or the order is null, and
        /// returns without saving anything when every item already has a `Poid`.
        /// </summary>
        public void GeneratePhasePurchaseOrders(EMProject project, EMOrder order)
        {
            if (project == null)
            {
                throw new Exception("EMOrderRepository - GeneratePurchaseOrders: Project is required.");
            }

            if (order == null)
            {
                throw new Exception("EMOrderRepository - GeneratePurchaseOrders: Order is required.");
            }

            // An item counts as unassigned when `Poid` is 0 or null. The distinct `CompanyId`
            // values of those items are the vendors, and each one gets its own PO below.
            List<int?> vendorIds = _context.ProjectBomitems.AsNoTracking()
                .Where(o => o.ProjectOrderId == order.ID &&
                            (o.Poid == 0 || o.Poid == null))
                .Select(o => o.CompanyId)
                .Distinct()
                .ToList();

            if (vendorIds == null)
            {
                throw new Exception($"EMOrderRepository - GeneratePurchaseOrders: No IDs found for Order ID: {order.ID}");
            }

            // No unassigned items are left, so no PO is created and nothing is saved.
            if (vendorIds.Count == 0)
            {
                return;
            }

            // PO numbering starts from the count of the project's POs that are not deleted and not
            // revised, raised to 1 when there are none. It then rises by one per vendor.
            int AssignedPo = _context.ProjectPurchaseOrders
                .Where(p => p.ProjectId == project.ID &&
                            p.Deleted.ToString() == "0" &&
                            p.RevisedPo == null)
                .Count();

            AssignedPo = AssignedPo >= 1 ? AssignedPo : 1;
            // The division's default ship-to company becomes each PO's `CompanyId`. A missing
            // value becomes 0, which makes the PO fall back to the project's own company. The
            // query reads `project.CorporateDivision.ID`, so the project must carry its division.
            int DefaultShipToCompany = _context.CorporateDivision
                .AsNoTracking()
                .Where(c => c.CorporateDivisionId == project.CorporateDivision.ID)
                .Select(c => c.DefaultShipToCompany)
                .FirstOrDefault() ?? 0;

            foreach (int vendorID in vendorIds)
            {
                ProjectPurchaseOrders ppo = new ProjectPurchaseOrders();
                ppo.ProjectId = project.ID;
                // Sequence numbers below 10 get a leading zero. Project 812 with `AssignedPo` 3
                // gives "812-03", and with 14 gives "812-14".
                ppo.AssignedPo = AssignedPo >= 10 ? $"{project.ID}-{AssignedPo}" : $"{project.ID}-0{AssignedPo}";
                ppo.Phase = "";
                ppo.PartsCategory = "";
                ppo.VendorId = vendorID;
                ppo.ProcessDate = DateTime.Now;
                ppo.CompanyId = DefaultShipToCompany == 0 ? project.Company.ID : DefaultShipToCompany;
                // Takes the id from `Globals.LoggedInUser`, so a user must be signed in before
                // this runs.
                ppo.UserId = Globals.LoggedInUser.ID;
                ppo.CreateDate = DateTime.Now;
                ppo.Commissionable = 1;
                ppo.ProjectOrderId = order.ID;
                ppo.IgnoreAcks = 0;
                ppo.RemoveFromBatch = 0;
                ppo.DropShip = 0;
                ppo.EligibleForApaccountMapping = 1;
                ppo.SendEndUserWithoutAccount = 0;
                ppo.OkayToGo = 0;
                ppo.SentOfda = 0;
                ppo.AutoCalcQtyUsed = 0;
                ppo.QtyCalculated = 0;
                // Saved at once, before its items are built, so that the PO row exists and its
                // `Poid` can be copied onto the BOM items further down.
                _context.ProjectPurchaseOrders.Add(ppo);
                _context.SaveChanges();

                // Loaded with tracking, unlike the vendor query, because each item's `Poid` is
                // changed and saved. The same unassigned filter keeps items that are already on a
                // PO out.
                var orderItems = _context.ProjectBomitems
                    .Where(i => i.ProjectOrderId == order.ID &&
                                i.CompanyId == vendorID &&
                                (i.Poid == 0 || i.Poid == null))
                    .ToList();

                // Line numbers restart at 1 for each PO and follow the order in which the query
                // returns the items.
                int lineNumber = 1;
                decimal totalCost = 0.0M;
                decimal commissionable = 0.0M;
                foreach (var orderItem in orderItems)
                {
                    ProjectPurchaseOrderItems poItem = new ProjectPurchaseOrderItems();
                    poItem.PurchaseOrder = ppo;
                    poItem.ProjectId = project.ID;
                    poItem.Qty = orderItem.Qty2;
                    poItem.Received = 0;
                    poItem.MfgpartNumber = orderItem.PartNumber;
                    poItem.PartNumber = orderItem.PartNumber;
                    poItem.Description = orderItem.Description;
                    poItem.Unit = orderItem.UnitofMeasure;
                    poItem.PriceEa = orderItem.CostEach;
                    poItem.WeightEa = (double)orderItem.WeightEach;
                    poItem.Tax = 0.00M;
                    poItem.Verified = 0;
                    poItem.CreateDate = DateTime.Now;
                    poItem.ProductType = orderItem.ProductType;
                    poItem.LineNumber = lineNumber;
                    // Looks up the phase name for each item, trimmed, with an empty string when no
                    // phase row has that id. This runs one query per item.
                    poItem.Phase = _context.ProjectPhases
                                    .Where(p => p.ProjectPhaseId == orderItem.ProjectPhaseId)
                                    .Select(p => p.PhaseName.Trim())
                                    .FirstOrDefault() ?? "";
                    poItem.ProjectPhaseId = orderItem.ProjectPhaseId;
                    poItem.DamagedQty = 0.00M;
                    poItem.BomitemId = orderItem.BomitemId;
                    poItem.ListEach = orderItem.ListEach;
                    poItem.PartsCategory = orderItem.PartsCategory;
                    poItem.VendorRef = orderItem.VendorRef;
                    poItem.Mfgcode = orderItem.Mfgcode;
                    poItem.TotalPrice = orderItem.TotalCost;
                    poItem.CustomerPrice = orderItem.TaxedTotal;
                    // A null `TotalCost` adds nothing. Example: items costing 100
                    // (`Commissionable` 1) and 50 (`Commissionable` 0) give `totalCost` 150 and
                    // `commissionable` 100.
                    totalCost += Convert.ToDecimal(orderItem.TotalCost ?? 0.0D);
                    // The item's `TotalCost` is weighted by its `Commissionable` value. When the
                    // cost is null the product is null, and `Convert.ToDecimal` on a null object
                    // returns 0, so the sum is unchanged.
                    commissionable += Convert.ToDecimal((double)orderItem.Commissionable * orderItem.TotalCost);

                    // Every SIF option of the source BOM item is copied to the new PO item, with
                    // `OptionValidated` reset to 0.
                    List<ProjectBomitemsSifOptions> projectBomitemsSifOptions = _context.ProjectBomitemsSifOptions
                                                                                    .Where(o => o.BomitemId == orderItem.BomitemId)
                                                                                    .ToList();

                    foreach (ProjectBomitemsSifOptions option in projectBomitemsSifOptions)
                    {
                        ProjectPurchaseOrderItemsSifOptions poOption = new ProjectPurchaseOrderItemsSifOptions();
                        // The option is linked through the `ParentItem` navigation rather than an
                        // id, because the PO item has no key yet. EF resolves the link when the
                        // final `SaveChanges` stores both rows.
                        poOption.ParentItem = poItem;
                        poOption.OptionNumber = option.OptionNumber;
                        poOption.OptionDescription = option.OptionDescription;
                        poOption.OptionGroup = option.OptionGroup;
                        poOption.Error = option.Error;
                        poOption.Priority = option.Priority;
                        poOption.OptionListPrice = option.OptionListPrice;
                        poOption.GroupCode = option.GroupCode;
                        poOption.OptionLevel = option.OptionLevel;
                        poOption.OptionValidated = 0;
                        _context.ProjectPurchaseOrderItemsSifOptions.Add(poOption);
                    }

                    // Giving the BOM item this PO's id takes it out of the unassigned filter, so a
                    // later call will not put it on a second PO.
                    orderItem.Poid = ppo.Poid;
                    _context.ProjectBomitems.Update(orderItem);
                    _context.ProjectPurchaseOrderItems.Add(poItem);
                    lineNumber++;
                }

                // `Total` and `Pototal2` both receive the summed item cost, and tax stays zero
                // here as it does on each item.
                ppo.CommissionableCost = commissionable;
                ppo.Total = totalCost;
                ppo.Pototal2 = totalCost;
                ppo.Tax = 0.00M;

                _context.ProjectPurchaseOrders.Update(ppo);

                // The next vendor's PO takes the next sequence number.
                AssignedPo++;
            }
            // One save writes every item, option, BOM update and PO total. The POs themselves were
            // already inserted by the per-vendor saves, so they stay stored even if this save
            // fails.
            _context.SaveChanges();
        }

        /// <summary>
        /// Returns a table of COGS account id to decimal total, where each total is the order's PO
        /// item cost (`PriceEa` times `Qty`) for the product types mapped to that account. Product
        /// types without a COGS account, items whose type matches no product type, and totals of
        /// exactly zero add no entry.
        /// </summary>
        public Hashtable GetExpectedCostAccountPostings(int ProjectOrderID)
        {
            // Throws when the order's project has no corporate division. It also throws when no
            // order has this id, because `FirstOrDefault` then yields null.
            int? projectCorporateDivisionID = _context.ProjectOrderEntry
                                        .Include(o => o.Project)
                                        .Where(o => o.ProjectOrderId == ProjectOrderID)
                                        .Select(o => o.Project.CorporateDivisionId)
                                        .FirstOrDefault();

            if (projectCorporateDivisionID == null)
            {
                throw new Exception($"Order Repository - GetExpectedCostAccountPostings: The Project for Order ID {ProjectOrderID} is missing a Corporate Division.");
            }

            int corporateDivisionID = projectCorporateDivisionID.Value;

            // The product types are the entries of the drop-down list named "Product Types" that
            // have a setting for this division, and that setting carries the COGS account.
            List<DropDownListItems> productTypes = _context.DropDownListItems
                                                        .Include(ddli => ddli.ParentList)
                                                        .Include(ddli => ddli.CorporateDivisionDropDown)
                                                        .Where(ddli => ddli.ParentList.DropDownListText == "Product Types" &&
                                                                    ddli.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionID)
                                                        .ToList();

            // Only items on POs that are not deleted and not revised, from vendors whose POs are
            // not internal, count toward expected cost.
            List<ProjectPurchaseOrderItems> projectPurchaseOrderItems = _context.ProjectPurchaseOrderItems
                                                                            .Include(poi => poi.PurchaseOrder)
                                                                            .ThenInclude(po => po.Vendor)
                                                                            .Where(poi => poi.PurchaseOrder.ProjectOrderId == ProjectOrderID &&
                                                                                        poi.PurchaseOrder.Deleted == 0 &&
                                                                                        poi.PurchaseOrder.Vendor.PosAreInternal == 0 &&
                                                                                        poi.PurchaseOrder.RevisedPonumber == null)
                                                                            .ToList();

            Hashtable accountPostings = new Hashtable();
            foreach (var productType in productTypes)
            {
                int? currentAccountID = productType.CorporateDivisionDropDown.CogsaccountId;
                if (currentAccountID != null)
                {
                    // Type names are compared after trimming both sides, and an item with a null
                    // `ProductType` matches no product type.
                    decimal poiTotal = projectPurchaseOrderItems
                                            .Where(poi => poi.ProductType?.Trim() == productType.DropDownListItemText.Trim() &&
                                                        poi.PurchaseOrder.ProjectOrderId == ProjectOrderID)
                                            .Sum(poi => poi.PriceEa * (decimal)poi.Qty);

                    if (poiTotal != 0.0M)
                    {
                        // Several product types can share one account, so their sums add up. For
                        // example, types summing 300 and 200 that both map to account 4100 give
                        // 4100 → 500. A non-null `int?` boxes as an `int`, so the keys are plain
                        // `int`s, which `OnlyAccounts` relies on.
                        if (accountPostings.ContainsKey(currentAccountID))
                        {
                            accountPostings[currentAccountID] = (decimal)accountPostings[currentAccountID] + poiTotal;
                        }
                        else
                        {
                            accountPostings.Add(currentAccountID, poiTotal);
                        }
                    }
                }
            }

            return accountPostings;
        }

        /// <summary>
        /// Produces the same kind of table as `GetExpectedCostAccountPostings`, but the caller
        /// supplies the division id. The product types are filtered to those with a COGS account
        /// inside the query, and an empty table comes back early when there are no product types or
        /// no PO items.
        /// </summary>
        public async Task<Hashtable> GetExpectedCostAccountPostingsAsyncNoCogs(int ProjectOrderID, int corpDivId)
        {
            Hashtable output = new Hashtable();

            List<EMAccount> productTypeList = await _context.DropDownListItems
                                                            .Where(ddli => ddli.ParentList.DropDownListText == "Product Types" &&
                                                                                    ddli.CorporateDivisionDropDown.CorporateDivisionId == corpDivId && 
                                                                                    ddli.CorporateDivisionDropDown.CogsaccountId != null)
                                                            .Select(ddli => new EMAccount
                                                            {
                                                                ID = (int)ddli.CorporateDivisionDropDown.CogsaccountId,
                                                                RelatedProductType = ddli.DropDownListItemText
                                                            })
                                                            .ToListAsync();

            if (productTypeList.Count == 0)
            {
                return output;
            }

            // Each item's order id is its own `ProjectOrderId`, or the PO's when that is null. The
            // later filter on `OrderID` therefore drops items whose own order id differs from
            // their PO's order.
            List<EMVendorPurchaseOrderItem> projectPurchaseOrderItems = await _context.ProjectPurchaseOrderItems
                                                                            .Where(poi => poi.PurchaseOrder.ProjectOrderId == ProjectOrderID &&
                                                                                        poi.PurchaseOrder.Deleted == 0 &&
                                                                                        poi.PurchaseOrder.Vendor.PosAreInternal == 0 &&
                                                                                        poi.PurchaseOrder.RevisedPonumber == null)
                                                                            .Select(poi => new EMVendorPurchaseOrderItem
                                                                            {
                                                                                ProductType = poi.ProductType,
                                                                                OrderID = poi.ProjectOrderId ?? poi.PurchaseOrder.ProjectOrderId,
                                                                                PriceEach = poi.PriceEa,
                                                                                Quantity = Convert.ToDecimal(poi.Qty)
                                                                            })
                                                                            .ToListAsync();

            if (projectPurchaseOrderItems.Count == 0)
            {
                return output;
            }

            foreach (var productType in productTypeList)
            {
                int currentAccountID = productType.ID;
                // Items are matched on trimmed type text and summed as `PriceEach` times
                // `Quantity`. Any item whose type has no COGS-mapped product type is left out of
                // every total.
                decimal poiTotal = projectPurchaseOrderItems
                                            .Where(poi => poi.ProductType?.Trim() == productType.RelatedProductType.Trim() &&
                                                        poi.OrderID == ProjectOrderID)
                                            .Sum(poi => poi.PriceEach * poi.Quantity);

                if (poiTotal != 0.0M)
                {
                    // Product types that share an account accumulate into one entry keyed by the
                    // `int` account id. Zero totals are skipped, so a missing key means nothing
                    // was posted for that account.
                    if (output.ContainsKey(currentAccountID))
                    {
                        output[currentAccountID] = (decimal)output[currentAccountID] + poiTotal;
                    }
                    else
                    {
                        output.Add(currentAccountID, poiTotal);
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Returns, per COGS account, the vendor invoice amounts posted for the order minus the
        /// customer invoice amounts, each paired with a WIP account id. Example: vendor postings of
        /// 1000 and 250 on account 1300, which maps to COGS account 5000, plus a customer posting
        /// of 800 on an account mapped to 5000, give 5000 → (WIP 1300, 450).
        /// </summary>
        public async Task<Hashtable> GetCurrentWIPBalancesByCOGSAccountAsync(int orderId)
        {
            Hashtable output = new Hashtable();
            // Only postings on accounts that have a COGS account take part. A vendor invoice
            // reaches the order through its project purchase order.
            List<EMVendorInvoiceAccountPosting> vendorInvoicePostings = await _context.ProjectVendorInvoiceItemAccount
                                                                            .Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId &&
                                                                                        p.Account.Cogsaccount != null)
                                                                            .Select(p => new EMVendorInvoiceAccountPosting
                                                                            {
                                                                                Amount = p.Amount,
                                                                                Account = new EMAccount
                                                                                {
                                                                                    ID = p.Account.AccountId,
                                                                                    COGSAccountID = p.Account.Cogsaccount
                                                                                }
                                                                            })
                                                                            .ToListAsync();

            foreach (var vendorInvoicePosting in vendorInvoicePostings)
            {
                int? accountId = vendorInvoicePosting.Account.COGSAccountID;

                // The table is keyed by COGS account. The `WIPAccount` stored is the posting
                // account of the first posting seen for that key, and later postings only add to
                // `Amount`.
                if (output.ContainsKey(accountId))
                {
                    EMWIPBalance balance = (EMWIPBalance)output[accountId];
                    balance.Amount += vendorInvoicePosting.Amount;
                    output[accountId] = balance;
                }
                else
                {
                    output.Add(accountId, new EMWIPBalance
                    {
                        WIPAccount = vendorInvoicePosting.Account.ID,
                        Amount = vendorInvoicePosting.Amount
                    });
                }
            }

            // Customer invoice postings for the order, on accounts that have a COGS account,
            // reduce the balances built from the vendor postings.
            List<EMProjectInvoiceItemAccount> invoicePostings = await _context.ProjectInvoiceItemAccount
                                                                    .Where(p => p.Invoice.ProjectOrderId == orderId &&
                                                                                p.Account.Cogsaccount != null)
                                                                    .Select(p => new EMProjectInvoiceItemAccount
                                                                    {
                                                                        Amount = p.Amount,
                                                                        Account = new EMAccount
                                                                        {
                                                                            ID = p.Account.AccountId,
                                                                            COGSAccountID = p.Account.Cogsaccount
                                                                        }
                                                                    })
                                                                    .ToListAsync();

            foreach (EMProjectInvoiceItemAccount invoicePosting in invoicePostings)
            {
                int? accountId = invoicePosting.Account.COGSAccountID;

                // An existing balance keeps its `WIPAccount`, and only its `Amount` is lowered.
                if (output.ContainsKey(accountId))
                {
                    EMWIPBalance balance = (EMWIPBalance)output[accountId];
                    balance.Amount -= invoicePosting.Amount;
                    output[accountId] = balance;
                }
                else
                {
                    // A customer posting for a COGS account with no vendor posting starts a
                    // negative balance, and its own account is recorded as the WIP account.
                    output.Add(accountId, new EMWIPBalance
                    {
                        WIPAccount = invoicePosting.Account.ID,
                        Amount = -invoicePosting.Amount
                    });
                }
            }

            return output;
        }

        /// <summary>
        /// The expected cost postings of the order (see GetExpectedCostAccountPostings), only for
        /// the given cost-of-goods accounts, keyed by account id.
        /// </summary>
        public Task<Hashtable> GetExpectedCostAccountPostingsAsync(int ProjectOrderID, List<EMAccount> cogsAccounts) =>
            Task.FromResult(OnlyAccounts(GetExpectedCostAccountPostings(ProjectOrderID), cogsAccounts));

        /// <summary>
        /// The actual cost postings of the order (see GetActualCostAccountPostings), only for the
        /// given cost-of-goods accounts, keyed by account id.
        /// </summary>
        public Task<Hashtable> GetActualCostAccountPostingAsync(int ProjectOrderID, List<EMAccount> cogsAccounts) =>
            Task.FromResult(OnlyAccounts(GetActualCostAccountPostings(ProjectOrderID), cogsAccounts));

        /// <summary>
        /// Copies into a new table only the entries whose key is an `int` listed among the given
        /// accounts' ids. Duplicate ids in the list do no harm, and an empty list gives an empty
        /// table.
        /// </summary>
        private static Hashtable OnlyAccounts(Hashtable postings, List<EMAccount> accounts)
        {
            var ids = new HashSet<int>(accounts.Select(a => a.ID));
            var output = new Hashtable();
            // Values are copied unchanged, and any entry whose key is not a boxed `int` is
            // dropped.
            foreach (DictionaryEntry e in postings)
                if (e.Key is int id && ids.Contains(id)) output[id] = e.Value;
            return output;
        }
    }
}
