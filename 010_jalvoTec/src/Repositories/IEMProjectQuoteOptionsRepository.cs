/*
 * Extends the generic EMProjectQuoteOptions store with a query that maps a project quote id to a
 * list of integer option ids.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMProjectQuoteOptionsRepository : IEMObjectRepository<EMProjectQuoteOptions>
    {
        List<int> GetProjectOptionIds(int ProjectQuoteId);
    }
}
