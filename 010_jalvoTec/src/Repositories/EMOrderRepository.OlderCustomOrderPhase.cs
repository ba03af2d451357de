/*
 * Turns a map of part IDs to quantities into order items and matching account rows for one project
 * phase, saves them together and returns converted copies. The parts, the division's dropdown
 * settings, the project-type accounts (optionally) and the state's taxability by category are
 * loaded first as in-memory lookups. A per-part loop then uses those lookups to work out price,
 * sales tax, the commission split and GST/PST amounts. Every new row is only added to the context,
 * so one SaveChangesAsync at the end writes them all.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        public async Task<List<EMOrderItem>> CreateCustomOrderPhase(
             Dictionary<int, decimal> partsToAdd
           , EMProject project
           , EMProjectPhase phase
           , int orderId
           , short priority
           , decimal taxRate
           , bool pool
           , bool projectQBAccounts
           , CorporateDivisionDropDown cadTaxProfile
           )
        {
            // The dictionary keys are the part IDs to load; the quantities are read back per part
            // in the loop. An ID with no matching part produces no item.
            List<int> masterIds = partsToAdd.Select(p => p.Key).ToList();

            var pts = await _context.Parts
              .AsNoTracking()
              .Where(p => masterIds.Contains(p.PartId))
              .ToListAsync();

            // Both lists are fetched in one query, limited to active settings of the project's
            // division, and are split apart in memory below.
            var dd = await _context.DropDownListItems.AsNoTracking()
        .Where(d =>
            (d.ParentList.DropDownListText.Trim() == "Product Types" || d.ParentList.DropDownListText.Trim() == "Parts Categories") &&
            d.CorporateDivisionDropDown.CorporateDivisionId == project.CorporateDivision.ID &&
            d.CorporateDivisionDropDown.Active == 1)
        .Select(d => new
        {
            d.ParentList.DropDownListText,
            Item = d.DropDownListItemText.Trim(),
            Comm = d.CorporateDivisionDropDown.Commissionable ?? (short)0,
            GST = d.CorporateDivisionDropDown.Gst ?? (short)0,
            PST = d.CorporateDivisionDropDown.Pst ?? (short)0,
            AccountID = d.CorporateDivisionDropDown.AccountId ?? 0,
            TaxAccountID = d.CorporateDivisionDropDown.TaxAccountId ?? 0
        })
        .ToListAsync();

            // If the project-type query matches nothing, FirstOrDefaultAsync returns null. That is
            // why the loop reads these accounts through ?. and falls back to 0.
            CorporateDivisionDropDown projectTypeAccounts = new CorporateDivisionDropDown();
            if (projectQBAccounts)
            {
                projectTypeAccounts = await _context.CorporateDivisionDropDown.AsNoTracking()
                .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Project Types" && x.Active == 1 && x.CorporateDivisionId == project.CorporateDivision.ID)
                .Where(x => x.ParentDropDownItem.DropDownListItemText.Trim() == project.ProjectType.Trim())
                .Select(x => new CorporateDivisionDropDown() { AccountId = x.AccountId, TaxAccountId = x.TaxAccountId })
                .FirstOrDefaultAsync();
            }
            // Item texts must be unique within the list. Distinct only removes rows that match in
            // every field, so two rows with the same text but different values would make
            // ToDictionary throw.
            var commdd = dd
            .Where(x => x.DropDownListText.Trim() == "Product Types")
            .Distinct()
            .ToDictionary(x => x.Item, x => x.Comm);

            var accountsdd = dd
                .Where(x => x.DropDownListText.Trim() == "Product Types")
                .Distinct()
                .ToDictionary(x => x.Item, x => x.AccountID);

            var taxaccountsdd = dd
                .Where(x => x.DropDownListText.Trim() == "Product Types")
                .Distinct()
                .ToDictionary(x => x.Item, x => x.TaxAccountID);

            var cc = dd
                .Where(x => x.DropDownListText.Trim() == "Parts Categories")
                .Distinct()
                .ToList();

            var taxdd = cc.ToDictionary(x => x.Item, x => x.GST);
            var pstdd = cc.ToDictionary(x => x.Item, x => x.PST);

            Dictionary<string, short> taxableByCategoryDD = new Dictionary<string, short>();

            // Without a company state this map stays empty, so every part gets taxable 0 and its
            // sales tax is zero.
            if (!string.IsNullOrEmpty(project.Company?.ZipCodeInfo?.State))
            {
                // Each parts category may appear once per state. The same category with two
                // different Taxable values would make the dictionary build throw.
                taxableByCategoryDD = await _context.TaxableByCategoryAndState
                    .AsNoTracking()
                    .Where(t => t.State == project.Company.ZipCodeInfo.State)
                    .Select(t => new
                    {
                        t.PartsCategory,
                        t.Taxable
                    })
                    .Distinct() // Ensures no duplicate PartsCategory + Taxable
                    .ToDictionaryAsync(x => x.PartsCategory, x => x.Taxable);
            }

            List<ProjectOrderItems> listOrderItems = new List<ProjectOrderItems>();

            foreach (var p in pts)
            {
                // The priority is raised before use, so numbering continues after the value passed
                // in. For example, priority 5 with three parts gives 6, 7 and 8.
                priority += 1;
                decimal qty = partsToAdd.TryGetValue(p.PartId, out var tmpQty) ? tmpQty : 0;
                // This value later multiplies the sales tax, so 0 removes the tax. For example, a
                // line total of 30 at rate 0.07 gives a tax of 2.1 with taxable 1 and 0 with
                // taxable 0. A category missing from the map counts as 0.
                short taxable = taxableByCategoryDD.TryGetValue(p.PartsCategory ?? string.Empty, out var taxVal) ? taxVal : (short)0;
                // This value is the product type's flag, which is only compared with 1 below.
                short commissionable = commdd.TryGetValue(p.ProductType?.Trim() ?? string.Empty, out var commVal) ? commVal : (short)0;
                int acctID = 0, taxAcctID = 0;

                if (projectQBAccounts)
                {
                    // When using project QB accounts, take them from the project type
                    acctID = projectTypeAccounts?.AccountId ?? 0;
                    // The project-type accounts apply to every part. Otherwise each part's own
                    // product type picks its accounts, with 0 when no setting exists.
                    taxAcctID = projectTypeAccounts?.TaxAccountId ?? 0;
                }
                else
                {
                    // Safe lookup for product type accounts
                    acctID = accountsdd.TryGetValue(p.ProductType?.Trim() ?? string.Empty, out var acc) ? acc : 0;
                    taxAcctID = taxaccountsdd.TryGetValue(p.ProductType?.Trim() ?? string.Empty, out var taxAcc) ? taxAcc : 0;
                }

                ProjectOrderItems Item = new ProjectOrderItems { Commissionable = commissionable, Taxable = taxable, Qty = Convert.ToDouble(qty), PartNumber = p.PartNumber, Description = p.Description };
                Item.Unit = p.UnitofMeasure?.Trim();
                Item.ProductType = p.ProductType?.Trim();
                Item.ProjectOrderId = orderId;
                Item.ProjectOptionId = phase.OptionID;
                Item.ProjectPhaseId = phase.ID;
                Item.Phase = phase.Name?.Trim();
                Item.VendorId = p.CompanyId;
                // With pool set the list price is used, otherwise the customer price. For example,
                // a list price of 10 and a quantity of 3 give a line total of 30.
                Item.PriceEach = pool ? p.List : p.CustomerPrice;
                Item.LineTotal = (pool ? p.List : p.CustomerPrice) * qty;
                Item.TaxRate = taxRate;
                Item.Priority = priority;
                Item.WeightEach = (decimal?)p.Weight ?? 0;
                Item.TotalWeight = p.Weight * Convert.ToDouble(qty);
                Item.ShippingCost = 0.00M;
                Item.PrintOnPackingSlip = 1;
                Item.OriginalPhaseName = phase.Name?.Trim();
                Item.ProjectId = project.ID;
                Item.PhaseSort = phase.PhaseSort;
                Item.PickupCheck = 0;
                Item.ProductCategory = p.ProductCategory?.Trim();

                // Calculate the tax
                Item.Tax = (Item.LineTotal ?? 0M) * taxRate * taxable;
                // The booking credit is the untaxed line total.
                Item.BookingCredit = Item.LineTotal;

                // Commissionable first held the flag from the initializer and is now replaced with
                // an amount. The whole line total goes to either the commissionable or the
                // non-commissionable field.
                if (commissionable == 1)
                {
                    Item.Commissionable = Item.LineTotal ?? 0M;
                    Item.NonCommissionable = 0.00M;
                }
                else
                {
                    Item.Commissionable = 0.00M;
                    Item.NonCommissionable = Item.LineTotal ?? 0M;
                }
                // Without a profile the GST and PST fields stay unset, and the account row below
                // reads them as 0.
                if (cadTaxProfile != null)
                {
                    // Rates above 1 are read as percentages. For example, 5 becomes 0.05 while
                    // 0.05 stays as is, so on a line total of 30 the tax is 1.5.
                    decimal taxGST = cadTaxProfile.GST > 1 ? (cadTaxProfile.GST / 100) : cadTaxProfile.GST;
                    decimal taxPST = cadTaxProfile.PST > 1 ? (cadTaxProfile.PST / 100) : cadTaxProfile.PST;
                    Item.GsttaxRate = Convert.ToDouble(taxGST);
                    Item.PsttaxRate = Convert.ToDouble(taxPST);
                    // The multiplication binds before ??, so a null line total gives 0.
                    Item.Gsttax = Convert.ToDouble(taxGST * Item.LineTotal ?? 0);
                    Item.Psttax = Convert.ToDouble(taxPST * Item.LineTotal ?? 0);
                }
                // Add the order item to the context
                _context.ProjectOrderItems.Add(Item);
                // The items are kept in this list so they can be converted after the save.
                listOrderItems.Add(Item);

                ProjectOrderItemAccount incomeDetail = new ProjectOrderItemAccount();
                // The row is linked by reference rather than by ID, so the single save below
                // inserts the item and its account row together.
                incomeDetail.OrderItem = Item;
                incomeDetail.ProjectOrderId = orderId;
                incomeDetail.ProjectOptionId = phase.OptionID;
                incomeDetail.Phase = phase.Name?.Trim();
                incomeDetail.VendorId = p.CompanyId;
                incomeDetail.TaxCode = "Non";
                incomeDetail.Taxable = taxable;
                incomeDetail.Amount = Item.LineTotal ?? 0;
                incomeDetail.Qty = qty;
                incomeDetail.PriceEa = Item.PriceEach;
                incomeDetail.SalesTax = Item.Tax;
                incomeDetail.SalesTaxRate = Convert.ToDouble(taxRate);
                incomeDetail.UseTax = 0.00M;
                incomeDetail.UseTaxRate = 0.00;
                incomeDetail.Gsttax = Convert.ToDecimal(Item.Gsttax ?? 0);
                incomeDetail.GsttaxRate = Item.GsttaxRate ?? 0;
                incomeDetail.Psttax = Convert.ToDecimal(Item.Psttax ?? 0);
                incomeDetail.PsttaxRate = Item.PsttaxRate ?? 0;
                incomeDetail.BookingCredit = Item.BookingCredit ?? 0;

                incomeDetail.AccountId = acctID;
                // With no tax account found, the TaxAccountId property is left at its default.
                if (taxAcctID > 0)
                {
                    incomeDetail.TaxAccountId = taxAcctID;
                }

                if (cadTaxProfile != null)
                {
                    // The GST/HST and PST/QST account IDs come only from the tax profile.
                    incomeDetail.GsthsttaxAccountId = cadTaxProfile.GSTHSTId;
                    incomeDetail.PstqsttaxAccountId = cadTaxProfile.PSTQSTId;
                }

                // Add the income detail to the context
                _context.ProjectOrderItemAccount.Add(incomeDetail);

            }
            // Save all changes at once
            await _context.SaveChangesAsync();


            // The conversion runs after the save, so the copies reflect the items as they were
            // written.
            List<EMOrderItem> Items = new List<EMOrderItem>();


            foreach (var p in listOrderItems)
            {
                Items.Add(EMOrderItem.ConvertBaseProperties(p));
            }
            // If no parts matched, the list is empty, but the save still runs.
            return Items;
        }
    }
}
