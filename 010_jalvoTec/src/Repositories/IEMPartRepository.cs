/*
 * Extends the generic EMPart store with a list query keyed by BOMID.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;
namespace jalvoTec.Repositories
{
    public interface IEMPartRepository : IEMObjectRepository<EMPart>
    {
        List<EMPart> GetPartsForBOM(int BOMID);
    }
}
