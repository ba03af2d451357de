/*
 * Extends the generic EMZipCode store with a synchronous lookup by zip-code string and an
 * asynchronous search that returns ZipCodes items.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public interface IEMZipCodeRepository : IEMObjectRepository<EMZipCode>
    {
        List<EMZipCode> FindByZipCode(string name);
        Task<List<ZipCodes>> FindZipCodesByStringAsync( string searchString );
    }
}
