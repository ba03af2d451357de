/*
 * Extends the generic EMWebServiceSubmssion store with a list query keyed by an integer QuoteID.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMWebServiceSubmssionRepository : IEMObjectRepository<EMWebServiceSubmssion>
    {
        List<EMWebServiceSubmssion> GetForQuote(int QuoteID);
     
    }
}
