/*
 * Extends the generic EMUser store with a parameterless GetAll list query.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
    public interface IEMUserRepository : IEMObjectRepository<EMUser>
    {
        List<EMUser> GetAll();
    }
}
