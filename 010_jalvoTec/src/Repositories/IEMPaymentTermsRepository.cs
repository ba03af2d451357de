/*
 * Extends the generic EMPaymentTerms store with two lookups by term string: a synchronous list and
 * an asynchronous decimal deposit percentage.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public interface IEMPaymentTermsRepository : IEMObjectRepository<EMPaymentTerms>
    {
        /// <summary>
        /// Overloads the inherited Get(int), so the argument's type decides which lookup the
        /// compiler binds to.
        /// </summary>
        List<EMPaymentTerms> Get(string term);
        Task<decimal> GetDepositPercentageAsync( string term );
    }
}
