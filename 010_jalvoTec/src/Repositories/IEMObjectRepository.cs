/*
 * Base contract that the other repositories extend: add, save, delete, and lookup by integer id
 * for any reference type T.
 */
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public interface IEMObjectRepository<T> where T : class
    {
        T Add(T entity);
        T Save(T entity);
        void Delete(T entity);
        T Get(int entityID);
    }
}
