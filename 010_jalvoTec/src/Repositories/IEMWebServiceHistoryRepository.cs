/*
 * Extends the generic EMWebServiceHistory store with a filter over a list of string ids, an
 * unprocessed-acknowledgement query, and MarkProcessed over integer ids.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMWebServiceHistoryRepository : IEMObjectRepository<EMWebServiceHistory>
    {
        /// <summary>
        /// Takes and returns string ids, while MarkProcessed takes integer ids, so the two id forms
        /// are not interchangeable here.
        /// </summary>
        List<string> GetIdsNotProcessed(List<string> input);
        List<EMWebServiceHistory> GetUnprocessedAcknowledgements();
        void MarkProcessed(IEnumerable<int> ids);
    }
}
