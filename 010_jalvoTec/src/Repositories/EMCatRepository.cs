using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    // Reads the CAT codes a corporate division has configured for its vendors.
    public class EMCatRepository
    {
        private readonly EMDataContext _context;

        public EMCatRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Per vendor, the division's CAT code (its first MFG code row for that vendor, trimmed) and
        /// the division's plant ID at the vendor, which no table holds, so it is null.
        /// </summary>
        public async Task<Dictionary<int, (string? CatCode, string? MyPlantId)>> GetCorporateCATCodesAsync(int corpId)
        {
            var rows = await _context.Mfgcodes.AsNoTracking()
                .Where(m => m.CorporateDivisionId == corpId && m.CompanyId.HasValue && m.Mfgcode != null && m.Mfgcode.Trim() != "")
                .OrderBy(m => m.MfgcodeId)
                .Select(m => new { VendorId = m.CompanyId.Value, m.Mfgcode })
                .ToListAsync();
            return rows.GroupBy(r => r.VendorId)
                .ToDictionary(g => g.Key, g => ((string?)g.First().Mfgcode.Trim(), (string?)null));
        }
    }
}
