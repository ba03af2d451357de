/*
 * Extends the generic EMProjectInvoiceItemAccount store with a parameterless query that returns a
 * list of these accounts.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMProjectInvoiceItemAccountRepository : IEMObjectRepository<EMProjectInvoiceItemAccount>
   {
        List<EMProjectInvoiceItemAccount> GetProjectInvoiceItemAccounts();
    }
}
