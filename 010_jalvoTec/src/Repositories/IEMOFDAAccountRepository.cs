/*
 * Extends the generic EMOFDAAccount store with one asynchronous list query that takes a vendor ID
 * string and a corpDivId integer.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public interface IEMOFDAAccountRepository : IEMObjectRepository<EMOFDAAccount>
    {
        Task<List<EMOFDAAccount>> GetAllOFDAAccountsForVendor(string vendorID, int corpDivId);

    }
}
