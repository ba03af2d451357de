/*
 * Reads and writes vendor bills against purchase order sections and their acknowledgements through
 * one EF Core context. The query methods use no-tracking reads to find out what is still left to
 * bill on a section: acknowledged amounts not yet covered by invoice account postings, item
 * quantities not yet invoiced, and the accounts configured per product type for a corporate
 * division. The write methods create, update or delete a bill together with its items and account
 * postings, and they wrap the multi-step changes in a database transaction so the steps land
 * together or not at all. Several updates attach key-only stub entities and flag single properties
 * as modified, so one column is written without loading the row first. Those pending changes stay
 * on the shared context until the next SaveChangesAsync.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository: IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        /// <summary>
        /// Every method reads and writes through this one context. Stubs attached by one call, for
        /// example by UpdateAcksWithVendorInvoiceIDAsync, stay tracked and unsaved until a later
        /// SaveChangesAsync on the same context.
        /// </summary>
        private EMDataContext _context;

        public EMVendorInvoiceRepository(EMDataContext context)
        {
            _context = context;
        }
        /// <summary>
        /// The generic repository operations are not supported on this type and always throw
        /// NotSupportedException. Callers must use the specific async methods below.
        /// </summary>
        public EMVendorInvoice Add(EMVendorInvoice entity)
        {
            throw new NotSupportedException();
        }

        public void Delete(EMVendorInvoice entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IEMObjectRepository&lt;EMVendorInvoice&gt; reference, and it always throws.
        /// </summary>
        EMVendorInvoice IEMObjectRepository<EMVendorInvoice>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        public EMVendorInvoice Save(EMVendorInvoice entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Despite the name, this returns a bool and not a count. It is true when at least one
        /// acknowledgement on the PO section has an Amount greater than the sum of the invoice
        /// account postings already made against its PO item.
        /// </summary>
        public async Task<bool> GetAcknowledgementCountForVendorBillPOAsync(int POID)
        {
            // The query projects a constant 1 and only checks existence with AnyAsync, so no
            // acknowledgement rows are materialised.
            return await (from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                          where a.ProjectPoitem.ProjectPurchaseOrderSectionId == POID &&
                          a.Amount > a.ProjectPoitem.ProjectVendorInvoiceItemAccount.Sum(ac => ac.DollarAmount)
                          select 1).AnyAsync();
        }

        /// <summary>
        /// Returns true when the section has at least one acknowledgement whose order line is a
        /// product or supply and is not hidden. A null IsHideQty counts as not hidden, so only an
        /// explicit 1 excludes a row.
        /// </summary>
        public async Task<bool> POForInvoiceHasOrdersAsync(int POID) {
            // The same product/supply and hide-quantity filter appears in the acknowledgement
            // queries below and in GetCOGSChargedForOrderAsync. Any change to it has to be
            // repeated in each of those queries to keep them consistent.
            IQueryable<int> orders = from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                         where a.ProjectPoitem.ProjectPurchaseOrderSectionId == POID &&
                         (
                           (bool)a.ProjectEventTypeItemsOrderItemQuantity.IsProductOrSupply && 
                           (((int?)a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty != 1) || a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty == null)
                         )
                         select 1;
            return await orders.AnyAsync();

        }

        /// <summary>
        /// Builds the PO header information for a vendor bill from one section. It joins section,
        /// order header, project, vendor company and corporate division, and it only accepts
        /// sections whose header is an order template or a real order. It returns null when the id
        /// does not match or a join finds no partner row.
        /// </summary>
        public async Task<EMVendorPurchaseOrder> GetVendorBillPurchaseOrderInfoAsync(int poId)
        {
            // All of these joins are inner joins, so a section with no matching vendor company or
            // no corporate division row yields no result at all.
            return await (from p in _context.ProjectPurchaseOrderSections.AsNoTracking()
                         join i in _context.ProjectPurchaseOrderHeader.AsNoTracking() on p.ProjectPurchaseOrderHeaderId equals i.ProjectPurchaseOrderHeaderId
                         join l in _context.Projects.AsNoTracking() on i.ProjectId equals l.ProjectId
                         join v in _context.Companies.AsNoTracking() on p.VendorsVendorId equals v.VendorsVendorId
                         join c in _context.CorporateDivision.AsNoTracking() on p.CorporateDivisionId equals c.CorporateDivisionId
                         where p.ProjectPurchaseOrderSectionId == poId &&
                         (
                           (bool)i.IsProjectOrderTemplate || (bool)i.IsRealOrder
                         )
                         select new EMVendorPurchaseOrder
                         {
                             // A null ProjectDate becomes DateTime.MinValue. TaxRate is taken from
                             // the first default "Tax Rates" entry in the GetCommonCodeList list
                             // only when the section is taxable; otherwise it is 0.
                             // RealOrderAmount and ShowCMC fall back to 0 when null.
                             ID = p.ProjectPurchaseOrderSectionId,
                             ProjectPOID = p.ProjectPurchaseOrderHeaderId,
                             ProjectID = l.ProjectId, 
                             ProjectCode = l.Code, 
                             ProjectDate = l.ProjectDate == null? DateTime.MinValue : (DateTime)l.ProjectDate, 
                             POCode = p.Code, 
                             BillToID = p.CorporateDivisionId,
                             VendorID = (int)p.VendorsVendorId,
                             VendorName = v.QbvendorName,
                             Taxable = p.Taxable,
                             TaxRate = (bool)p.Taxable? (decimal)com.prilatra.MessageProcessor.MessageProcessor.GetCommonCodeList().Where(c => c.DropDownListName == "Tax Rates" && c.ParentItemID == c.ParentItemID && (bool)c.IsTaxRateDefault2).Select(t => t.TaxRate).FirstOrDefault() : 0.00M, 
                             PretaxTotal = p.RealOrderSectionSubTotal, 
                             TaxTotal = p.RealOrderSectionTaxTotal, 
                             RealOrderAmount = p.RealOrderAmount ?? 0.00M, 
                             OrderStatus = i.OrderStatusHeader,
                             BillingCorporatePOCode = c.PurchaseOrderCode,
                             ShowCMC = p.ShowOptionalFeeTypes ?? 0
                         }).FirstOrDefaultAsync();
        }

        // Get the PO with items and accounts for an Inventory vendor bill
        public async Task<EMVendorPurchaseOrder> GetInventoryVendorBillPurchaseOrderInfoAsync(int poId)
        {
            // Uses the same header projection as GetVendorBillPurchaseOrderInfoAsync. It also
            // attaches the section's PO items that still have quantity left to invoice, and each
            // item carries its active account postings. It returns null when nothing matches.
            return await (from p in _context.ProjectPurchaseOrderSections.AsNoTracking()
                          join h in _context.ProjectPurchaseOrderHeader.AsNoTracking() on
                              p.ProjectPurchaseOrderHeaderId equals h.ProjectPurchaseOrderHeaderId
                          join l in _context.Projects.AsNoTracking() on h.ProjectId equals l.ProjectId
                          join v in _context.Companies.AsNoTracking() on p.VendorsVendorId equals v.VendorsVendorId
                          join c in _context.CorporateDivision.AsNoTracking() on p.CorporateDivisionId equals c.CorporateDivisionId
                          where p.ProjectPurchaseOrderSectionId == poId &&
                          (
                            h.IsProjectOrderTemplate == true || h.IsRealOrder == true
                          )
                          select new EMVendorPurchaseOrder
                          {
                              // The Items subquery keeps only items with a positive Quantity that
                              // is greater than the quantity already invoiced (null counts as 0).
                              // For example, Quantity 10 with 4 invoiced is included, but Quantity
                              // 4 with 4 invoiced is not.
                              ID = p.ProjectPurchaseOrderSectionId,
                              ProjectPOID = p.ProjectPurchaseOrderHeaderId,
                              ProjectID = l.ProjectId,
                              ProjectCode = l.Code,
                              ProjectDate = l.ProjectDate == null ? DateTime.MinValue : (DateTime)l.ProjectDate,
                              POCode = p.Code,
                              BillToID = p.CorporateDivisionId,
                              VendorID = (int)p.VendorsVendorId,
                              VendorName = v.QbvendorName,
                              Taxable = p.Taxable,
                              TaxRate = (bool)p.Taxable ? (decimal)com.prilatra.MessageProcessor.MessageProcessor.GetCommonCodeList().Where(c => c.DropDownListName == "Tax Rates" && c.ParentItemID == c.ParentItemID && (bool)c.IsTaxRateDefault2).Select(t => t.TaxRate).FirstOrDefault() : 0.00M,
                              PretaxTotal = p.RealOrderSectionSubTotal,
                              TaxTotal = p.RealOrderSectionTaxTotal,
                              RealOrderAmount = p.RealOrderAmount ?? 0.00M,
                              OrderStatus = h.OrderStatusHeader,
                              BillingCorporatePOCode = c.PurchaseOrderCode,
                              ShowCMC = p.ShowOptionalFeeTypes ?? 0,
                              Items = (
                                    from i in _context.ProjectPurchaseOrderItems
                                    where (i.Quantity > 0 && i.Quantity! > (i.VendorInvoiceItemQuantity ?? 0) &&
                                    i.ProjectPurchaseOrderSectionId == p.ProjectPurchaseOrderSectionId)
                                    select new EMVendorPurchaseOrderItem
                                    {
                                        // Qty is the remaining quantity, Quantity minus the
                                        // quantity already invoiced: 10 - 4 = 6. ItemDate is
                                        // stamped with the current time rather than read from the
                                        // row. Null prices and amounts become 0, and a null
                                        // Description becomes an empty string.
                                        ID = i.ProjectPurchaseOrderItemId,
                                        Code = i.Code,
                                        ItemDate = DateTime.Now,
                                        Qty = (int)(i.Quantity ?? 0) - (i.VendorInvoiceItemQuantity ?? 0),
                                        UnitPrice = i.UnitPrice == null ? 0 : (decimal)i.UnitPrice,
                                        Markup = i.ProjectPurchaseOrderSection.Markup ?? 0,
                                        TotalPrice = i.TotalPrice == null ? 0 : (decimal)i.TotalPrice,
                                        TaxAmount = i.TaxAmount == null ? 0 : (decimal)i.TaxAmount,
                                        Description = i.Description ?? "",
                                        Type = i.Type,
                                        IsStrikeCost = i.IsStrikeCost,
                                        FinalUnitPrice = i.FinalUnitPrice == null? 0: (decimal) i.FinalUnitPrice,
                                        InventoryPull = i.InventoryPull,
                                        TaxIncludedCost = (bool) i.ProjectPurchaseOrderSection.IsTaxIncludedCost,
                                        AccountBalances = (from acc in _context.ProjectPurchaseOrderItemAccounts
                                                          where acc.Active == 1 && acc.ProjectPurchaseOrderItemId == i.ProjectPurchaseOrderItemId
                                                          select new EMVendorInvoiceItemAccount
                                                          {
                                                              ID = acc.ProjectPurchaseOrderItemAccountId,
                                                              AccountID = acc.AccountId,
                                                              DollarAmount = acc.DollarAmount,
                                                              ItemId = acc.ProjectPurchaseOrderItemId
                                                          }).ToList()
                                    }
                              ).ToList(),
                          }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Lists every visible product/supply acknowledgement on the section, including
        /// acknowledgements that are already fully invoiced, with the full acknowledged Amount and
        /// the amount invoiced so far.
        /// </summary>
        public async Task<List<EMVendorAcknowledgement>> GetAcknowledgementBalancesAsync(int poId)
        {
            return await (from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                          where a.ProjectPoitem.ProjectPurchaseOrderSectionId == poId &&
                          (
                            (bool)a.ProjectEventTypeItemsOrderItemQuantity.IsProductOrSupply &&
                            (((int?)a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty != 1) || a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty == null))
                          select new EMVendorAcknowledgement 
                          { 
                              AckID = a.ProjectPoacknowledgementId,
                              HotelPONum = a.ProjectEventsCateringOrder.EventOrderHotelPonum,
                              CategoryFriendlyName = a.ProjectEventTypeItemsOrderItemQuantity.EventItemFriendlyName == null? 
                              	String.Format("{0}{1}", (a.ProjectEventTypeItemsOrderItemQuantity.IsFinalGuaranteeCount == true)? "Guarantee" : "Orders", (a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2 == null)?
                                  "" : a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2): 
                              		a.ProjectEventTypeItemsOrderItemQuantity.EventItemFriendlyName,
                              CategoryActualName = (a.ProjectEventTypeItemsOrderItemQuantity.IsFinalGuaranteeCount == true) ? "Final Guarantee Count" : (a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2 == null) ?
                                  "" : a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2,
                              OrderDate = a.RealOrderDate == null ? a.ProjectEventsCateringOrder.ProjectEvent.EventDate : a.RealOrderDate,
                              Amount = (decimal)a.Amount,
                              Invoiced = ((decimal?)a.ProjectVendorInvoiceItemAccount.Sum(v => v.DollarAmount) ?? 0) > (decimal)a.ProjectPoitem.Amount? (decimal)a.ProjectPoitem.Amount: ((decimal?)a.ProjectVendorInvoiceItemAccount.Sum(v => v.DollarAmount) ?? 0)                              
                          }).ToListAsync();
        }

        /*
         * Acknowledged items (amount) that still has some balance to invoice for an order
        */
        public async Task<List<EMVendorAcknowledgement>> GetAcknowledgementsWithBalanceToInvoiceAsync(int poId)
        {
            // Like GetAcknowledgementBalancesAsync, but it keeps only acknowledgements whose
            // Amount is still greater than what has been posted against them, and it reports the
            // open balance instead of the full amount.
            return await (from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                          where a.ProjectPoitem.ProjectPurchaseOrderSectionId == poId &&
                          (
                            (bool)a.ProjectEventTypeItemsOrderItemQuantity.IsProductOrSupply &&
                            (((int?)a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty != 1) || a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty == null) &&
                            a.Amount > a.ProjectVendorInvoiceItemAccount.Sum(v => v.DollarAmount)
                           )
                          select new EMVendorAcknowledgement
                          {
                              // Amount here is the balance left to invoice and Invoiced is always
                              // 0. For example, an acknowledgement of 500 with postings of 120 and
                              // 80 is returned as Amount 300.
                              AckID = a.ProjectPoacknowledgementId,
                              HotelPONum = a.ProjectEventsCateringOrder.EventOrderHotelPonum,
                              CategoryFriendlyName = a.ProjectEventTypeItemsOrderItemQuantity.EventItemFriendlyName == null ?
                              	String.Format("{0}{1}", (a.ProjectEventTypeItemsOrderItemQuantity.IsFinalGuaranteeCount == true) ? "Guarantee" : "Orders", (a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2 == null) ?
                                  "" : a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2) :
                              		a.ProjectEventTypeItemsOrderItemQuantity.EventItemFriendlyName,
                              CategoryActualName = (a.ProjectEventTypeItemsOrderItemQuantity.IsFinalGuaranteeCount == true) ? "Final Guarantee Count" : (a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2 == null) ?
                                  "" : a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2,
                              OrderDate = a.RealOrderDate == null ? a.ProjectEventsCateringOrder.ProjectEvent.EventDate : a.RealOrderDate,
                              Amount = (decimal)a.Amount - (decimal)(a.ProjectVendorInvoiceItemAccount.Sum(v => v.DollarAmount) ?? 0),
                              Invoiced = 0
                          }).ToListAsync();
        }
        /*
         * Acknowledged items (amount) that still has some balance to invoice for an order
         * for web service invoices.
        */
        public async Task<List<EMVendorAcknowledgement>> GetAcknowledgementsForWebServiceInvoiceAsync(string ackNum)
        {
            // Matches acknowledgements by confirmation number instead of by PO section. It applies
            // no product/supply or hide-quantity filter and keeps only rows whose Amount exceeds
            // the invoiced sum computed in the let clause.
            return await (from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                          let invAmount = (decimal?)a.ProjectVendorInvoiceItemAccount.Sum(v => v.DollarAmount)
                          where a.Amount > invAmount && a.SlaconfirmationNumber == ackNum
                          select new EMVendorAcknowledgement
                          {
                              // Unlike GetAcknowledgementsWithBalanceToInvoiceAsync, this returns
                              // the full acknowledged Amount together with the invoiced sum, and
                              // that sum defaults to 0 when null, so the caller derives the open
                              // balance itself.
                              AckID = a.ProjectPoacknowledgementId,
                              HotelPONum = a.ProjectEventsCateringOrder.EventOrderHotelPonum,
                              CategoryFriendlyName = a.ProjectEventTypeItemsOrderItemQuantity.EventItemFriendlyName == null ?
                                  String.Format("{0}{1}", (a.ProjectEventTypeItemsOrderItemQuantity.IsFinalGuaranteeCount == true) ? "Guarantee" : "Orders", (a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2 == null) ?
                                  "" : a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2) :
                                  a.ProjectEventTypeItemsOrderItemQuantity.EventItemFriendlyName,
                              CategoryActualName = (a.ProjectEventTypeItemsOrderItemQuantity.IsFinalGuaranteeCount == true) ? "Final Guarantee Count" : (a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2 == null) ?
                                  "" : a.ProjectEventTypeItemsOrderItemQuantity.NonProductOrSupplyOverrideLine2,
                              OrderDate = a.RealOrderDate == null ? a.ProjectEventsCateringOrder.ProjectEvent.EventDate : a.RealOrderDate,
                              Amount = (decimal)a.Amount,
                              Invoiced = (decimal)(invAmount ?? 0)
                          }).ToListAsync();
        }

        /*
         * PO with items that still has some balance to invoice for an order.
         * This the PO items that already paid / no longer have any acknowledged amount left to invoice
        */
        public async Task<List<EMVendorPurchaseOrderItem>> GetPOsWithBalanceToInvoiceAsync(int poId)
        {
            // Returns the active items of an active section whose Quantity is greater than the
            // total UnitPriceQuantity posted against them, counting only postings made through
            // active, visible product/supply acknowledgements of that item.
            return await (from i in _context.ProjectPurchaseOrderItems.AsNoTracking()
                          where i.ProjectPurchaseOrderSectionId == poId &&
                          i.ProjectPurchaseOrderSection.Active == 1 &&
                          i.Active == 1 &&
                          i.Quantity > ( 
                              (from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                              where a.ProjectPoitemId == i.ProjectPurchaseOrderItemId &&
                              (
                                  (bool)a.Active &&
                                  (bool)a.ProjectEventTypeItemsOrderItemQuantity.IsProductOrSupply &&
                                  (((int?)a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty != 1) || a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty == null)
                               )
                               from p in a.ProjectVendorInvoiceItemAccount select p.UnitPriceQuantity).Sum() ?? 0
                           )
                          select new EMVendorPurchaseOrderItem
                          {
                              // Qty is recomputed with the same subquery as the filter: Quantity
                              // 12 with posted quantities 5 and 3 gives 12 - 8 = 4. If the filter
                              // and this expression ever differ, items could be returned with zero
                              // or negative Qty.
                              ID = i.ProjectPurchaseOrderItemId,
                              Code = i.Code,
                              ItemDate = DateTime.Now,
                              Qty = (i.Quantity ?? 0) -((
                        from a in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                        where a.ProjectPoitemId == i.ProjectPurchaseOrderItemId &&
                        (
                            (bool)a.Active &&
                            (bool)a.ProjectEventTypeItemsOrderItemQuantity.IsProductOrSupply &&
                            (((int?)a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty != 1) || a.ProjectEventTypeItemsOrderItemQuantity.IsHideQty == null)
                         )
                         from p in a.ProjectVendorInvoiceItemAccount select (int?)p.UnitPriceQuantity).Sum() ?? 0),
                              UnitPrice = i.UnitPrice ?? 0,
                              Markup = i.ProjectPurchaseOrderSection.Markup ?? 0,
                              TotalPrice = (decimal)(i.TotalPrice ?? 0),

                              TaxAmount = i.TaxAmount ?? 0,
                              FinalUnitPrice = i.FinalUnitPrice ?? 0,
                              Description = i.Description,
                              Type = i.Type,
                              IsStrikeCost = i.IsStrikeCost,
                              InventoryPull = i.InventoryPull,
                              TaxIncludedCost = (bool)i.ProjectPurchaseOrderSection.IsTaxIncludedCost
                          }).ToListAsync();
        }


        /// <summary>
        /// Returns two account entries for each active "Product Types" row of the division: first a
        /// WIP entry and then a COGS entry. Both entries carry the COGS account id, so a caller can
        /// map a WIP account to its COGS account.
        /// </summary>
        public async Task<List<EMAccount>> GetAccountsForProductTypeAsync(List<string> prodTypes, int corpDivId)
        {
            // The list name and item text are trimmed before they are compared, so padded values
            // in the drop-down tables still match.
            var corporateProductTypeAccounts = _context.CorporateDivisionDropDown.AsNoTracking()
            .Where(cd => cd.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Product Types" &&
                cd.Active == 1 && cd.CorporateDivisionId == corpDivId);

            // A row with no WIP account produces an entry with ID 0 rather than being skipped.
            var wipAccounts = corporateProductTypeAccounts.Select(cd => new EMAccount
            {
                ID = cd.WipaccountId ?? 0,
                IsWIPAccount = true,
                RelatedProductType = cd.ParentDropDownItem.DropDownListItemText.Trim(),
                COGSAccountID = cd.CogsaccountId ?? 0

            });
            // The COGS entries use the same filtered rows, so each row contributes exactly one WIP
            // entry and one COGS entry.
            var cogsAccounts = corporateProductTypeAccounts.Select(cd => new EMAccount
            {
                ID = cd.CogsaccountId ?? 0,
                IsWIPAccount = false,
                RelatedProductType = cd.ParentDropDownItem.DropDownListItemText.Trim(),
                COGSAccountID = cd.CogsaccountId ?? 0

            });

            // Concat combines both projections into a single database query that returns all of
            // the entries.
            return await wipAccounts.Concat(cogsAccounts).ToListAsync();
        }

        // Get total amount already charged for an order in each account found in corporate divisions product types.
        public async Task<Dictionary<int, decimal>> GetCOGSChargedForOrderAsync(int orderId, List<int> cogsAccountIds)
        {
            // Sums the dollar amounts of active, acknowledgement-linked postings on active bills
            // of the active vendor-bill record type, limited to the given COGS account ids and to
            // visible product/supply lines, and groups the result by account.
            var cogsCharges = await (from a in _context.ProjectVendorInvoiceItemAccount.AsNoTracking()
                          join p in _context.Poinvoices on a.VendorInvoiceId equals p.PoinvoiceId
                          where p.VendorInvoiceRecordType == (int)EMEnums.EnumVendorInvoiceRecordType.ActiveVendorBill &&
                          a.Active == 1 && p.Active == 1 &&
                          a.AcknowledgementId != null && a.AccountId != null && cogsAccountIds.Contains((int)a.AccountId) &&
                          (
                            (bool)a.ProjectPoacknowledgement.ProjectEventTypeItemsOrderItemQuantity.IsProductOrSupply &&
                            (((int?)a.ProjectPoacknowledgement.ProjectEventTypeItemsOrderItemQuantity.IsHideQty != 1) || a.ProjectPoacknowledgement.ProjectEventTypeItemsOrderItemQuantity.IsHideQty == null)
                           )
                          group a by a.AccountId into grp
                          select new { Account = grp.Key, Amount = grp.Sum(a => a.DollarAmount) }
                          ).ToDictionaryAsync(k => (int)k.Account!, v => (decimal)(v.Amount ?? 0.00M));

            // The dictionary maps an account id to its total, with a null sum stored as 0.
            // Postings of 40 and 60 on account 5 give {5: 100}. An account with no postings is
            // absent from the dictionary, not present with 0.
            return cogsCharges;
        }

        /// <summary>
        /// Returns the inventory account for each active product-type row of the division whose
        /// trimmed item text is in prodTypes. Rows without an inventory account are excluded, so ID
        /// is never the 0 fallback here.
        /// </summary>
        public async Task<List<EMAccount>> GetInventoryAccountsForProductTypesAsync(HashSet<string> prodTypes, int corpDivId)
        {
            return await _context.CorporateDivisionDropDown.AsNoTracking()
            .Where(cd => cd.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Product Types" &&
                        cd.Active == 1 && cd.CorporateDivisionId == corpDivId && prodTypes.Contains(cd.ParentDropDownItem.DropDownListItemText.Trim()) &&
                        cd.InventoryAccountId != null
                  ).Select(cd => new EMAccount
                  {
                      ID = cd.InventoryAccountId ?? 0,
                      RelatedProductType = cd.ParentDropDownItem.DropDownListItemText.Trim()

                  }).ToListAsync();
        }

        /// <summary>
        /// Inserts a new bill, links its acknowledgements, and adds its items and account postings,
        /// all inside one transaction. It needs the single transaction-settings row so that it can
        /// number the bill.
        /// </summary>
        public async Task<EMVendorInvoice> CreateVendorInvoiceWithItemsAsync(Poinvoices invoice, List<PoinvoiceItems> invoiceItems, 
            List<ProjectVendorInvoiceItemAccount> glAccounts, bool cadTax)
        {
            // The settings row is loaded and tracked before the transaction begins. Its counter
            // change is written by the first SaveChangesAsync inside the transaction and is rolled
            // back with everything else on failure.
            var qbTxnSettings = await _context.QuickBooksTransSetting.FirstOrDefaultAsync();
            if (qbTxnSettings == null)
            {
                throw new Exception("QuickBooksTransSetting not found in database.");
            }

            // Each step saves separately because the later steps need the generated invoice id.
            // The transaction ensures that a failure in any step undoes the earlier saves.
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // The counter is incremented once. For example, a stored value of 41 becomes
                    // 42, and the bill's TxnId becomes "SPID-42".
                    qbTxnSettings.SpecialVendorBillId = qbTxnSettings.SpecialVendorBillId += 1;
                    var txnNumber = "SPID-" + qbTxnSettings.SpecialVendorBillId;

                    invoice.TxnId = txnNumber;
                    invoice.InvoiceNumber = (invoice.InvoiceNumber ?? "").Trim();

                    // Saving the invoice first assigns PoinvoiceId, which the acknowledgements,
                    // items and postings then reference.
                    await _context.Poinvoices.AddAsync(invoice);
                    await _context.SaveChangesAsync();
                    var invoiceId = invoice.PoinvoiceId;

                    // Add Acknowledgements
                    var ackToUpdate = await _context.ProjectPurchaseOrderAcknowledgements.Where(a => invoice.Acknowledgements.Contains(a.ProjectPoacknowledgementId)).ToListAsync();

                    // Acknowledgements whose ids are listed in invoice.Acknowledgements are loaded
                    // tracked and pointed at the new invoice. Ids that match no row are ignored.
                    ackToUpdate.ForEach(a => a.PoinvoiceId = invoiceId);
                    await _context.SaveChangesAsync();

                    // The foreign keys on the items and postings are set by hand, so both lists
                    // must be passed in without an invoice id of their own.
                    foreach (var i in invoiceItems)
                    {
                        i.PoinvoiceId = invoiceId;
                    }

                    // Add Invoice Items
                    await _context.PoinvoiceItems.AddRangeAsync(invoiceItems);
                    await _context.SaveChangesAsync();

                    foreach (var acc in glAccounts)
                    {
                        acc.VendorInvoiceId = invoiceId;
                    }

                    // Add Accounts
                    await _context.ProjectVendorInvoiceItemAccount.AddRangeAsync(glAccounts);
                    await _context.SaveChangesAsync();

                    // The commit happens only after all four saves succeed. The returned
                    // EMVendorInvoice is built from the same entity instances that were passed in,
                    // and those now carry their generated ids.
                    await transaction.CommitAsync();

                    return new EMVendorInvoice(invoice, invoiceItems, glAccounts);
                }
                catch (Exception e)
                {
                    // Any failure rolls back the counter, the invoice, the acknowledgement links,
                    // the items and the postings, and then the exception is thrown again to the
                    // caller.
                    await transaction.RollbackAsync();
                    throw e;
                }
            }
        }

        /*
        *   Update vendor invoice with items and accounts if they updated from being 
        *   downloaded (item and accounts can't be modified for those invoices)
        *   If they're not updated, just sends back existing items and accounts
        *   Returns any row with updates
        */
        public async Task<EMVendorInvoice> UpdateVendorInvoiceAsync(Poinvoices invoice, List<PoinvoiceItems> newInvoiceItems,
            List<ProjectVendorInvoiceItemAccount> glAccounts, bool cadTax, bool preserveSendToAccounting = false)
        {
            // Runs the whole update inside one transaction. Acknowledgement unlinks are staged
            // first. The stored invoice is loaded tracked and throws if the id does not exist.
            // Items and postings are replaced only when IsUpdateItems allows it.
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // Go through all the Acknowledgements on the Poinvoice
                    var ackUpdates = await UpdateAcksWithVendorInvoiceIDAsync(invoice.PoinvoiceId, invoice.Acknowledgements);

                    // FirstAsync throws when the invoice id has no row, and the catch below then
                    // rolls back the transaction.
                    var oldInvoice = await (from v in _context.Poinvoices
                                           where v.PoinvoiceId == invoice.PoinvoiceId
                                           select v).FirstAsync();

                    invoice.InvoiceNumber = (invoice.InvoiceNumber ?? "").Trim();

                    // The invoice number and dates are copied onto the stored invoice only when at
                    // least one acknowledgement was unlinked from the bill.
                    if (ackUpdates.Count > 0)
                    {
                        oldInvoice.InvoiceNumber = invoice.InvoiceNumber;
                        oldInvoice.InvDate = invoice.InvDate;
                        oldInvoice.DueDate = invoice.DueDate;
                        oldInvoice.PaidOn = invoice.PaidOn;
                    }

                    // When preserveSendToAccounting is set, the stored send-to-accounting and
                    // accounting-invoice flags overwrite the incoming values, so the caller cannot
                    // change them.
                    if (preserveSendToAccounting)
                    {
                        // Don't update Send To Accounting setting from user. This will cause extra logic to apply if it's changed to not sent.
                        invoice.SendToAccounting = oldInvoice.SendToAccounting;
                        invoice.Qbinvoice = oldInvoice.Qbinvoice;
                    }

                    // With no new items, bills that came from a download or a PO amendment keep
                    // their items. Any other bill has its items and postings removed and is left
                    // without items.
                    if (newInvoiceItems == null)
                    {
                        if (oldInvoice.FromDownload == 1 || oldInvoice.FromPoamendment == 1)
                            invoice.IsUpdateItems = false; // Can't update items from existing invoice
                        else
                            invoice.IsUpdateItems = true; // Just remove items from existing invoice and add them again
                    }

                    // IsUpdateItems must have a value at this point; a null value makes the bool
                    // cast throw.
                    if ((bool)invoice.IsUpdateItems)
                    {
                        // Invoice has had items created by Project Order View and not user can update items

                        if(newInvoiceItems != null)
                        {
                            foreach (var item in newInvoiceItems)
                            {
                                item.PoinvoiceId = oldInvoice.PoinvoiceId;
                            }
                        }
                        // The old items and then the old postings for this invoice are all removed
                        // and saved before anything is added, so the new rows fully replace them.
                        var oldInvoiceItems = _context.PoinvoiceItems.Where(a => a.PoinvoiceId == invoice.PoinvoiceId);

                        // Just delete all the old items and re-add
                        _context.PoinvoiceItems.RemoveRange(oldInvoiceItems);
                        await _context.SaveChangesAsync();

                        var oldAccts = _context.ProjectVendorInvoiceItemAccount.Where(a => a.VendorInvoiceId == invoice.PoinvoiceId);
                        _context.ProjectVendorInvoiceItemAccount.RemoveRange(oldAccts);
                        await _context.SaveChangesAsync();

             
                        // For a taxed bill the incoming postings are rebuilt from the new items
                        // and grouped by purchasing account. This branch requires newInvoiceItems
                        // to be non-null and glAccounts to hold a purchase-account template at
                        // index 0.
                        if(invoice.Taxed == 1)
                        {
                            var invoiceItems = newInvoiceItems;
                        
                            // Non-inventory bills exclude untaxed add-on lines and count
                            // tax-included-cost lines as 0 toward both the amount and the tax.
                            if(invoice.IsInventoryInvoice == null || invoice.IsInventoryInvoice == 0)
                            {
                                // The subtotals by TaxFlag are used only to find out whether any
                                // untaxed lines exist at all.
                                var subtotals = invoiceItems.GroupBy(i => i.TaxFlag).Select(grp => new
                                {
                                    TaxFlag = grp.Key,
                                    Amount = grp.Sum(i => ((bool)i.TaxIncludedCost) ? 0.00M : i.AmountWithUnitPriceQuantity ?? 0.00M)
                                }).ToList();

                                // When an untaxed group exists, the untaxed lines are dropped
                                // except those marked as tax-included cost, which are kept and
                                // contribute 0.
                                var addOnTotal = subtotals.Where(i => i.TaxFlag == false).FirstOrDefault();
                                if (addOnTotal != null)
                                {
                                    // Example: A (account 10, 100, tax 8, taxed), B (account 10,
                                    // 50, tax 4, taxed) and C (account 20, 30, untaxed). C is
                                    // dropped, leaving one group for account 10 with Amount 150
                                    // and Taxes 12.
                                    invoiceItems = invoiceItems.Where(i => i.TaxFlag == true || (i.TaxFlag == false && (bool)i.TaxIncludedCost)).ToList();
                                }

                                // Add different account postings for different tax rates on the invoice.
                                var taxGrps = invoiceItems.Select(i => new
                                {
                                    PurchAcc = i.InvPurchasingAccount,
                                    Amt = ((bool)i.TaxIncludedCost) ? 0.00M : i.AmountWithUnitPriceQuantity ?? 0.00M,
                                    TaxAmt = ((bool)i.TaxIncludedCost) ? 0.00M : i.TaxAmount ?? 0.00M
                                }).GroupBy(a => a.PurchAcc).Select(grp => new
                                {
                                    Account = grp.Key,
                                    Amount = grp.Sum(i => i.Amt),
                                    Taxes = grp.Sum(i => i.TaxAmt)
                                }).ToList();

                                // Each account group writes its amount into the entry at index 0,
                                // and writes its tax into the entry at index 1 only when the tax
                                // is positive. In the example this gives a 150 posting to account
                                // 10 and a 12 tax posting.
                                var tempAccs = new List<ProjectVendorInvoiceItemAccount>();

                                foreach (var grp in taxGrps)
                                {
                                    glAccounts[0].AccountId = grp.Account;
                                    glAccounts[0].DollarAmount = grp.Amount;
                                    glAccounts[0].UnitPriceQuantity = grp.Amount;
                                    tempAccs.Add(glAccounts[0]);

                                    // A tax posting requires glAccounts to have a second entry.
                                    // Groups with zero tax add no tax posting.
                                    if (grp.Taxes > 0)
                                    {
                                        glAccounts[1].DollarAmount = grp.Taxes;
                                        glAccounts[1].UnitPriceQuantity = grp.Taxes;
                                        tempAccs.Add(glAccounts[1]);
                                    }
                                }
                                // The rebuilt list replaces the incoming postings, so only these
                                // entries are added below and returned.
                                glAccounts = tempAccs;
                            } else
                            {
                                // Inventory bills keep every line at its full amount. Tax is
                                // summed but no tax posting is added, so each account group
                                // produces only a purchase posting.
                                var taxGrps = invoiceItems.Select(i => new
                                {
                                    PurchAcc = i.InvPurchasingAccount,
                                    Amt = i.AmountWithUnitPriceQuantity ?? 0.00M,
                                    TaxAmt = i.TaxAmount ?? 0.00M
                                }).GroupBy(a => a.PurchAcc).Select(grp => new
                                {
                                    Account = grp.Key,
                                    Amount = grp.Sum(i => i.Amt),
                                    Taxes = grp.Sum(i => i.TaxAmt)
                                }).ToList();

                                var tempAccs = new List<ProjectVendorInvoiceItemAccount>();

                                foreach (var grp in taxGrps)
                                {
                                    glAccounts[0].AccountId = grp.Account;
                                    glAccounts[0].DollarAmount = grp.Amount;
                                    glAccounts[0].UnitPriceQuantity = grp.Amount;
                                    tempAccs.Add(glAccounts[0]);
                                }

                                glAccounts = tempAccs;
                            }
                        }


                        // New items, when present, are added only after the old rows are gone. The
                        // postings are added even when there are no new items.
                        if (newInvoiceItems != null)
                        {
                            // Add Invoice Items
                            await _context.PoinvoiceItems.AddRangeAsync(newInvoiceItems);
                            await _context.SaveChangesAsync();
                        }

                        // Add Accounts (with accounts already inside glAccounts)
                        await _context.ProjectVendorInvoiceItemAccount.AddRangeAsync(glAccounts);
                        await _context.SaveChangesAsync();
                    }

                    await transaction.CommitAsync();
                    // Returns the incoming invoice, the new items only when the list is non-empty
                    // (otherwise null), and the postings that were written.
                    return new EMVendorInvoice((invoice.PoinvoiceId == null)? oldInvoice: invoice, (newInvoiceItems != null && newInvoiceItems.Count > 0)? newInvoiceItems : null , glAccounts);
                }
                catch (Exception e)
                {
                    // Rolls back the unlinks, removals and inserts made in this call, and then
                    // throws the exception again.
                    await transaction.RollbackAsync();
                    throw e;
                }
            }
        }

        // Get a Vendor Invoice from the database
        public async Task<EMVendorInvoice> GetVendorInvoiceAsync(int invoiceId)
        {
            // The invoice can be null when the id does not exist, and it is still passed to the
            // EMVendorInvoice constructor together with the two lists.
            var invoice = await (from p in _context.Poinvoices.AsNoTracking()
                                 where p.PoinvoiceId == invoiceId
                                 select p).FirstOrDefaultAsync();

            // Only active items and active postings are returned. Inactive rows stay in the
            // database but are left out of the result.
            var invoiceItems = await (from p in _context.PoinvoiceItems.AsNoTracking()
                                      where p.Active == 1 && p.PoinvoiceId == invoiceId
                                      select p).ToListAsync();

            var glAccounts = await (from p in _context.ProjectVendorInvoiceItemAccount.AsNoTracking()
                                    where p.Active == 1 && p.VendorInvoiceId == invoiceId
                                    select p).ToListAsync();

            return new EMVendorInvoice(invoice, invoiceItems, glAccounts);
        }

        // Delete account post from the database
        public async Task DeleteAccountPostingsAsync(int accountId)
        {
            // FindAsync first checks entities the context already tracks and queries only on a
            // miss. An unknown id is a silent no-op.
            var account = await _context.ProjectVendorInvoiceItemAccount.FindAsync(accountId);

            if (account != null)
            {
                _context.Remove(account);
                await _context.SaveChangesAsync();
            }
        }

        // Go through all the Acknowledgements on the Vendor Invoice, make sure they are updated to the proper Acknowledgement(s)
        public async Task<HashSet<int>> UpdateAcksWithVendorInvoiceIDAsync(int invoiceId, List<int> ackIds)
        {
            // Unlinks every acknowledgement that currently points at the invoice but is not in
            // ackIds. Ids in ackIds that are not yet linked are not linked here. It returns the
            // ids it unlinked.
            var oldInvoiceAcks = await (from p in _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                                        where p.PoinvoiceId == invoiceId
                                        select p.ProjectPoacknowledgementId).ToListAsync();

            HashSet<int> ackUpdates = new HashSet<int>();

            // The stored links are read without tracking, so key-only stubs can be attached below
            // without clashing with loaded entities.
            foreach (var ackId in oldInvoiceAcks)
            {
                // ackIds must not be null; List.Contains is called on it for each stored link.
                if (!ackIds.Contains(ackId))
                {
                    // Acknowledgment Id was removed from vendor invoice during edit
                    var oldAck = new ProjectPurchaseOrderAcknowledgements
                    {
                        ProjectPoacknowledgementId = ackId,
                        PoinvoiceId = null
                    };

                    // Only PoinvoiceId is marked as modified, so the later update sets that one
                    // column to null. Nothing is saved here; a later SaveChangesAsync on the
                    // context writes it.
                    _context.Attach(oldAck);
                    _context.Entry(oldAck).Property(x => x.PoinvoiceId).IsModified = true;
                    ackUpdates.Add(ackId);
                }
            }

            // UpdateVendorInvoiceAsync uses the count of this set to decide whether to copy the
            // header fields.
            return ackUpdates;
        }

        // Updates the "Base" vendor invoice info from the database
        public async Task UpdateBaseVendorInfoAsync(EMVendorInvoice inv)
        {
            // Updates six header columns by key without reading the row first, by attaching a stub
            // that holds only the id.
            var oldInvoice = new Poinvoices
            {
                PoinvoiceId = inv.ID
            };

            // Attach throws if another entity with the same id is already tracked by the context.
            _context.Attach(oldInvoice);
            _context.Entry(oldInvoice).Property(x => x.InvoiceNumber).CurrentValue = inv.InvoiceNumber;
            _context.Entry(oldInvoice).Property(x => x.InvoiceNumber).IsModified = true;

            _context.Entry(oldInvoice).Property(x => x.InvDate).CurrentValue = inv.InvoiceDate;
            _context.Entry(oldInvoice).Property(x => x.InvDate).IsModified = true;

            _context.Entry(oldInvoice).Property(x => x.DueDate).CurrentValue = inv.DueDate;
            _context.Entry(oldInvoice).Property(x => x.DueDate).IsModified = true;

            // The booleans are stored as short flags: true becomes 1 and false becomes 0.
            _context.Entry(oldInvoice).Property(x => x.SendToAccounting).CurrentValue = inv.SentToAccounting ? (short)1 : (short)0;
            _context.Entry(oldInvoice).Property(x => x.SendToAccounting).IsModified = true;

            _context.Entry(oldInvoice).Property(x => x.Qbinvoice).CurrentValue = inv.QBInvoice ? (short)1 : (short)0;
            _context.Entry(oldInvoice).Property(x => x.Qbinvoice).IsModified = true;

            _context.Entry(oldInvoice).Property(x => x.PaidOn).CurrentValue = inv.PaidOn;
            _context.Entry(oldInvoice).Property(x => x.PaidOn).IsModified = true;

            // When no row has the id, the update affects zero rows and EF Core raises
            // DbUpdateConcurrencyException.
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // That case is reported as a general Exception that names the missing invoice id.
                throw new Exception($"EMVendorInvoiceRepository - UpdateBaseVendorInfoAsync: Could not find an invoice with ID {inv.ID} to update");
            }
        }

        public async Task DeleteAsync(int invId)
        {
            // Removes a bill and everything attached to it inside one transaction and with one
            // SaveChangesAsync, using key-only stubs so that no full rows are loaded.
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                // Mark all acknowledgements that this vendor invoice is attached to as no longer attached.
                foreach (var id in await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking().Where(a => a.PoinvoiceId == invId).Select(a => a.ProjectPoacknowledgementId).ToListAsync())
                {
                    // Each acknowledgement linked to the bill gets a stub with only PoinvoiceId
                    // marked as modified. The acknowledgements stay, and only the link is cleared.
                    var a = new ProjectPurchaseOrderAcknowledgements
                    {
                        ProjectPoacknowledgementId = id,
                        PoinvoiceId = null,
                    };
                    _context.Attach(a);
                    _context.Entry(a).Property(x => x.PoinvoiceId).IsModified = true;
                }

                // Remove accounts
                List<int> accounts = await _context.ProjectVendorInvoiceItemAccount.AsNoTracking().Where(a => a.VendorInvoiceId == invId).Select(a => a.ProjectVendorInvoiceItemAccountId).ToListAsync();
                // Stubs are created only when rows exist, so a bill with no postings or items just
                // skips these removals.
                if (accounts.Count > 0)
                {
                    // Removing an untracked stub attaches it in the Deleted state, and this
                    // produces a delete by key.
                    var accts = accounts.Select(id => new ProjectVendorInvoiceItemAccount { ProjectVendorInvoiceItemAccountId = id });
                    _context.ProjectVendorInvoiceItemAccount.RemoveRange(accts);
                }

                // Remove invoice items
                List<int> items = await _context.PoinvoiceItems.AsNoTracking().Where(i => i.PoinvoiceId == invId).Select(i => i.PoinvoiceItemId).ToListAsync();
                if (items.Count > 0)
                {
                    var inv = items.Select(id => new PoinvoiceItems { PoinvoiceItemId = id });
                    _context.PoinvoiceItems.RemoveRange(inv);
                }

                // Remove vendor invoice
                var entity = new Poinvoices { PoinvoiceId = invId };
                // The single SaveChangesAsync writes the acknowledgement unlinks, the deletes of
                // postings and items, and the delete of the invoice together.
                _context.Attach(entity);
                _context.Remove(entity);
                await _context.SaveChangesAsync();

                await transaction.CommitAsync();
            }
            catch
            {
                // Any failure rolls back and throws a generic exception in place of the original
                // one.
                await transaction.RollbackAsync();
                throw new Exception($"EMVendorInvoiceRepository - DeleteAsync: There was an error when trying to delete the Vendor Invoice.");
            }
        }

        /// <summary>
        /// Lists the active vendor bills of a division that are flagged for sending but not yet
        /// marked as invoiced in accounting and not in PO invoicing, sorted by vendor name and then
        /// invoice number.
        /// </summary>
        public async Task<System.Collections.Generic.List<jalvoTec.BusinessObjects.EMVendorInvoice>> GetVendorBillsToSendToQBAsync(int corpDivId) {
            return await (from inv in _context.Poinvoices.AsNoTracking()
                          join po in _context.ProjectPurchaseOrderSections.AsNoTracking() on inv.ProjectPurchaseOrderSectionId equals po.ProjectPurchaseOrderSectionId

                          join v in _context.Companies.AsNoTracking() on po.VendorsVendorId equals v.VendorsVendorId
                          where inv.SendToAccounting == 1 && inv.Qbinvoice == 0 && inv.Active == 1 && po.Active == 1
                          && inv.Poinvoicing == 0 && inv.VendorInvoiceRecordType == (int)EMEnums.EnumVendorInvoiceRecordType.ActiveVendorBill && po.CorporateDivisionId == corpDivId
                          orderby v.QbvendorName, inv.InvoiceNumber
                          select new EMVendorInvoice()
                          {
                              ID = inv.PoinvoiceId,
                              InvoiceNumber = inv.InvoiceNumber,
                              PurchaseOrderID = po.ProjectPurchaseOrderSectionId,
                              VendorName = v.QbvendorName
                          }).ToListAsync();
        }

        /// <summary>
        /// Sets PaidOn (which may be null) on each given invoice without loading it. An empty array
        /// returns immediately without touching the database.
        /// </summary>
        public async Task UpdatePaidOnDatesAsync(int[] invIds, DateTime? date)
        {
            if (invIds.Length == 0)
            {
                return;
            }
            // Distinct matters because attaching two stubs with the same key would throw. For
            // example, ids {3, 3, 7} yield two stubs.
            var invs = invIds.Distinct().Select(id => new Poinvoices
            {
                PoinvoiceId = id,
                PaidOn = date
            }).ToList();

            // Only PaidOn is flagged as modified, so the other columns of the invoices are left as
            // they are.
            _context.AttachRange(invs);
            foreach (var inv in invs)
            {
                _context.Entry(inv).Property(x => x.PaidOn).IsModified = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Flags each given bill as sent to accounting through stubs, with one save for all of
        /// them.
        /// </summary>
        public async Task MarkAsSentAsync(HashSet<int>? ids)
        {
            // A null or empty set is treated as an error rather than as a no-op.
            if (ids == null || ids.Count == 0)
            {
                throw new Exception("EMVendorInvoiceRepository - MarkAsSentAsync: No Vendor Bills were selected to mark as sent.");
            }

            foreach (var id in ids)
            {
                // The value is set after the stub is attached and the property is also flagged as
                // modified, so the update includes SendToAccounting.
                var e = new Poinvoices { PoinvoiceId = id };
                _context.Poinvoices.Attach(e);
                e.SendToAccounting = 1;
                _context.Entry(e).Property(x => x.SendToAccounting).IsModified = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns which of the given bills already have a transaction id. The online flag selects
        /// the TxnIdqbo column; otherwise the TxnId column is used.
        /// </summary>
        public async Task<HashSet<int>> GetPreviouslySentVendorBillIdsAsync(IEnumerable<int>? poInvoiceIds, bool online)
        {
            // Duplicates are removed, and null or empty input returns an empty set without
            // querying.
            var ids = poInvoiceIds?.Distinct().ToList() ?? new List<int>();
            if (ids.Count == 0)
            {
                return new HashSet<int>();
            }

            var query = _context.Poinvoices.AsNoTracking()
                .Where(p => ids.Contains(p.PoinvoiceId));

            // A transaction id that is blank after trimming counts as not sent.
            query = online
                ? query.Where(p => p.TxnIdqbo != null && p.TxnIdqbo!.Trim() != "")
                : query.Where(p => p.TxnId != null && p.TxnId.Trim() != "");

            // The result can contain only ids that were passed in and exist in the table.
            return new HashSet<int>(await query.Select(p => p.PoinvoiceId).ToListAsync());
        }

        /// <summary>
        /// Records the transaction id returned for a bill and flags the bill as sent. It returns
        /// false when the bill does not exist and true after saving.
        /// </summary>
        public async Task<bool> MarkVendorBillSentAsync(int poInvoiceId, string txnId, bool online)
        {
            // The bill is loaded tracked, so the property changes below are detected and saved
            // without any explicit Attach.
            var vb = await _context.Poinvoices.FirstOrDefaultAsync(p => p.PoinvoiceId == poInvoiceId);
            if (vb == null)
            {
                return false;
            }

            // The online flag decides which column receives the id; the other column is left
            // unchanged.
            if (online)
            {
                vb.TxnIdqbo = txnId;
            }
            else
            {
                vb.TxnId = txnId;
            }
            vb.SendToAccounting = 1;

            await _context.SaveChangesAsync();
            return true;
        }
    }
}
