using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

public partial class EMAutoPartLibraryRepository
{
    /// <summary>
    /// Applies one criterion's working state to a set of AutoParts under the current
    /// logged-in session (UserId = CurrentUserID, CreateDate = Now).
    /// </summary>
    public async Task SaveCriterionAssignmentsAsync(
        EMAutoPartCriterion criterion,
        int itemId,
        int divisionId,
        Dictionary<int, bool> includeByAutoPartId)
    {
        bool factorApplies = EMAutoPartCriterion.IsPricingFactorApplicable(
            criterion.AppliesToFactor, criterion.IsLineItemDependent);

        (int inclusive, int exclusive, int supplierId) = criterion.ScopeKeys();
        // Only the parts named in includeByAutoPartId are read or changed. An empty dictionary
        // saves nothing.
        IEnumerable<int> partIds = includeByAutoPartId.Keys;
        // The flex field is written only when the criterion names one. Each part gets the bool
        // from its dictionary entry.
        if (criterion.FieldName != null)
        {
            List<AutoParts> casualties = await _context.AutoParts
                .Where(a => partIds.Contains(a.AutoPartId)).ToListAsync();
            foreach (AutoParts part in casualties)
            {
                if (!includeByAutoPartId.TryGetValue(part.AutoPartId, out bool value)) continue;
                FlexFieldLedgerEntry.Touch(part, criterion.FieldName, value);
            }
        }
        // Which existing factor rows are touched depends on whether the criterion is a pricing
        // factor. Divisor rows are updated in place, and pricing-factor rows are the ones that can
        // be removed.
        if (!factorApplies)
        {
            List<AutoPartFactors> divisors = await _context.AutoPartFactors
                .Where(f => partIds.Contains(f.AutoPartId)
                            && (f.FactorId == criterion.FactorId
                            || f.PricingFactorType == (byte)EMAutoPartPricingFactorType.FactorDivisor)
                            && f.SupplierId == supplierId).ToListAsync();
            foreach (AutoPartFactors fact in divisors)
            {
                if (!includeByAutoPartId.TryGetValue(fact.AutoPartId, out bool included)) continue;
                // The new TypeId is itemId only when the part is included and the criterion has no
                // FactorId. Otherwise it is the inclusive scope key. For example, with itemId 7
                // and inclusive 3, an included part with a null FactorId gets 7, and an excluded
                // part gets 3.
                int newTypeId = included && criterion.FactorId == null
                    ? itemId : inclusive;
                fact.TypeId = newTypeId;
                fact.InclusiveItemId = newTypeId;
                fact.ExclusiveItemId = newTypeId;
                // A row with a FactorId takes the supplying division. A row without one is stamped
                // as deactivated only when its new TypeId differs from the inclusive key.
                if (fact.FactorId != null) fact.SupplyingDivisionId = divisionId;
                else if (fact.TypeId != inclusive)
                {
                    fact.DeactivatedOn = DateTime.Now;
                    fact.DeactivatedBy = _context.CurrentUserID;
                }
            }
        }
        else
        {
            List<AutoPartFactors> stale = await _context.AutoPartFactors
                .Where(f => partIds.Contains(f.AutoPartId)
                            && f.FactorId == criterion.FactorId).ToListAsync();
            foreach (AutoPartFactors fact in stale)
            {
                if (!includeByAutoPartId.TryGetValue(fact.AutoPartId, out bool included))
                {
                    FactorRowLedgerEntry.Remove(fact);
                    _context.AutoPartFactors.Remove(fact);
                }
            }
        }

        // Every key in the dictionary gets a new factor row, whether its value is true or false.
        // Factor is 1 when the pricing factor applies and 0 otherwise.
        foreach (KeyValuePair<int, bool> pair in includeByAutoPartId)
        {
            AutoPartFactors row = new AutoPartFactors
            {
                AutoPartId = pair.Key,
                FactorId = criterion.FactorId,
                Factor = factorApplies ? 1 : 0,
                DivisionRowId = 0,
                IncludeEquipment = 0,
                FormulaReplacement = string.Empty,
                UserId = _context.CurrentUserID,
                CreateDate = DateTime.Now
            };
            // Divisor rows carry the item, division and supplier scope. Pricing-factor rows leave
            // these columns at their defaults.
            if (!factorApplies)
            {
                row.TypeId = itemId;
                row.InclusiveItemId = itemId;
                row.ExclusiveItemId = itemId;
                row.SupplyingDivisionId = divisionId;
                row.PricingFactorType = (byte)EMAutoPartPricingFactorType.FactorDivisor;
                row.SupplierId = supplierId;
            }
            FactorRowLedgerEntry.Touch(row);
            _context.AutoPartFactors.Add(row);
        }

        await _context.SaveChangesAsync();
    }
}
