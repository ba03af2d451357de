using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMOFDAContractRepository : IEMOFDAContractRepository
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMOFDAContract IEMObjectRepository<EMOFDAContract>.Add(EMOFDAContract entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMOFDAContract>.Delete(EMOFDAContract entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMOFDAContract IEMObjectRepository<EMOFDAContract>.Get(int entityID)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMOFDAContract IEMObjectRepository<EMOFDAContract>.Save(EMOFDAContract entity)
        {
            throw new NotSupportedException();
        }

        private EMDataContext _context;

        public EMOFDAContractRepository(EMDataContext context)
        {
            _context = context;
        }

        #region IEMOFDAContractist members

        /// <summary>
        /// Gets the OFDA supplier contract object for a given vendor and account.
        /// </summary>
        /// <param name="vendorID">The vendor id.</param>
        /// <returns>List of unmanaged OFDA supplier contract objects.</returns>
        public async Task<List<EMOFDAContract>> GetAllOFDAContractsForVendorAndAccount(string vendorID, string accountNumber)
        {
            try
            {
                // A non-numeric vendor id throws during conversion and is swallowed, returning an
                // empty list; the account number is compared exactly, with no trimming.
                return await _context.Ofdacontracts.Where(c => (c.VendorId == Convert.ToInt32(vendorID)) && (c.OFDAAccountNum == accountNumber)).Select(c => new EMOFDAContract
                {
                    ID = c.OfdacontractId,
                    ContractNumber = c.OfdacontractNum.Trim(),
                    Description = c.Description.Trim()
                }).ToListAsync();
            }
            catch (Exception)
            {
                return new List<EMOFDAContract>();
            }
        }

        /// <summary>
        /// Gets the currently-active supplier contracts for a vendor. Contracts with
        /// `active = 0`, or past their `expires_on` date, are excluded.
        /// </summary>
        /// <param name="vendorId">The vendor id.</param>
        /// <returns>List of unmanaged OFDA supplier contract objects.</returns>
        public async Task<List<EMOFDAContract>> GetActiveForVendorAsync(int vendorId)
        {
            // Local time is captured once so every row is compared against the same instant;
            // ExpiresOn must be stored in the same local clock for the cutoff to hold.
            var now = DateTime.Now;
            return await _context.Ofdacontracts
                .AsNoTracking()
                .Where(c => c.VendorId == vendorId
                         && c.Active != 0
                         && c.ExpiresOn >= now)
                .Select(c => new EMOFDAContract
                {
                    ID             = c.OfdacontractId,
                    ContractNumber = c.OfdacontractNum.Trim(),
                    ContractType   = c.OfdacontractType.Trim(),
                    VendorID       = c.VendorId,
                    ExpiresOn      = c.ExpiresOn
                })
                .ToListAsync();
        }

        /// <summary>
        /// Gets distinct, unexpired supplier contracts for a specific vendor AND
        /// corporate division. Two divisions of the same vendor can carry the same
        /// distinct contract_num but with different expires_on — once a division's
        /// agreement lapses, the contract number drops out of that division's combo
        /// even though it remains valid in another division selecting the same vendor.
        /// </summary>
        /// <param name="vendorId">The vendor id.</param>
        /// <param name="corporateDivisionId">The corporate division id.</param>
        /// <returns>Unmanaged contract list, distinct by contract number.</returns>
        public async Task<List<EMOFDAContract>> GetUnexpiredForVendorAndDivisionAsync(int vendorId, int corporateDivisionId)
        {
            // A contract expiring today but earlier than this moment is already excluded, since
            // the comparison includes the time of day.
            var now  = DateTime.Now;
            var rows = await _context.Ofdacontracts
                .AsNoTracking()
                .Where(c => c.VendorId == vendorId
                         && c.CorporateDivisionId == corporateDivisionId
                         && c.ExpiresOn >= now)
                .Select(c => new EMOFDAContract
                {
                    ID                  = c.OfdacontractId,
                    ContractNumber      = c.OfdacontractNum.Trim(),
                    ContractType        = c.OfdacontractType.Trim(),
                    VendorID            = c.VendorId,
                    CorporateDivisionID = c.CorporateDivisionId,
                    ExpiresOn           = c.ExpiresOn
                })
                .ToListAsync();

            // Deduplication runs in memory after trimming, so numbers differing only by padding
            // collapse into one entry; which duplicate survives depends on row order, which is not
            // specified.
            return rows
                .GroupBy(c => c.ContractNumber)
                .Select(g => g.First())
                .ToList();
        }

        #endregion IEMOFDAContractist members
    }
}
