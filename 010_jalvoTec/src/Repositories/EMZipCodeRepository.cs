/*
 * Inserts and looks up zip code rows through the data context and maps them to EMZipCode objects,
 * and also reads distinct states and per-state sales tax ranges. Add writes one row and saves at
 * once; the other public methods only query. Lookups report no match in different ways:
 * FindByZipCode and GetTaxRateFromAddress return null, Get throws, and the list searches return
 * empty lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMZipCodeRepository : IEMZipCodeRepository
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMZipCode>.Delete(EMZipCode entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMZipCode IEMObjectRepository<EMZipCode>.Save(EMZipCode entity)
        {
            throw new NotSupportedException();
        }


        private EMDataContext _context;

        public EMZipCodeRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Both checks run before anything touches the context, so a rejected call leaves nothing
        /// pending. A null ZipCode is rejected, but an empty string passes, and SalesTax is not set
        /// on the new row.
        /// </summary>
        public EMZipCode Add(EMZipCode entity)
        {
            if (entity == null)
            {
                throw new EMObjectNotFoundException("EMZipCodeRepository Add - No Zip Code Object provided.");
            }

            if (entity.ZipCode == null)
            {
                throw new EMMissingRequiredFieldException("EMZipCodeRepository Add - Zip Code is required.");
            }

            // Create a new ZipCode model object from the EMZipCode object
            ZipCodes zcode = new ZipCodes()
            {
                ZipCode = entity.ZipCode,
                City = entity.City,
                County = entity.County,
                State = entity.State,
                Country = entity.Country,
                CityTax = entity.CityTaxRate,
                CountyTax = entity.CountyTaxRate,
                StateTax = entity.StateTaxRate,
                SpecialDistrictTax = entity.SpecialTaxRate,
                Territory = entity.Territory,
                AreaCode = entity.AreaCode,
                DataSource = entity.DataSource
            };

            // Save it to the database and update the ID accordingly before returning
            _context.ZipCodes.Add(zcode);
            _context.SaveChanges();
            entity.ID = zcode.ZipCodeId; // Saving sets the ID in the zcode object above.
            return entity;
        }

        /// <summary>
        /// Matches the zip code exactly. Several rows can share one zip code, so a list comes back,
        /// and null rather than an empty list when none match.
        /// </summary>
        public List<EMZipCode>? FindByZipCode(string name)
        {
            List<ZipCodes> foundZips = _context.ZipCodes.Where(z => z.ZipCode == name).ToList();

            if (foundZips.Count == 0)
            {
                return null;
            }

            List<EMZipCode> foundEMZips = new List<EMZipCode>();
            foreach (ZipCodes z in foundZips)
            {
                foundEMZips.Add(EMZipCode.ConvertBaseProperties(z));
            }

            return foundEMZips;

        }

        /// <summary>
        /// Runs three queries in turn: exact zip code, then county containing the text, then city
        /// containing it. It appends their results in that order. A row that passes more than one
        /// test appears once per match; for example, a name used as both city and county returns
        /// that row twice.
        /// </summary>
        public async Task<List<ZipCodes?>> FindZipCodesByStringAsync(string searchString)
        {
            List<ZipCodes?> properlist = new List<ZipCodes?>();

            List<ZipCodes?> monkeylist = await _context.ZipCodes.Where(x => x.ZipCode == searchString).ToListAsync();

            properlist = monkeylist;

            monkeylist = await _context.ZipCodes.Where(x => x.County.Contains(searchString)).ToListAsync();

            properlist.AddRange(monkeylist);

            monkeylist = await _context.ZipCodes.Where(x => x.City.Contains(searchString)).ToListAsync();

            properlist.AddRange(monkeylist);

            return properlist;

        }

        /// <summary>
        /// Trims each state, drops null and blank ones, then removes duplicates, so " TX" and "TX"
        /// give one entry. The rows are read without change tracking.
        /// </summary>
        public async Task<List<string>> GetDistinctStatesAsync()
        {
            return await _context.ZipCodes.AsNoTracking().Where(z => z.State != null && z.State.Trim() != "").Select(z => z.State.Trim()).Distinct().ToListAsync();
        }

        public EMZipCode Get(int entityID)
        {
            // SingleOrDefault throws if more than one row shares this ID, and a missing ID throws
            // a plain Exception below.
            ZipCodes? foundZip = _context.ZipCodes.Where(z => z.ZipCodeId == entityID).SingleOrDefault();

            if (foundZip == null)
            {
                throw new Exception($"ZipCode with ID {entityID} was not found.");
            }

            return EMZipCode.ConvertBaseProperties(foundZip);
        }

        /// <summary>
        /// Whitespace-only text passes the emptiness check. Matching is exact on city, county and
        /// state and skips rows whose SalesTax is not above zero. It returns the first hit with
        /// only the ID and the four component rates filled, or null.
        /// </summary>
        public EMZipCode? GetTaxRateFromAddress(string city, string county, string state)
        {
            if (string.IsNullOrEmpty(city) || string.IsNullOrEmpty(county) || string.IsNullOrEmpty(state))
            {
                throw new Exception("EMZipCodeRepository - GetTaxRateFromAddress: You must supply a City, State, and County to automatically save the tax rate");
            }

            return _context.ZipCodes.Where(z => z.City == city && z.County == county && z.State == state && z.SalesTax > 0)
                    .Select(z => new EMZipCode() {ID = z.ZipCodeId, CityTaxRate = z.CityTax, CountyTaxRate = z.CountyTax, StateTaxRate = z.StateTax, SpecialTaxRate = z.SpecialDistrictTax,})
                    .FirstOrDefault();
        }

        /// <summary>
        /// Blank state names are rejected first. Otherwise it returns that state's ranges in
        /// ascending TaxableIncomeLow order, and an unknown state gives an empty list.
        /// </summary>
        public async Task<List<EMSalesTaxRange?>> GetSpecialTaxRangesForStateAsync(string state)
        {
            if (string.IsNullOrWhiteSpace(state))
            {
                throw new ArgumentException("State is required to get sales tax ranges.", nameof(state));
            }

            List<SalesTaxRanges> taxranges = await _context.SalesTaxRanges
                .AsNoTracking()
                .Where(s => s.State == state)
                .OrderBy(s => s.TaxableIncomeLow)
                .ToListAsync();

            return taxranges.Select(EMSalesTaxRange.ConvertBaseProperties).ToList();
        }
    }
}
