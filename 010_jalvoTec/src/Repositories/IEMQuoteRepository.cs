/*
 * Extends the generic EMQuote store with a list query keyed by a parent EMProject.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMQuoteRepository : IEMObjectRepository<EMQuote>
    {
        List<EMQuote> GetForProject(EMProject parent);

    }
}
