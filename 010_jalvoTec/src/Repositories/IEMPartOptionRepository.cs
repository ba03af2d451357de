/*
 * Extends the generic EMPartOption store with a list query keyed by an integer part id.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMPartOptionRepository : IEMObjectRepository<EMPartOption>
    {
        List<EMPartOption> GetOptionsForPart(int partID);
    }
}
