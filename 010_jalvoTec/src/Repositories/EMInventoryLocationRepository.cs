using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // For the project screen's state editors: the divisions' sales-tax locations.
    public class EMInventoryLocationRepository
    {
        private readonly EMDataContext _context;

        public EMInventoryLocationRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>Every division's sales-tax state, with the tax item name, by division and state ID.</summary>
        public async Task<List<EMInventoryLocation>> GetAllForDropDown()
        {
            return await _context.CorporateDivisionSalesTaxSolutions.AsNoTracking()
                .OrderBy(s => s.CorporateDivisionId).ThenBy(s => s.ApplicableStateId)
                .Select(s => new EMInventoryLocation { StateID = s.ApplicableStateId, CompanyName = s.SalesTaxItemName, CorporateDivisionID = s.CorporateDivisionId })
                .ToListAsync();
        }
    }
}
