/*
 * Extends the generic EMProjectContact store with a list query keyed by an integer ProjectID.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
namespace jalvoTec.Repositories
{
    public interface IEMProjectContactRepository : IEMObjectRepository<EMProjectContact>
    {
        List<EMProjectContact> GetForProject(int ProjectID);
    }
}
