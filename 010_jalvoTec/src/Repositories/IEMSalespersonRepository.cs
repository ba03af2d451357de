/*
 * Extends the generic EMSalesperson store with lookups scoped by corporate division id, returning
 * salespeople or project salespeople.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMSalespersonRepository : IEMObjectRepository<EMSalesperson>
    {

        /// <summary>
        /// Overloads the inherited Get(int) with a lookup by name and CorporateDivisionId.
        /// </summary>
        EMSalesperson Get(string name, int CorporateDivisionId);
        List<EMSalesperson> GetAllSalespeople(int CorporateDivisionId);
        EMProjectSalesperson GetProjectSalespersonIncludingDisabled(string name, int CorporateDivisionId, int ProjectId);
        List<EMProjectSalesperson> GetProjectSalespeople(int ProjectId, int CorporateDivisionId);
    }
}
