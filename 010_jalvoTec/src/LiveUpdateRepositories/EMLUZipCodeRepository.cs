/*
 * Reads the US zip code table without change tracking. One query lists the distinct trimmed state
 * names. The other returns the zip rows whose trimmed state is in a given set, mapped to
 * EMLUZipCode. The state list from the first suits directly as the set for the second.
 */
using jalvoTec.LiveUpdateBusinessObjects;
using jalvoTec.LiveUpdateModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.LiveUpdateRepositories
{
    public class EMLUZipCodeRepository
    {
        EMLiveUpdateContext context;
        public EMLUZipCodeRepository(EMLiveUpdateContext _context)
        {
            context = _context;
        }

        public async Task<List<string>> GetAllUSStatesAsync()
        {
            return await this.context.Uszipcodes
                .AsNoTracking()
                .Where(s => !string.IsNullOrWhiteSpace(s.State))
                .Select(s => s.State.Trim())
                .Distinct()
                .ToListAsync();            
        }

        /// <summary>
        /// An empty set matches nothing and returns an empty list. A stored "TX " matches "TX"
        /// because State is trimmed before the lookup.
        /// </summary>
        public async Task<List<EMLUZipCode>> GetAllZipCodesForStatesAsync(HashSet<string> states)
        {
            return await this.context.Uszipcodes
                .AsNoTracking()
                .Where(z => states.Contains(z.State.Trim()))
                .Select(z => new EMLUZipCode()
                {
                    ID = z.Id,
                    Z2tId = z.Z2tId,
                    State = z.State,
                    ZipCode = z.ZipCode,
                    City = z.City,
                    PostOffice = z.PostOffice,
                    RateState = z.RateState,
                    SalesTaxRate = z.SalesTaxRate,
                    RateCounty = z.RateCounty,
                    RateCity = z.RateCity,
                    RateSpecialDistrict = z.RateSpecialDistrict
                }).ToListAsync();
        }
    }
}
