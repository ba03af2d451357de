/*
 * Extends the generic EMLead store with one parameterless list query.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMLeadRepository : IEMObjectRepository<EMLead>
    {
        List<EMLead> GetActiveLeads();
    }
}
