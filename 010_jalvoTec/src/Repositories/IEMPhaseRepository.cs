/*
 * Extends the generic EMPhase store with a list query keyed by an integer option id.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMPhaseRepository : IEMObjectRepository<EMPhase>
    {
        List<EMPhase> GetPhasesForOption(int optionID);
    }
}
