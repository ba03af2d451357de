/*
 * Builds a new repository on every call, each one given the single context passed to the
 * constructor.
 */
using System;

namespace jalvoTec.Repositories
{
    // Hands out the repository for an interface, over one data context.
    public class EMRepositoryInjector
    {
        private readonly EMDataContext _context;

        public EMRepositoryInjector(EMDataContext context)
        {
            _context = context;
        }

        public T GetRepository<T>() where T : class
        {
            if (typeof(T) == typeof(IEMPurchasingRepository)) return (T)(object)new EMPurchasingRepository(_context);
            if (typeof(T) == typeof(IEMVendorRepository)) return (T)(object)new EMVendorRepository(_context);
            // Only the two interfaces above are served; any other type, concrete classes included,
            // throws.
            throw new NotSupportedException($"No repository for {typeof(T).Name}.");
        }
    }
}
