using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    // Reads the vendor references that the corporate divisions have configured for their vendors.
    public class EMMfgCodeRepository
    {
        private readonly EMDataContext _context;

        public EMMfgCodeRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Every division's vendor references (trimmed), looked up by "division-vendor", e.g.
        /// division 12 and vendor 45 give "12-45"; a vendor's references in the order they were made.
        /// </summary>
        public async Task<ILookup<string, EMVendorRefInfo>> GetConfiguredCompanyMFGReferencesAsync()
        {
            var rows = await _context.VendorRefConfig.AsNoTracking()
                .Where(v => v.CorporateDivisionId.HasValue && v.CompanyId.HasValue && v.VendorRef != null)
                .OrderBy(v => v.VendorRefId)
                .ToListAsync();
            return rows.ToLookup(v => $"{v.CorporateDivisionId}-{v.CompanyId}", v => new EMVendorRefInfo
            {
                ID = v.VendorRefId,
                VendorRef = v.VendorRef.Trim(),
                UnitOfMeasure = v.Uom,
                ProductType = v.ProductType,
                PartsCategory = v.PartsCategory,
                Manufacturer = v.Manufacturer,
                VendorID = v.CompanyId.Value,
                MFGDiscount = v.Mfgdiscount ?? 0
            });
        }
    }

    public static class LookupExtensions
    {
        /// <summary>The values under the key; false when the lookup holds none.</summary>
        public static bool TryGetValues<TKey, TValue>(this ILookup<TKey, TValue> lookup, TKey key, out IEnumerable<TValue> values)
        {
            values = lookup[key];
            return lookup.Contains(key);
        }
    }
}
