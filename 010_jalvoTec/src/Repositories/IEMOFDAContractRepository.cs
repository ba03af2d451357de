/*
 * Extends the generic EMOFDAContract store with one asynchronous list query that takes a vendor ID
 * string and an account number string.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public interface IEMOFDAContractRepository : IEMObjectRepository<EMOFDAContract>
    {
        Task<List<EMOFDAContract>> GetAllOFDAContractsForVendorAndAccount(string vendorID, string accountNum );

    }
}
