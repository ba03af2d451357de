/*
 * Extends the generic EMOption store with two list queries, one keyed by an integer quote id and
 * one by a parent EMProject.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMOptionRepository : IEMObjectRepository<EMOption>
    {
        List<EMOption> GetOptionsForQuote(int quoteID);
        List<EMOption> GetForProject(EMProject parent);

    }
}
