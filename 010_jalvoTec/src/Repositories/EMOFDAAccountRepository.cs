using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMOFDAAccountRepository : IEMOFDAAccountRepository
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMOFDAAccount IEMObjectRepository<EMOFDAAccount>.Add(EMOFDAAccount entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMOFDAAccount>.Delete(EMOFDAAccount entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMOFDAAccount IEMObjectRepository<EMOFDAAccount>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMOFDAAccount IEMObjectRepository<EMOFDAAccount>.Save(EMOFDAAccount entity)
        {
            throw new NotSupportedException();
        }

        private EMDataContext _context;

        public EMOFDAAccountRepository(EMDataContext context)
        {
            this._context = context;
        }

        #region IEMOFDAAccountRepository members

        /// <summary>
        /// Returns every account for the vendor in the division, active or not, with text fields
        /// trimmed; any failure yields an empty list.
        /// </summary>
        public async Task<List<EMOFDAAccount>> GetAllOFDAAccountsForVendor(string vendorID, int corpDivId)
        {
            try
            {
                // The vendor id arrives as text and is converted inside the query; a non-numeric
                // value throws and lands in the catch, so the caller gets an empty list rather
                // than an error.
                return await _context.Ofdaaccounts.Where(a => a.VendorId == Convert.ToInt32(vendorID) && a.CorporateDivisionId == corpDivId).Select(a => new EMOFDAAccount
                {
                    ID = a.OfdaaccountRecordId,
                    BrandNumber = a.BrandNumber.Trim(),
                    Manufacturer = a.Manufacturer.Trim(),
                    AccountNumber = a.OfdaaccountNum.Trim(),
                    AccountName = a.OfdaaccountName.Trim()
                }).ToListAsync();
            }
            catch (Exception)
            {
                return new List<EMOFDAAccount>();
            }
        }

        /// <summary>
        /// Returns the first matching account regardless of active flag, or null when none matches
        /// or the query fails.
        /// </summary>
        public EMOFDAAccount GetFirstOFDAAccountForVendor(int vendorId, int corpDivId)
        {
            Ofdaaccounts ofdaAccount;
            try
            {
                // No ordering is applied, so which row counts as first is left to the database
                // when several match.
                ofdaAccount = _context.Ofdaaccounts.Where(a => a.VendorId == vendorId && a.CorporateDivisionId == corpDivId).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
            if (ofdaAccount == null)
            {
                return null;
            }
            return EMOFDAAccount.ConvertBaseProperties(ofdaAccount);
        }

        /// <summary>
        /// Gets the active OFDA accounts with account type 'ShipTo' 
        /// for the corporate divisons specified.
        /// </summary>
        /// <param name="corpDivIds">List of corporate division ids.</param>
        /// <returns>List of unmanaged OFDA account objects.</returns>
        public async Task<List<EMOFDAAccount>> GetShipToAccountsAsync(IEnumerable<int> corpDivIds)
        {
            // Materialised once so the query can translate the membership test into an IN list; an
            // empty input matches no rows.
            var divisions = corpDivIds.ToArray();
            // AccountType is matched by substring, so any type containing ShipTo qualifies, not
            // only an exact value.
            return await _context.Ofdaaccounts
                .AsNoTracking()
                .Where(a => a.Active == 1
                         && a.AccountType.Contains("ShipTo")
                         && a.CorporateDivisionId.HasValue
                         && divisions.Contains(a.CorporateDivisionId.Value))
                .Select(a => new EMOFDAAccount
                {
                    ID                   = a.OfdaaccountRecordId,
                    AccountNumber        = a.OfdaaccountNum.Trim(),
                    AccountName          = a.OfdaaccountName.Trim(),
                    VendorID             = a.VendorId,
                    CorporateDivisionID  = a.CorporateDivisionId,
                    AccountType          = a.AccountType
                })
                .ToListAsync();
        }

        /// <summary>
        /// Gets the OFDA supplier accounts for a given vendor ordered by account
        /// name.
        /// </summary>
        /// <param name="vendorId">The vendor id.</param>
        /// <returns>List of unmanaged OFDA account objects.</returns>
        public async Task<List<EMOFDAAccount>> GetForVendorAsync(int vendorId)
        {
            // Sorting happens on the untrimmed name in the database, so leading spaces can move a
            // row ahead of its trimmed neighbours.
            return await _context.Ofdaaccounts
                .AsNoTracking()
                .Where(a => a.VendorId == vendorId)
                .OrderBy(a => a.OfdaaccountName)
                .Select(a => new EMOFDAAccount
                {
                    ID            = a.OfdaaccountRecordId,
                    AccountNumber = a.OfdaaccountNum.Trim(),
                    AccountName   = a.OfdaaccountName.Trim(),
                    VendorID      = a.VendorId
                })
                .ToListAsync();
        }

        /// <summary>
        /// Gets OFDA account objects for brand name and account number based on vendor
        /// and corporate division.
        /// </summary>
        /// <param name="vendorID">The vendor id.</param>
        /// <returns>List of unmanaged OFDA account objects.</returns>
        public async Task<List<EMOFDAAccount>> GetAllOFDAAccountsForManufacturer(int vendorID, int corpDivID)
        {
            // Only active rows with both a brand number and an account number are returned, and
            // unlike the other reads these values are not trimmed.
            return await _context.Ofdaaccounts.Where(a => a.Active == 1 && a.CorporateDivisionId == corpDivID && a.VendorId == vendorID && !string.IsNullOrEmpty(a.BrandNumber) 
            && !string.IsNullOrEmpty(a.OfdaaccountNum)).Select(a => new EMOFDAAccount
                {
                    BrandNumber = a.BrandNumber,
                    AccountNumber = a.OfdaaccountNum,
                }).ToListAsync();            
        }

        #endregion IEMOFDAAccountRepository members

    }
}
