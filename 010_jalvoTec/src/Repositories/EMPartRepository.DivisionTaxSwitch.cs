/*
 * Recomputes tax, cost, vendor commission and pricing for a project's BOM items when the project
 * moves to another corporate division. The new division's part categories supply the adjustable,
 * GST and PST flags, and the given state supplies each category's taxable flag. Each item then
 * goes through the tax, commission and pricing helpers in a fixed order, and one SaveChangesAsync
 * call at the end writes the edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using Microsoft.Identity.Client;
using System.Security.Principal;
using jalvoTec.Models;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
  /// <summary>
  /// Repository class for EMPart-related operations, including calculations, queries, and data manipulations.
  /// </summary>
  public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
  {
    /// <summary>
    /// Maintain parts in a project when switching corporate divisions at the project level
    /// </summary>
    public async Task SwitchPartsTaxToNewDivision(int projectId, int cDivID, string state, bool directBill, bool cadTax, decimal taxRate, string pricingType, EMCanadianTaxProfile cadTaxProfile, List<ProjectBomitems> allParts = null)
    {
      // Items passed in by the caller are used as given; otherwise they are loaded with tracking
      // so the edits below reach the save.
      if (allParts == null || allParts.Count == 0)
      {
        allParts = await _context.ProjectBomitems.AsTracking().Where(i => i.ParentOption.ProjectId == projectId).ToListAsync();
      }
      List<(string Key, short Adjustable, short GST, short PST)> categoryItems = (await _context.DropDownListItems.AsNoTracking()
        .Where(d => d.ParentList.DropDownListText.Trim() == "Parts Categories" && d.CorporateDivisionDropDown.CorporateDivisionId == cDivID)
        .Select(d => new
        {
          Key = d.DropDownListItemText.Trim(),
          Adjustable = d.CorporateDivisionDropDown.Adjustable ?? (short)0,
          GST = d.CorporateDivisionDropDown.Gst ?? (short)0,
          PST = d.CorporateDivisionDropDown.Pst ?? (short)0
        })
        .Distinct()
        .ToListAsync())
        .Select(x => (x.Key, x.Adjustable, x.GST, x.PST))
        .ToList();
      // ToDictionary throws if a category appears twice with different flags, because Distinct
      // only removes rows that match in all four values.
      Dictionary<string, short> adjustableByCat = categoryItems.ToDictionary(x => x.Key, x => x.Adjustable);
      Dictionary<string, short> gstByCat = categoryItems.ToDictionary(x => x.Key, x => x.GST);
      Dictionary<string, short> pstByCat = categoryItems.ToDictionary(x => x.Key, x => x.PST);
      // Throws if a category has more than one taxable row for this state.
      Dictionary<string, short> taxableByCat = await _context.TaxableByCategoryAndState.AsNoTracking().Where(t => t.State == state).ToDictionaryAsync(t => t.PartsCategory.Trim(), t => t.Taxable);

      Dictionary<int, Companies> vendors = new Dictionary<int, Companies>();
      if (directBill)
      {
        List<int?> venIds = allParts.Select(p => p.CompanyId).Distinct().ToList();
        vendors = await _context.Companies.AsNoTracking()
          .Where(c => venIds.Contains(c.CompanyId))
          .ToDictionaryAsync(c => c.CompanyId, c => new Companies { CompanyId = c.CompanyId, CommissionUseMargin = c.CommissionUseMargin, VendorCommission = c.VendorCommission });
      }
      // Vendor commission is applied only for direct billing and only when at least one vendor row
      // was found.
      bool useVendorCommission = directBill && vendors.Any();

      foreach (var item in allParts)
      {
        // A null or unlisted category leaves TryGetValue at 0, so the item becomes neither taxable
        // nor adjustable.
        string category = item.PartsCategory?.Trim() ?? string.Empty;
        taxableByCat.TryGetValue(category, out short cattax);
        adjustableByCat.TryGetValue(category, out short adjustable);
        item.Taxable = cattax;
        item.Adjustable = adjustable;
        // For example, CostEach 10.005 times Qty2 3 gives 30.015, which rounds away from zero to
        // 30.02.
        item.TotalCost = Convert.ToDouble(Math.Round(item.CostEach * Convert.ToDecimal(item.Qty2), 2, MidpointRounding.AwayFromZero));
        if (!cadTax)
        {
          ApplyUSTaxesPerPart(item, taxRate, pricingType, cattax, true);
        }
        else
        {
          ApplyCanadianTaxesPerPart(item, cadTaxProfile, gstByCat, pstByCat, cattax);
        }
        // Commission and pricing run after the taxes are set on the item.
        ApplyVendorCommissionPerPart(item, useVendorCommission, vendors);
        ApplyPricingByPriceType(item, pricingType, Globals.LoggedInUser.FullName, cadTax, 0m, true);
      }
      await _context.SaveChangesAsync();
    }
  }
}
