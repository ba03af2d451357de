using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    /// <summary>The salespeople and foremen lists of the install calendar's pending-implementation criteria.</summary>
    public class EMPendingImplementationSaleAndItemLists
    {
        public List<string> salesPersons;
        public List<string> foreman;
    }
}
