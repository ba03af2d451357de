using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Adds the division-filtered customer credit list to the operations inherited from
    /// IEMObjectRepository.
    /// </summary>
    public interface IEMProjectPaymentsReceivedRepository : IEMObjectRepository<EMProjectPaymentsReceived>
    {
        List<EMProjectPaymentsReceived> GetAllCustomerCredits(int CorpDiv);
    }
}
