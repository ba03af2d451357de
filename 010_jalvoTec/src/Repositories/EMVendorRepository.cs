/*
 * Reads vendor companies as ID and trimmed name pairs for the divisions of the user held in
 * Globals, sorted by name. A user without divisions sees every vendor.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // Reads vendors through the data context it is given.
    public class EMVendorRepository : IEMVendorRepository
    {
        private readonly EMDataContext _context;

        public EMVendorRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>The vendor companies of the logged-in user's corporate divisions, by name.</summary>
        public async Task<List<EMVendor>> GetByCorporateDivisionIdAsync()
        {
            // A missing user or a missing division list gives an empty array, which the filter
            // below treats as no restriction.
            int?[] divisions = (Globals.LoggedInUser?.CorporateDivisions ?? new EMCorporateDivision[0]).Select(d => (int?)d.ID).ToArray();
            // AsNoTracking is used because the results are only read, so the context does not
            // track them.
            return await _context.Companies.AsNoTracking()
                .Where(c => c.IsVendor == 1 && (divisions.Length == 0 || divisions.Contains(c.CorporateDivisionId)))
                .OrderBy(c => c.CompanyName)
                .Select(c => new EMVendor { ID = c.CompanyId, Name = c.CompanyName.Trim() })
                .ToListAsync();
        }
    }
}
