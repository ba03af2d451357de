using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    // For comm-fabric purchase orders: the vendors a PO can go to.
    public interface IEMVendorRepository
    {
        Task<List<EMVendor>> GetByCorporateDivisionIdAsync();
    }
}
