/*
 * Extends the generic EMMasterPart store with two list queries, one taking an EMPart and one
 * taking an MFGpartNumber string.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMMasterPartRepository : IEMObjectRepository<EMMasterPart>
    {
        List<EMMasterPart> GetorAddByPartNumber(EMPart part);
        List<EMMasterPart> GetByMFGPartNumber(string MFGpartNumber);
    }
}
